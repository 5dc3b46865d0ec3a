/*
 * Declares, within the customer edit form class, a delegate type for callbacks that receive a
 * ResponseModel.
 */
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Busi.Entity;
using Evsatra.Common.Query;
using Evsatra.Frm.GSPManage;
using Evsatra.TelService;
using Evsatra.Frm.BaseInfoForm.Supplier;

namespace Evsatra.Frm.BaseInfoForm.Customer
{
    public partial class frmCustomerEdit : frmEdit
    {

        #region 父窗体接收


        /// <summary>
        /// Any void method taking one ResponseModel fits this type, and the delegate holds no state
        /// of its own.
        /// </summary>
        public delegate void SetParentFormHandle(ResponseModel obj);
        #endregion
    }
}
