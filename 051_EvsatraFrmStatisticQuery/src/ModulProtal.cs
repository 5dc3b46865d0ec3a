/*
 * Maps a requested screen to a newly built form for the statistic query module. A caller passes
 * one EnumFrm value to GetTargetForm. Its single switch groups several enum values that stand for
 * the same screen, so each group of case labels reaches one constructor. Every call builds a new
 * form, so there is no shared or cached state and the caller holds the only reference. Values the
 * switch does not list still produce an empty Form rather than null.
 */
using System.Windows.Forms;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery
{
    /// <summary>
    /// 统计查询统一入口
    /// </summary>
    public class ModulProtal
    {
        /// <summary>
        /// The portal page and the main window ask for the screens under their own names (frmStockQuery,
        /// frm查询统计进销存明细, ...); each is taken with the name this switch was written for.
        /// </summary>
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            Form tagetForm;
            // Stacked case labels follow C#'s rule that an empty label joins the next section:
            // frmStockQuery, frm查询统计进销存明细 and Stock all reach the same Stock.frmStock constructor.
            // Every section returns at once, so no section runs into another and tagetForm is read
            // after the switch only in the fallback.
            switch (enumFrm)
            {
                case EnumFrm.frmTurnoutCondition:
                case EnumFrm.frm查询统计药品进销存汇总表:
                case EnumFrm.TapGoodInAndOut:          //进销存统计查询
                    // Four groups build forms from the TapMenu namespace: this one, and the
                    // Profit, TapMonthBalance and SaleMainTapMenu groups below.
                    tagetForm = new TapMenu.frmGoodInAndOutTapMenu();
                    return tagetForm;
                case EnumFrm.frmCashMachineCheckStatementIN:
                case EnumFrm.frm查询统计收银报表:
                case EnumFrm.Cashier:                  //收银查询
                    tagetForm = new Cashier.frmCashier();
                    return tagetForm;
                case EnumFrm.frmStockQuery:
                case EnumFrm.frm查询统计进销存明细:
                case EnumFrm.Stock:                    //库存查询
                    tagetForm = new Stock.frmStock();
                    return tagetForm;
                case EnumFrm.frmStatisticQueryBuyMain:
                case EnumFrm.frm查询统计进货单主表:
                case EnumFrm.BuyIn:                    //进货查询
                    tagetForm = new BuyInMain.frmBuyInMainList();
                    return tagetForm;
                case EnumFrm.frmStatisticQueryBuyList:
                case EnumFrm.frm查询统计进货单明细表:
                case EnumFrm.BuyInDetail:              //进货查询--按药品显示
                    tagetForm = new BuyInDetail.frmBuyInDetailList();
                    return tagetForm;
                // Sale stands alone and builds SaleMain.frmSaleMain. The next group, which
                // includes SaleSum, builds a different class, SaleMain.frmSale, so moving a label
                // between these two groups changes which form opens.
                case EnumFrm.Sale:                     //零售查询
                    tagetForm = new SaleMain.frmSaleMain();
                    return tagetForm;
                case EnumFrm.frmStatisticQuerySale:
                case EnumFrm.frm查询统计销售明细表:
                case EnumFrm.SaleSum:                     //零售查询
                    tagetForm = new SaleMain.frmSale();
                    return tagetForm;
                case EnumFrm.frmSaleProfits:
                case EnumFrm.frm查询统计毛利表:
                case EnumFrm.Profit:                   //利润查询
                    tagetForm = new TapMenu.frmProfitTapMenu();
                    return tagetForm;
                case EnumFrm.frmCardQuery:
                case EnumFrm.Card:                     //会员卡查询
                    tagetForm = new Card.frmCard();
                    return tagetForm;
                case EnumFrm.frmSettlementMonth:
                case EnumFrm.frm查询统计收发存月结报表:
                case EnumFrm.MonthBalance:             //月存存查询
                    tagetForm = new MonthBalance.frmMonthBalance();
                    return tagetForm;
                case EnumFrm.frmSettlementStatement:
                case EnumFrm.StockBalance:             //存存查询
                    tagetForm = new Balance.frmBalance();
                    return tagetForm;
                case EnumFrm.frmStatisticQueryHistory:
                case EnumFrm.frm查询统计重哪往来单位查询:
                case EnumFrm.HisSearch:                //历史查询
                    tagetForm = new HisSearch.frmHisSearch();
                    return tagetForm;
                // These two labels open TapMenu.frmMonthBalanceTapMenu rather than the
                // MonthBalance.frmMonthBalance built for the MonthBalance group above.
                case EnumFrm.frmSettlementMonthList:
                case EnumFrm.TapMonthBalance:                //月存存统计
                    tagetForm = new TapMenu.frmMonthBalanceTapMenu();
                    return tagetForm;
                case EnumFrm.frmPrescriptionCheckSearch:
                case EnumFrm.frmPrescMedicineReportQuery:
                case EnumFrm.RcpForSale:           //通过处方销售记录查询
                    tagetForm = new RcpForSale.frmRcpForSale();
                    return tagetForm;
                case EnumFrm.frmChangePositionSearch:
                case EnumFrm.frmShiftSummary_Query:
                case EnumFrm.ChangeShifts:        //换班记录查询
                    // This is the only form here built from outside the Evsatra.Frm.StatisticQuery
                    // namespace, so a change to its constructor there affects all three labels
                    // above.
                    tagetForm = new Evsatra.Common.UserDataCrl.ChangeShifts.frmQueryChangeShifts();
                    return tagetForm;
                case EnumFrm.frmTSYPDJ:
                case EnumFrm.frmSpecialMedicineReportQuery:
                case EnumFrm.SpecialDrugs:                //特殊药品使用记录查询
                    tagetForm = new SpecialDrugs.frmSpecialDrugs();
                    return tagetForm;
                case EnumFrm.frmBusinessAnalysis:
                case EnumFrm.frm查询统计企业相关情况分析度量表:
                case EnumFrm.BusiAnalysis:                //业务分析表
                    tagetForm = new BusiAnalysis.frmBusiAnalysis();
                    return tagetForm;
                // BuyInStatistics, and SaleRankings below, each have a single label, so only the
                // enum value named in the case opens them.
                case EnumFrm.BuyInStatistics:                //进货统计
                    tagetForm = new BuyInStatistics.frmBuyInStatistics();
                    return tagetForm;
                case EnumFrm.SaleRankings:                //销售排行榜
                    tagetForm = new SaleRanking.frmSaleRankings();
                    return tagetForm;
                case EnumFrm.frmAccessCirculation:
                case EnumFrm.frmVisitLiuTong:
                case EnumFrm.WebBrowser:             //资料查询
                    tagetForm = new WebBrowserLt.frmWebBrowserLt();
                    return tagetForm;
                case EnumFrm.frmMonCodeStatisticQuery:
                case EnumFrm.frmMonCodeQuery:
                case EnumFrm.MonCode:         //月销售条码
                    tagetForm = new Evsatra.Frm.StatisticQuery.MonCode.frmMonCode();
                    return tagetForm;
                case EnumFrm.frmUpdateRecord:
                case EnumFrm.frmCommonUpdateRecordQuery:
                case EnumFrm.UpdateHisData:         //历史数据
                    tagetForm = new Evsatra.Frm.StatisticQuery.UpdateHisData.frmUpdateHisData();
                    return tagetForm;
                case EnumFrm.frmOperateLog:
                case EnumFrm.frmCommonOperLogQuery:
                case EnumFrm.Log:         //操作日志
                    tagetForm = new Evsatra.Frm.StatisticQuery.Log.frmLog();
                    return tagetForm;
                case EnumFrm.frmStatisticQuerySaleMain:
                case EnumFrm.frm查询统计销售出库主表:
                case EnumFrm.SaleMainTapMenu:             //销售统计查询
                    tagetForm = new Evsatra.Frm.StatisticQuery.TapMenu.frmSaleMainTapMenu();
                    return tagetForm;
                // These three labels open XJYBMonth.frmYBMonth, whose namespace also holds
                // YBMonthService and PrintPerson.
                case EnumFrm.frmDowngradeInfo:
                case EnumFrm.MonthBalanceQuery:
                case EnumFrm.XJYBMonth:             //医保月结单查询
                    tagetForm = new Evsatra.Frm.StatisticQuery.XJYBMonth.frmYBMonth();
                    return tagetForm;
            }
            // This line is reached only for an EnumFrm value that no case lists. A plain Form is
            // returned so callers never get null, which means an unmapped value shows a blank
            // window instead of failing. A new enum value needs a case above before it opens a
            // real screen.
            tagetForm = new Form();
            return tagetForm;
        }
 
    }
}
