/*
 * Decrypts a message from the platform and splits the plaintext into the message text and the
 * appid that follows it.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace QuareVan.WeChatCrypt
{
    /// <summary>
    /// 第三方平台消息加解密：AES-256-CBC，密钥为EncodingAESKey补"="后的Base64解码，IV为密钥前16字节，
    /// 明文 = 16字节随机串 + 4字节网络序消息长度 + 消息 + appid，按32字节PKCS#7补位
    /// </summary>
    public static class Cryptography
    {
        /// <summary>
        /// 解密，返回消息内容，appid由ref带回
        /// </summary>
        public static string AES_decrypt(string input, string encodingAESKey, ref string appid)
        {
            byte[] key = Convert.FromBase64String(encodingAESKey + "=");
            byte[] plain;
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                // Padding is to 32 bytes, so the pad can exceed AES's 16-byte block, which .NET's
                // PKCS7 removal allows at most; the padding is stripped by hand below.
                plain = aes.DecryptCbc(Convert.FromBase64String(input), key.AsSpan(0, 16), PaddingMode.None);
            }
            int pad = plain[plain.Length - 1];
            int length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(plain, 16));
            // Worked case: a 300-byte message with an 18-byte appid makes 338 bytes, padded by 14
            // to 352; the appid then starts at 320 and runs 352 − 14 − 20 − 300 = 18 bytes.
            appid = Encoding.UTF8.GetString(plain, 20 + length, plain.Length - pad - 20 - length);
            return Encoding.UTF8.GetString(plain, 20, length);
        }
    }
}
