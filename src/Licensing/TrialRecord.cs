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
            internal int DaysUsed;
            // Midnight of the last day counted into DaysUsed.
            internal DateTime LastDayCounted;
            // The latest time seen; it never moves back.
            internal DateTime LatestTimeSeen;
            // Minutes used.
            internal int MinutesUsed;

            internal string SerializeEncrypted(byte[] key, byte[] iv)
            {
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(this.DaysUsed);
                writer.Write(this.LastDayCounted.Ticks);
                writer.Write(this.LatestTimeSeen.Ticks);
                writer.Write(this.MinutesUsed);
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
                    record.DaysUsed = reader.ReadInt32();
                    record.LastDayCounted = new DateTime(reader.ReadInt64());
                    record.LatestTimeSeen = new DateTime(reader.ReadInt64());
                    record.MinutesUsed = reader.ReadInt32();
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
                this.DaysUsed = Math.Max(this.DaysUsed, other.DaysUsed);
                this.MinutesUsed = Math.Max(this.MinutesUsed, other.MinutesUsed);
                if (other.LastDayCounted > this.LastDayCounted)
                {
                    this.LastDayCounted = other.LastDayCounted;
                }
                if (other.LatestTimeSeen > this.LatestTimeSeen)
                {
                    this.LatestTimeSeen = other.LatestTimeSeen;
                }
            }
        }
    }
}
