namespace Licensing
{
    using System;
    using System.Numerics;
    using System.Security.Cryptography;
    using System.Xml;

    partial class KeyMaterialLicenseProvider
    {
        partial class XmlRsaKey
        {
            /// <summary>
            /// When the reader stands on the element named elementName, reads its base64 text into
            /// component and returns true; otherwise leaves both alone and returns false.
            /// </summary>
            private static bool ReadComponent(XmlTextReader reader, string name, string elementName, ref RsaComponent component)
            {
                if (name != elementName)
                {
                    return false;
                }

                component = new RsaComponent(Convert.FromBase64String(reader.ReadString()));
                return true;
            }

            public override RSAParameters ExportParameters(bool includePrivateParameters)
            {
                RSAParameters parameters = new RSAParameters();
                parameters.Modulus = RsaComponent.GetBytes(Modulus);
                parameters.Exponent = RsaComponent.GetBytes(Exponent);

                if (includePrivateParameters)
                {
                    parameters.P = RsaComponent.GetBytes(PrimeP);
                    parameters.Q = RsaComponent.GetBytes(PrimeQ);
                    parameters.DP = RsaComponent.GetBytes(ExponentP);
                    parameters.DQ = RsaComponent.GetBytes(ExponentQ);
                    parameters.InverseQ = RsaComponent.GetBytes(Coefficient);
                    parameters.D = RsaComponent.GetBytes(PrivateExponent);
                }

                return parameters;
            }

            public override void ImportParameters(RSAParameters parameters)
            {
                // A component the parameters lack becomes null, as in FromXmlString.
                Modulus = RsaComponent.FromBytes(parameters.Modulus);
                Exponent = RsaComponent.FromBytes(parameters.Exponent);
                PrimeP = RsaComponent.FromBytes(parameters.P);
                PrimeQ = RsaComponent.FromBytes(parameters.Q);
                ExponentP = RsaComponent.FromBytes(parameters.DP);
                ExponentQ = RsaComponent.FromBytes(parameters.DQ);
                Coefficient = RsaComponent.FromBytes(parameters.InverseQ);
                PrivateExponent = RsaComponent.FromBytes(parameters.D);
            }
        }

        /// <summary>
        /// One number of an RSA key, made from and given back as big-endian unsigned bytes (the
        /// form of RSAParameters and of the base64 text of the XML key format).
        /// </summary>
        internal class RsaComponent
        {
            private BigInteger Value;

            public RsaComponent(byte[] bigEndian)
            {
                // Reversed to little-endian, with a zero byte on top so the value stays positive.
                byte[] littleEndian = new byte[bigEndian.Length + 1];
                for (int i = 0; i < bigEndian.Length; i++)
                {
                    littleEndian[i] = bigEndian[bigEndian.Length - 1 - i];
                }
                Value = new BigInteger(littleEndian);
            }

            internal static RsaComponent FromBytes(byte[] bigEndian)
            {
                return bigEndian == null ? null : new RsaComponent(bigEndian);
            }

            internal static byte[] GetBytes(RsaComponent component)
            {
                if (component == null)
                {
                    return null;
                }

                byte[] littleEndian = component.Value.ToByteArray();
                int length = littleEndian.Length;
                // Drops the sign byte that ToByteArray adds when the top bit is set.
                if (length > 1 && littleEndian[length - 1] == 0)
                {
                    length--;
                }

                byte[] bigEndian = new byte[length];
                for (int i = 0; i < length; i++)
                {
                    bigEndian[i] = littleEndian[length - 1 - i];
                }
                return bigEndian;
            }
        }
    }
}
