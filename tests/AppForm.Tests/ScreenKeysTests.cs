/*
 * Checks, one data row per key, that each part's ModulProtal.GetTargetForm turns an EnumFrm key
 * into the form class the main window expects. The assembly attribute turns off parallel runs
 * because all test classes share the Global login, the DbConst connection and the
 * Application.OpenForms list that Dialogs.Answering scans. The constructor logs in as admin only
 * when no system user is signed in yet. The test then picks the part's portal by number, builds
 * the form with any load-time box closed, and compares the form's class name.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppForm.Tests
{
    /// <summary>
    /// Every key the main window (FrmMain's pieces and its portal pages) passes to a part's ModulProtal.GetTargetForm
    /// reaches the screen it names, not the blank Form of the default branch.
    /// </summary>
    public class ScreenKeysTests
    {
        /// <summary>
        /// Runs before each of the many data rows, but the login inside is skipped while Global
        /// already holds a user whose IsSys is set, so most rows reuse the earlier login.
        /// </summary>
        public ScreenKeysTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // A null UserInfo (nobody signed in yet) and a signed-in user without IsSys both lead
            // to a fresh admin login.
            if (Global.GetInstance().UserInfo == null || !Global.GetInstance().UserInfo.IsSys)
            {
                using (Evsatra.Frm.AppForm.frmLogin login = LoginTests.Typed("admin", "123456"))
                {
                    Assert.Null(Dialogs.Answering(login.Login));
                }
            }
        }

        /// <summary>
        /// Each row gives the part number, the key passed to it and the expected class name.
        /// Several 051 keys from the main window and from the portal page name the same screen; for
        /// example, frm查询统计进货单主表 and frmStatisticQueryBuyMain both expect frmBuyInMainList.
        /// </summary>
        [Theory]
        // 053 trade
        [InlineData("053", EnumFrm.Purchase, "FrmPurchase")]
        [InlineData("053", EnumFrm.BuyIn, "frmBuyIn")]
        [InlineData("053", EnumFrm.RtnOut, "frmRtnOut")]
        [InlineData("053", EnumFrm.RtnIn, "frmRtnIn")]
        [InlineData("053", EnumFrm.Chk, "frmChk")]
        [InlineData("053", EnumFrm.LO, "frmLO")]
        [InlineData("053", EnumFrm.DrugDestroy, "frmDestroy")]
        [InlineData("053", EnumFrm.SpotCheckOut, "frmSpotCheck")]
        [InlineData("053", EnumFrm.Integral, "frmIntegral")]
        [InlineData("053", EnumFrm.Retail, "frmRetailManage")]
        [InlineData("053", EnumFrm.SaleDrug, "frmSaleDrug")]
        [InlineData("053", EnumFrm.DisDrug, "frmDisDrug")]
        [InlineData("053", EnumFrm.DrugDisp, "frmDrugDisp")]
        [InlineData("053", EnumFrm.Rcp, "frmRcp")]
        // 047 GSP
        [InlineData("047", EnumFrm.frmMaintPlan, "frmMaintPlan")]
        [InlineData("047", EnumFrm.frmMainTain, "frmMainTain")]
        [InlineData("047", EnumFrm.frmClearupBucket, "FrmClearupBucketNN")]
        [InlineData("047", EnumFrm.frmDressupBucket, "FrmDressupBucketN")]
        [InlineData("047", EnumFrm.frmBuyInHistory, "frmBuyInHistory")]
        [InlineData("047", EnumFrm.frmCloseUseful, "frmCloseUseful")]
        [InlineData("047", EnumFrm.frmEnterpriseApv, "frmEnterpriseApv")]
        [InlineData("047", EnumFrm.frmDrugApv, "frmDrugApv")]
        [InlineData("047", EnumFrm.frmQualityFiles, "frmQualityFiles")]
        [InlineData("047", EnumFrm.frmDrugHumiture, "frmDrugHumiture")]
        [InlineData("047", EnumFrm.frmRegisterDevice, "frmRegisterDevice")]
        [InlineData("047", EnumFrm.frmMaintainDevice, "frmMaintainDevice")]
        [InlineData("047", EnumFrm.frmTraining, "frmTraining")]
        [InlineData("047", EnumFrm.frmAnnualTraining, "frmAnnualTraining")]
        [InlineData("047", EnumFrm.frmBodyCheck, "frmBodyCheck")]
        [InlineData("047", EnumFrm.frmCleanRecord, "frmCleanRecord")]
        [InlineData("047", EnumFrm.frmDrugRecall, "frmDrugRecall")]
        // 051 statistics: the main window's keys, then the statistics portal page's
        [InlineData("051", EnumFrm.frm查询统计进货单主表, "frmBuyInMainList")]
        [InlineData("051", EnumFrm.frm查询统计进货单明细表, "frmBuyInDetailList")]
        [InlineData("051", EnumFrm.frm查询统计销售出库主表, "frmSaleMainTapMenu")]
        [InlineData("051", EnumFrm.frm查询统计销售明细表, "frmSale")]
        [InlineData("051", EnumFrm.frm查询统计毛利表, "frmProfitTapMenu")]
        [InlineData("051", EnumFrm.frm查询统计重哪往来单位查询, "frmHisSearch")]
        [InlineData("051", EnumFrm.frm查询统计收发存月结报表, "frmMonthBalance")]
        [InlineData("051", EnumFrm.frm查询统计进销存明细, "frmStock")]
        [InlineData("051", EnumFrm.frm查询统计收银报表, "frmCashier")]
        [InlineData("051", EnumFrm.frm查询统计企业相关情况分析度量表, "frmBusiAnalysis")]
        [InlineData("051", EnumFrm.frm查询统计药品进销存汇总表, "frmGoodInAndOutTapMenu")]
        [InlineData("051", EnumFrm.frmPrescMedicineReportQuery, "frmRcpForSale")]
        [InlineData("051", EnumFrm.frmShiftSummary_Query, "frmQueryChangeShifts")]
        [InlineData("051", EnumFrm.frmVisitLiuTong, "frmWebBrowserLt")]
        [InlineData("051", EnumFrm.frmCommonUpdateRecordQuery, "frmUpdateHisData")]
        [InlineData("051", EnumFrm.frmCommonOperLogQuery, "frmLog")]
        [InlineData("051", EnumFrm.frmSpecialMedicineReportQuery, "frmSpecialDrugs")]
        [InlineData("051", EnumFrm.MonthBalanceQuery, "frmYBMonth")]
        [InlineData("051", EnumFrm.frmMonCodeQuery, "frmMonCode")]
        [InlineData("051", EnumFrm.frmStatisticQueryBuyMain, "frmBuyInMainList")]
        [InlineData("051", EnumFrm.frmStatisticQueryBuyList, "frmBuyInDetailList")]
        [InlineData("051", EnumFrm.frmTurnoutCondition, "frmGoodInAndOutTapMenu")]
        [InlineData("051", EnumFrm.frmCashMachineCheckStatementIN, "frmCashier")]
        [InlineData("051", EnumFrm.frmStockQuery, "frmStock")]
        [InlineData("051", EnumFrm.frmStatisticQuerySaleMain, "frmSaleMainTapMenu")]
        [InlineData("051", EnumFrm.frmStatisticQuerySale, "frmSale")]
        [InlineData("051", EnumFrm.frmSaleProfits, "frmProfitTapMenu")]
        [InlineData("051", EnumFrm.frmCardQuery, "frmCard")]
        [InlineData("051", EnumFrm.frmSettlementMonth, "frmMonthBalance")]
        [InlineData("051", EnumFrm.frmSettlementStatement, "frmBalance")]
        [InlineData("051", EnumFrm.frmStatisticQueryHistory, "frmHisSearch")]
        [InlineData("051", EnumFrm.frmSettlementMonthList, "frmMonthBalanceTapMenu")]
        [InlineData("051", EnumFrm.frmBusinessAnalysis, "frmBusiAnalysis")]
        [InlineData("051", EnumFrm.frmPrescriptionCheckSearch, "frmRcpForSale")]
        [InlineData("051", EnumFrm.frmChangePositionSearch, "frmQueryChangeShifts")]
        [InlineData("051", EnumFrm.frmAccessCirculation, "frmWebBrowserLt")]
        [InlineData("051", EnumFrm.frmUpdateRecord, "frmUpdateHisData")]
        [InlineData("051", EnumFrm.frmOperateLog, "frmLog")]
        [InlineData("051", EnumFrm.frmTSYPDJ, "frmSpecialDrugs")]
        [InlineData("051", EnumFrm.frmDowngradeInfo, "frmYBMonth")]
        [InlineData("051", EnumFrm.frmMonCodeStatisticQuery, "frmMonCode")]
        // 045 base information (041's goods matching screen through it), 048 members, 052 system, 049 supervision codes
        [InlineData("045", EnumFrm.frmDataParam, "frmDataParamEdit")]
        [InlineData("045", EnumFrm.frmBaseSetting, "frmBaseSetting")]
        [InlineData("045", EnumFrm.frmGoodAdjPrc, "frmGoodAdjPrc")]
        [InlineData("045", EnumFrm.frmPresentSet, "frmPresentInfo")]
        [InlineData("045", EnumFrm.frmGoodInfo, "frmGoodInfo")]
        [InlineData("045", EnumFrm.frmSupplier, "frmSupplierTapMenu")]
        [InlineData("045", EnumFrm.QueryGoodMange, "GoodMange")]
        [InlineData("048", EnumFrm.frmMemQuery, "frmMemMenu")]
        [InlineData("048", EnumFrm.frmMemberInfoManage, "frmMemMenu")]
        [InlineData("048", EnumFrm.frmIntegralExchangeSet, "frmIntegralInfo")]
        [InlineData("052", EnumFrm.UserManagementForm, "frmUser")]
        [InlineData("052", EnumFrm.RolePermissionForm, "frmRoleInfo")]
        [InlineData("052", EnumFrm.BatchDrgInitial, "frmImportExcel")]
        [InlineData("049", EnumFrm.frmEntPartnerInfo, "frmEntPartnerInfo")]
        [InlineData("049", EnumFrm.frmMonCodeReportInfo, "frmMonCodeReportInfo")]
        [InlineData("049", EnumFrm.frmMonCodePaltInfo, "frmMonCodePaltInfo")]
        public void KeyReachesTheScreenItNames(string part, EnumFrm key, string screen)
        {
            // Each static GetTargetForm is taken as a method group, so it must keep the shape
            // Func<EnumFrm, Form> for this file to compile.
            Func<EnumFrm, Form> portal;
            switch (part)
            {
                case "053": portal = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm; break;
                case "047": portal = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm; break;
                case "051": portal = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm; break;
                case "045": portal = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm; break;
                case "048": portal = Evsatra.Frm.MemberManage.ModulProtal.GetTargetForm; break;
                case "052": portal = Evsatra.Frm.SysManage.ModulProtal.GetTargetForm; break;
                // Every part number not listed above, in practice 049, falls to the MonCodeManage
                // portal; a mistyped number would land here too and then fail on the class name.
                default: portal = Evsatra.Frm.MonCodeManage.ModulProtal.GetTargetForm; break;
            }
            // Assigned inside the lambda so that the form outlives Answering, which returns only
            // the box text.
            Form form = null;
            // Forms that raise a box while being built have it closed here; the box's text is
            // ignored.
            Dialogs.Answering(() => form = portal(key));
            // using disposes the form after the check; if portal gave null, using does nothing and
            // form.GetType() throws, which fails that row.
            using (form)
            {
                // The class name is compared rather than the type, so no screen's namespace is
                // needed here; the blank Form of a default branch yields Form and fails.
                Assert.Equal(screen, form.GetType().Name);
            }
        }
    }
}
