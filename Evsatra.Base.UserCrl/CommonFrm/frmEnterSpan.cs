/*
 * Shows a month-count picker limited to 1–120 and, when OK is clicked, copies the chosen value
 * into the public spanMonth field before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonFrm
{
    /// <summary>
    /// 输入间隔月数：asks for a number of months, given in spanMonth when the dialog ends with OK.
    /// </summary>
    public class frmEnterSpan : Form
    {
        public int spanMonth;
        private readonly NumericUpDown numMonth = new NumericUpDown();

        public frmEnterSpan()
        {
            Label lbl = new Label { Text = "时间间隔(月)：", AutoSize = true, Location = new Point(12, 16) };
            numMonth.SetBounds(110, 12, 80, 21);
            // Raising the minimum lifts the picker's starting value to 1, so one month is the
            // default choice.
            numMonth.Minimum = 1;
            numMonth.Maximum = 120;
            Button btnOK = new Button { Text = "确 定", Bounds = new Rectangle(34, 46, 75, 23) };
            Button btnCancel = new Button { Text = "取 消", Bounds = new Rectangle(115, 46, 75, 23), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                // spanMonth is written only here; after Cancel or Esc it keeps its previous value,
                // 0 for a new form.
                spanMonth = (int)numMonth.Value;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { lbl, numMonth, btnOK, btnCancel });
            Text = "效期养护";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(210, 80);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
