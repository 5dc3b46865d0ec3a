/*
 * Shows a panel of function buttons that open statistics and query screens, and passes each opened
 * form to the subscriber of openEvent. On Load, each button gets three state images loaded from
 * files named after its Tag, and the panel is centred in the parent. For non-system users, each
 * button is enabled only if PortalHandler.ControlEnable accepts its Tag against the user's
 * permission list. Most click handlers ask ModulProtal.GetTargetForm for a form by EnumFrm value
 * and raise openEvent with it. The Other button first shows a modal chooser and branches on its
 * strSF text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.StatisticQuery;

namespace Evsatra.Frm.AppForm.Portal
{
    public partial class frmStatisticQuery : Form
    {
        public frmStatisticQuery()
        {
            // Builds the fourteen buttons and wires their Click handlers and the Load handler; the
            // Tag values set there are the keys for both the image files and the permission
            // checks.
            InitializeComponent();            
        }

        private void frmQuery_Load(object sender, EventArgs e)
        {
            LoadingPictures();
            // Centres the panel horizontally with integer division: for a parent 1200 wide and the
            // 995-wide panel, Left = (1200 - 995) / 2 = 102.
            pnlBtns.Left = (this.Parent.Width - pnlBtns.Width) / 2;
            pnlBtns.Visible = true;
            // System users skip the permission checks, so all buttons keep the enabled state the
            // designer left them with.
            if (Global.GetInstance().UserInfo.IsSys != true)
            {
                PortalHandler ph = new PortalHandler();
                // Starts empty, so when there is no user ID every ControlEnable call below is made
                // against an empty list.
                List<string> iDList = new List<string>();
                if (Global.GetInstance().UserInfo != null && Global.GetInstance().UserInfo.ID.HasValue)
                {
                    // ID is nullable and is converted to int only after HasValue has been checked.
                    iDList = ph.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));
                }
                // Each button's Tag is the key looked up in the permission list; a button added to
                // the panel needs its own line here, or it stays enabled for every user.
                ucCashierIN.Enabled = ph.ControlEnable(ucCashierIN.Tag, iDList);
                ucIffyQuery.Enabled = ph.ControlEnable(ucIffyQuery.Tag, iDList);
                ucInAndOut.Enabled = ph.ControlEnable(ucInAndOut.Tag, iDList);
                ucMonthList.Enabled = ph.ControlEnable(ucMonthList.Tag, iDList);
                ucSale.Enabled = ph.ControlEnable(ucSale.Tag, iDList);
                ucSaleMain.Enabled = ph.ControlEnable(ucSaleMain.Tag, iDList);
                ucStock.Enabled = ph.ControlEnable(ucStock.Tag, iDList);
                ucHisSearch.Enabled = ph.ControlEnable(ucHisSearch.Tag, iDList);
                ucProfits.Enabled = ph.ControlEnable(ucProfits.Tag, iDList);
                ucOther.Enabled = ph.ControlEnable(ucOther.Tag, iDList);
                ucBuyMain.Enabled = ph.ControlEnable(ucBuyMain.Tag, iDList);
                ucBuyList.Enabled = ph.ControlEnable(ucBuyList.Tag, iDList);
                ucBusiAnalysis.Enabled = ph.ControlEnable(ucBusiAnalysis.Tag, iDList);                
                ucMonCode.Enabled = ph.ControlEnable(ucMonCode.Tag, iDList);                
            }
            // The corporation type code decides which buttons are passed to ReControlLocation; any
            // other code leaves the designer layout unchanged.
            if (Global.CorpTypeCode == "133000"
                || Global.CorpTypeCode == "134000")
            {
                Evsatra.Base.Utility.CommonUtil.ReControlLocation(this.ucCashierIN);
            }
            else if (Global.CorpTypeCode == "130000"
                || Global.CorpTypeCode == "131000"
                || Global.CorpTypeCode == "132000")
            {
                // This group of codes passes both the profits button and the cashier button, while
                // the first group passes only the cashier button.
                Evsatra.Base.Utility.CommonUtil.ReControlLocation(this.ucProfits);
                Evsatra.Base.Utility.CommonUtil.ReControlLocation(this.ucCashierIN);                
            }
        }

        #region 功能模块
        /// <summary>
        /// 加载图片
        /// </summary>
        private void LoadingPictures()
        {
            // Every UCFuncBtn on the panel gets three images, each path built as PicPath + Tag +
            // suffix: for Tag "库存查询" the files are PicPath + "库存查询01.png", "…02.png" and
            // "…03.png". Image.FromFile throws if a file is missing, so each Tag needs all three
            // files. A null Tag gives just PicPath + "01.png".
            foreach (Control ctr in pnlBtns.Controls)
            {
                if (ctr is Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn)
                {
                    Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn btn = ctr as Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn;
                    btn.MouseLeaveImage = System.Drawing.Image.FromFile(Evsatra.Common.SysCommon.Global.PicPath + btn.Tag?.ToString() + "01.png");
                    btn.MouseEnterImage = System.Drawing.Image.FromFile(Evsatra.Common.SysCommon.Global.PicPath + btn.Tag?.ToString() + "02.png");
                    btn.DisabledImage = System.Drawing.Image.FromFile(Evsatra.Common.SysCommon.Global.PicPath + btn.Tag?.ToString() + "03.png");
                }
            }
        }
        /// <summary>
        /// Forms chosen by the buttons are not shown here; they are handed out through openEvent,
        /// and the subscriber decides how to host them.
        /// </summary>
        public delegate void OpenFrmDeleate(Form frm);
        public event OpenFrmDeleate openEvent;

        /// <summary>
        /// Unlike the other buttons, this handler constructs its form directly instead of asking
        /// ModulProtal.GetTargetForm.
        /// </summary>
        private void ucIffyQuery_Click(object sender, EventArgs e)
        {
            Form frm = new Common.UserDataCrl.IffyGoods.frmQueryIffyGoods();
            openEvent(frm);
        }

        private void ucBuyMain_Click(object sender, EventArgs e)
        {
            // Looks up the target form by its EnumFrm value and raises openEvent with it; most
            // handlers below follow this same pattern.
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmStatisticQueryBuyMain);
            openEvent(frm);
        }

        private void ucBuyList_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmStatisticQueryBuyList);
            openEvent(frm);
        }

        private void ucInAndOut_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmTurnoutCondition);
            openEvent(frm);
        }

        private void ucCashierIN_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmCashMachineCheckStatementIN);
            openEvent(frm);
        }

        private void ucStock_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmStockQuery);
            openEvent(frm);
        }

        private void ucSaleMain_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmStatisticQuerySaleMain);
            openEvent(frm);
        }

        private void ucSale_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmStatisticQuerySale);
            openEvent(frm);
        }

        private void ucProfits_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmSaleProfits);
            openEvent(frm);
        }

        /// <summary>
        /// Same lookup-and-raise pattern, using the card query form's EnumFrm value.
        /// </summary>
        private void ucCard_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmCardQuery);
            openEvent(frm);
        }

        private void ucMonthBalance_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmSettlementMonth);
            openEvent(frm);
        }

        private void ucBalance_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmSettlementStatement);
            openEvent(frm);
        }

        private void ucHisSearch_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmStatisticQueryHistory);
            openEvent(frm);
        }

        private void ucMonthList_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmSettlementMonthList);
            openEvent(frm);
        }

        private void ucBusiAnalysis_Click(object sender, EventArgs e)
        {
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmBusinessAnalysis);
            openEvent(frm);
        }

        /// <summary>
        /// Shows the chooser modally, and only on DialogResult.OK compares its strSF text against
        /// fixed captions. Most matches open a form through openEvent. The two data-report choices
        /// are shown as modal dialogs here instead. A caption that matches none of them opens
        /// nothing.
        /// </summary>
        private void ucOther_Click(object sender, EventArgs e)
        {
            Evsatra.Frm.StatisticQuery.Other.frmOther childForm = new Evsatra.Frm.StatisticQuery.Other.frmOther();
            if (childForm.ShowDialog() == DialogResult.OK)
            {
                // String.Equals is an exact ordinal comparison, so strSF must match the caption
                // character for character.
                if (childForm.strSF.Equals("处方登记查询"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmPrescriptionCheckSearch);
                    openEvent(frm);                    
                }
                else if (childForm.strSF.Equals("交班记录查询"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmChangePositionSearch);
                    openEvent(frm);                    
                }                
                else if (childForm.strSF.Equals("访问流通"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmAccessCirculation);
                    openEvent(frm);                    
                }
                else if (childForm.strSF.Equals("山东济南数据上报"))
                {
                    // Shown modally and not passed through openEvent, so this handler returns only
                    // after the report dialog closes.
                    Evsatra.Frm.StatisticQuery.SDDataReport.frmSDDataReport frmSDDataReport = new Evsatra.Frm.StatisticQuery.SDDataReport.frmSDDataReport();
                    frmSDDataReport.ShowDialog();
                }
                else if (childForm.strSF.Equals("江苏南京数据上报"))
                {
                    Evsatra.Frm.StatisticQuery.NJDataReport.frmNJDataReport frmNJDataReport = new Evsatra.Frm.StatisticQuery.NJDataReport.frmNJDataReport();
                    frmNJDataReport.ShowDialog();
                }
                else if (childForm.strSF.Equals("修改记录查询"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmUpdateRecord);
                    openEvent(frm);
                }
                else if (childForm.strSF.Equals("操作日志查询"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmOperateLog);
                    openEvent(frm);
                }
                else if (childForm.strSF.Equals("特殊药品登记查询"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmTSYPDJ);
                    openEvent(frm);
                }
                else if (childForm.strSF.Equals("医保月结单查询"))
                {
                    Form frm = ModulProtal.GetTargetForm(EnumFrm.frmDowngradeInfo);
                    openEvent(frm);
                }
                // The chooser is disposed in both branches because a form shown with ShowDialog is
                // not disposed automatically when it closes.
                childForm.Dispose();                
            }
            else
            {
                childForm.Dispose();
            }
        }

        private void ucMonCode_Click(object sender, EventArgs e)
        {
            // Same lookup-and-raise pattern as the other buttons, for the Tag checked in the last
            // line of the permission block.
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmMonCodeStatisticQuery);
            openEvent(frm);
        }
        #endregion
    }
}
