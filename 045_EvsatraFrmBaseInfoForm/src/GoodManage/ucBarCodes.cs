/*
 * Shows a product's barcodes as a row of small chips inside pnlBarCodes, one chip per string in
 * listBarCodes. Assigning BarCodes rebuilds every chip from the list. Clicking the add picture
 * asks for a new code through InputDialog, and each chip's close picture removes its code after
 * the user confirms. Both the add and the remove path change the list and its chips together, then
 * raise BarChanged with the updated list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.Properties;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class ucBarCodes : UserControl
    {
        /// <summary>
        /// The list given to the BarCodes setter is stored as is, so the adds and removes made here
        /// change the caller's list object.
        /// </summary>
        private List<string> listBarCodes;//条码数据;
        private int controlIndex = 1;
        public event BarEventHandler BarChanged
        {
            add { Events.AddHandler(Event_BarChanged, value); }
            remove { Events.RemoveHandler(Event_BarChanged, value); }
        }

        /// <summary>
        /// Static key for the handler stored in the inherited Events list, shared by the add and
        /// remove accessors and by OnBarChanged.
        /// </summary>
        private static readonly object Event_BarChanged = new object();

        public List<string> BarCodes
        {
            get { return this.listBarCodes; }
            set
            {
                this.listBarCodes = value;
                // Setting the property rebuilds the chips but does not raise BarChanged.
                InitBarControl();
            }
        }

        public ucBarCodes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears first so repeated assignments do not pile up chips. A null or empty list leaves
        /// the panel blank.
        /// </summary>
        private void InitBarControl()
        {
            pnlBarCodes.Controls.Clear();
            if (listBarCodes != null && listBarCodes.Count > 0)
            {
                foreach (var barCode in listBarCodes)
                {
                    pnlBarCodes.Controls.Add(GetBarControl(barCode));
                }
            }
        }

        private void picAddBarcode_Click(object sender, EventArgs e)
        {
            // Adding is refused once the list holds 5 codes. A null list counts as empty here and
            // is created only when a code is entered.
            if (listBarCodes != null && listBarCodes.Count >= 5)
            {
                MessageBox.Show("同一个商品最多维护5个条码");
                return;
            }
            string sBar;
            if (InputDialog.Show(out sBar) == DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(sBar)) return;
                if (listBarCodes == null) listBarCodes = new List<string>();
                // The duplicate check is an exact string compare, so codes differing only in case
                // or spacing count as different.
                if (listBarCodes.Contains(sBar))
                {
                    MessageBox.Show("该条码已存在！");
                }
                else
                {
                    pnlBarCodes.Controls.Add(GetBarControl(sBar));
                    listBarCodes.Add(sBar);
                    OnBarChanged(new BarEventArgs{BarCodes = this.BarCodes});
                }
            }
        }

        /// <summary>
        /// Builds one chip: a barcode picture with a small close picture overlapping its right side
        /// at x=30. The panel and both pictures carry the code in Tag, and the click and hover
        /// handlers find the code through that Tag.
        /// </summary>
        private Panel GetBarControl(string barCode)
        {
            var p = new Panel() {Width = 50, Height = 28, Tag = barCode, Dock = DockStyle.Left,};

            var pen = new PictureBox
            {
                Image = Resources.barcode,
                SizeMode = PictureBoxSizeMode.StretchImage,
                Width = 40,
                Height = 23,
                Tag = barCode,
                Location = new Point(0, 5),
            };
            PictureBox pic = new PictureBox
            {
                Image = Resources.叉,
                SizeMode = PictureBoxSizeMode.StretchImage,
                Width = 16,
                Height = 16,
                Tag = barCode,
                Location = new Point(30, 0),
                Cursor = Cursors.Hand
            };
            pic.Click += PicClose_Click;
            pic.MouseHover += PicClose_MouseHover;
            pen.MouseHover += PicBar_MouseHover;
            p.Controls.Add(pen);
            p.Controls.Add(pic);
            p.Controls.SetChildIndex(pic, controlIndex++);
            p.Controls.SetChildIndex(pen, controlIndex++);
            return p;
        }

        private void PicClose_MouseHover(object sender, EventArgs e)
        {
            var pc = sender as PictureBox;
            if (pc == null) return;
            toolTipMain.SetToolTip(pc, "删除");
        }

        private void PicBar_MouseHover(object sender, EventArgs e)
        {
            var pc = sender as PictureBox;
            // The tooltip shows the chip's code from its Tag.
            if (pc == null || string.IsNullOrWhiteSpace(pc.Tag.ToSafeString())) return;
            toolTipMain.SetToolTip(pc, pc.Tag.ToSafeString());
        }

        private void PicClose_Click(object sender, EventArgs e)
        {
            var pc = sender as PictureBox;
            if (pc == null || string.IsNullOrWhiteSpace(pc.Tag.ToSafeString())) return;
            if (MessageBox.Show(string.Format("确定要删除该条码【{0}】吗？", pc.Tag), "系统提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // Finds the chip whose panel Tag equals the clicked picture's Tag, removes that panel
            // and its list entry, and stops at the first match.
            for (int i = 0; i < pnlBarCodes.Controls.Count; i++)
            {
                var p = pnlBarCodes.Controls[i] as Panel;
                if (p == null || string.IsNullOrWhiteSpace(p.Tag.ToSafeString())) continue;
                if (p.Tag.ToSafeString() == pc.Tag.ToSafeString())
                {
                    pnlBarCodes.Controls.RemoveAt(i);
                    listBarCodes.Remove(p.Tag.ToSafeString());
                    break;
                }
            }
            // Raised after any confirmed delete, even when no panel matched.
            OnBarChanged(new BarEventArgs { BarCodes = this.BarCodes });
        }

        private void picAddBarcode_MouseHover(object sender, EventArgs e)
        {
            toolTipMain.SetToolTip(picAddBarcode, "添加条形码");
        }

        protected virtual void OnBarChanged(BarEventArgs e)
        {
            // Always overwrites e.BarCodes with the current list, whatever the caller put in it.
            e.BarCodes = BarCodes;
            var handler = Events[Event_BarChanged] as BarEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
    public class BarEventArgs : EventArgs
    {
        public List<string> BarCodes { get; set; }
    }
}
