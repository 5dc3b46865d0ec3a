// Stand-in for ZYSocket.share.FormatClassAttibutes of the ZYSocket library (not served by any registry):
// marks a packet class with its packet-type code.
using System;

namespace ZYSocket.share
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class FormatClassAttibutes : Attribute
    {
        public FormatClassAttibutes(int bufferCmdType)
        {
            BufferCmdType = bufferCmdType;
        }

        /// <summary>
        /// The packet-type code written after the length in each packet.
        /// </summary>
        public int BufferCmdType { get; private set; }
    }
}
