/*
 * Holds a single byte-array property, filename, and no other fields.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class FileBytesResponse
    {
        /// <summary>
        /// download
        /// </summary>
        public Byte[] filename { get; set; }
    }


}
