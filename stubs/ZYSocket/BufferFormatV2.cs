// Stand-in for ZYSocket.share.BufferFormatV2 of the ZYSocket library (not served by any registry).
// A packet is: Int32 total length, Int32 packet-type code (from the class's FormatClassAttibutes),
// then the object as an Int32-length-prefixed UTF-8 JSON text. ReadBytesV2 reads the same layout.
using System;
using System.IO;
using System.Runtime.Serialization.Json;

namespace ZYSocket.share
{
    public static class BufferFormatV2
    {
        /// <summary>
        /// Formats an object marked with FormatClassAttibutes into one packet.
        /// </summary>
        public static byte[] FormatFCA(object o)
        {
            if (o == null)
                throw new ArgumentNullException("o");
            FormatClassAttibutes fca = (FormatClassAttibutes)Attribute.GetCustomAttribute(o.GetType(), typeof(FormatClassAttibutes));
            if (fca == null)
                throw new InvalidOperationException(o.GetType().FullName + " has no FormatClassAttibutes");

            byte[] body = SerializeObject(o);
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write(0);
                bw.Write(fca.BufferCmdType);
                bw.Write(body.Length);
                bw.Write(body);
                bw.Flush();
                byte[] data = ms.ToArray();
                BitConverter.GetBytes(data.Length).CopyTo(data, 0);
                return data;
            }
        }

        internal static byte[] SerializeObject(object o)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new DataContractJsonSerializer(o.GetType()).WriteObject(ms, o);
                return ms.ToArray();
            }
        }

        internal static object DeserializeObject(Type type, byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new DataContractJsonSerializer(type).ReadObject(ms);
            }
        }
    }
}
