/*
 * Asks how many copies to print, from 1 to 100000. On OK it raises ClickNum with the chosen number
 * before closing with OK. Closing by any other way raises nothing, so the handler runs only after
 * a confirmed choice.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Common.UserDataCrl.FstRpt
{
    /// <summary>
    /// 打印张数: asks how many coupons to print and hands the number to ClickNum on OK.
    /// </summary>
    public class FrmPrintCount : frmEdit
    {
        private NumericUpDown numCount = new NumericUpDown();
        private Button btnSave = new Button();
        private Button btnBCancel = new Button();

        /// <summary>确认张数</summary>
        public event Action<int> ClickNum;

        public FrmPrintCount()
        {
            this.panelData.Controls.Add(new Label { Text = "打印张数", AutoSize = true, Location = new System.Drawing.Point(20, 14) });
            this.numCount.Location = new System.Drawing.Point(90, 10);
            this.numCount.Maximum = 100000;
            // Because the minimum is 1, a handler never receives 0.
            this.numCount.Minimum = 1;
            this.panelData.Controls.Add(this.numCount);
            this.btnSave.Text = "确 认";
            this.btnSave.Location = new System.Drawing.Point(116, 6);
            this.btnSave.Click += (s, e) =>
            {
                // The event may have no subscriber, so it is tested for null first. The handler
                // runs while the dialog is still open, before DialogResult closes it.
                if (ClickNum != null) ClickNum((int)numCount.Value);
                this.DialogResult = DialogResult.OK;
            };
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.Location = new System.Drawing.Point(202, 6);
            this.btnBCancel.DialogResult = DialogResult.Cancel;
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Text = "打印张数";
        }
    }
}
