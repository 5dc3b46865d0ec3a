/*
 * Lists goods batch records that match a filter and marks the ticked ones as deleted through
 * frmQueryBatchExService. Load and the search button each build a filter fragment and store it in
 * query. BindDgvBatchExData then ANDs query with a stock-type condition taken from the four
 * checkboxes, fills the grid and resets the selection counter. rowSelectCount is raised and
 * lowered by clicks in the tick column and set by the select-all box. Confirm gathers the IDs of
 * ticked rows into one "ID in (...)" condition for UpdateBatchStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    public partial class frmQueryBatch : frmManageEx
    {
        #region 成员变量
        /// <summary>
        /// 库存商品查询过滤器
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// 商品批次查询Service
        /// </summary>
        frmQueryBatchExService batchExService = new frmQueryBatchExService();

        /// <summary>
        /// Last filter fragment, ANDed after the stock-type group; Load sets it to at least " 1=1
        /// ", and each search replaces it whole.
        /// </summary>
        string query = "";
        /// <summary>
        /// Only the value 0 is tested, in Load, so the caller must set it before the form loads;
        /// any other value keeps the designer layout.
        /// </summary>
        public int flag = -1;//flag==0表示来自作废界面	
        /// <summary>
        /// Counted by clicks, not recounted from the grid; reset to 0 on every rebind.
        /// </summary>
        int rowSelectCount = 0;//已选中的行数
        #endregion

        #region 构造函数
        public frmQueryBatch()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件方法
        /// <summary>
        /// 初始化
        /// </summary>
        private void frmQueryBatch_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvBatchEx);
                // With flag 0 the zero-stock box is ticked and moved into the has-stock box's
                // place, so the first listing shows zero-stock batches.
                if (flag == 0)
                { 
                    this.cbOStk.Checked = true;
                    this.cbStk.Visible = false;
                    this.cbOStk.Visible = true;
                    this.cbOStk.Location = this.cbStk.Location;
                    this.cbNgtvStk.Visible = true;
                }
                // The loop starts at 1, so every column except the Checked column at index 0 is
                // locked here.
                dgvBatchEx.ReadOnly = false;
                for (int i = 1; i < dgvBatchEx.Columns.Count; i++)
                {
                    dgvBatchEx.Columns[i].ReadOnly = true;
                }
                //带入界面打开时传入的过滤参数
                this.txtGoodCode.Text = Filter;
                // Starting filter: " 1=1 " plus a prefix match on the passed code; Filter "A01"
                // adds " and JXC_Good_BaseInfo.GoodCode like 'A01%'".
                StringBuilder sb = new StringBuilder();
                sb.Append(" 1=1 ");
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    sb.Append(string.Format(" and JXC_Good_BaseInfo.GoodCode like '{0}%'", SqlText(this.txtGoodCode.Text)));
                }
                query = sb.ToString();
                BindDgvBatchExData();//绑定dgvBatchEx数据

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品初始化失败!", ex, true);
            }
        }


        /// <summary>
        /// 绑定dgvBatchEx数据
        /// </summary>
        void BindDgvBatchExData()
        {
            // Unticking select-all here raises cbALL_CheckedChanged when it was ticked, which
            // clears the old rows before the new list replaces them.
            this.cbALL.Checked = false;  // 取消全选按钮
            DateTime now = CommonService.GetInstance().GetNow(); // 获取当前时间
            List<JXC_Good_BatchEx> lst = new List<JXC_Good_BatchEx>();
            StringBuilder sb = new StringBuilder();
            // Shape is "Status!=0 and ( 1>1 or ... )"; 1>1 is false, so each ticked box adds one
            // OR branch, and with no box ticked no row matches. With has-stock and zero-stock
            // ticked the group reads ( 1>1 or (StkQty>0 or RetailsStkQty>0) or (StkQty=0 and
            // RetailsStkQty=0) ).
            sb.Append(" JXC_Good_Batch.Status!=0 ");
            sb.Append(" and (");
            sb.Append(" 1>1 ");
            if (cbStk.Checked) sb.Append(string.Format(" or (JXC_Good_Batch.StkQty>0 or JXC_Good_Batch.RetailsStkQty>0) ")); // 满足有库存
            if (cbOStk.Checked) sb.Append(string.Format(" or (JXC_Good_Batch.StkQty=0 and JXC_Good_Batch.RetailsStkQty=0) ")); // 满足零库存
            // Matches rows where one quantity is negative and the other is zero or negative; a row
            // with one negative and one positive quantity is not matched by this branch.
            if (cbNgtvStk.Checked) sb.Append(string.Format(" or ((JXC_Good_Batch.StkQty<0  and JXC_Good_Batch.RetailsStkQty<0) or (JXC_Good_Batch.StkQty=0  and JXC_Good_Batch.RetailsStkQty<0) or (JXC_Good_Batch.StkQty<0  and JXC_Good_Batch.RetailsStkQty=0)) ")); // 满足负库存
            if (cbGq.Checked)//过期并且有库存的商品（即允许带入过期的商品）
            {
                // SQL gives AND precedence over OR, so this adds one branch: expired before now
                // and holding some stock. now is written with the default DateTime formatting.
                string filterDate = string.Format(" or (JXC_Good_Batch.UsefulDate<'{0}') and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 ) ", now);// 满足过期条件
                sb.Append(filterDate);
            }
            sb.Append(")");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" and ");
                sb.Append(query);
            }
            
            // The second argument passes StkNo, GoodCode as the ordering columns.
            lst = batchExService.GetBatchExList(sb.ToString(), "StkNo ,GoodCode ");
            dgvBatchEx.DataSource = lst;
            this.lbRowCount.Text = string.Format("当前记录:{0}", this.dgvBatchEx.Rows.Count);
            rowSelectCount = 0;
            //显示选择记录数
            SetSelectRowCount();
        }


        /// <summary>
        /// 设置已选择行数
        /// </summary>
        private void dgvBatchEx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the tick column reacts; RowIndex -1 is the header row.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)//表示被选中 
            {
                // EditedFormattedValue holds the state after this click, before it is committed,
                // so true means the row was just ticked.
                bool bSelect = Convert.ToBoolean(dgvBatchEx.Rows[e.RowIndex].Cells[0].EditedFormattedValue);
                if (bSelect)
                {
                    rowSelectCount++;
                }
                else
                {
                    rowSelectCount--;
                }

                SetSelectRowCount();
            }

        }



        /// <summary>
        /// 查询按钮点击
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // 创建查询条件
                StringBuilder sb = new StringBuilder();
                // Storage and shelf ranges are alternatives: ((StkNo range) or (ShelfNo range)),
                // both bounds inclusive and compared as strings. Start "A" and end "C" give (( 1=1
                // and StkNo >='A' and StkNo <= 'C') or ( 1=1 and ShelfNo >='A' and ShelfNo <=
                // 'C')); empty boxes leave 1=1, which matches everything.
                sb.Append(" (( 1=1 ");
                if (!string.IsNullOrEmpty(this.txtStkNo_Start.Text)) sb.Append(string.Format(" and StkNo >='{0}'", SqlText(this.txtStkNo_Start.Text)));
                if (!string.IsNullOrEmpty(this.txtStkNo_End.Text)) sb.Append(string.Format(" and StkNo <= '{0}'", SqlText(this.txtStkNo_End.Text)));
                sb.Append(") or ( 1=1 ");
                if (!string.IsNullOrEmpty(this.txtStkNo_Start.Text)) sb.Append(string.Format(" and ShelfNo >='{0}'", SqlText(this.txtStkNo_Start.Text)));
                if (!string.IsNullOrEmpty(this.txtStkNo_End.Text)) sb.Append(string.Format(" and ShelfNo <= '{0}'", SqlText(this.txtStkNo_End.Text)));
                sb.Append("))");
                // Code is a prefix match, name and approval number are contains matches.
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text)) sb.Append(string.Format(" and JXC_Good_BaseInfo.GoodCode like '{0}%'", SqlText(this.txtGoodCode.Text)));
                if (!string.IsNullOrEmpty(this.txtGoodName.Text)) sb.Append(string.Format(" and JXC_Good_BaseInfo.GoodName like '%{0}%'", SqlText(this.txtGoodName.Text)));
                if (!string.IsNullOrEmpty(this.txtApvNo.Text)) sb.Append(string.Format(" and JXC_Good_BaseInfo.ApvNo like '%{0}%'", SqlText(this.txtApvNo.Text)));
                query = sb.ToString();
                BindDgvBatchExData();//绑定dgvBatchEx数据

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品查询失败!", ex, true);
            }

        }


        /// <summary>
        /// 确定按钮点击--删除选定批次
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Nothing happens when the user declines.
            if (CommonUtil.ShowQuestion("即将删除所选批次库存，是否继续?"))
            {
                try
                {
                    // Without a stock type the listing matches no rows, so the user is warned
                    // instead.
                    if (!cbStk.Checked && !cbOStk.Checked && !cbNgtvStk.Checked&& !cbGq.Checked)
                    {
                        CommonUtil.ShowWarning("至少选择一种库存类型");
                        return;
                    }
                    string condition = "";
                    // Commits the pending tick edit so Cells[0].Value reflects the latest click.
                    this.dgvBatchEx.EndEdit();

                    for (int i = 0; i < this.dgvBatchEx.Rows.Count; i++)
                    {
                        bool bSelect = Convert.ToBoolean(this.dgvBatchEx.Rows[i].Cells[0].Value);
                        if (bSelect)
                        {
                            JXC_Good_BatchEx good = dgvBatchEx.GetModelByRowIndex<JXC_Good_BatchEx>(i);
                            if (good != null)
                            {
                                // Ticked rows with IDs 12 and 15 give "12,15,".
                                condition += good.ID.ToString() + ",";
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(condition))
                    {
                        CommonUtil.ShowInformation("请选择要删除的批次!");
                        return;
                    }
                    // Drops the trailing comma: "12,15" becomes " ID in (12,15)".
                    condition = condition.Substring(0, condition.Length - 1);

                    if (batchExService.UpdateBatchStatus(string.Format(" ID in ({0})", condition)))
                    {
                        CommonUtil.ShowInformation("批次库存删除成功!");
                        // Setting DialogResult closes a form shown with ShowDialog and reports OK
                        // to the caller.
                        this.DialogResult = DialogResult.OK;
                       
                    }
                    else
                    {
                        CommonUtil.ShowInformation("批次库存删除失败!");
                    }

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次库存删除失败!", ex, true);
                }
            }
        }


        /// <summary>
        /// 取消按钮点击
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton.
            this.Close();
        }


        /// <summary>
        /// 全选
        /// </summary>
        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the box state into every row, then sets the count to all rows or to zero.
            for (int i = 0; i < this.dgvBatchEx.Rows.Count; i++)
            {
                this.dgvBatchEx.Rows[i].Cells[0].Value = cbALL.Checked;
            }
            rowSelectCount = 0;
            if (cbALL.Checked) rowSelectCount = this.dgvBatchEx.Rows.Count;

            SetSelectRowCount();
        }


        /// <summary>
        /// 有库存click
        /// </summary>
        private void cbStk_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires this to Click, so it runs on user clicks; it rebinds using the
            // new box state.
            BindDgvBatchExData();
        }


        /// <summary>
        /// 零库存click
        /// </summary>
        private void cbOStk_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds so the zero-stock branch is added or dropped.
            BindDgvBatchExData();
        }


        /// <summary>
        /// 负库存click
        /// </summary>
        private void cbNgtvStk_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds so the negative-stock branch is added or dropped.
            BindDgvBatchExData();
        }


        /// <summary>
        /// 设置已选择行数
        /// </summary>
        public void SetSelectRowCount()
        {
            this.lbSelect.Text = string.Format("已选记录:{0}", rowSelectCount);
        }


        /// <summary>
        /// 回车默认为确定提交事件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter runs the confirm handler, which ignores its arguments, and the key still goes
            // to the base handler.
            if (keyData == Keys.Return)
            {
                btnSure_Click(null, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cbGq_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds so the expired-with-stock branch is added or dropped.
            BindDgvBatchExData();
        }

        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so text can sit inside a quoted SQL literal: "a'b" becomes
            // "a''b"; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
