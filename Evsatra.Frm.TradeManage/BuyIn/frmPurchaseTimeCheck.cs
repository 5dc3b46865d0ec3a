/*
 * Shows a small modal picker for a purchase date and time, defaulting to the moment the form is
 * built, and copies the chosen value into purchaseTime only when OK is clicked. OK and Cancel
 * close the dialog through their DialogResult, so a caller reads purchaseTime after ShowDialog
 * returns OK.
 */
using System;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 选择采购时间: asked before a reverse purchase order is made from a receipt (UcBuyInEdit, frmBuyInMain);
    /// OK hands the chosen time on in purchaseTime.
    /// </summary>
    public class frmPurchaseTimeCheck : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Stays at default(DateTime) unless OK is clicked; pressing Enter counts as well, since
        /// AcceptButton clicks btnOK.
        /// </summary>
        public DateTime purchaseTime;

        private DateTimePicker dtpPurchaseTime;
        private Label lbPurchaseTime;
        private Button btnOK;
        private Button btnCancel;

        public frmPurchaseTimeCheck()
        {
            this.lbPurchaseTime = new Label() { Text = "采购时间：", AutoSize = true, Location = new System.Drawing.Point(20, 26) };
            // The custom format shows hours, minutes and seconds, so the time of day is editable
            // and kept, not just the date.
            this.dtpPurchaseTime = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Location = new System.Drawing.Point(90, 22), Width = 170, Value = DateTime.Now };
            this.btnOK = new Button() { Text = "确定", Location = new System.Drawing.Point(90, 64), DialogResult = DialogResult.OK };
            this.btnCancel = new Button() { Text = "取消", Location = new System.Drawing.Point(185, 64), DialogResult = DialogResult.Cancel };
            this.btnOK.Click += (s, e) => purchaseTime = dtpPurchaseTime.Value;
            this.Controls.AddRange(new Control[] { lbPurchaseTime, dtpPurchaseTime, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 110);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择采购时间";
        }
    }
}
