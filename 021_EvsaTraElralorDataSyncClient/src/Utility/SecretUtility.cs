/*
 * Collects stateless hashing and encryption helpers: SHA-1 and MD5 digests as hex text, RSA with
 * keys given as XML, and AES encryption of text with a key and IV derived from a password. Encrypt
 * and Decrypt are a matched pair that derive key and IV the same way and share UTF-16 text and
 * Base64 ciphertext, so changing one side alone breaks round trips.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Security;
using System.Security.Cryptography;
using System.Web;
using System.IO;

namespace EvsaTra.Elralor.Data.Sync.Client.Utility
{
    public class SecretUtility
    {
        /// <summary>
        /// 进行SHA1哈希
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string SHA1(string source)
        {
            // The result is an uppercase 40-character hex string, unlike the lowercase MD5 helpers
            // below.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(source, "SHA1");
        }

        /// <summary>
        /// 进行md5 小写从32位，gb2312编码
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string MD5(string source)
        {
            // Non-ASCII text such as Chinese characters hashes differently than it would under
            // UTF-8; plain ASCII gives the same digest either way.
            return MD5(source, Encoding.GetEncoding("gb2312"));

        }


        /// <summary>
        /// 进行MD5 小写。从32位
        /// </summary>
        /// <param name="srcString"></param>
        /// <returns></returns>
        public static string MD5(string srcString, Encoding encoding)
        {
            byte[] bytes = encoding.GetBytes(srcString);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            var hash = md5.ComputeHash(bytes);
            // BitConverter yields text like "AB-01-..."; stripping the dashes and lowering gives
            // 32 lowercase hex digits, e.g. bytes 0xAB, 0x01 become "ab01".
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }


        /// <summary>
        /// RSA公钥加密
        /// </summary>
        /// <param name="publicKey"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static byte[] EncryptByRsa(string publicKey, byte[] source)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKey);
                // false selects PKCS#1 v1.5 padding, which caps source at the key size in bytes
                // minus 11, e.g. 117 bytes for a 1024-bit key; longer input throws
                // CryptographicException.
                var buffer = rsa.Encrypt(source, false);
                return buffer;
            }
        }

        /// <summary>
        /// RSA私钥解密
        /// </summary>
        /// <param name="privateKey"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static byte[] DecryptByRsa(string privateKey, byte[] source)
        {
            // The 1024-bit size is replaced by the key FromXmlString loads, and that XML must
            // include the private parameters for Decrypt to succeed.
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.FromXmlString(privateKey);
                var buffer = rsa.Decrypt(source, false);
                return buffer;
            }
        }

        /// <summary>
        /// Encrypts using AES 256bit
        /// </summary>
        /// <param name="input">The string to encrypt</param>
        /// <param name="key">The encryption password, salt is fixed</param>
        /// <returns>Encrypted string</returns>
        public static string Encrypt(string input, string key)
        {
            // Text becomes UTF-16 little-endian bytes, two per character, so Decrypt must use the
            // same encoding to get the string back.
            byte[] inputArray = UnicodeEncoding.Unicode.GetBytes(input);
            using (Aes aes = Aes.Create())
            {
                // With the fixed salt and the library's default iteration count, the same password
                // always yields the same bytes, which is how Decrypt reproduces the key and IV.
                Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(key, new byte[] { 0x53, 0x41, 0x4c, 0x54, 0x5f, 0x50, 0x4c, 0x41, 0x43, 0x45, 0x48, 0x4f, 0x4c });

                aes.Key = rfc.GetBytes(32);
                // The first 32 derived bytes form the key and the next 16 the IV; Decrypt must
                // draw them in the same order.
                aes.IV = rfc.GetBytes(16);
                using (var mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cStream.Write(inputArray, 0, inputArray.Length);
                        // Closing flushes the final padded block into mStream before it is read;
                        // reading earlier would miss it.
                        cStream.Close();
                    }
                    // Padding rounds up to whole 16-byte blocks, e.g. 10 characters give 20 bytes,
                    // then 32 encrypted bytes, then 44 Base64 characters.
                    input = Convert.ToBase64String(mStream.ToArray());
                }
            }
            return input;
        }

        /// <summary>
        /// Decrypts using AES 256bit
        /// </summary>
        /// <param name="input">The string to decrypt</param>
        /// <param name="key">The decryption password, salt is fixed</param>
        /// <returns>Decrypted string</returns>
        public static string Decrypt(string input, string key)
        {
            input = input.Replace(" ", "+"); //fix for possibly breaking + with URI query strings
            byte[] inputArray = Convert.FromBase64String(input);
            using (Aes aes = Aes.Create())
            {
                Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(key, new byte[] { 0x53, 0x41, 0x4c, 0x54, 0x5f, 0x50, 0x4c, 0x41, 0x43, 0x45, 0x48, 0x4f, 0x4c });
                aes.Key = rfc.GetBytes(32);
                aes.IV = rfc.GetBytes(16);
                using (var mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cStream.Write(inputArray, 0, inputArray.Length);
                        // Closing decrypts the last block and strips its padding; a wrong password
                        // or damaged input usually fails here with CryptographicException.
                        cStream.Close();
                    }
                    input = UnicodeEncoding.Unicode.GetString(mStream.ToArray());
                }
            }
            return input;
        }





    }
}
