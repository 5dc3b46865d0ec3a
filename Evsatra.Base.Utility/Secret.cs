/*
 * Hash, encrypt and decrypt helpers for strings. MD5 gives a lowercase hex digest of GB2312 bytes.
 * The 3DES pair share Create3DES, so one key string yields the same cipher for both directions.
 * Encrypt derives an AES key and IV from a password with PBKDF2. Encrypt3DES and Decrypt3DES must
 * use the same key and the same Encoding.Default code page for a value to round-trip.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 加密算法类
    /// </summary>
    public sealed class Secret
    {
        /// <summary>
        /// MD5 128位加密算法
        /// </summary>
        public static string MD5(string srcString)
        {
            byte[] b = Encoding.GetEncoding("gb2312").GetBytes(srcString);
            // The 16-byte hash becomes 32 lowercase hex characters once BitConverter's dashes are
            // removed.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(b)).Replace("-", "").ToLower();
        }

        private static ICryptoTransform Create3DES(string key, bool encrypt)
        {
            // A null or empty key falls back to one fixed built-in key, so Decrypt3DES with no key
            // reads what Encrypt3DES wrote with an empty key.
            if (string.IsNullOrEmpty(key))
            {
                key = "DES_KEY_PLACEHOLDER";
            }
            //分别实现3DES、MD5加解密的对象类
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            // MD5 turns any key string into exactly 16 bytes, the two-key length that TripleDES
            // accepts, so keys of any length work.
            des.Key = hashMD5.ComputeHash(Encoding.Default.GetBytes(key));
            //密码本模式。
            des.Mode = CipherMode.ECB;
            return encrypt ? des.CreateEncryptor() : des.CreateDecryptor();
        }

        /// <summary>
        /// 3DES 加密算法 ECB 模式
        /// </summary>
        public static string Encrypt3DES(string srcString, string key)
        {
            ICryptoTransform cTransform = Create3DES(key, true);
            byte[] b1 = Encoding.Default.GetBytes(srcString);
            // The output is Base64 of the PKCS7-padded ciphertext, which is always a multiple of 8
            // bytes before encoding.
            return Convert.ToBase64String(cTransform.TransformFinalBlock(b1, 0, b1.Length));
        }

        /// <summary>
        /// 3DES 解密，key为空时用默认密钥
        /// </summary>
        public static string Decrypt3DES(string srcString, string key = "")
        {
            ICryptoTransform cTransform = Create3DES(key, false);
            // Malformed Base64 throws FormatException, and a wrong key usually fails the padding
            // check in TransformFinalBlock; DesSecertLog turns both into an empty string.
            byte[] b = Convert.FromBase64String(srcString);
            return Encoding.Default.GetString(cTransform.TransformFinalBlock(b, 0, b.Length));
        }

        /// <summary>
        /// 解密记住的登录密码（默认密钥），空串或无法解密时返回空串
        /// </summary>
        public static string DesSecertLog(string srcString)
        {
            if (string.IsNullOrEmpty(srcString)) return string.Empty;
            try
            {
                // The empty key selects the fixed built-in key.
                return Decrypt3DES(srcString.Trim(), "");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 数据加密方法
        /// </summary>
        /// <param name="input">要加密的内容</param>
        /// <returns></returns>
        public static string Encrypt(string input, string key)
        {
            var aesAlg = Encoding.ASCII.GetBytes("AES_SALT_PLACEHOLDER");
            //开始加密
            byte[] clearBytes = Encoding.Unicode.GetBytes(input);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, aesAlg);
                // Key and IV come from one derived byte stream: the first 32 bytes form the
                // AES-256 key and the next 16 the IV. A decryptor must request them in the same
                // order, with the same salt and the default iteration count.
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing the CryptoStream flushes the final padded block into ms before
                        // ToArray reads it.
                        cs.Close();
                    }
                    input = Convert.ToBase64String(ms.ToArray());
                }
            }
            return input;
        }
    }
}
