/*
 * Reuses the spot-check register for destroy bills. The base class supplies all the behaviour, and
 * this type changes only the bill type and name to XH and 销毁, relabels captions and grid headers,
 * and records the new bill number when the bill comes from an unqualified-drug record.
 */
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.SpotCheckOut;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 销毁单登记 (frmDestroy 的编辑页, frmDestroyEdit): the spot-check register (UcSpotCheckEdit) over the same
    /// tables (JXC_Trd_LOMain/LOList, executor and supervisor), for bills numbered and stock-adjusted as XH.
    /// </summary>
    public class UcDestroyEdit : UcSpotCheckEdit
    {
        /// <summary>
        /// 由不合格品登记转来销毁时的不合格记录；此时新单号记入 Global.DicBillNo["XH"]（取消时由登记界面删除该单）
        /// </summary>
        public jxc_trd_disquality DisQuality { get; set; }

        protected override string BillType { get { return "XH"; } }

        protected override string BillName { get { return "销毁"; } }

        /// <summary>
        /// 登记页的抽检字样换成销毁界面的说法（销毁单号、销毁执行人、销毁监督人、销毁数量）
        /// </summary>
        public UcDestroyEdit()
        {
            string[,] captions = { { "labelBase6", "销毁单号:" }, { "label1", "销毁执行人:" }, { "label3", "销毁监督人:" },
                { "labelBase32", "销毁数量:" }, { "btnSaveGood", "加入销毁单" }, { "btnAddMain", "新增销毁" } };
            for (int i = 0; i < captions.GetLength(0); i++)
            {
                // Find returns an empty array when the name is absent, and indexing it then
                // throws, so these names must match controls in the base layout.
                Control control = Controls.Find(captions[i, 0], true)[0];
                int right = control.Right;
                control.Text = captions[i, 1];
                // 右端留在原处：“销毁监督人:”比“抽检人:”长，向左伸出，不盖住其后的输入框
                control.Left = right - control.Width;
            }
            ((DataGridView)Controls.Find("dgvLOList", true)[0]).ColumnAdded += (s, e) => e.Column.HeaderText = e.Column.HeaderText.Replace("抽检", "销毁");
        }

        public override string GetNo()
        {
            string no = base.GetNo();
            if (DisQuality != null)
            {
                Global.DicBillNo["XH"] = no;
            }
            return no;
        }
    }
}
