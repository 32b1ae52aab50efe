/*
 * Encrypts a string with AES under a key made from the SHA-256 of the key text's UTF-8 bytes, and
 * reverses it. Encrypt lets Aes.Create generate a random IV, puts it in front of the cipher text
 * and base64-encodes the whole. Decrypt splits the first block of bytes back off as that IV. Both
 * build their Aes through CreateAes, so they use the same key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Core
{
    /// <summary>
    /// Reversible encryption of the stored passwords: AES with the SHA-256 of the key text, the
    /// random IV before the cipher text, base64 out.
    /// </summary>
    internal static class Cipher
    {
        public static string Encrypt(string text, string key)
        {
            using (var aes = CreateAes(key))
            using (var encryptor = aes.CreateEncryptor())
            {
                var plain = Encoding.UTF8.GetBytes(text);
                var cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                // The IV comes first, then the cipher text. For example, a 5-byte text gives 16 IV
                // bytes plus one padded 16-byte block, which is 32 bytes or 44 base64 characters.
                var data = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(data, 0);
                cipher.CopyTo(data, aes.IV.Length);
                return Convert.ToBase64String(data);
            }
        }

        public static string Decrypt(string text, string key)
        {
            // Null or empty input returns an empty string and never touches the key.
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            var data = Convert.FromBase64String(text);
            using (var aes = CreateAes(key))
            {
                // BlockSize is in bits, so 128 / 8 gives 16 bytes, the same length Encrypt wrote
                // first.
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                using (var decryptor = aes.CreateDecryptor(aes.Key, iv))
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so any key text, even an empty one, gives a
                // 256-bit AES key.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
