/*
 * Encrypts and decrypts strings with SM4 in ECB mode with padding. The key and plaintext are
 * encoded as UTF-8, and ciphertext travels as Base64. Any failure prints the message to the
 * console and returns an empty string.
 */
using System;
using System.Text;

namespace EvsaTra.Elralor.YiBao.Std.Util.SM
{
    public class SM4Utils
    {
        public static String EncryptECB(String key, String content)
        {
            try
            {
                // SM4 takes a 128-bit key, so the key text should be 16 bytes once encoded as
                // UTF-8.
                byte[] by = Encoding.UTF8.GetBytes(key);
                Sm4Context ctx = new Sm4Context
                {
                    IsPadding = true,
                    Mode = Sm4OpMode.SM4_ENCRYPT
                };
                SM4 sm4 = new SM4();
                sm4.SetKeyEnc(ctx, by);
                // Padding fills out whole 16-byte blocks: 20 content bytes become 32 bytes, which
                // encode to 44 Base64 characters.
                byte[] encrypted = sm4.Sm4CryptEcb(ctx, Encoding.UTF8.GetBytes(content));
                String cipher = Convert.ToBase64String(encrypted);
                return cipher;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        public static String DecryptECB(String key, String content)
        {
            try
            {
                byte[] by = Encoding.UTF8.GetBytes(key);
                Sm4Context ctx = new Sm4Context
                {
                    IsPadding = true,
                    Mode = Sm4OpMode.SM4_DECRYPT
                };
                SM4 sm4 = new SM4();
                // Decryption needs its own key schedule, but goes through the same ECB call, with
                // the context mode choosing the direction.
                sm4.Sm4SetKeyDec(ctx, by);
                // Content that is not valid Base64 throws, so it ends in the catch and returns an
                // empty string.
                byte[] decrypted = sm4.Sm4CryptEcb(ctx, Convert.FromBase64String(content));
                String cipher = Encoding.UTF8.GetString(decrypted);
                return cipher;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }
    }
}
