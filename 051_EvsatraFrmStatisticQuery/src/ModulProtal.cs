using System.Windows.Forms;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery
{
    /// <summary>
    /// 统计查询统一入口
    /// </summary>
    public class ModulProtal
    {
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            Form tagetForm;
            switch (enumFrm)
            {
                case EnumFrm.TapGoodInAndOut:          //进销存统计查询
                    tagetForm = new TapMenu.frmGoodInAndOutTapMenu();
                    return tagetForm;
                case EnumFrm.Cashier:                  //收银查询
                    tagetForm = new Cashier.frmCashier();
                    return tagetForm;
                case EnumFrm.Stock:                    //库存查询
                    tagetForm = new Stock.frmStock();
                    return tagetForm;
                case EnumFrm.BuyIn:                    //进货查询
                    tagetForm = new BuyInMain.frmBuyInMainList();
                    return tagetForm;
                case EnumFrm.BuyInDetail:              //进货查询--按药品显示
                    tagetForm = new BuyInDetail.frmBuyInDetailList();
                    return tagetForm;
                case EnumFrm.Sale:                     //零售查询
                    tagetForm = new SaleMain.frmSaleMain();
                    return tagetForm;
                case EnumFrm.SaleSum:                     //零售查询
                    tagetForm = new SaleMain.frmSale();
                    return tagetForm;
                case EnumFrm.Profit:                   //利润查询
                    tagetForm = new TapMenu.frmProfitTapMenu();
                    return tagetForm;
                case EnumFrm.Card:                     //会员卡查询
                    tagetForm = new Card.frmCard();
                    return tagetForm;
                case EnumFrm.MonthBalance:             //月存存查询
                    tagetForm = new MonthBalance.frmMonthBalance();
                    return tagetForm;
                case EnumFrm.StockBalance:             //存存查询
                    tagetForm = new Balance.frmBalance();
                    return tagetForm;
                case EnumFrm.HisSearch:                //历史查询
                    tagetForm = new HisSearch.frmHisSearch();
                    return tagetForm;
                case EnumFrm.TapMonthBalance:                //月存存统计
                    tagetForm = new TapMenu.frmMonthBalanceTapMenu();
                    return tagetForm;
                case EnumFrm.RcpForSale:           //通过处方销售记录查询
                    tagetForm = new RcpForSale.frmRcpForSale();
                    return tagetForm;
                case EnumFrm.ChangeShifts:        //换班记录查询
                    tagetForm = new Evsatra.Common.UserDataCrl.ChangeShifts.frmQueryChangeShifts();
                    return tagetForm;
                case EnumFrm.SpecialDrugs:                //特殊药品使用记录查询
                    tagetForm = new SpecialDrugs.frmSpecialDrugs();
                    return tagetForm;
                case EnumFrm.BusiAnalysis:                //业务分析表
                    tagetForm = new BusiAnalysis.frmBusiAnalysis();
                    return tagetForm;
                case EnumFrm.BuyInStatistics:                //进货统计
                    tagetForm = new BuyInStatistics.frmBuyInStatistics();
                    return tagetForm;
                case EnumFrm.SaleRankings:                //销售排行榜
                    tagetForm = new SaleRanking.frmSaleRankings();
                    return tagetForm;
                case EnumFrm.WebBrowser:             //资料查询
                    tagetForm = new WebBrowserLt.frmWebBrowserLt();
                    return tagetForm;
                case EnumFrm.MonCode:         //月销售条码
                    tagetForm = new Evsatra.Frm.StatisticQuery.MonCode.frmMonCode();
                    return tagetForm;
                case EnumFrm.UpdateHisData:         //历史数据
                    tagetForm = new Evsatra.Frm.StatisticQuery.UpdateHisData.frmUpdateHisData();
                    return tagetForm;
                case EnumFrm.Log:         //操作日志
                    tagetForm = new Evsatra.Frm.StatisticQuery.Log.frmLog();
                    return tagetForm;
                case EnumFrm.SaleMainTapMenu:             //销售统计查询
                    tagetForm = new Evsatra.Frm.StatisticQuery.TapMenu.frmSaleMainTapMenu();
                    return tagetForm;
                case EnumFrm.XJYBMonth:             //医保月结单查询
                    tagetForm = new Evsatra.Frm.StatisticQuery.XJYBMonth.frmYBMonth();
                    return tagetForm;
            }
            tagetForm = new Form();
            return tagetForm;
        }
 
    }
}
