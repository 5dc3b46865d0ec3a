/*
 * Converts a DataSet to and from a byte array for transfer. Both static methods simply forward to
 * EncryptionLibrary.Encryption, so the byte format is whatever that library produces.
 */
using System.Data;

namespace Evsatra.Frm.CCSystem.CollaborativeCommerceSystem
{
    public class DataConversion
    {
        /// <summary>
        /// 转换为dataset
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DataSet GetDatasetByByte(byte[] data)
        {
            return EncryptionLibrary.Encryption.GetDatasetByByte(data);
        }

        /// <summary>
        /// 转换为字节
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] GetByteByDataset(DataSet data)
        {
            return EncryptionLibrary.Encryption.GetByteByDataset(data);
        }
    
    }
}
