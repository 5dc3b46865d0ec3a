// Missing own code of 004, written from its caller (WebServiceXML.getFingerUserList): a registered user and the fingers.
using System.ComponentModel;

namespace com.his.dll.AppFingerPrint.Entity
{
    public class FingerUser
    {
        /// <summary>员工ID</summary>
        public string Worker_id { get; set; }
        /// <summary>员工姓名</summary>
        public string Worker_name { get; set; }
        /// <summary>已登记的手指</summary>
        public BindingList<FingerPrint> ListFinger { get; set; }
    }
}
