/*
 * Builds a one-line text prompt on the fly and shows it modally, handing back the button result
 * and the typed text through the out parameter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonFrm
{
    /// <summary>
    /// 输入框：asks for one line of text.
    /// </summary>
    public static class InputDialog
    {
        public static DialogResult Show(out string input)
        {
            // All four controls sit in using blocks, so the form and its children are disposed on
            // return, after the text has been copied out.
            using (Form frm = new Form())
            using (TextBox txt = new TextBox())
            using (Button btnOK = new Button())
            using (Button btnCancel = new Button())
            {
                frm.Text = "请输入";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = frm.MinimizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new Size(260, 76);
                txt.SetBounds(12, 12, 236, 21);
                btnOK.Text = "确 定";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(92, 42, 75, 23);
                btnCancel.Text = "取 消";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(173, 42, 75, 23);
                frm.Controls.AddRange(new Control[] { txt, btnOK, btnCancel });
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                // input is read after ShowDialog returns and before disposal, so it holds whatever
                // was typed even when the result is Cancel.
                DialogResult result = frm.ShowDialog();
                input = txt.Text;
                return result;
            }
        }
    }
}
