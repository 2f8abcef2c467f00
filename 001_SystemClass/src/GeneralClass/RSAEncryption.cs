/*
 * Each call builds a fresh RSACryptoServiceProvider, loads the XML key string, and runs Encrypt or
 * Decrypt with OAEP or PKCS#1 v1.5 padding as requested; decrypting needs the private key XML and
 * the padding used to encrypt.
 */
using System.Security.Cryptography;

namespace GeneralClass
{
    public static class RSAEncryption
    {
        public static byte[] Encryption(byte[] Data, bool DoOAEPPadding, string PublicKey, int KeySize)
        {
            byte[] encrypt;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(KeySize))
            {
                // Importing the key replaces the one generated for KeySize.
                rsa.FromXmlString(PublicKey);
                encrypt = rsa.Encrypt(Data, DoOAEPPadding);
            }
            return encrypt;
        }
        public static byte[] Decryption(byte[] Data, bool DoOAEPPadding, string PrivateKey, int KeySize)
        {
            byte[] encrypt;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(KeySize))
            {
                rsa.FromXmlString(PrivateKey);
                encrypt = rsa.Decrypt(Data, DoOAEPPadding);
            }
            return encrypt;
        }
    }
}
