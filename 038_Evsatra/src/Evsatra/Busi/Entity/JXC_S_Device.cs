/*
 * Pairs a device code with its key under an int ID, storing both strings exactly as assigned with
 * no checks.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 安全性用户表实体
    /// </summary>
    public class JXC_S_Device
    {
        //ID
        private int _id;
        //机器码
        private string _devicecode;
        //机器授权码
        private string _devicekey;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string DeviceCode
        {
            get { return _devicecode; }
            set { _devicecode = value; }
        }

        /// <summary>
        /// Null until set; the class does not derive it from DeviceCode.
        /// </summary>
        public string DeviceKey
        {
            get { return _devicekey; }
            set { _devicekey = value; }
        }
    }
}
