using System;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail
    {
        /// <summary>
        /// 保存后回传商品 (053 UcPurchaseEditN: a good added from a purchase line): called with the good once it is saved
        /// </summary>
        private Action<JXC_Good_BaseInfo> savedGood;

        public frmGoodDetail(Action<JXC_Good_BaseInfo> savedGood) : this()
        {
            this.savedGood = savedGood;
        }
    }
}
