// Stand-in for ZYSocket.share.ReadBytesV2 of the ZYSocket library (not served by any registry):
// reads a packet written by BufferFormatV2 from its start, field by field.
using System;

namespace ZYSocket.share
{
    public class ReadBytesV2
    {
        private readonly byte[] data;
        private int current;

        public ReadBytesV2(byte[] data)
        {
            this.data = data ?? new byte[0];
        }

        /// <summary>
        /// Length of the whole buffer.
        /// </summary>
        public int Length
        {
            get { return data.Length; }
        }

        public bool ReadInt32(out int value)
        {
            value = 0;
            if (current + 4 > data.Length)
                return false;
            value = BitConverter.ToInt32(data, current);
            current += 4;
            return true;
        }

        public bool ReadObject<T>(out T obj)
        {
            obj = default(T);
            int len;
            int start = current;
            if (!ReadInt32(out len) || len < 0 || current + len > data.Length)
            {
                current = start;
                return false;
            }
            byte[] body = new byte[len];
            Buffer.BlockCopy(data, current, body, 0, len);
            try
            {
                obj = (T)BufferFormatV2.DeserializeObject(typeof(T), body);
            }
            catch (Exception)
            {
                current = start;
                return false;
            }
            current += len;
            return true;
        }
    }
}
