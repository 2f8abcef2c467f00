using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneralClass
{
    /// <summary>
    /// AES (CBC, PKCS7) over the UTF-8 bytes of a text, giving Base64 text. Key and IV come from a
    /// fixed pass phrase, so the same text always encrypts the same way: settings are looked up by
    /// their encrypted key. The RegNo pair adds the registration number to the pass phrase. Null
    /// stays null, and "" decrypts to "".
    /// </summary>
    public static class AESEncryption
    {
        private const string PassPhrase = "SystemClass.AESEncryption";
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("GeneralClass/2020");

        public static string Encrypt(string Text)
        {
            return Encrypt(Text, PassPhrase);
        }

        public static string Decrypt(string Text)
        {
            return Decrypt(Text, PassPhrase);
        }

        public static string EncryptByRegNo(string Text, string RegNo)
        {
            return Encrypt(Text, PassPhrase + RegNo);
        }

        public static string DecryptByRegNo(string Text, string RegNo)
        {
            return Decrypt(Text, PassPhrase + RegNo);
        }

        private static string Encrypt(string Text, string Key)
        {
            if (Text == null)
            {
                return null;
            }
            using (Aes aes = CreateAes(Key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(Text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string Decrypt(string Text, string Key)
        {
            if (string.IsNullOrEmpty(Text))
            {
                return Text;
            }
            using (Aes aes = CreateAes(Key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(Text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes CreateAes(string Key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(Key, Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }
    }
}
