using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Encrypts the licence request and decrypts requests and activation keys: AES with a key
    /// derived from the passphrase, the salt and IV of each message stored in front of its cipher
    /// text, the whole as Base64.
    /// </summary>
    public class NewCrypto
    {
        const int SaltSize = 16;
        const int Iterations = 10000;

        static Aes CreateAes(string passphrase, byte[] salt, byte[] iv)
        {
            Aes aes = Aes.Create();
            using (var keyBytes = new Rfc2898DeriveBytes(passphrase, salt, Iterations, HashAlgorithmName.SHA256))
            {
                aes.Key = keyBytes.GetBytes(32);
            }
            aes.IV = iv;
            return aes;
        }

        public static string EncryptRijndael(string text, string passphrase)
        {
            byte[] salt = new byte[SaltSize];
            byte[] iv = new byte[SaltSize];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
                random.GetBytes(iv);
            }
            using (Aes aes = CreateAes(passphrase, salt, iv))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(salt.Concat(iv).Concat(cipher).ToArray());
            }
        }

        /// <summary>
        /// Throws CryptographicException when the passphrase is not the one the text was encrypted
        /// with (in the rare case the padding still fits, the text comes back as garbage).
        /// </summary>
        public static string DecryptRijndael(string cipherText, string passphrase)
        {
            byte[] all = Convert.FromBase64String(cipherText);
            byte[] salt = all.Take(SaltSize).ToArray();
            byte[] iv = all.Skip(SaltSize).Take(SaltSize).ToArray();
            byte[] cipher = all.Skip(2 * SaltSize).ToArray();
            using (Aes aes = CreateAes(passphrase, salt, iv))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        public static bool IsBase64String(string s)
        {
            s = s.Trim();
            return s.Length % 4 == 0 && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,2}$");
        }
    }
}
