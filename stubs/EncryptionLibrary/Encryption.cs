// Stand-in for EncryptionLibrary.Encryption (not served by any registry): packs a DataSet into bytes
// for a web-service upload and unpacks such bytes again. The DataSet goes as XML with its schema,
// GZip-compressed.
using System.Data;
using System.IO;
using System.IO.Compression;

namespace EncryptionLibrary
{
    public static class Encryption
    {
        public static byte[] GetByteByDataset(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }

        public static DataSet GetDatasetByByte(byte[] data)
        {
            DataSet ds = new DataSet();
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            {
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return ds;
        }
    }
}
