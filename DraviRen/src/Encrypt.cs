using System;
using System.Security.Cryptography;
using System.Text;

namespace DraviRen
{
    /// <summary>
    /// AES over the text's UTF-8 bytes, given as Base64 so it fits a registry value or an INI
    /// line. Key and IV both come from the SHA-256 of the key text, so the same text and key always
    /// give the same string. The login compares it with a password stored encrypted by an earlier
    /// version; a password saved now is stored as a hash (HashString).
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

        /// <summary>
        /// One-way salted hash (PBKDF2 with SHA-256), as "salt:hash" in Base64. Without a stored
        /// value a new random salt is drawn; with one, its salt is used, so equal results mean the
        /// same text.
        /// </summary>
        public static string HashString(string text, string stored = null)
        {
            byte[] tuz = new byte[16];
            if (stored == null)
                RandomNumberGenerator.Create().GetBytes(tuz);
            else
                tuz = Convert.FromBase64String(stored.Split(':')[0]);
            return Convert.ToBase64String(tuz) + ":" + Convert.ToBase64String(new Rfc2898DeriveBytes(text, tuz, 10000, HashAlgorithmName.SHA256).GetBytes(32));
        }

        public static string DecryptString(string text, string key)
        {
            byte[] veri = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(donusturucu(key, false).TransformFinalBlock(veri, 0, veri.Length));
        }
    }
}
