using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VelleTor
{
    /// <summary>
    /// AES encryption of short strings such as the stored user id. The key is derived from the pass phrase with a
    /// random salt; salt and IV are kept in front of the cipher text, all as one Base64 string.
    /// </summary>
    static class StringCipher
    {
        private const string PassPhrase = "VelleTor.UserSettings";
        private const int KeySize = 32;
        private const int SaltSize = 16;
        private const int DerivationIterations = 1000;

        public static string Encrypt(string plainText)
        {
            byte[] salt = RandomBytes(SaltSize);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var password = new Rfc2898DeriveBytes(PassPhrase, salt, DerivationIterations))
            using (var aes = Aes.Create())
            {
                aes.Key = password.GetBytes(KeySize);
                aes.GenerateIV();
                using (var memoryStream = new MemoryStream())
                {
                    memoryStream.Write(salt, 0, salt.Length);
                    memoryStream.Write(aes.IV, 0, aes.IV.Length);
                    using (var cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    }
                    return Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            using (var aes = Aes.Create())
            {
                int ivSize = aes.BlockSize / 8;
                byte[] salt = new byte[SaltSize];
                byte[] iv = new byte[ivSize];
                Array.Copy(cipherTextBytes, 0, salt, 0, SaltSize);
                Array.Copy(cipherTextBytes, SaltSize, iv, 0, ivSize);
                using (var password = new Rfc2898DeriveBytes(PassPhrase, salt, DerivationIterations))
                {
                    aes.Key = password.GetBytes(KeySize);
                    aes.IV = iv;
                    using (var memoryStream = new MemoryStream(cipherTextBytes, SaltSize + ivSize, cipherTextBytes.Length - SaltSize - ivSize))
                    using (var cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    using (var reader = new StreamReader(cryptoStream, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }

        private static byte[] RandomBytes(int size)
        {
            byte[] bytes = new byte[size];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return bytes;
        }
    }
}
