/*
 * Shows a pick list for a stock-count document, either of goods or, when cbCanBatch is checked, of
 * goods batches, and hands the picked rows back as JXC_Trd_ChkList entries. The Load handler and
 * btnSearch_Click build a SQL condition fragment from the location and goods filters into query.
 * BindDgvBatchExData joins it with the stock-type and status conditions, loads rows through
 * frmQueryBatchExService and, for batches, drops rows already in list or held by other open
 * counts. The stock-type and display checkboxes all rebind. btnSure_Click turns checked rows into
 * count lines through ConvertToChk, stores them in list and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryBatch;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    /// <summary>
    /// 盘点商品批次选择
    /// </summary>
    public partial class frmQueryBatchEx : frmManageEx
    {
        /// <summary>
        /// Supplies every database read: goods, batches, code maps and existing count lines.
        /// </summary>
        frmQueryBatchExService service = new frmQueryBatchExService();
        /// <summary>
        /// WHERE fragment from the filter boxes, kept between rebinds so toggling a checkbox reuses
        /// the last search; empty means no extra filter.
        /// </summary>
        private String query = "";
        /// <summary>
        /// True only while the Load handler runs, so cbCanBatch_CheckedChanged does not bind before
        /// the filters and sort are set.
        /// </summary>
        private bool isFirst = false;
        /// <summary>
        /// Running count of checked rows, shown by SetSelectRowCount; reset on every rebind and on
        /// select-all.
        /// </summary>
        private int rowSelectCount = 0;
        /// <summary>
        /// Set by the caller before showing the form; copied into cbCanBatch on load to pick batch
        /// mode or goods mode.
        /// </summary>
        public bool isSelBatch = false;
        /// <summary>
        /// Two-way: on entry, lines already on the count, removed from the batch grid, so it must
        /// be assigned before a batch-mode bind; on OK, replaced with the newly picked lines.
        /// </summary>
        public List<JXC_Trd_ChkList> list;

        /// <summary>
        /// The two location bounds, ChkNo and Filter only seed the filter boxes on load; ChkNo is
        /// also excluded from the other-count lookup and stamped on new lines.
        /// </summary>
        public String ChkStkNo_Start { set; get; }//盘点开始仓位
        public String ChkStkNo_End { set; get; }//盘点结束仓位
        public String ChkNo { set; get; }  //盘点单号
        public String Filter { set; get; }

        public frmQueryBatchEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Applies styles, sets up the mode and filter boxes from the caller's properties, builds
        /// the first query and binds once.
        /// </summary>
        private void frmQueryBatch_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvBatchEx);
                this.isFirst = true;
                // The loop below re-locks every column but index 0, leaving the checkbox column as
                // the one meant for clicking.
                dgvBatchEx.ReadOnly = false;
                // Setting Checked may already raise CheckedChanged; the explicit call after it
                // makes sure the checkbox visibility is set even when the value did not change.
                // isFirst keeps both from binding.
                this.cbCanBatch.Checked = this.isSelBatch;
                cbCanBatch_CheckedChanged(null, null);
                for (int i = 1; i < this.dgvBatchEx.Columns.Count; i++)
                {
                    this.dgvBatchEx.Columns[i].ReadOnly = true;
                }
                txtStkNo_Start.Text = ChkStkNo_Start;
                txtStkNo_End.Text = ChkStkNo_End;
                this.txtGoodCode.Text = Filter;
                
                // Sort is passed to the service as "ShelfNo asc" on every bind.
                dgvBatchEx.Sort[0] = "ShelfNo";
                dgvBatchEx.Sort[1] = "asc";

                // Location filter matches either StkNo or ShelfNo in range. With "A01" to "A05" it
                // yields (( 1=1 and StkNo >='A01' and StkNo <= 'A05') or ( 1=1 and ShelfNo >='A01'
                // and ShelfNo <= 'A05')); an empty bound just drops its test.
                StringBuilder sb = new StringBuilder();
                sb.Append(" (( 1=1 ");
                if (!String.IsNullOrEmpty((this.txtStkNo_Start.Text)))
                {
                    sb.Append(String.Format(" and StkNo >='{0}'", EscapeSql(this.txtStkNo_Start.Text)));
                }

                if (!String.IsNullOrEmpty(this.txtStkNo_End.Text))
                {
                    sb.Append(String.Format(" and StkNo <= '{0}'", EscapeSql(this.txtStkNo_End.Text)));
                }

                sb.Append(") or ( 1=1 ");
                if (!String.IsNullOrEmpty((this.txtStkNo_Start.Text)))
                {
                    sb.Append(String.Format(" and ShelfNo >='{0}'", EscapeSql(this.txtStkNo_Start.Text)));
                }

                if (!String.IsNullOrEmpty(this.txtStkNo_End.Text))
                {
                    sb.Append(String.Format(" and ShelfNo <= '{0}'", EscapeSql(this.txtStkNo_End.Text)));
                }
                sb.Append("))");
                if (!String.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    sb.Append(" and (");
                    // Text of 20 or more characters is looked up through the code map instead of
                    // as a prefix; the 1>1 seed is false, so only the or-joined GoodCode tests can
                    // match, and with no map hits the bracket holds only the ApvNo test added
                    // after it.
                    if (txtGoodCode.Text.Trim().Length >= 20)
                    {
                        sb.Append(" 1>1 ");
                        List<JXC_B_MonCodeMap> jxcMonCodeMap = service.GetMapListByMonCode(txtGoodCode.Text);
                        if (jxcMonCodeMap != null && jxcMonCodeMap.Count > 0)
                        {
                            String GoodStdCodes = "";
                            foreach (JXC_B_MonCodeMap item in jxcMonCodeMap)
                            {
                                GoodStdCodes += String.Format(" GoodStdCode='{0}' or", EscapeSql(item.GoodStdCode));
                            }
                            // Drops the trailing "or" left by the loop, e.g. " GoodStdCode='X' or"
                            // becomes " GoodStdCode='X' ".
                            GoodStdCodes = GoodStdCodes.Substring(0, GoodStdCodes.Length - 2);
                            List<JXC_Good_BaseInfo> goodStdCodeLst = service.GetGoodInfoByQuery(GoodStdCodes);
                            if (goodStdCodeLst != null && goodStdCodeLst.Count > 0)
                            {
                                String goodCodes = "";
                                foreach (JXC_Good_BaseInfo item in goodStdCodeLst)
                                {
                                    goodCodes += String.Format(" jxc_good_baseinfo.GoodCode='{0}' or", EscapeSql(Convert.ToString(item.GoodCode)));
                                }
                                goodCodes = goodCodes.Substring(0, goodCodes.Length - 2);
                                sb.Append(String.Format(" or {0}", goodCodes));
                            }
                        }
                    }
                    else
                    {
                        // Shorter text is matched as a prefix of the column chosen by
                        // GetGoodQueryType (0 code, 1 barcode, 2 DoCode); any other type warns and
                        // returns before query is stored or the grid is bound.
                        int type = CommonHandle.GetGoodQueryType(txtGoodCode.Text.Trim());
                        if (type == 0)
                        {
                            sb.Append(String.Format(" jxc_good_baseinfo.GoodCode like '{0}%' ", EscapeSql(txtGoodCode.Text.Trim())));
                        }
                        else if (type == 1)
                        {
                            sb.Append(String.Format(" jxc_good_baseinfo.GoodBarCode like '{0}%' ", EscapeSql(txtGoodCode.Text.Trim())));
                        }
                        else if (type == 2)
                        {
                            sb.Append(String.Format(" jxc_good_baseinfo.DoCode like '{0}%'", EscapeSql(txtGoodCode.Text.Trim())));
                        }
                        else
                        {
                            CommonUtil.ShowWarning("找不到商品");
                            return;
                        }
                    }
                    // Closes the bracket opened above with an approval-number test matching values
                    // that end with the text; the State = 1 test here appears only in the
                    // load-time query, not in btnSearch_Click's.
                    sb.Append(String.Format(" or  jxc_good_baseinfo.ApvNo like '%{0}')", EscapeSql(txtGoodCode.Text.Trim())));
                    sb.Append(" and  jxc_good_baseinfo.State = 1 ");
                }
                query = sb.ToString();


                // Cleared before binding so later checkbox changes rebind normally.
                this.isFirst = false;
                BindDgvBatchExData();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品初始化失败!", ex, true);
            }
        }

        #region 加载商品批次数据
        /// <summary>
        /// Rebinds the grid from query and the checkboxes, resets select-all and the selected
        /// count, and updates the row-count label.
        /// </summary>
        private void BindDgvBatchExData()
        {
            //先全部改成未选中
            cbALL.Checked = false;

            // Batch-only columns are shown only in batch mode.
            dgvBatchEx.Columns["BatchNo"].Visible = cbCanBatch.Checked;
            dgvBatchEx.Columns["StkQty"].Visible = cbCanBatch.Checked;
            dgvBatchEx.Columns["RetailsStkQty"].Visible = cbCanBatch.Checked;
            dgvBatchEx.Columns["MftDateEx"].Visible = cbCanBatch.Checked;
            dgvBatchEx.Columns["UsefulDateEx"].Visible = cbCanBatch.Checked;
            dgvBatchEx.Columns["FirstCreateTime"].Visible = cbCanBatch.Checked;
            dgvBatchEx.Columns["LastMdfTime"].Visible = cbCanBatch.Checked;

            List<JXC_Good_BatchEx> goodList = new List<JXC_Good_BatchEx>();
            StringBuilder sbQuery = new StringBuilder();
            if (cbCanBatch.Checked)
            {
                // The 1>1 seed makes the stock bracket false until a stock checkbox adds an
                // alternative, so with none checked no batch rows come back.
                sbQuery.Append(" jxc_good_baseinfo.State = 1 and JXC_Good_Batch.Status!=0 ");
                sbQuery.Append(" and (");
                sbQuery.Append(" 1>1 ");
                #region 过Button控制库存显示
                if (cbStk.Checked)
                {
                    // Stock checkboxes, or-ed: cbStk keeps batches with either quantity positive;
                    // cbOStk keeps both zero; cbNgtvStk keeps one negative with the other zero or
                    // negative. Example: StkQty 0 and RetailsStkQty -3 passes only cbNgtvStk.
                    sbQuery.Append(" or (JXC_Good_Batch.StkQty>0 or JXC_Good_Batch.RetailsStkQty>0) ");
                }
                if (cbOStk.Checked)
                {
                    sbQuery.Append(" or (JXC_Good_Batch.StkQty=0 and JXC_Good_Batch.RetailsStkQty=0) ");
                }
                if (cbNgtvStk.Checked)
                {
                    sbQuery.Append(" or ((JXC_Good_Batch.StkQty<0  and JXC_Good_Batch.RetailsStkQty<0)" +
                        " or (JXC_Good_Batch.StkQty=0  and JXC_Good_Batch.RetailsStkQty<0)" +
                        " or (JXC_Good_Batch.StkQty<0  and JXC_Good_Batch.RetailsStkQty=0)) ");
                }
                #endregion
                sbQuery.Append(")");
                if (!string.IsNullOrEmpty(query))
                {
                    sbQuery.Append(" and ");
                    sbQuery.Append(query);
                }
                goodList = service.GetBatchExList(sbQuery.ToString(), dgvBatchEx.Sort[0] + " " + dgvBatchEx.Sort[1]);
                #region 过滤已盘点非选中的商品信息
                // Removes batches already in list, matched on GoodCode text and a non-null equal
                // BatchNo; Find returns the first match, so each list entry removes at most one
                // row.
                foreach (JXC_Trd_ChkList chk in this.list)
                {
                    JXC_Good_BatchEx info = goodList.Find(item => item.GoodCode.ToString().Equals(chk.GoodCode) && item.BatchNo != null && item.BatchNo.Equals(chk.BatchNo));
                    if (info != null)
                    {
                        goodList.Remove(info);
                    }
                }
                #endregion
                #region 过滤已盘点在其他盘点单的商品信息
                // Lines of other unfinished counts (ChkState not true, different ChkNo) hide their
                // batches: ChkType=1 lines unless cbDispAll is checked, ChkType=2 lines unless
                // cbDispPart is checked; with both checked nothing is hidden.
                List<JXC_Trd_ChkList> chkList = new List<JXC_Trd_ChkList>();
                if (!cbDispAll.Checked)
                {
                    chkList = service.GetChkList("ChkType=1 and JXC_Trd_ChkMain.ChkState!=true and JXC_Trd_ChkMain.ChkNo!='" + EscapeSql(ChkNo) + "'");
                }
                if (!cbDispPart.Checked)
                {
                    chkList.AddRange(service.GetChkList("ChkType=2 and JXC_Trd_ChkMain.ChkState!=true and JXC_Trd_ChkMain.ChkNo!='" + EscapeSql(ChkNo) + "'"));
                }
                foreach (JXC_Trd_ChkList chk in chkList)
                {
                    JXC_Good_BatchEx info = goodList.Find(item => item.GoodCode.ToString().Equals(chk.GoodCode) && item.BatchNo != null && item.BatchNo.Equals(chk.BatchNo));
                    if (info != null)
                    {
                        goodList.Remove(info);
                    }
                }
                #endregion
                dgvBatchEx.DataSource = goodList;
            }
            else
            {
                // Goods mode ignores the stock and display checkboxes and list; it filters on
                // State = 1 plus query only.
                sbQuery.Append(string.Format(" State = 1 "));
                if (!string.IsNullOrEmpty(query))
                {
                    sbQuery.Append(" and ");
                    sbQuery.Append(query);
                }
                goodList = service.GetGoodExList(sbQuery.ToString(), dgvBatchEx.Sort[0] + " " + dgvBatchEx.Sort[1]);
                dgvBatchEx.DataSource = goodList;
            }
            this.lbRowCount.Text = string.Format("当前记录:{0}", dgvBatchEx.Rows.Count);
            rowSelectCount = 0;
            SetSelectRowCount();
        }
        #endregion

        /// <summary>
        /// Keeps rowSelectCount in step with clicks on the checkbox column; header clicks (row -1)
        /// are ignored.
        /// </summary>
        private void dgvBatchEx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // EditedFormattedValue gives the value after this click, before it is committed,
                // so true here means the row has just been checked.
                Boolean isChecked = Convert.ToBoolean(dgvBatchEx.Rows[e.RowIndex].Cells[0].EditedFormattedValue);
                if (isChecked)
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
        /// Rebuilds query from the current boxes the same way as the Load handler, without the
        /// 20-character code-map path or the State = 1 test, and adds a goods-name contains filter.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" (( 1=1 ");
                if (!String.IsNullOrEmpty((this.txtStkNo_Start.Text)))
                {
                    sb.Append(String.Format(" and StkNo >='{0}'", EscapeSql(this.txtStkNo_Start.Text)));
                }

                if (!String.IsNullOrEmpty(this.txtStkNo_End.Text))
                {
                    sb.Append(String.Format(" and StkNo <= '{0}'", EscapeSql(this.txtStkNo_End.Text)));
                }

                sb.Append(") or ( 1=1 ");
                if (!String.IsNullOrEmpty((this.txtStkNo_Start.Text)))
                {
                    sb.Append(String.Format(" and ShelfNo >='{0}'", EscapeSql(this.txtStkNo_Start.Text)));
                }

                if (!String.IsNullOrEmpty(this.txtStkNo_End.Text))
                {
                    sb.Append(String.Format(" and ShelfNo <= '{0}'", EscapeSql(this.txtStkNo_End.Text)));
                }
                sb.Append("))");
                if (!String.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    sb.Append("and (");
                    int type = CommonHandle.GetGoodQueryType(txtGoodCode.Text.Trim());
                    if (type == 0)
                    {
                        sb.Append(String.Format(" jxc_good_baseinfo.GoodCode like '{0}%' ", EscapeSql(txtGoodCode.Text.Trim())));
                    }
                    else if (type == 1)
                    {
                        sb.Append(String.Format(" jxc_good_baseinfo.GoodBarCode like '{0}%' ", EscapeSql(txtGoodCode.Text.Trim())));
                    }
                    else if (type == 2)
                    {
                        sb.Append(String.Format(" jxc_good_baseinfo.DoCode like '{0}%'", EscapeSql(txtGoodCode.Text.Trim())));
                    }
                    else
                    {
                        CommonUtil.ShowWarning("找不到商品");
                        return;
                    }
                    sb.Append(String.Format(" or  jxc_good_baseinfo.ApvNo like '%{0}')", EscapeSql(txtGoodCode.Text.Trim())));
                }

                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    // The name text goes through CommonUtil.InputText rather than EscapeSql.
                    sb.Append(String.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim())));
                }


                query = sb.ToString();
                BindDgvBatchExData();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品查询失败!", ex, true);
            }
        }

        /// <summary>
        /// In batch mode at least one stock checkbox must be on; otherwise the warning stops the
        /// confirm.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbCanBatch.Checked)
                {
                    if ((!this.cbStk.Checked) && (!this.cbOStk.Checked) && (!this.cbNgtvStk.Checked))
                    {
                        CommonUtil.ShowWarning("至少选择一种库存类型");
                        return;
                    }
                }
                List<JXC_Trd_ChkList> selList = new List<JXC_Trd_ChkList>();
                for (int i = 0; i < dgvBatchEx.Rows.Count; i++)
                {
                    // Reads each row's pending checkbox value, so a click not yet committed still
                    // counts.
                    bool select = Convert.ToBoolean(dgvBatchEx.Rows[i].Cells[0].EditedFormattedValue);
                    if (select)
                    {
                        JXC_Good_BatchEx info = dgvBatchEx.GetModelByRowIndex<JXC_Good_BatchEx>(i);
                        if (info != null)
                        {
                            selList.Add( ConvertToChk(info));
                        }
                    }
                }
                // An empty selection only shows a notice and leaves the form and list as they
                // were.
                if (selList.Count == 0)
                {
                    CommonUtil.ShowInformation("请选择要导入的商品！");
                }
                else
                {
                    this.list = selList;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "批次商品选择失败!", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the select-all state into every row and sets the counter to all rows or zero.
        /// </summary>
        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvBatchEx.Rows.Count; i++)
            {
                dgvBatchEx.Rows[i].Cells[0].Value = cbALL.Checked;
            }
            rowSelectCount = 0;
            if (cbALL.Checked)
            {
                rowSelectCount = dgvBatchEx.Rows.Count;
            }
            SetSelectRowCount();
        }

        private void cbStk_CheckedChanged(object sender, EventArgs e)
        {
            BindDgvBatchExData();
        }

        private void cbOStk_CheckedChanged(object sender, EventArgs e)
        {
            BindDgvBatchExData();
        }

        private void cbNgtvStk_CheckedChanged(object sender, EventArgs e)
        {
            BindDgvBatchExData();
        }

        /// <summary>
        /// Shows the stock, carry-quantity and display checkboxes only in batch mode, then rebinds
        /// unless the Load handler is still running.
        /// </summary>
        private void cbCanBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbCanBatch.Checked)
            {
                this.cbStk.Visible = true;
                this.cbNgtvStk.Visible = true;
                this.cbOStk.Visible = true;
                this.cbInChk.Visible = true;
                this.cbDispAll.Visible = true;
                this.cbDispPart.Visible = true;
            }
            else
            {
                this.cbStk.Visible = false;
                this.cbNgtvStk.Visible = false;
                this.cbOStk.Visible = false;
                this.cbInChk.Visible = false;
                this.cbDispAll.Visible = false;
                this.cbDispPart.Visible = false;
            }
            if (!isFirst)
            {
                BindDgvBatchExData();
            }
        }

        /// <summary>
        /// Builds one count line from a grid row, stamped with ChkNo and the current time. In batch
        /// mode with cbInChk checked, actual quantities start from system stock with negatives
        /// clamped to 0. Example: StkQty 5, RetailsStkQty -2, Price 10, ActualPrice 1 gives
        /// ActualQty 5, ActualRetailQty 0, DiffQty 0, DiffRetailQty 2, DiffTotalAmt 2 and TotalAmt
        /// 50.
        /// </summary>
        public JXC_Trd_ChkList ConvertToChk(JXC_Good_BatchEx model)
        {
            JXC_Trd_ChkList info = new JXC_Trd_ChkList();
            info.ChkNo = this.ChkNo;
            info.ChkTime = DateTime.Now;
            info.GoodCode = model.GoodCode;
                info.GoodStdCode = model.GoodStdCode;
            info.GoodName = model.GoodName;
            info.Style = model.Style;
            info.Factory = model.Factory;
                
            info.BatchNo = model.BatchNo;
            info.ChkStkNo = model.StkNo;
            info.ShelfNo = model.ShelfNo;
            info.SysQty = model.StkQty;
            // Price takes the batch purchase price and NewPurcPrice the latest purchase price; the
            // retail pair maps the same way.
            info.Price = model.NewPurcPrice;
            info.NewPurcPrice = model.NewPrice;
            info.SalePrice = model.SalePrice;
            info.SysRetailQty = model.RetailsStkQty;
            info.ActualPrice = model.NewRetailsPurcPrice;
            info.NewRetailPurcPrice = model.NewRetailPrice;
            info.RetailPrice = model.RetailPrice;
                if (cbCanBatch.Checked)
                {
                    if (cbInChk.Checked)
                    {
                        info.ActualQty = model.StkQty > 0 ? model.StkQty : 0;
                        info.ActualRetailQty = model.RetailsStkQty > 0 ? model.RetailsStkQty : 0;
                    }
                    // Dates are copied only in batch mode; the accuracy fields are copied in both
                    // modes.
                    info.MftDate = model.MftDate;
                    info.UsefulDate = model.UsefulDate;
                    info.MftDateEx = model.MftDateEx;
                    info.UsefulDateEx = model.UsefulDateEx;
                }
                info.MftDateAccuracy = model.MftDateAccuracy;
                info.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                info.IsGetAccuracy = true;
            info.DiffQty = info.ActualQty - info.SysQty;
            info.DiffRetailQty = info.ActualRetailQty - info.SysRetailQty;
            info.DiffTotalAmt = info.DiffQty * info.Price + info.DiffRetailQty * info.ActualPrice;
            info.TotalAmt = info.ActualQty * info.Price + info.ActualRetailQty * info.ActualPrice;
            // Lines from goods mode are marked as new batches, lines from batch mode are not.
            info.IsNewBatch = true;
            if (cbCanBatch.Checked)
            {
                info.IsNewBatch = false;
            }
            info.IsSelectBatch = true;
            return info;
        }

        public void SetSelectRowCount()
        {
            lbSelect.Text = string.Format("已选记录:{0}", rowSelectCount);
        }

        /// <summary>
        /// Any Enter key press runs the confirm handler, then still passes the key on to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                btnSure_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The display checkboxes change which other counts hide batches, so each toggle reloads.
        /// </summary>
        private void cbDispAll_CheckedChanged(object sender, EventArgs e)
        {
            BindDgvBatchExData();
        }

        private void cbDispPart_CheckedChanged(object sender, EventArgs e)
        {
            BindDgvBatchExData();
        }

        /// <summary>
        /// The grid raises this when its bound data source changes, and the handler rebinds through
        /// BindDgvBatchExData.
        /// </summary>
        private void dgvBatchEx_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindDgvBatchExData();
        }
    }
}
