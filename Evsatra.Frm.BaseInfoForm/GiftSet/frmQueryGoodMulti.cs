/*
 * Lets the user search goods by a substring of code, name or barcode, tick several rows and
 * confirm. The grid is filled from the database on Load and again on each query. On OK the ticked
 * rows are mapped back to their goods objects and exposed through ModelList. Cancel leaves
 * ModelList as it was, which is an empty list on a new form.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    /// <summary>
    /// 商品多选 (frmGiftEdit 批量添加): goods found by code/name/barcode, ticked rows returned in ModelList;
    /// isHaveStock keeps to goods with stock, as frmQueryGood does
    /// </summary>
    public class frmQueryGoodMulti : Form
    {
        /// <summary>
        /// Set this before the form is shown, because BindGoods reads it when it builds the SQL in
        /// the Load handler.
        /// </summary>
        public bool isHaveStock { get; set; }

        public List<JXC_Good_BaseInfo> ModelList { get; private set; } = new List<JXC_Good_BaseInfo>();

        private readonly TextBox txtFilter = new TextBox { Width = 240 };
        private readonly DataGridView dgvGoods = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoGenerateColumns = false };
        /// <summary>
        /// Holds the exact list bound to the grid. btnOK_Click maps ticked rows back into it by row
        /// index, so the grid rows and this list must stay in the same order.
        /// </summary>
        private List<JXC_Good_BaseInfo> goods = new List<JXC_Good_BaseInfo>();

        public frmQueryGoodMulti()
        {
            Text = "商品多选";
            Size = new Size(720, 480);
            StartPosition = FormStartPosition.CenterParent;
            Button btnQuery = new Button { Text = "查询" };
            Button btnOK = new Button { Text = "确定" };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnQuery.Click += (s, e) => BindGoods();
            btnOK.Click += btnOK_Click;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { txtFilter, btnQuery, btnOK, btnCancel });
            dgvGoods.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Check", HeaderText = "选择", Width = 40 });
            dgvGoods.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GoodCode", HeaderText = "商品编码", ReadOnly = true });
            dgvGoods.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GoodName", HeaderText = "商品名称", ReadOnly = true, Width = 180 });
            dgvGoods.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Style", HeaderText = "规格", ReadOnly = true });
            dgvGoods.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Factory", HeaderText = "生产厂家", ReadOnly = true, Width = 180 });
            Controls.Add(dgvGoods);
            Controls.Add(top);
            // Pressing Enter in the filter box runs the search rather than confirming the
            // selection.
            AcceptButton = btnQuery;
            CancelButton = btnCancel;
            Load += (s, e) => BindGoods();
        }

        private void BindGoods()
        {
            // The filter text is trimmed and wrapped in %, so an empty box matches every good
            // whose State is not 0. With isHaveStock set, only goods with positive StkQty or
            // RetailStkQty remain.
            string sql = "select * from jxc_good_baseinfo where State != 0 and (GoodCode like ?Key or GoodName like ?Key or GoodBarCode like ?Key)"
                + (isHaveStock ? " and (StkQty > 0 or RetailStkQty > 0)" : "") + " order by GoodCode";
            goods = DBHelper.ReaderToList<JXC_Good_BaseInfo>(sql, System.Data.CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?Key", "%" + txtFilter.Text.Trim() + "%") });
            dgvGoods.DataSource = goods;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a check box the user has just clicked, so its new value is in the cell
            // before the rows are read.
            dgvGoods.EndEdit();
            // Check cells the user never touched hold null, and ?? false counts them as not
            // ticked.
            ModelList = dgvGoods.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["Check"].Value ?? false))
                .Select(r => goods[r.Index]).ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
