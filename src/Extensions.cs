using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class Extensions
    {
        /// <summary>
        /// The first length characters, or the whole text where it is shorter.
        /// </summary>
        public static string Left(this string text, int length)
        {
            return length >= text.Length ? text : text.Substring(0, length);
        }

        /// <summary>
        /// The last length characters, or the whole text where it is shorter.
        /// </summary>
        public static string Right(this string text, int length)
        {
            return length >= text.Length ? text : text.Substring(text.Length - length);
        }

        /// <summary>
        /// The text between the first start and the next end after it; empty where either is missing.
        /// </summary>
        public static string GetBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>
        /// Splits at each separator, as string.Split(string, StringSplitOptions) does on newer frameworks.
        /// </summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>
        /// Encrypts with the RSA key pair kept in the key container named key; the result is Base64.
        /// </summary>
        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }
    }
}
