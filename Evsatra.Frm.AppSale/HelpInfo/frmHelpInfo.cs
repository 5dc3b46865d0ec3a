/*
 * Shows a fixed-size dialog that lists the sale screen's shortcut keys in a two-column grid built
 * from a static table, and closes on Escape.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.AppSale.HelpInfo
{
    /// <summary>
    /// 帮助信息 (F12): the sale screen's keys, as frmSaleMain.ProcessCmdKey handles them
    /// </summary>
    public class frmHelpInfo : Form
    {
        /// <summary>
        /// Each row pairs a key label with its function, and the constructor adds the rows in this
        /// order, so reordering here reorders the list.
        /// </summary>
        private static readonly string[,] Keys =
        {
            { "F1", "医保退货" }, { "F2", "修改单价" }, { "F3", "拆零销售" }, { "F4", "交班" }, { "F5", "挂单/取单" },
            { "F6", "商品查询" }, { "F7", "可疑商品查询" }, { "F8", "重打小票" }, { "F9", "打开钱箱" }, { "F10", "销售查询" },
            { "F11", "销售参数设置" }, { "F12", "帮助" }, { "PgUp", "修改销售信息" }, { "PgDn", "选择营业员" },
            { ".", "小计/结账" }, { "↑ ↓", "选择商品行" }, { "Enter", "结账" }, { "Esc", "关闭" }
        };

        public frmHelpInfo()
        {
            Text = "帮助信息";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // Lets the form's KeyDown handler see Escape even while the list holds focus.
            KeyPreview = true;
            ClientSize = new Size(320, 420);
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            list.Columns.Add("快捷键", 90);
            list.Columns.Add("功能", 200);
            for (int i = 0; i < Keys.GetLength(0); i++)
                list.Items.Add(new ListViewItem(new[] { Keys[i, 0], Keys[i, 1] }));
            Controls.Add(list);
            // The enum is named with its full namespace because the form's own Keys field hides
            // the Keys type inside this class.
            KeyDown += (s, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Escape) Close(); };
        }
    }
}
