/*
 * Encrypts question text with AES under a key hashed once from a fixed string. Encrypt returns
 * Base64 of a fresh IV followed by the ciphertext, and Decrypt splits that IV off again, so it
 * accepts only text in that layout. The same text encrypts differently on every call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DataClass.EncryptStr
{
    /// <summary>
    /// 题目文字的加密与解密（AES，随机向量放在密文前，结果为 Base64）
    /// </summary>
    public class EncryptStr
    {
        /// <summary>
        /// SHA-256 yields 32 bytes, so this is an AES-256 key.
        /// </summary>
        private static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("MyProject.题库.题目"));

        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                aes.Key = Key;
                ms.Write(aes.IV, 0, aes.IV.Length);
                // The CryptoStream must be disposed before ms.ToArray so the final padded block is
                // written. Example: 3 bytes of text give 16 IV bytes plus 16 cipher bytes, or 44
                // Base64 characters.
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                // BlockSize is 128 bits, so the first 16 bytes are the IV.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                }
            }
        }
    }
}
