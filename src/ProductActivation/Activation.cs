namespace ProductActivation
{
    using System;
    using System.Management;
    using System.Security.Cryptography;
    using System.Text;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// Product activation: the machine key, the hash and the encryption of the stored activation
    /// (read back by LicenseChecker), and the online activation request.
    /// </summary>
    [StandardModule]
    internal sealed class Activation
    {
        private static string machineKey;

        /// <summary>
        /// The key of this machine: the hex MD5 of its name and, where WMI answers, the board's
        /// product UUID. Built once and kept; refresh builds it again. A source that fails adds
        /// nothing, so the key is the same on every run and this never throws.
        /// </summary>
        public static string GetMachineKey(bool refresh)
        {
            if (machineKey == null || refresh)
            {
                string text = Environment.MachineName;
                try
                {
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringTable.StringTable.GetString(146020)))
                    {
                        foreach (ManagementBaseObject mo in searcher.Get())
                        {
                            foreach (PropertyData p in mo.Properties)
                            {
                                text = text + Conversions.ToString(p.Value);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                machineKey = Strings.UCase(GetMD5Hash(text));
            }
            return machineKey;
        }

        /// <summary>
        /// The MD5 of the text's ASCII bytes as 32 lower-case hex digits.
        /// </summary>
        public static string GetMD5Hash(string text)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.ASCII.GetBytes(text));
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(Strings.LCase(Conversion.Hex(b)).PadLeft(2, '0'));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The inverse of LicenseChecker.Decrypt: Rijndael 256-bit block, CBC, zero padding, with the
        /// same key and IV ids, as Base64. Empty text gives "", as Decrypt gives "" for "".
        /// </summary>
        public static string Encrypt(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
            {
                return string.Empty;
            }
            RijndaelManaged rijndaelManaged = new RijndaelManaged();
            rijndaelManaged.Padding = PaddingMode.Zeros;
            rijndaelManaged.Mode = CipherMode.CBC;
            rijndaelManaged.KeySize = 256;
            rijndaelManaged.BlockSize = 256;
            byte[] bytes = Encoding.ASCII.GetBytes(StringTable.StringTable.GetString(65248));
            byte[] rgbIV = Encoding.ASCII.GetBytes(StringTable.StringTable.GetString(65316));
            ICryptoTransform transform = rijndaelManaged.CreateEncryptor(bytes, rgbIV);
            byte[] plain = Encoding.ASCII.GetBytes(plainText);
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(plain, 0, plain.Length);
            cryptoStream.FlushFinalBlock();
            return Convert.ToBase64String(stream.ToArray());
        }

        /// <summary>
        /// Asks the activation server to activate the reference id on this machine and returns its
        /// reply (status token, StringTable id 4954, then the reply's data).
        /// </summary>
        public static string ActivateNow(string refId)
        {
            return ActivationServer.Activate(refId, GetMachineKey(false));
        }
    }
}
