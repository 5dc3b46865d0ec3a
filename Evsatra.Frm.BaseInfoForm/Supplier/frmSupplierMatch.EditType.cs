namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    public partial class frmSupplierMatch
    {
        /// <summary>
        /// OperType 的取值: 1 导入参数后打开 (FrmMain; closing with rows left ends the program), Sell 从供应商资料打开
        /// </summary>
        public static class EditType
        {
            public const int Sell = 0;
        }
    }
}
