using System;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    //ucBarCodes.BarChanged: the goods' barcodes after an add or a removal
    public delegate void BarEventHandler(object sender, BarEventArgs e);

    //促销方式 (DaySpcType/TimeSpcType): 0 整单, 1 会员, 2 会员日限购, as the sale front reads them
    public enum SpcType
    {
        DEF = 0,
        MEMBER = 1,
        MEMBERMAX = 2
    }
}
