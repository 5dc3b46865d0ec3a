/*
 * Turns strings into hashes, hex ciphertext or Base64 ciphertext. Base64Encode(source, key)
 * encodes the key and source as UTF-8 and passes them to the byte-level TripleDES Encrypt, which
 * derives its key with MakeMD5; the result is then Base64-encoded. Encrypt(string, string) instead
 * uses DES with a key cut from an MD5 hex string and returns lowercase hex. The one-argument
 * Base64Encode only Base64-encodes GBK bytes, with no encryption.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace EvsaTra.Elralor.YiBao.Std.Util.Base
{
    public static class Base64Until
    {
        public static string Base64Encode(string source, string key)
        {
            return Base64Encode(source, key, Encoding.UTF8);
        }

        public static string Md5(string srcString, Encoding encoding)
        {
            byte[] bytes = encoding.GetBytes(srcString);
            // The 16-byte digest becomes "AB-CD-…" from BitConverter, then 32 lowercase hex
            // characters once the dashes are removed.
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(bytes)).Replace("-", "").ToLower();
        }

        public static string Encrypt(string targetValue, string key)
        {
            // Null or empty input skips encryption and returns string.Empty.
            if (!string.IsNullOrEmpty(targetValue))
            {
                StringBuilder builder = new StringBuilder();
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] bytes = Encoding.UTF8.GetBytes(targetValue);
                // The key is the MD5 hex string of the key text cut to its first 8 characters,
                // which gives the 8 bytes DES requires.
                provider.Key = Encoding.UTF8.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(key, "md5").Substring(0, 8));
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(), CryptoStreamMode.Write);
                stream2.Write(bytes, 0, bytes.Length);
                // FlushFinalBlock writes the padded last block; without it, the tail of the
                // ciphertext would be missing from the stream.
                stream2.FlushFinalBlock();
                foreach (byte num in stream.ToArray())
                {
                    // Each byte becomes two lowercase hex digits, so 8 bytes of ciphertext give 16
                    // characters.
                    builder.AppendFormat("{0:x2}", num);
                }
                return builder.ToString();
            }
            return string.Empty;
        }

        public static string Base64Encode(string source)
        {
            return Base64Encode(source, Encoding.GetEncoding("GBK"));
        }

        private static string Base64Encode(string source, Encoding encodeType)
        {
            string str = string.Empty;
            byte[] bytes = encodeType.GetBytes(source);
            try
            {
                str = Convert.ToBase64String(bytes);
            }
            catch
            {
                // On failure the plain source text is returned unchanged.
                str = source;
            }
            return str;
        }

        private static string Base64Encode(string source, string key, Encoding encodeType)
        {
            string str = string.Empty;
            byte[] buffer = Encoding.UTF8.GetBytes(key);
            byte[] original = Encoding.UTF8.GetBytes(source);
            // Encryption runs outside the try, so its exceptions reach the caller instead of
            // falling back to the source.
            byte[] buffer3 = Encrypt(original, buffer);
            try
            {
                str = Convert.ToBase64String(buffer3);
            }
            catch
            {
                str = source;
            }
            return str;
        }

        public static byte[] MakeMD5(byte[] original)
        {
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            byte[] buffer = provider.ComputeHash(original);
            provider = null;
            return buffer;
        }

        public static byte[] Encrypt(byte[] original, byte[] key)
        {
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
            // The 16-byte MD5 digest of the key bytes serves as the TripleDES key.
            provider.Key = MakeMD5(key);
            provider.Mode = CipherMode.ECB;
            // In ECB mode each 8-byte block is encrypted on its own, and PKCS7 pads to a whole
            // block: 10 input bytes become 16, which gives 24 Base64 characters.
            provider.Padding = PaddingMode.PKCS7;
            return provider.CreateEncryptor().TransformFinalBlock(original, 0, original.Length);
        }

        private static string Base64Decoede(Encoding encodeType, string result)
        {
            string str = string.Empty;
            try
            {
                byte[] bytes = Convert.FromBase64String(result);
                str = encodeType.GetString(bytes);
            }
            catch
            {
                str = result;
            }
            return str;
        }
    }
}
