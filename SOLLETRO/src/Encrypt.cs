/*
 * Turns text into Base64 DES ciphertext and back. The key comes from the first eight characters of
 * a static string, and both directions share one fixed static IV. The public Encode and Decode
 * pass that IV to private overloads that do the work, so a value encoded here decodes only with
 * the same key string and IV.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SOLLETRO{
	public static class Encrypt{	
	    private static string strEncrKey="KEY_PLACEHOLDER";
        private static byte[] IV = 
        { 
            0x12, 0x34, 0x56, 0x78, 
            0x90, 0xAB, 0xCD, 0xEF 
        };

        #region 加解密
		/// <summary>
		/// 加密函數
		/// </summary>
		/// <param name="text">輸入的原始字串</param>
        private static string Encode(string text,byte[] IV) {
            // Only the first eight characters are used. They must exist and encode to exactly
            // eight UTF-8 bytes, the DES key size, or this throws.
            byte[] key = System.Text.Encoding.UTF8.GetBytes(strEncrKey.Substring(0, 8));

            System.Security.Cryptography.DESCryptoServiceProvider dsEncrypt =
                new System.Security.Cryptography.DESCryptoServiceProvider();

            byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(text);

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs =
                     new System.Security.Cryptography.CryptoStream(ms, dsEncrypt.CreateEncryptor(key, IV), System.Security.Cryptography.CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock pads and writes the last block; without it ms would lack the tail.
            // Example: 5 input bytes give one 8-byte block, which is 12 Base64 characters, and 8
            // input bytes give 16 bytes, which is 24 characters.
            cs.FlushFinalBlock();

            return Convert.ToBase64String(ms.ToArray());
        }

		/// <summary>
		/// 解密函數
		/// </summary>
		/// <param name="encodedText">已加密的字串</param>
        private static string Decode(string encodedText, byte[] IV) {
            byte[] key = System.Text.Encoding.UTF8.GetBytes(strEncrKey.Substring(0, 8));
            System.Security.Cryptography.DESCryptoServiceProvider dsDecrypt
                = new System.Security.Cryptography.DESCryptoServiceProvider();
            // Input that is not valid Base64 throws FormatException here.
            byte[] inputByteArray = Convert.FromBase64String(encodedText);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs =
                         new System.Security.Cryptography.CryptoStream(ms, dsDecrypt.CreateDecryptor(key, IV), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Ciphertext whose length is not a multiple of eight fails here with a
            // CryptographicException.
            cs.FlushFinalBlock();

            // Decryption also writes through the stream in Write mode, so the plain bytes collect
            // in ms and are read back as UTF-8.
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }
        #endregion

        #region 加解密
		/// <summary>
		/// 解密函數
		/// </summary>
		/// <param name="encodedText">已加密的字串, base64格式</param>
        public static string Decode(string encodedText)
        {
            return Decode(encodedText,IV);
        }

        /// <summary>
		/// 加密函數
		/// </summary>
		/// <param name="text">輸入的原始字串</param>
        public static string Encode(string text)
        {
            return Encode(text,IV);
        }
        #endregion
    }
}
