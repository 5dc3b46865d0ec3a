/*
 * Builds a confirmation dialog entirely in code: a read-only text box lists the batches in list,
 * one per line as goods code, batch number and stock quantity. The text is filled on Load, so list
 * must be set before the dialog is shown; a null list shows an empty box. The 继续 and 取消 buttons
 * carry OK and Cancel as their DialogResult, and Enter and Esc map to them. The caller therefore
 * goes on only when ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    /// <summary>
    /// 批次初始化提示: lists the batches whose goods are not in the goods list; OK goes on, cancel stops
    /// </summary>
    public class frmMsgTxt : Form
    {
        private TextBox txtMsg = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
        private Button btnOK = new Button { Text = "继续", DialogResult = DialogResult.OK };
        private Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };

        /// <summary>没有对应商品资料的批次</summary>
        public List<JXC_Good_Batch> list { get; set; }

        public frmMsgTxt()
        {
            this.Text = "以下批次的商品不存在，继续将不初始化这些批次";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(560, 360);
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow the first control added sits rightmost, so 取消 is on the
            // right and 继续 is to its left.
            bottom.Controls.AddRange(new Control[] { btnCancel, btnOK });
            // The fill box is added before the bottom panel, so it is docked last and takes only
            // the space the panel leaves.
            this.Controls.Add(txtMsg);
            this.Controls.Add(bottom);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Load += frmMsgTxt_Load;
        }

        private void frmMsgTxt_Load(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            if (list != null)
            {
                foreach (JXC_Good_Batch item in list)
                {
                    sb.AppendLine(string.Format("{0}  {1}  {2}", item.GoodCode, item.BatchNo, item.StkQty));
                }
            }
            txtMsg.Text = sb.ToString();
        }
    }
}
