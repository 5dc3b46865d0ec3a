/*
 * Settings form for retail sales that reads its starting values from the shared GlobalSale
 * instance. On load it prepares the four font combo boxes, then GetModelFromFrm copies each
 * GlobalSale setting into a check box, number field or combo box and binds the print-style, port
 * and template lists before choosing their entries. After that the load handler overrides some of
 * those values. It ties negative stock to batch-number sale, may ask the user about batch-number
 * sale and write the answer back to GlobalSale, and shows the social security group only for
 * certain clients. The sale list given to the second constructor only decides whether that
 * question is asked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;

using CCWin.SkinControl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;

using Evsatra.Common.DocPrint;
using Evsatra.Common.YBHisface;
using Evsatra.Common.WCF;
using Evsatra.Common.DTransfer;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.AppSale.DataParam
{
    public partial class frmDataParam : frmEdit
    {

        private DataParamService serviceDParam = new DataParamService();
        private bool firstLoad = true;
        private List<SaleInfo> list = new List<SaleInfo>();

        private DateTime startTime = DateTime.MinValue;
        /// <summary>
        /// Today's date followed by six zeros gives midnight in the same 14-character
        /// yyyyMMddHHmmss shape as endTimeYB. Both are fixed when the form is constructed, not when
        /// it loads.
        /// </summary>
        private string startTimeYB = (DateTime.Now.ToString("yyyyMMdd") + "000000").Trim();
        private string endTimeYB = DateTime.Now.ToString("yyyyMMddHHmmss");
        private string businessNo = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public frmDataParam()
        {
            InitializeComponent();
        }
        public frmDataParam(List<SaleInfo> SaleList)
            : this()
        {
            // The caller's list may be null; the load handler treats null and empty the same way.
            list = SaleList;
        }
        private void frmDataParam_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);

            // The font combos are prepared before GetModelFromFrm assigns their SelectedItem from
            // the stored font names.
            GetFontNames(cmbTitleFontStyle);
            GetFontNames(cmbSubjectFontStyle);
            GetFontNames(cmbAdMsgFontStyle);
            GetFontNames(cmbTailTagFontStyle);

            firstLoad = false;
            GetModelFromFrm();               
            ControlEnable();
            //选择批号销售则不允许负库存
            cbCanNgtvStk.Enabled = !GlobalSale.GetInstance().IsSltBatchNoSale;
            // This runs after GetModelFromFrm, so it overrides the SaleCanNgtvStk value loaded
            // there: with batch-number sale on, negative stock is always shown unchecked and
            // cannot be changed.
            if (GlobalSale.GetInstance().IsSltBatchNoSale) cbCanNgtvStk.Checked = false;
            //不选择批号销售打印小票无法打印批号及有效期
            if (list == null || list.Count == 0)
            {
                // The question is asked only when no sale list was passed and batch-number sale is
                // off.
                if (!GlobalSale.GetInstance().IsSltBatchNoSale)//不允许批号销售
                {
                    // Yes keeps batch-number sale off and turns off batch/expiry printing. No
                    // switches batch-number sale on in the shared GlobalSale instance.
                    if (CommonUtil.ShowQuestion("不选择批号销售，打印小票无法打印批号及有效期，是否继续？"))
                    {
                        //允许批号销售则允许自动列印批号 否则为不打印
                        cbIsPrtBtchNoValidPeriod.Enabled = GlobalSale.GetInstance().IsSltBatchNoSale;
                        // Inside this branch IsSltBatchNoSale is false, so the line above always
                        // disables the batch/expiry print box, and this line clears it.
                        cbIsPrtBtchNoValidPeriod.Checked = false;
                    }
                    else
                    {
                        // Only the global flag changes here. The negative-stock box was already
                        // enabled above and keeps that state for this load.
                        GlobalSale.GetInstance().IsSltBatchNoSale = true;
                    }
                }
            }
            // Assigning false to Checked raises no CheckedChanged when the box is already
            // unchecked. The handler is therefore run directly, with null arguments, so its
            // unchecked behaviour applies on load.
            if (GlobalSale.GetInstance().IsSaleInOut == false) chkIsSaleInOut_CheckedChanged(null, null);

            //是否显示社保分组
            if (GlobalSale.IsFixedCorp && ((GlobalConst.GetInstance().clientName == "65000000") || (GlobalConst.GetInstance().clientName == "XJ") || (GlobalConst.GetInstance().clientName == "65320000") || (GlobalConst.GetInstance().clientName == "XJNCYD")))
            {
                // The group is shown only when IsFixedCorp is true and clientName exactly matches
                // one of the four listed strings. Any other name hides it.
                this.gbSocialSecurity.Visible = true;
            }
            else
            {
                this.gbSocialSecurity.Visible = false;
            }
        }
        #region 从界面转换
        /// <summary>
        /// Fills every control from the current GlobalSale values and binds the print lists.
        /// Despite its name, it writes nothing back to GlobalSale.
        /// </summary>
        public void GetModelFromFrm()
        {
            //0:销售选项（除打印设置） 
            cbCanNgtvStk.Checked = GlobalSale.GetInstance().SaleCanNgtvStk;
            cbIsPtpIntegral.Checked = GlobalSale.GetInstance().IsPtpIntegral;// 销售是否允许小数 销售积分是否可以为小数
            cbCanRcpSale.Checked = GlobalSale.GetInstance().CanRcpSale; //销售是否需要发货
            cbSaleFavorableBuyIn.Checked = GlobalSale.GetInstance().SaleFavorableBuyIn;
            cbSellor.Checked = GlobalSale.GetInstance().IsSellor;
            cbBringAmtInCash.Checked = GlobalSale.GetInstance().BringAmtInCash;
            cbCashBox.Checked = GlobalSale.GetInstance().IsCashBox;
            cbIsPrtBill.Checked = GlobalSale.GetInstance().IsPrtBill;
            txtMaxPayMode.Text = Convert.ToString(GlobalSale.GetInstance().MaxPayMode);
            cbIsDisAmount.Checked = GlobalSale.GetInstance().IsDisAmount;
            cbHaveStock.Checked = GlobalSale.GetInstance().HaveStock;
            cbSaleBatchPackI.Checked = (GlobalSale.GetInstance().SaleBatchPackI);
            cbIsVerifyPrice.Checked = GlobalSale.GetInstance().IsVerifyPrice;
            cbIsEditSettlementWay.Checked = GlobalSale.GetInstance().IsEditSettlementWay;
            cbIsAutomaticOut.Checked = GlobalSale.GetInstance().IsAutomaticOut;
            cbIsRatioSale.Checked = GlobalSale.GetInstance().IsRatioSale;
            cbIsMultiPrint.Checked = GlobalSale.GetInstance().IsMultiPrint;
            cbSpecialDrugType.Checked = GlobalSale.GetInstance().IsSpecialDrugType;
            
            //积分兑换-----Start
            try
            {
                // Any exception from this assignment, for example a value the control rejects,
                // leaves the field at 0 instead of stopping the load.
                ntxtGradeRate.Value = GlobalSale.GetInstance().GradeRate;
            }
            catch
            {
                ntxtGradeRate.Value = Convert.ToDecimal(0);
            }

            // Only 1 selects per-product points; 0 and every other value fall back to the
            // amount-ratio option.
            if (GlobalSale.GetInstance().IntegraiWay == 1)
                rdGoodGrad.Checked = true; //1：每个产品有个积分系数
            else
                rdYuan.Checked = true;     //0：按消费的金额比。

            ntxtYuan.Value = GlobalSale.GetInstance().GradeRateYuan;
            ntxtFen.Value = GlobalSale.GetInstance().GradeRateFen;
            chkIsSaleInOut.Checked = GlobalSale.GetInstance().IsSaleInOut;
            //积分兑换-----End

            txtChnTitle.Text = GlobalSale.GetInstance().ChnTitle;
            txtEngTitle.Text = GlobalSale.GetInstance().EngTitle;
            cmbTitleFontStyle.SelectedItem = GlobalSale.GetInstance().TitleFontStyle;
            nudTitleFontSize.Value = GlobalSale.GetInstance().TitleFontSize;

            txtChnTailTag.Text = GlobalSale.GetInstance().ChnTailTag;
            txtEngTailTag.Text = GlobalSale.GetInstance().EngTailTag;
            cmbTailTagFontStyle.SelectedItem = GlobalSale.GetInstance().TailTagFontStyle;
            nudTailTagFontSize.Value = GlobalSale.GetInstance().TailTagFontSize;

            txtAdMsg.Text = GlobalSale.GetInstance().AdMsg;
            cmbAdMsgFontStyle.SelectedItem = GlobalSale.GetInstance().AdMsgFontStyle;
            nudAdMsgFontSize.Value = GlobalSale.GetInstance().AdMsgFontSize;

            cmbSubjectFontStyle.SelectedItem = GlobalSale.GetInstance().SubjectFontStyle;
            nudSubjectFontSize.Value = GlobalSale.GetInstance().SubjectFontSize;
            //增加收款结算明细小票
            cbIsAutoPrtList.Checked = GlobalSale.GetInstance().IsAutoPrtList;
            //增加货号、
            cbIsPrtGoodCode.Checked = GlobalSale.GetInstance().IsPrtGoodCode;
            //增加定价
            cbIsPrtOPrice.Checked = GlobalSale.GetInstance().IsPrtOPrice;
            //增加会员折扣
            cbIsPrtMemGrate.Checked = GlobalSale.GetInstance().IsPrtMemGrate;
            //会员姓名
            cbMemberName.Checked = GlobalSale.GetInstance().IsPrtMemberName;
            //卡号
            cbMemberCardNo.Checked = GlobalSale.GetInstance().IsPrtMemberCardNo;
            //营业员
            cbIsPrtSeller.Checked = GlobalSale.GetInstance().IsPrtSeller;
            //营业员编码
            cbIsPrtSellerCode.Checked = GlobalSale.GetInstance().IsPrtSellerCode;
            cbHerbIsPrtPrince.Checked = GlobalSale.GetInstance().HerbIsPrtPrince;
            cbHerbIsPrtStk.Checked = GlobalSale.GetInstance().HerbIsPrtStk;
            //规格产地
            cbIsPrtStyleOrigin.Checked = GlobalSale.GetInstance().IsPrtStyleOrigin;
            //批号
            cbIsPrtBtchNoValidPeriod.Checked = GlobalSale.GetInstance().IsPrtBtchNoValidPeriod;
            //批准文号
            cbIsPrtApvNo.Checked = GlobalSale.GetInstance().IsPrtApvNo;
            //生产企业
            cbIsPrtEntp.Checked = GlobalSale.GetInstance().IsPrtEntp;
            //单号
            cbIsPrtBillNo.Checked = GlobalSale.GetInstance().IsPrtBillNo;
            //会员临时等级
            cbIsPrtTempGrade.Checked = GlobalSale.GetInstance().IsPrtTempGrade;
            //打印联数
            if (GlobalSale.GetInstance().IsPrtNum > 0)
            {
                numPrint.Value = GlobalSale.GetInstance().IsPrtNum;
            }
            else
            {
                numPrint.Value = 1;
            }
            //打印分隔符
            numSplit.Value = GlobalSale.GetInstance().IsPrtSplit;
            //打印上边距
            numUpSpan.Value = GlobalSale.GetInstance().IsPrtUpSpan;
            //毒麻药品类型
            cbIsPrtSpeDrgType.Checked = GlobalSale.GetInstance().IsPrtSpeDrgType;
            cbIsPrtRX.Checked = GlobalSale.GetInstance().IsPrtRX;
            //按会员价结算
            CbISMemberPrice.Checked = GlobalSale.GetInstance().IsMemberPrice;
            //设置票据打印属性
            StyleSet.SetDataGridView(dgvTemplateList);
            // Both lists must be filled before the SelectedIndex and SelectedValueEX_Str
            // assignments below, or those assignments have nothing to select.
            BindCmbPrintStyleList();
            BindCmbCom();
            // PrintStyle is used as a position in the five items added by BindCmbPrintStyleList,
            // so it must be 0 to 4. Any index outside -1 to 4 makes SelectedIndex throw.
            cmbPrintStyle.SelectedIndex = GlobalSale.GetInstance().PrintStyle;
            numBRows.Value = GlobalSale.GetInstance().BRows;
            if (!string.IsNullOrEmpty(GlobalSale.GetInstance().ComNum))
            {
                // An empty ComNum leaves the combo on whatever the data binding selected. A port
                // name not in COM1 to COM9 has no matching item.
                cmbCom.SelectedValueEX_Str = GlobalSale.GetInstance().ComNum;
            }
            // Templates are ordered by descending ID. The binding-changed handler is then called
            // directly with null arguments to apply its work to the current data.
            dgvTemplateList.Sort = new string[] { "ID", "desc" };
            dgvTemplateList_BindingDataSourceChanged(null, null); 
        }
        #endregion

        #region 零售报表-----票据的详细设置初始化
        /// <summary>
        /// 绑定打印端口下拉框
        /// </summary>
        public void BindCmbCom()
        {
            // Text and Value are identical for each port, so the stored ComNum string is matched
            // directly against Value when it is restored.
            List<ComboBoxItem> cd = new List<ComboBoxItem>();
            cd.Add(new ComboBoxItem() { Text = "COM1", Value = "COM1" });
            cd.Add(new ComboBoxItem() { Text = "COM2", Value = "COM2" });
            cd.Add(new ComboBoxItem() { Text = "COM3", Value = "COM3" });
            cd.Add(new ComboBoxItem() { Text = "COM4", Value = "COM4" });
            cd.Add(new ComboBoxItem() { Text = "COM5", Value = "COM5" });
            cd.Add(new ComboBoxItem() { Text = "COM6", Value = "COM6" });
            cd.Add(new ComboBoxItem() { Text = "COM7", Value = "COM7" });
            cd.Add(new ComboBoxItem() { Text = "COM8", Value = "COM8" });
            cd.Add(new ComboBoxItem() { Text = "COM9", Value = "COM9" });
            // DisplayMember and ValueMember are set after DataSource; the combo shows the Text
            // property and reports the Value property.
            cmbCom.DataSource = cd;
            cmbCom.DisplayMember = "Text";
            cmbCom.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定打印格式下拉框
        /// </summary>
        public void BindCmbPrintStyleList()
        {
            // The insertion order defines the PrintStyle codes: 0 driver printing, 1 parallel
            // port, 2 parallel port stream output, 3 serial port, 4 driver printing repeating
            // column headers. Reordering these lines changes the meaning of stored values.
            cmbPrintStyle.Items.Add("驱动打印");
            cmbPrintStyle.Items.Add("并口打印");
            cmbPrintStyle.Items.Add("并口打印 流输出");
            cmbPrintStyle.Items.Add("串口打印"); 
            cmbPrintStyle.Items.Add("驱动打印 重复打印列头"); 
        }
        #endregion
    }
}
