/*
 * Runs a portal page of function buttons laid out by the designer. On Load it gives each button
 * three state images from files named after its Tag and shows the button panel. Unless the user is
 * a system user, it then enables each button from the user's permission list, and it rearranges
 * which buttons appear according to Global.CorpTypeCode. Each click asks ModulProtal.GetTargetForm
 * for the form matching an EnumFrm value and passes it to the openEvent subscriber, except the
 * purchase button, which shows its form modally itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.CommonCrl;

namespace Evsatra.Frm.AppForm.Portal
{
    public partial class frmTradeManage : CCWin.CCSkinMain
    {

        /// <summary>
        /// Each click handler except ucFBPurchase_Click raises this with the form returned for its
        /// button.
        /// </summary>
        public event Evsatra.Base.UserCrl.BaseForm.frmManage.OpenFrmDeleate openEvent;

        public frmTradeManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: images first, then the panel is shown, then the permission pass, then
        /// the corporation-type layout changes overwrite designer visibility and positions.
        /// </summary>
        private void frmTradeManage_Load(object sender, EventArgs e)
        {
            LoadingPictures();
            // The designer leaves pnlBtns hidden, so the buttons only appear once LoadingPictures
            // has assigned their images.
            pnlBtns.Visible = true;

            //设置按钮是否可用
            if (Global.GetInstance().UserInfo.IsSys == false)
            {
                PortalHandler portalHandler = new PortalHandler();

                // Stays an empty list when UserInfo is null or has no ID, so every button is then
                // judged against no permissions.
                List<string> controlNames = new List<string>();

                if (Global.GetInstance().UserInfo != null && Global.GetInstance().UserInfo.ID.HasValue)
                    controlNames = portalHandler.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));

                // A button's Tag serves both as its permission key here and as its image file
                // prefix in LoadingPictures, so changing a Tag in the designer affects both.
                this.ucFBBuyIn.Enabled = portalHandler.ControlEnable(this.ucFBBuyIn.Tag, controlNames);
                this.ucFBChk.Enabled = portalHandler.ControlEnable(this.ucFBChk.Tag, controlNames);
                this.ucFBIntlSet.Enabled = portalHandler.ControlEnable(this.ucFBIntlSet.Tag, controlNames);
                this.ucFBLO.Enabled = portalHandler.ControlEnable(this.ucFBLO.Tag, controlNames);
                this.ucFBRcp.Enabled = portalHandler.ControlEnable(this.ucFBRcp.Tag, controlNames);
                this.ucFBRetail.Enabled = portalHandler.ControlEnable(this.ucFBRetail.Tag, controlNames);
                this.ucFBRtnIn.Enabled = portalHandler.ControlEnable(this.ucFBRtnIn.Tag, controlNames);
                this.ucFBRtnOut.Enabled = portalHandler.ControlEnable(this.ucFBRtnOut.Tag, controlNames);
                this.ucFBSaleDrug.Enabled = portalHandler.ControlEnable(this.ucFBSaleDrug.Tag, controlNames);
                this.ucFBDrugDisp.Enabled = portalHandler.ControlEnable(this.ucFBDrugDisp.Tag, controlNames);
                this.ucFBDisDrug.Enabled = portalHandler.ControlEnable(this.ucFBDisDrug.Tag, controlNames);
                this.ucFBPurchase.Enabled = portalHandler.ControlEnable(this.ucFBPurchase.Tag, controlNames);
                this.ucFBDestroy.Enabled = portalHandler.ControlEnable(this.ucFBDestroy.Tag, controlNames);
                this.ucFBSpotCheck.Enabled = portalHandler.ControlEnable(this.ucFBSpotCheck.Tag, controlNames);
            }

            // Codes are compared as exact strings, and a value outside both groups keeps the
            // designer layout unchanged.
            if (Global.CorpTypeCode == "133000" || Global.CorpTypeCode == "134000")
            {
                this.ucFBRcp.Visible = false;
                this.ucFBSaleDrug.Visible = true;
                // ucFBRcp is hidden but its position is still read, so ucFBSaleDrug moves from
                // (115, 181) to (259, 123), the slot ucFBRcp held.
                this.ucFBSaleDrug.Location = this.ucFBRcp.Location;
            }

            else if (Global.CorpTypeCode == "130000" || Global.CorpTypeCode == "131000"
                || Global.CorpTypeCode == "132000")
            {
                this.ucFBRcp.Visible = false;
                this.ucFBDrugDisp.Visible = true;
                // ucFBDrugDisp likewise takes (259, 123), the hidden ucFBRcp slot.
                this.ucFBDrugDisp.Location = this.ucFBRcp.Location;

                this.ucFBDisDrug.Visible = true;
                // The old position is kept so the two buttons swap places: ucFBChk goes from (515,
                // 123) to (515, 370) and ucFBDisDrug from (515, 370) to (515, 123).
                System.Drawing.Point location = this.ucFBChk.Location;

                this.ucFBChk.Location = this.ucFBDisDrug.Location;
                this.ucFBDisDrug.Location = location;
            }



        }

        /// <summary>
        /// Builds each file path as Global.PicPath plus the Tag text plus a suffix. For a Tag of
        /// 库存盘点 this gives PicPath + 库存盘点01.png for the mouse-leave image, 02.png for mouse-enter
        /// and 03.png for disabled. A null Tag contributes an empty string.
        /// </summary>
        private void LoadingPictures()
        {
            for (int i = 0; i < pnlBtns.Controls.Count; i++)
            {
                Control ctl = this.pnlBtns.Controls[i];
                // Only UCFuncBtn children get images, and any other control in the panel is
                // skipped.
                if (ctl is UCFuncBtn)
                {
                    UCFuncBtn btn = ctl as UCFuncBtn;
                    btn.MouseLeaveImage = Image.FromFile(Global.PicPath + btn.Tag?.ToString() + "01.png");
                    btn.MouseEnterImage = Image.FromFile( Global.PicPath + btn.Tag?.ToString() + "02.png");
                    btn.DisabledImage = Image.FromFile(Global.PicPath + btn.Tag?.ToString() + "03.png");
                }
            }
        }


        private void ucFBBuyIn_Click(object sender, EventArgs e)
        {
            Form buyInMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.BuyIn);
            openEvent(buyInMan);

        }

        private void ucFBRtnOut_Click(object sender, EventArgs e)
        {
            Form buyReturnMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.RtnOut);
            openEvent(buyReturnMan);

        }

        private void ucFBRtnIn_Click(object sender, EventArgs e)
        {
            Form saleReturnMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.RtnIn);
            openEvent(saleReturnMan);

        }

        private void ucFBRcp_Click(object sender, EventArgs e)
        {
            Form rcpMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Rcp);
            openEvent(rcpMan);


        }

        private void ucFBLO_Click(object sender, EventArgs e)
        {
            Form destoryMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.LO);
            openEvent(destoryMan);

        }

        private void ucFBChk_Click(object sender, EventArgs e)
        {
            Form chkStoreMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Chk);
            openEvent(chkStoreMan);



        }

        private void ucFBRetail_Click(object sender, EventArgs e)
        {
            Form retailMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Retail);
            openEvent(retailMan);

        }

        private void ucFBIntlSet_Click(object sender, EventArgs e)
        {
            Form intlSaleMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Integral);
            openEvent(intlSaleMan);
        }

        private void ucFBSaleDrug_Click(object sender, EventArgs e)
        {
            Form saleDrugMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.SaleDrug);
            openEvent(saleDrugMan);
        }

        private void ucFBDrugDisp_Click(object sender, EventArgs e)
        {
            Form drugDispMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.DrugDisp);
            openEvent(drugDispMan);
        }

        private void ucFBDisDrug_Click(object sender, EventArgs e)
        {
            Form disinfectMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.DisDrug);
            openEvent(disinfectMan);
        }

        private void ucFBPurchase_Click(object sender, EventArgs e)
        {
            Form purchaseMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Purchase);
            // This form is shown modally from this page instead of being passed through openEvent,
            // so the page waits until it closes.
            purchaseMan.ShowDialog();
        }

        private void ucFBDestroy_Click(object sender, EventArgs e)
        {

            Form destroyMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.DrugDestroy);
            openEvent(destroyMan);
        }

        private void ucFBSpotCheck_Click(object sender, EventArgs e)
        {
            Form spotCheckMan = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.SpotCheckOut);
            openEvent(spotCheckMan);
        }
    }
}
