using System;
using System.Security.Cryptography;
using System.Text;

namespace EF_Connect_Common
{
    public static class CommonInterface
    {
        private const string chars = "abcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>
        /// Eight random lower-case letters and digits, the tail of a default login name.
        /// </summary>
        public static string GetEightRandomString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 8; i++)
                sb.Append(chars[RandomNumberGenerator.GetInt32(chars.Length)]);
            return sb.ToString();
        }

        /// <summary>
        /// The 32 lower-case hex digits of the MD5 of the UTF-8 text, as the Password column holds.
        /// </summary>
        public static string CreateMD5(string input)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        }
    }
}
