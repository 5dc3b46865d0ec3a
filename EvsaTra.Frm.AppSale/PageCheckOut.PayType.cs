namespace Evsatra.Frm.AppSale
{
    public partial class PageCheckOut
    {
        /// <summary>The code (JXC_B_Cambist.Code) of the pay method shown under this name.</summary>
        private string GetPayType(string payTypeName)
        {
            return mysql.GetPayTypeCode(payTypeName);
        }
    }
}
