using System;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace EvsaTra.Elralor.YiBao.Std.Util.SM
{
    /// <summary>SM4 加密/解密</summary>
    public enum Sm4OpMode
    {
        SM4_ENCRYPT = 1,
        SM4_DECRYPT = 0
    }

    /// <summary>
    /// SM4 运算上下文：direction, PKCS#7 padding on or off, and the 16-byte key set for it.
    /// </summary>
    public class Sm4Context
    {
        public Sm4OpMode Mode { get; set; } = Sm4OpMode.SM4_ENCRYPT;
        public bool IsPadding { get; set; } = true;
        public byte[] Key { get; set; }
    }

    /// <summary>
    /// SM4 block cipher (GB/T 32907) in ECB mode, over the SM4 engine of BouncyCastle.
    /// </summary>
    public class SM4
    {
        const int BlockSize = 16;

        public void SetKeyEnc(Sm4Context ctx, byte[] key)
        {
            ctx.Mode = Sm4OpMode.SM4_ENCRYPT;
            ctx.Key = key;
        }

        public void Sm4SetKeyDec(Sm4Context ctx, byte[] key)
        {
            ctx.Mode = Sm4OpMode.SM4_DECRYPT;
            ctx.Key = key;
        }

        /// <summary>
        /// Encrypts or decrypts each 16-byte block alone. With IsPadding, encryption adds PKCS#7
        /// padding and decryption takes it off.
        /// </summary>
        public byte[] Sm4CryptEcb(Sm4Context ctx, byte[] input)
        {
            bool encrypt = ctx.Mode == Sm4OpMode.SM4_ENCRYPT;
            if (encrypt && ctx.IsPadding)
            {
                int pad = BlockSize - input.Length % BlockSize;
                var padded = new byte[input.Length + pad];
                Array.Copy(input, padded, input.Length);
                for (int i = input.Length; i < padded.Length; i++)
                    padded[i] = (byte)pad;
                input = padded;
            }
            var engine = new SM4Engine();
            engine.Init(encrypt, new KeyParameter(ctx.Key));
            var output = new byte[input.Length];
            for (int offset = 0; offset + BlockSize <= input.Length; offset += BlockSize)
                engine.ProcessBlock(input, offset, output, offset);
            if (!encrypt && ctx.IsPadding)
            {
                int pad = output.Length == 0 ? 0 : output[output.Length - 1];
                if (pad < 1 || pad > BlockSize)
                    throw new System.Security.Cryptography.CryptographicException("SM4: padding is invalid (wrong key?)");
                var unpadded = new byte[output.Length - pad];
                Array.Copy(output, unpadded, unpadded.Length);
                output = unpadded;
            }
            return output;
        }
    }
}
