/*
 * Checks a stored license against this machine. It reads three encrypted settings, a stored hash,
 * a reference id and an expiry, and decrypts each one. It keeps the id and expiry in static
 * fields. It then rebuilds an MD5 hash from them and the machine key, and compares it with the
 * stored hash.
 */
namespace ProductActivation
{
    internal sealed class LicenseChecker
    {
        /// <summary>
        /// Stays empty until checkLic runs; ExpiryDate is filled the same way.
        /// </summary>
        public static string RefId = string.Empty;

        public static string ExpiryDate = string.Empty;

        public static bool checkLic()
        {
            string key = StringTable.StringTable.GetString(65140);
            string defaultValue = "";
            // key and defaultValue are passed by ref, so both are reset before each of the
            // following reads.
            string storedHash = LicenseChecker.Decrypt(Settings.SettingsHolder.Settings.ReadFrom(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(65120), ref key, ref defaultValue));
            key = StringTable.StringTable.GetString(65174);
            defaultValue = "";
            LicenseChecker.RefId = LicenseChecker.Decrypt(Settings.SettingsHolder.Settings.ReadFrom(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(65154), ref key, ref defaultValue));
            key = StringTable.StringTable.GetString(65208);
            defaultValue = "";
            LicenseChecker.ExpiryDate = LicenseChecker.Decrypt(Settings.SettingsHolder.Settings.ReadFrom(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(65188), ref key, ref defaultValue));
            // Table strings sit between the id, the machine key and the expiry, so any change to a
            // value or to the order changes the hash.
            string[] parts = new string[]
            {
                StringTable.StringTable.GetString(65222),
                LicenseChecker.RefId,
                StringTable.StringTable.GetString(65236),
                ProductActivation.Activation.GetMachineKey(false),
                StringTable.StringTable.GetString(65242),
                LicenseChecker.ExpiryDate
            };
            string expectedHash = ProductActivation.Activation.GetMD5Hash(Utilities.NavigationHelper.RemoveNull(string.Concat(parts)));
            // With false as the last argument the comparison is case-sensitive; it returns true
            // only on an exact match.
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareString(storedHash, expectedHash, false) == 0;
        }

        private static string Decrypt(string cipherText)
        {
            // Null or empty settings give an empty result without any decryption.
            if (string.IsNullOrEmpty(cipherText))
            {
                return string.Empty;
            }
            if (Microsoft.VisualBasic.Strings.Len(cipherText) == 0)
            {
                return "";
            }
            System.Security.Cryptography.RijndaelManaged rijndaelManaged = new System.Security.Cryptography.RijndaelManaged();
            rijndaelManaged.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            rijndaelManaged.Mode = System.Security.Cryptography.CipherMode.CBC;
            rijndaelManaged.KeySize = 256;
            // A 256-bit block size means this is Rijndael with a 32-byte IV, not standard AES.
            rijndaelManaged.BlockSize = 256;
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(StringTable.StringTable.GetString(65248));
            byte[] rgbIV = System.Text.Encoding.ASCII.GetBytes(StringTable.StringTable.GetString(65316));
            System.Security.Cryptography.ICryptoTransform transform = rijndaelManaged.CreateDecryptor(bytes, rgbIV);
            byte[] cipher = System.Convert.FromBase64String(cipherText);
            // Zero padding keeps the plaintext no longer than the cipher text, so this buffer can
            // hold it. Bytes left unwritten stay zero.
            byte[] buffer = new byte[checked(cipher.Length + 1)];
            System.IO.MemoryStream stream = new System.IO.MemoryStream(cipher);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(stream, transform, System.Security.Cryptography.CryptoStreamMode.Read);
            cryptoStream.Read(buffer, 0, buffer.Length);
            // Removes every occurrence of a table string from the ASCII-decoded text.
            return System.Text.Encoding.ASCII.GetString(buffer).Replace(StringTable.StringTable.GetString(65384), "");
        }
    }
}
