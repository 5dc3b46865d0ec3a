/*
 * Provides string hashing and symmetric encryption helpers: an MD5 hex digest, Triple DES in ECB
 * mode with an MD5-derived key and Base64 output, a variant that wraps the text in fixed markers
 * first, and AES with a PBKDF2-derived key and IV. Each Encrypt method pairs with the Decrypt
 * method of the same shape, which needs the same key, encoding and variant to recover the text. No
 * state is shared; every call builds its own cipher objects.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EvsaTra.Elralor.Wpf.Win.Common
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
            // The one-argument form fixes the text encoding to gb2312, so for non-ASCII text its
            // digest differs from a UTF-8 digest of the same string.
            return MD5(srcString, System.Text.Encoding.GetEncoding("gb2312"));
        }
        /// <summary>
        /// MD5 128位加密算法
        /// </summary>
        public static string MD5(string srcString, System.Text.Encoding encoding)
        {
            byte[] b = encoding.GetBytes(srcString);
            // The 16 hash bytes become dash-separated hex, then the dashes are dropped and the
            // letters lowered: bytes 0xAB,0x0C give "AB-0C" and then "ab0c", for 32 characters in
            // all.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(b)).Replace("-", "").ToLower();
        }
        /// <summary>
        /// 3DES 加密算法 ECB 模式
        /// </summary>
        public static string Encrypt3DES(string srcString, string key)
        {
            // An empty key is replaced by the same fixed default that Decrypt3DES uses, so both
            // sides still agree; a null key is not replaced and fails in GetBytes.
            if (key == "")
            {
                key = "DES_KEY_PLACEHOLDER";
            }
            //分别实现3DES、MD5加解密的对象类 
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            // MD5 of the key bytes is always 16 bytes, a valid two-key Triple DES key, so a key of
            // any length works; Encoding.Default is used for both key and text, so the decrypting
            // side needs the same default encoding.
            des.Key = hashMD5.ComputeHash(System.Text.Encoding.Default.GetBytes(key));
            //密码本模式。 
            des.Mode = CipherMode.ECB;
            ICryptoTransform cTransform = des.CreateEncryptor();
            byte[] b1 = System.Text.Encoding.Default.GetBytes(srcString);
            // TransformFinalBlock applies the provider's default PKCS7 padding, so the text bytes
            // are padded up to the next multiple of 8 (an 8-byte text becomes 16) before the
            // Base64 step.
            return Convert.ToBase64String(cTransform.TransformFinalBlock(b1, 0, b1.Length));
        }
        /// <summary>
        /// 3DES 加密算法 ECB 模式
        /// </summary>
        public static string Encrypt3DESEx(string srcString, string key)
        {
            if (key == "")
            {
                key = "DES_KEY_PLACEHOLDER";
            }
            // Adds a 4-character prefix and suffix; Decrypt3DESEx strips exactly 4 characters from
            // each end, so "abc" is encrypted as "PRE_abc_SUF" and decrypts back to "abc".
            srcString = "PRE_" + srcString + "_SUF";
            //分别实现3DES、MD5加解密的对象类 
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            des.Key = hashMD5.ComputeHash(System.Text.Encoding.Default.GetBytes(key));
            //密码本模式。 
            des.Mode = CipherMode.ECB;
            ICryptoTransform cTransform = des.CreateEncryptor();
            byte[] b1 = System.Text.Encoding.Default.GetBytes(srcString);
            return Convert.ToBase64String(cTransform.TransformFinalBlock(b1, 0, b1.Length));
        }
        /// <summary>
        /// 3DES 加密算法 ECB 模式
        /// </summary>
        public static string Encrypt3DES(string srcString, string key, Encoding encoding)
        {
            //分别实现3DES、MD5加解密的对象类 
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            // Unlike the two-argument overloads, this one substitutes no default key and uses the
            // given encoding for key and text, so it only round-trips with the matching
            // Decrypt3DES overload given the same key and encoding.
            des.Key = hashMD5.ComputeHash(encoding.GetBytes(key));
            //密码本模式。 
            des.Mode = CipherMode.ECB;
            ICryptoTransform cTransform = des.CreateEncryptor();
            byte[] b1 = encoding.GetBytes(srcString);
            return Convert.ToBase64String(cTransform.TransformFinalBlock(b1, 0, b1.Length));
        }
        public static string Decrypt3DES(string srcString, string key)
        {
            if (key == "")
            {
                key = "DES_KEY_PLACEHOLDER";
            }
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            des.Key = hashMD5.ComputeHash(System.Text.Encoding.Default.GetBytes(key));
            des.Mode = CipherMode.ECB;
            ICryptoTransform cTransform = des.CreateDecryptor();
            string s = "";
            try
            {
                // Invalid Base64 throws FormatException and a wrong key usually fails on padding
                // with CryptographicException; both reach the caller.
                byte[] b = Convert.FromBase64String(srcString);
                s = System.Text.Encoding.Default.GetString(cTransform.TransformFinalBlock(b, 0, b.Length));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return s;
        }
        public static string Decrypt3DESEx(string srcString, string key)
        {
            if (key == "")
            {
                key = "DES_KEY_PLACEHOLDER";
            }
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            des.Key = hashMD5.ComputeHash(System.Text.Encoding.Default.GetBytes(key));
            des.Mode = CipherMode.ECB;
            ICryptoTransform cTransform = des.CreateDecryptor();
            string s = "";
            try
            {
                byte[] b = Convert.FromBase64String(srcString);
                s = System.Text.Encoding.Default.GetString(cTransform.TransformFinalBlock(b, 0, b.Length));
                // Removes the 4-character prefix and suffix added by Encrypt3DESEx; a decrypted
                // string shorter than 8 characters throws ArgumentOutOfRangeException.
                s = s.Substring(4, s.Length - 8);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return s;
        }
        public static string Decrypt3DES(string srcString, string key, Encoding encoding)
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
            des.Key = hashMD5.ComputeHash(encoding.GetBytes(key));
            des.Mode = CipherMode.ECB;
            ICryptoTransform cTransform = des.CreateDecryptor();
            string s = "";
            try
            {
                byte[] b = Convert.FromBase64String(srcString);
                s = encoding.GetString(cTransform.TransformFinalBlock(b, 0, b.Length));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return s;
        }

        /// <summary>
        /// 数据加密方法
        /// 库存标签制作URL加密，创建条码时候用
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
                // PBKDF2 runs over the key and a fixed salt; the first 32 bytes become the AES-256
                // key and the next 16 the IV, and Decrypt repeats the same two calls in the same
                // order to rebuild both.
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, aesAlg);
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing flushes the final padded block into ms, which has to happen
                        // before ms.ToArray reads the ciphertext.
                        cs.Close();
                    }
                    input = Convert.ToBase64String(ms.ToArray());
                }
            }
            return input;
        }

        /// <summary>
        /// 数据解密方法
        /// 库存标签制作URL加密，扫码时候用
        /// </summary>
        /// <param name="input">要解密的内容</param>
        /// <returns></returns>
        public static string Decrypt(string input, string key)
        {
            // Restores '+' signs that URL query decoding turns into spaces, so "ab cd==" becomes
            // "ab+cd=="; Base64 output itself never contains spaces.
            input = input.Replace(" ", "+");
            var aesAlg = Encoding.ASCII.GetBytes("AES_SALT_PLACEHOLDER");
            byte[] cipherBytes = Convert.FromBase64String(input);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, aesAlg);
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.Close();
                    }
                    input = Encoding.Unicode.GetString(ms.ToArray());
                }
            }
            return input;
        }
    }
}
