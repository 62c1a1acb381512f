namespace Licensing
{
    using System;
    using System.IO;
    using System.Security.Cryptography;

    partial class KeyMaterialLicenseProvider
    {
        /// <summary>
        /// The trial record that the checkers keep: days and minutes used and the dates they were
        /// counted from. It is stored encrypted in the registry and in two files.
        /// </summary>
        internal class TrialRecord
        {
            // Days used.
            internal int FormatVersion;
            // Midnight of the last day counted into FormatVersion.
            internal DateTime ExpiryDate;
            // The latest time seen; it never moves back.
            internal DateTime IssueDate;
            // Minutes used.
            internal int LicenseCount;

            internal string SerializeEncrypted(byte[] key, byte[] iv)
            {
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(this.FormatVersion);
                writer.Write(this.ExpiryDate.Ticks);
                writer.Write(this.IssueDate.Ticks);
                writer.Write(this.LicenseCount);
                writer.Close();

                byte[] data = stream.ToArray();
                RijndaelManaged rijndael = new RijndaelManaged();
                return Convert.ToBase64String(rijndael.CreateEncryptor(key, iv).TransformFinalBlock(data, 0, data.Length));
            }

            /// <summary>
            /// Reads what SerializeEncrypted wrote. Returns null when the text can't be read.
            /// </summary>
            internal static TrialRecord DeserializeEncrypted(string text, byte[] key, byte[] iv)
            {
                try
                {
                    byte[] cipher = Convert.FromBase64String(text);
                    RijndaelManaged rijndael = new RijndaelManaged();
                    byte[] data = rijndael.CreateDecryptor(key, iv).TransformFinalBlock(cipher, 0, cipher.Length);

                    BinaryReader reader = new BinaryReader(new MemoryStream(data));
                    TrialRecord record = new TrialRecord();
                    record.FormatVersion = reader.ReadInt32();
                    record.ExpiryDate = new DateTime(reader.ReadInt64());
                    record.IssueDate = new DateTime(reader.ReadInt64());
                    record.LicenseCount = reader.ReadInt32();
                    reader.Close();
                    return record;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Takes the furthest value of each field, so a store that was reset or deleted does not
            /// give back used time.
            /// </summary>
            internal void Merge(TrialRecord other)
            {
                this.FormatVersion = Math.Max(this.FormatVersion, other.FormatVersion);
                this.LicenseCount = Math.Max(this.LicenseCount, other.LicenseCount);
                if (other.ExpiryDate > this.ExpiryDate)
                {
                    this.ExpiryDate = other.ExpiryDate;
                }
                if (other.IssueDate > this.IssueDate)
                {
                    this.IssueDate = other.IssueDate;
                }
            }
        }
    }
}
