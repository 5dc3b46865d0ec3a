using System.Windows.Forms;
using Evsatra.Frm.TradeManage.SpotCheckOut;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 销毁明细 (frmDestroy 的明细页): the spot-check line list (UcSpotCheckList) over the XH bills.
    /// </summary>
    public class UcDestroyList : UcSpotCheckList
    {
        protected override string BillType { get { return "XH"; } }

        /// <summary>
        /// 查询条件与表头的抽检字样换成销毁（表头取自共用的 SpotCheck_dgvLOList 列设定，如 UcDestroyEdit）
        /// </summary>
        public UcDestroyList()
        {
            Controls.Find("labelBase2", true)[0].Text = "销毁单号:";
            Controls.Find("labelBase5", true)[0].Text = "销毁日期:";
            ((DataGridView)Controls.Find("dgvLOList", true)[0]).ColumnAdded += (s, e) => e.Column.HeaderText = e.Column.HeaderText.Replace("抽检", "销毁");
        }
    }
}
