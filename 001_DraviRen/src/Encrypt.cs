using System;
using System.Security.Cryptography;
using System.Text;

namespace DraviRen
{
    /// <summary>
    /// AES over the text's UTF-8 bytes, given as Base64 so it fits a registry value or an INI
    /// line. Key and IV both come from the SHA-256 of the key text, so the same text and key always
    /// give the same string, which the login compares.
    /// </summary>
    static class Encrypt
    {
        private static ICryptoTransform donusturucu(string key, bool sifrele)
        {
            byte[] ozet = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            byte[] iv = new byte[16];
            Array.Copy(ozet, iv, 16);
            Aes aes = Aes.Create();
            return sifrele ? aes.CreateEncryptor(ozet, iv) : aes.CreateDecryptor(ozet, iv);
        }

        public static string EncryptString(string text, string key)
        {
            byte[] veri = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(donusturucu(key, true).TransformFinalBlock(veri, 0, veri.Length));
        }

        public static string DecryptString(string text, string key)
        {
            byte[] veri = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(donusturucu(key, false).TransformFinalBlock(veri, 0, veri.Length));
        }
    }
}
