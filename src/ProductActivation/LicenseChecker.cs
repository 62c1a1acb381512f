namespace ProductActivation
{
    internal sealed class LicenseChecker
    {
        public static string RefId = string.Empty;

        public static string ExpiryDate = string.Empty;

        public static bool checkLic()
        {
            string key = StringTable.StringTable.GetString(65140);
            string defaultValue = "";
            string text = LicenseChecker.Decrypt(Settings.SettingsHolder.Settings.ReadFrom(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(65120), ref key, ref defaultValue));
            key = StringTable.StringTable.GetString(65174);
            defaultValue = "";
            LicenseChecker.RefId = LicenseChecker.Decrypt(Settings.SettingsHolder.Settings.ReadFrom(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(65154), ref key, ref defaultValue));
            key = StringTable.StringTable.GetString(65208);
            defaultValue = "";
            LicenseChecker.ExpiryDate = LicenseChecker.Decrypt(Settings.SettingsHolder.Settings.ReadFrom(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(65188), ref key, ref defaultValue));
            string[] array = new string[]
            {
                StringTable.StringTable.GetString(65222),
                LicenseChecker.RefId,
                StringTable.StringTable.GetString(65236),
                ProductActivation.Activation.GetMachineKey(false),
                StringTable.StringTable.GetString(65242),
                LicenseChecker.ExpiryDate
            };
            string text2 = ProductActivation.Activation.GetMD5Hash(Utilities.NavigationHelper.RemoveNull(string.Concat(array)));
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareString(text, text2, false) == 0;
        }

        private static string Decrypt(string prm_text_to_decrypt)
        {
            if (string.IsNullOrEmpty(prm_text_to_decrypt))
            {
                return string.Empty;
            }
            if (Microsoft.VisualBasic.Strings.Len(prm_text_to_decrypt) == 0)
            {
                return "";
            }
            System.Security.Cryptography.RijndaelManaged rijndaelManaged = new System.Security.Cryptography.RijndaelManaged();
            rijndaelManaged.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            rijndaelManaged.Mode = System.Security.Cryptography.CipherMode.CBC;
            rijndaelManaged.KeySize = 256;
            rijndaelManaged.BlockSize = 256;
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(StringTable.StringTable.GetString(65248));
            byte[] rgbIV = System.Text.Encoding.ASCII.GetBytes(StringTable.StringTable.GetString(65316));
            System.Security.Cryptography.ICryptoTransform transform = rijndaelManaged.CreateDecryptor(bytes, rgbIV);
            byte[] array2 = System.Convert.FromBase64String(prm_text_to_decrypt);
            byte[] buffer = new byte[checked(array2.Length + 1)];
            System.IO.MemoryStream stream = new System.IO.MemoryStream(array2);
            System.Security.Cryptography.CryptoStream stream2 = new System.Security.Cryptography.CryptoStream(stream, transform, System.Security.Cryptography.CryptoStreamMode.Read);
            stream2.Read(buffer, 0, buffer.Length);
            return System.Text.Encoding.ASCII.GetString(buffer).Replace(StringTable.StringTable.GetString(65384), "");
        }
    }
}
