/*
 * Edits one maintenance bill: a header (number, reference date, style, maintainer, remark) plus a
 * grid of batch lines, all shown and saved through MainTainService. LoadEdit must be called to
 * fill the control; it shows the given mainModel, or the bill with the highest number, or an empty
 * state. SetControlState is the single switch for which buttons and cells are live, keyed by a
 * small flag that the event handlers pass after each action. While editing, the grid's DataSource
 * is a List<JXC_Gsp_MTList> whose last row is a blank placeholder added by btnAddRow_Click;
 * lookups and imports remove that row, append lines, then add a fresh one. btnSave_Click saves
 * every row except that last one. Auditing loads the stored lines into the shared list field, and
 * a BackgroundWorker writes or removes each line before the header's AuditState is flipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.AutPwd;
using Evsatra.Common.UserDataCrl.QueryMTBatch;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Common.UserDataCrl.FstRpt;
using FastReport;


namespace Evsatra.Frm.GSPManage.MainTain.User
{
    public partial class UcMTEdit : UserControl
    {
        #region - 初始化 -

        ///<summary>
        ///构造函数
        /// </summary>
        public UcMTEdit()
        {
            // Only builds the controls; no data or permissions are loaded until LoadEdit runs,
            // which btnDel_Click and btnCancel_Click also re-run to refresh the view.
            InitializeComponent();
        }

        /// <summary>
        /// Chooses one of three starting states. If mainModel was set by the caller, the bill opens
        /// in edit state (flag 3). Otherwise the highest bill number for this register is looked
        /// up; if one exists, that bill is shown read-only (flag -2). If none exists, the number is
        /// cleared and only Add is offered (flag -1). In both cases with a bill, the detail lines
        /// load on a background thread and reach the grid through FillData.
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                lbChkState.BackColor = StyleSet.bgColor;
                StyleSet.SetDataGridView(dgvMTList);
                error.Clear();
                // Every IsPermissionMatch check in SetControlState reads this list, so it has to
                // be filled before any SetControlState call below.
                permissions = commonHandle.GetPermissionsByCode("0301");
                ///加载列
                BindSolutionColumn();
                BindQualityColumn();
                // The style combo must hold its items before BindmainModelToForm sets
                // SelectedIndex, or that assignment would point past the end of an empty list.
                BindStyle();

                if (mainModel != null)
                {//查看
                    BindmainModelToForm(mainModel);
                    SetControlState(3);
                    GetDateDelegate getData = new GetDateDelegate(BindData);
                    // Delegate BeginInvoke runs BindData on a thread-pool thread, so LoadEdit
                    // returns before the lines arrive; FillData marshals the grid update back to
                    // the UI thread.
                    getData.BeginInvoke(null, null);
                    // Adds the blank placeholder row at once. FillData later replaces the
                    // DataSource and adds its own placeholder only while Save is enabled.
                    btnAddRow_Click(null, null);
                }
                else
                {
                    //查询最新记录
                    object o = CommonService.GetInstance().GetMaxBillNo("YH" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Gsp_MTMain", "MTNo");

                    if (o != null && !string.IsNullOrEmpty(o.ToString()))
                    {
                        mainModel = bll.GetModelByMTNo(o.ToString());
                        BindmainModelToForm(mainModel);
                        // -2 has no branch of its own in SetControlState, so it takes the final
                        // read-only branch, where Audit, Edit and Delete depend on AuditState and
                        // permissions.
                        SetControlState(-2);

                        GetDateDelegate getData = new GetDateDelegate(BindData);
                        getData.BeginInvoke(null, null);
                    }
                    else
                    {
                        txtMTNo.Text = "";
                        // Flag -1 offers only Add, and only when the user has that permission.
                        SetControlState(-1);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Changing the style discards every grid line, because the style decides which batches the
        /// lookups and imports may offer. Lines picked under one style would not match another. A
        /// fresh placeholder row follows. The handler also fires when code sets SelectedIndex, for
        /// example in BindmainModelToForm.
        /// </summary>
        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<JXC_Gsp_MTList> newList = new List<JXC_Gsp_MTList>();
            dgvMTList.DataSource = newList;
            btnAddRow_Click(null, null);
        }

        /// <summary>
        /// 为控件赋值
        /// </summary>
        /// <param name="model"></param>
        public void BindmainModelToForm(JXC_Gsp_MTMain model)
        {
            txtMTNo.Text = model.MTNo;
            txtUserName.Text = model.MakerName;
            // MTStyle is stored one lower than the combo index, because index 0 is the "请选择"
            // prompt. MTStyle 0 selects index 1 (普通), 1 selects 重点 and 2 selects 效期.
            // GetMainModelFromFrm subtracts the 1 again.
            cbStyle.SelectedIndex = model.MTStyle + 1;
            // DateTimePicker throws when given a value below MinDate (1900-01-01 here). A model
            // with an unset date of DateTime.MinValue therefore leaves the picker's current value
            // untouched.
            if (model.MTDate > dtMTDate.MinDate)
                dtMTDate.Value = model.MTDate;
            txtRemark.Text = model.Remark == null ? "" : model.Remark;

            // The label text set here is read back by GetMainModelFromFrm as the bill's
            // AuditState, so the two must stay in step.
            if (model.AuditState)
            {
                btnAudit.Enabled = false;
                lbChkState.Text = "已审核";
                lbChkState.Visible = true;
            }
            else
            {
                btnAudit.Enabled = true;
                lbChkState.Text = "未审核";
                lbChkState.Visible = false;
            }
        }

        #endregion

        #region - dgvMTList -

        /// <summary>
        /// An empty handler stops the grid from raising its default error dialog when a cell value
        /// cannot be formatted or parsed. One example is a Quality or Solution value that is not in
        /// the combo's item list.
        /// </summary>
        private void dgvMTList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //protect colmn exist error.
        }

        /// <summary>
        /// 质量状况绑定
        /// </summary>
        private void BindQualityColumn()
        {
            // The column is cast by name, so it must stay a DataGridViewComboBoxColumn named
            // "Quality" in the designer.
            var column = (DataGridViewComboBoxColumn)dgvMTList.Columns["Quality"];
            column.DataSource = GetQualityList();
            column.DisplayMember = "Text";
            column.ValueMember = "Value";
            // A null cell displays "合格". Because btnSave_Click reads EditedFormattedValue, an
            // untouched row is saved with that displayed default.
            column.DefaultCellStyle.NullValue = "合格";
        }

        /// <summary>
        /// 养护方式绑定
        /// </summary>
        private void BindStyle()
        {
            cbStyle.DataSource = GetStyleList();
            cbStyle.DisplayMember = "Text";
            cbStyle.ValueMember = "Value";
            // Text and Value are the same string, so selecting by the value "请选择" lands on the
            // prompt item at index 0. ValidateALL treats that index as "no style chosen".
            cbStyle.SelectedValue = "请选择";
        }

        /// <summary>
        /// 获取养护方式列表
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetStyleList()
        {
            // The order of these items matters. Index 1 and 2 are written directly into CuringWay
            // filters in GetMTList, and index minus one becomes MTStyle. Index 3 turns on the
            // expiry-span prompt in btnMTInfo_Click.
            return new List<ComboBoxItem>
            {
                new ComboBoxItem { Text = "请选择", Value = "请选择" },
                new ComboBoxItem { Text = "普通", Value = "普通" },
                new ComboBoxItem { Text = "重点", Value = "重点" },
                new ComboBoxItem { Text = "效期", Value = "效期" }
            };
        }

        /// <summary>
        /// 处理意见绑定
        /// </summary>
        private void BindSolutionColumn()
        {
            var column = (DataGridViewComboBoxColumn)dgvMTList.Columns["Solution"];
            column.DataSource = GetSolutionList();
            column.DisplayMember = "Text";
            column.ValueMember = "Value";
            // As with Quality, a null Solution cell shows and saves as "合格", because the save
            // reads the formatted value.
            column.DefaultCellStyle.NullValue = "合格";
        }

        /// <summary>
        /// 返回质量状况列表
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetQualityList()
        {
            // Value equals Text throughout, so the stored string is exactly the displayed wording.
            return new List<ComboBoxItem>
            {
                new ComboBoxItem { Text = "普通", Value = "普通" },
                new ComboBoxItem { Text = "合格", Value = "合格" },
                new ComboBoxItem { Text = "优质", Value = "优质" },
                new ComboBoxItem { Text = "不合格", Value = "不合格" }
            };
        }

        /// <summary>
        /// 返回处理意见列表
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetSolutionList()
        {
            return new List<ComboBoxItem>
            {
                new ComboBoxItem { Text = "合格", Value = "合格" },
                new ComboBoxItem { Text = "不合格", Value = "不合格" },
                new ComboBoxItem { Text = "同意入库", Value = "同意入库" },
                new ComboBoxItem { Text = "不同意入库", Value = "不同意入库" },
                new ComboBoxItem { Text = "符合规定", Value = "符合规定" },
                new ComboBoxItem { Text = "不符合规定", Value = "不符合规定" },
                new ComboBoxItem { Text = "同意销售", Value = "同意销售" }
            };
        }

        /// <summary>
        /// 绑定养护药品记录
        /// </summary>
        /// <param name="list"></param>
        public void BindDataSource(List<JXC_Gsp_MTList> list)
        {
            // Appends to the grid's existing list instead of replacing the DataSource, so it
            // expects that DataSource to be a List<JXC_Gsp_MTList>. Callers remove the trailing
            // placeholder first and add a new one afterwards, which keeps the new lines ahead of
            // the blank row.
            List<JXC_Gsp_MTList> viewList = dgvMTList.DataSource as List<JXC_Gsp_MTList>;
            viewList.AddRange(list);
            // Blank Result cells then display "通过", and btnSave_Click stores that text through
            // EditedFormattedValue.
            dgvMTList.Columns["Result"].DefaultCellStyle.NullValue = "通过";
        }

        private void dgvMTList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from clicks on header cells, which are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgvMTList.Columns[e.ColumnIndex].DataPropertyName == "GoodCode"
                   || dgvMTList.Columns[e.ColumnIndex].DataPropertyName == "BatchNo")
                {
                    // Index 0 is the prompt item. The batch picker needs a real style, because it
                    // filters batches by curing way.
                    if (cbStyle.SelectedIndex > 0)
                    {
                        SelectBatchGood(e.RowIndex, e.ColumnIndex);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("请选择一种养护方式！");
                    }
                }
                // Runs for any double-clicked cell, so the count also refreshes after a picker
                // dialog adds rows.
                SetCurrentRowCount();
            }
        }

        /// <summary>
        /// 重写按键监听
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is handled here because the grid would otherwise move down a row. In an edited
            // cell outside GoodCode it becomes Tab, moving along the row. In the GoodCode cell the
            // typed text is looked up as a goods code, barcode, DoCode or approval number. Each
            // stocked batch of that goods that is not already listed replaces the placeholder, and
            // a new placeholder follows. No match opens the batch picker. The GoodCode path does
            // not return true, so the key also reaches base processing.
            if (keyData == Keys.Return)
            {
                // Both conditions are required; without a chosen style an Enter in the grid falls
                // through to the plain Tab below.
                if (dgvMTList.IsCurrentCellInEditMode && cbStyle.SelectedIndex > 0)
                {
                    int columnIndex = dgvMTList.CurrentCell.ColumnIndex;
                    int rowIndex = dgvMTList.CurrentCell.RowIndex;
                    if (dgvMTList.Columns[columnIndex].DataPropertyName != "GoodCode")
                    {
                        SendKeys.Send("{Tab}");
                        return true;
                    }

                    object sQueryValue = dgvMTList.Rows[rowIndex].Cells[columnIndex].EditedFormattedValue;
                    if (sQueryValue == null)
                    {
                        SelectBatchGood(rowIndex, columnIndex);
                    }
                    else
                    {
                        JXC_Good_BaseInfo model = getGoodsInfo(sQueryValue.ToString());
                        if (model != null)
                        {
                            List<JXC_Gsp_MTList> newList = new List<JXC_Gsp_MTList>();
                            newList = GetMTList(model);

                            // GetMTList returns null rather than an empty list when the goods has
                            // no batch with stock, and then nothing is added.
                            if (newList != null)
                            {
                                foreach (var nList in newList)
                                {
                                    if (checkBatch(nList))
                                    {
                                        // Trace for grid [A, blank] and batch B1: removing the
                                        // last row gives [A]; adding B1 gives [A, B1];
                                        // btnAddRow_Click passes ValidateList because B1 has code
                                        // and batch, giving [A, B1, blank].
                                        dgvMTList.RemoveRow<JXC_Gsp_MTList>(dgvMTList.Rows.Count - 1);
                                        dgvMTList.AddRow<JXC_Gsp_MTList>(dgvMTList.Rows.Count, nList);
                                        btnAddRow_Click(null, null);
                                    }
                                }
                            }
                        }
                        else
                        {
                            SelectBatchGood(rowIndex, columnIndex);
                        }
                    }
                }
                else if (this.ActiveControl is DataGridView)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns false when a line with the same GoodCode and BatchNo is already in the grid. The
        /// comparison is ordinal and case-sensitive. Rows missing either value, such as the
        /// placeholder, are skipped.
        /// </summary>
        private bool checkBatch(JXC_Gsp_MTList model)
        {
            List<JXC_Gsp_MTList> viewList = dgvMTList.DataSource as List<JXC_Gsp_MTList>;

            foreach (var view in viewList)
            {
                if (view.GoodCode != null && view.BatchNo != null)
                {
                    if (view.GoodCode.Equals(model.GoodCode) && view.BatchNo.Equals(model.BatchNo))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the batch filter for one goods from the chosen style. Index 1 accepts CuringWay 1
        /// or 2, index 2 only CuringWay 2, and index 3 adds no curing clause. Only batches with
        /// main or retail stock above zero are returned. For index 1 the text becomes "( CuringWay
        /// = 1 or CuringWay =2) and JXC_Good_Batch.GoodCode = '…' and (StkQty&gt;0 or
        /// RetailsStkQty&gt;0)". Each fragment ends in "and" so the next can follow it.
        /// </summary>
        private List<JXC_Gsp_MTList> GetMTList(JXC_Good_BaseInfo model)
        {
            string strWhere = "";
            List<JXC_Gsp_MTList> list = new List<JXC_Gsp_MTList>();
            List<JXC_Good_Batch> goodList = new List<JXC_Good_Batch>();
            if (cbStyle.SelectedIndex == 1)
            {
                strWhere += string.Format(" ( CuringWay = {0} or CuringWay ={1})   and", cbStyle.SelectedIndex, cbStyle.SelectedIndex + 1);
            }
            else if (cbStyle.SelectedIndex == 2)
            {
                strWhere += string.Format(" CuringWay = {0}  and", cbStyle.SelectedIndex);
            }
            strWhere += string.Format(" JXC_Good_Batch.GoodCode = '{0}'  and ", EscapeSql(model.GoodCode));
            strWhere += " (JXC_Good_Batch.StkQty>0 or JXC_Good_Batch.RetailsStkQty>0) ";
            DataSet ds = bll.GetMTBatchList(strWhere, "GoodCode");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                JXC_Gsp_MTList entity = new JXC_Gsp_MTList();
                
                entity.GoodCode = model.GoodCode;
                entity.GoodName = model.GoodName;
                entity.BatchNo = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                entity.Factory = model.Factory;
                // Empty dates become DateTime.MinValue; dgvMTList_CellFormatting displays those as
                // blank cells.
                if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["MftDate"].ToString()))
                {
                    entity.MftDate = DateTime.MinValue;
                }
                else
                {
                    entity.MftDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["MftDate"].ToString());
                }

                if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["UsefulDate"].ToString()))
                {
                    entity.UsefulDate = DateTime.MinValue;
                }
                else
                {
                    entity.UsefulDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["UsefulDate"].ToString());
                }
                
                entity.Unit = ds.Tables[0].Rows[i]["Unit"].ToString();
                // Stock quantities are copied only when the IsStkQtyTain setting is on; otherwise
                // both counts are recorded as 0.
                entity.MTStkQty = Global.GetInstance().IsStkQtyTain ? Convert.ToInt32(ds.Tables[0].Rows[i]["StkQty"].ToString()) : 0;
                entity.RetailUnit = ds.Tables[0].Rows[i]["RetailUnit"].ToString();
                entity.MTRetailStkQty = Global.GetInstance().IsStkQtyTain ? Convert.ToInt32(ds.Tables[0].Rows[i]["RetailsStkQty"].ToString()) : 0;
                entity.Style = ds.Tables[0].Rows[i]["Style"].ToString();
                // The column is read as "DoesType" from the batch query but stored in the DoseType
                // property.
                entity.DoseType = ds.Tables[0].Rows[i]["DoesType"].ToString();

                if (entity != null)
                {
                    list.Add(entity);
                }

            }
            // Null rather than an empty list signals "no batches"; the caller in ProcessCmdKey
            // checks for it.
            return list.Count > 0 ? list : null;
        }

        /// <summary>
        /// Opens the batch picker seeded with the cell's text as filter and the current style. The
        /// grid's own list is handed over as frm.list. On OK, frm.list is read back as the lines to
        /// append: placeholder removed, lines appended, new placeholder added. Cancel leaves the
        /// grid unchanged.
        /// </summary>
        private void SelectBatchGood(int rowIndex, int columnIndex)
        {
            object sQueryValue = dgvMTList.Rows[rowIndex].Cells[columnIndex].EditedFormattedValue;
            frmQueryMTBatch frm = new frmQueryMTBatch();
            frm.dgvMTBatch.Columns[0].ReadOnly = false;
            frm.intStyle = cbStyle.SelectedIndex;
            frm.Filter = sQueryValue == null ? "" : sQueryValue.ToString();
            frm.list = dgvMTList.DataSource as List<JXC_Gsp_MTList>;

            DialogResult dr = frm.ShowDialog();
            List<JXC_Gsp_MTList> newList = new List<JXC_Gsp_MTList>();
            if (dr == DialogResult.OK)
            {
                // With IsStkQtyTain off, the returned entries have both quantities set to 0 in
                // place before they are appended.
                if (!Global.GetInstance().IsStkQtyTain)
                {
                    if (frm.list.Count > 0)
                    {
                        foreach (var list in frm.list)
                        {
                            list.MTStkQty = 0;
                            list.MTRetailStkQty = 0;
                            newList.Add(list);
                        }

                    }
                }
                else
                {
                    newList = frm.list;
                }
                dgvMTList.RemoveRow<JXC_Gsp_MTList>(dgvMTList.Rows.Count - 1);
                BindDataSource(newList);
                btnAddRow_Click(null, null);
            }
        }

        /// <summary>
        /// Tries lookup fields in a fixed order, and the first one that yields exactly one goods
        /// wins. Numeric input is tried as GoodCode first. Any input then goes through GoodBarCode,
        /// DoCode and ApvNo in turn. For example, "A12" skips GoodCode and is tried as a barcode
        /// first. If every field gives zero or several matches, the result is null and the caller
        /// opens the picker.
        /// </summary>
        private JXC_Good_BaseInfo getGoodsInfo(string sQueryValue)
        {
            if (CommonUtil.IsNumeric(sQueryValue))
            {
                JXC_Good_BaseInfo model = getGoodsInfoByQueryField("GoodCode", sQueryValue);
                if (model != null)
                {
                    return model;
                }
            }

            JXC_Good_BaseInfo model1 = getGoodsInfoByQueryField("GoodBarCode", sQueryValue);
            if (model1 != null)
            {
                return model1;
            }
            else
            {
                JXC_Good_BaseInfo model2 = getGoodsInfoByQueryField("DoCode", sQueryValue);
                if (model2 != null)
                {
                    return model2;
                }
                else
                {
                    JXC_Good_BaseInfo model3 = getGoodsInfoByQueryField("ApvNo", sQueryValue);
                    if (model3 != null)
                    {
                        return model3;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Only goods with State = 1 are searched. queryField comes from the fixed names in
        /// getGoodsInfo and is placed into the text as is, while the value goes through EscapeSql.
        /// </summary>
        private JXC_Good_BaseInfo getGoodsInfoByQueryField(string queryField, string GoodsInfo)
        {
            JXC_Good_BaseInfo model = null;
            string strWhere = string.Format(" " + queryField + " = '{0}' and State = 1 ", EscapeSql(GoodsInfo));
            List<JXC_Good_BaseInfo> list = bll.GetListGood(strWhere, "");

            // Several matches count as no match, so an ambiguous barcode falls through to the next
            // field.
            if (list.Count == 1)
            {
                model = list[0];
            }
            return model;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles backslashes and single quotes so the value stays one quoted literal. O'Neil
            // becomes O''Neil and a\b becomes a\\b. The backslash step matters for SQL dialects
            // that treat backslash as an escape. Null stays null, which string.Format renders as
            // an empty literal ''.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region - 验证 -

        /// <summary>
        /// 养护列表验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateALL()
        {
            // Checks run in a fixed order and stop at the first failure, marking only that control
            // through the ErrorProvider. The grid lines are not checked here; btnSave_Click relies
            // on the placeholder row being last.
            error.Clear();
            if (string.IsNullOrEmpty(txtMTNo.Text))
            {
                CommonUtil.SetError(error, txtMTNo, "请新增单号！");
                return false;
            }
            else if (string.IsNullOrEmpty(txtUserName.Text))
            {
                CommonUtil.SetError(error, txtUserName, "请选择养护人员！");
                return false;
            }
            else if (cbStyle.SelectedIndex == 0)
            {
                CommonUtil.SetError(error, cbStyle, "请选择养护方式！");
                return false;
            }
            else if (txtRemark.Text.Length > 200)
            {
                // 200 characters is the longest remark accepted; 201 fails.
                CommonUtil.SetError(error, txtRemark, "备注不得超过200个字符！");
                return false;
            }
            return true;
        }

        public JXC_Gsp_MTMain GetMainModelFromFrm()
        {
            JXC_Gsp_MTMain model = new JXC_Gsp_MTMain();

            // An existing header is reused and overwritten in place rather than copied. The
            // caller's mainModel object therefore carries the form's values from here on.
            if (mainModel != null)
            {
                model = mainModel;
            }

            model.MTNo = txtMTNo.Text.Trim();
            model.MTDate = dtMTDate.Value;
            model.MTStyle = cbStyle.SelectedIndex - 1;
            // intSpanMonth is set only by the 效期 import in btnMTInfo_Click; otherwise it stays 0,
            // or whatever was left before btnSave_Click resets it.
            model.MTUseful = intSpanMonth;
            model.MakerID = intUserID;
            model.MakerName = txtUserName.Text;
            model.MakeTime = CommonService.GetInstance().GetNow();
            model.Remark = txtRemark.Text;
            // AuditState is rebuilt from the status label, which BindmainModelToForm and the audit
            // completion keep in step with the stored flag.
            model.AuditState = lbChkState.Text.Equals("已审核");
            // Auditor fields are filled with the current user and server time on every save,
            // whether or not the bill is audited; btnAudit_Click sets them again before auditing.
            model.AuditorID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
            model.AuditorName = Global.GetInstance().UserInfo.UserName;
            model.AuditTime = CommonService.GetInstance().GetNow();
            return model;
        }

        #endregion
        
        #region - 查询 -

        /// <summary>
        /// Runs on a thread-pool thread when started from LoadEdit. It replaces the list field with
        /// the stored lines for the bill number. An empty number keeps whatever list was there.
        /// </summary>
        private void BindData()
        {
            if (!string.IsNullOrEmpty(mainModel.MTNo))
            {
                list = bll.GetListDetail(string.Format(" MTNo='{0}'", mainModel.MTNo), " MTNo asc ");
            }

            FillData();
        }

        /// <summary>
        /// Gird表数据填充
        /// </summary>
        private void FillData()
        {
            // When called off the UI thread, it re-queues itself through the control's BeginInvoke
            // so the grid is touched only on the thread that created it.
            if (dgvMTList.InvokeRequired)
            {
                BindGrid bindList = new BindGrid(FillData);
                this.BeginInvoke(bindList);
            }
            else
            {
                // The grid is bound to the list field object itself, so later changes to that
                // field's list affect the grid until the field is replaced, as btnAudit_Click and
                // btnAdd_Click do.
                dgvMTList.DataSource = list;
                // Only edit states enable Save, so a placeholder row appears only when lines can
                // be added.
                if (btnSave.Enabled)
                {
                    btnAddRow_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Dates recorded as DateTime.MinValue mean "no date". This hides them by comparing the
        /// value's text with MinValue's text in the current culture.
        /// </summary>
        private void dgvMTList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //过滤时间为DateTime.MinValue的日期
            if (dgvMTList.Columns[e.ColumnIndex].Name == "MftDate" || dgvMTList.Columns[e.ColumnIndex].Name == "UsefulDate")
            {
                if (e.Value != null)
                {
                    string ColValue = e.Value.ToString();
                    if (ColValue == DateTime.MinValue.ToString())
                    {
                        e.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the last row lacks GoodCode or BatchNo, and moves the current row
        /// there. btnAddRow_Click uses this to keep at most one blank placeholder at the end. An
        /// empty grid passes.
        /// </summary>
        public bool ValidateList()
        {
            JXC_Gsp_MTList model = new JXC_Gsp_MTList();
            if (dgvMTList.Rows.Count > 0)
            {
                model = dgvMTList.GetModelByRowIndex<JXC_Gsp_MTList>(dgvMTList.Rows.Count - 1);
                if (string.IsNullOrEmpty(model.GoodCode) || string.IsNullOrEmpty(model.BatchNo))
                {
                    dgvMTList.SetCurrentRow(dgvMTList.Rows.Count - 1);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 获取养护单号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // Reads the highest existing number for the "YH" plus two-digit register prefix;
            // CommonHandle.GetBillNo derives the next number from it.
            object o = CommonService.GetInstance().GetMaxBillNo("YH" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Gsp_MTMain", "MTNo");
            return CommonHandle.GetBillNo("YH" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("D2"), o.ToString());
        }

        public void SetCurrentRowCount()
        {

            // Counts grid rows, not list entries, so the placeholder has to be subtracted
            // separately below.
            int count = dgvMTList.RowCount;

            //避免新建一条记录时造成记录数量错误
            if (btnSave.Enabled && dgvMTList.RowCount>0 )
            {
                // In edit states the last row is the blank placeholder; 5 grid rows therefore show
                // "当前记录:4".
                count--;
            }

            lbRowCount.Text = String.Format("当前记录:{0}", count);
        }

        private void showProcess()
        {

            // The progress dialog is modal and blocks here until bgwBackup_RunWorkerCompleted sets
            // its DialogResult, which closes it. This also keeps the user from starting another
            // action during an audit.
            gifProcess.ShowDialog();
            Application.DoEvents();
        }


        #endregion

        #region - 事件 -


        /// <summary>
        /// 新增行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // Adds a placeholder only when the current last row is complete. The GoodCode and
            // BatchNo columns are locked for every row, then only the new row's first cell
            // (GoodCode, first in the designer's column order) is reopened. As a result, codes can
            // be typed only into the blank row.
            if (ValidateList())
            {
                dgvMTList.Columns["GoodCode"].ReadOnly = true;
                dgvMTList.Columns["BatchNo"].ReadOnly = true;
                JXC_Gsp_MTList model = new JXC_Gsp_MTList();
                dgvMTList.AddRow<JXC_Gsp_MTList>(dgvMTList.RowCount, model);
                dgvMTList.Rows[dgvMTList.Rows.Count - 1].Cells[0].ReadOnly = false;
                dgvMTList.SetCurrentRow(dgvMTList.Rows.Count - 1);
                SetCurrentRowCount();
            }

        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            // Rows without a GoodCode, such as the placeholder, are left in place, so the trailing
            // blank row cannot be deleted.
            if (dgvMTList.CurrentRow != null && (dgvMTList.CurrentRow.Index >= 0))
            {
                JXC_Gsp_MTList entity = dgvMTList.GetModelByRow<JXC_Gsp_MTList>(dgvMTList.CurrentRow);
                if (string.IsNullOrEmpty(entity.GoodCode))
                {
                    return;
                }
                dgvMTList.RemoveRow<JXC_Gsp_MTList>(dgvMTList.CurrentRow.Index);
            }
            SetCurrentRowCount();
        }

        /// <summary>
        /// 删除所有行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelALL_Click(object sender, EventArgs e)
        {
            // Declining keeps the lines. The placeholder call below then adds nothing, because
            // ValidateList sees the existing blank last row.
            if (CommonUtil.ShowQuestion("将要清空列表，是否继续?"))
            {
                List<JXC_Gsp_MTList> newList = new List<JXC_Gsp_MTList>();
                dgvMTList.DataSource = newList;
            }
            btnAddRow_Click(null, null);
            SetCurrentRowCount();
        }

        /// <summary>
        /// 选择养护人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Picks the maintainer from the user list. When the PerAutPwd setting is on and
            // someone other than the logged-in user is picked, that user's password must be
            // confirmed in frmAutPwd. A failed check keeps the previous maintainer.
            frmQueryUser frm = new frmQueryUser();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (frm.Model != null)
                {
                    if (Global.GetInstance().PerAutPwd)
                    {
                        if (frm.Model.UserName != Global.GetInstance().UserInfo.UserName.Trim())
                        {
                            frmAutPwd pwdFrm = new frmAutPwd();
                            pwdFrm.UserName = frm.Model.UserName;
                            DialogResult result = pwdFrm.ShowDialog();
                            if (result != DialogResult.OK)
                            {
                                CommonUtil.ShowInformation("验证失败!");
                                return;
                            }
                            else
                            {
                                CommonUtil.ShowInformation("验证通过!");
                            }
                        }
                    }

                    // intUserID is kept beside the text box and becomes MakerID on save.
                    intUserID = Convert.ToInt32(frm.Model.ID);
                    txtUserName.Text = frm.Model.UserName;
                    CommonUtil.SetControlFocus(GetNextControl(this, true));
                }
                else
                {
                    CommonUtil.SetControlFocus(txtUserName);
                }
            }
            else
            {
                CommonUtil.SetControlFocus(txtUserName);
            }
        }

        /// <summary>
        /// 调入库存批次商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            // Imports every batch with main or retail stock and Status = 1, with no style or date
            // filter. It skips any whose GoodCode and BatchNo already appear in the grid. New
            // lines go ahead of the placeholder; when nothing new is found, the grid is not
            // changed.
            try
            {
                List<JXC_Gsp_MTList> newList = new List<JXC_Gsp_MTList>();
                DataSet ds = bll.GetMTBatchList(" (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and JXC_Good_Batch.Status = 1 ", " JXC_Good_Batch.GoodCode ");
                List<JXC_Gsp_MTList> dgvList = new List<JXC_Gsp_MTList>();
                dgvList = dgvMTList.DataSource as List<JXC_Gsp_MTList>;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    JXC_Gsp_MTList entity = new JXC_Gsp_MTList();
                    entity.ID = ds.Tables[0].Rows[i]["ID"].ToString();
                    entity.GoodCode = ds.Tables[0].Rows[i]["GoodCode"].ToString();
                    entity.GoodName = ds.Tables[0].Rows[i]["GoodName"].ToString();
                    entity.BatchNo = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    entity.Factory = ds.Tables[0].Rows[i]["Factory"].ToString();
                    entity.ApvNo = ds.Tables[0].Rows[i]["ApvNo"].ToString();
                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["MftDate"].ToString()))
                    {
                        entity.MftDate = DateTime.MinValue;
                    }
                    else
                    {
                        entity.MftDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["MftDate"].ToString());
                    }

                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["UsefulDate"].ToString()))
                    {
                        entity.UsefulDate = DateTime.MinValue;
                    }
                    else
                    {
                        entity.UsefulDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["UsefulDate"].ToString());
                    }
                    
                    entity.Unit = ds.Tables[0].Rows[i]["Unit"].ToString();

                    // As in GetMTList, the IsStkQtyTain setting decides whether real stock counts
                    // or zeros are recorded.
                    if (Evsatra.Common.SysCommon.Global.GetInstance().IsStkQtyTain)
                    {
                        entity.MTStkQty = Convert.ToInt32(ds.Tables[0].Rows[i]["StkQty"].ToString());
                        entity.MTRetailStkQty = Convert.ToInt32(ds.Tables[0].Rows[i]["RetailsStkQty"].ToString());
                    }
                    else
                    {
                        entity.MTStkQty = 0;
                        entity.MTRetailStkQty = 0;
                    }
                    entity.RetailUnit = ds.Tables[0].Rows[i]["RetailUnit"].ToString();
                    entity.Style = ds.Tables[0].Rows[i]["Style"].ToString();
                    entity.DoseType = ds.Tables[0].Rows[i]["DoesType"].ToString();
                    // The duplicate scan stops before the last grid entry, the placeholder, whose
                    // codes are null. With one entry or fewer there is nothing to compare.
                    // Example: grid [A/1, B/2, blank] and imported rows A/1 and C/3 add only C/3.
                    // Imported rows are not compared with each other.
                    if (dgvList.Count > 1)
                    {
                        bool be = false;
                        for (int j = 0; j < dgvList.Count - 1; j++)
                        {
                            if (dgvList[j].GoodCode.Equals(entity.GoodCode) && dgvList[j].BatchNo.Equals(entity.BatchNo))
                            {
                                be = true;
                            }

                        }
                        if (!be)
                        {
                            newList.Add(entity);
                        }
                    }
                    else
                    {
                        newList.Add(entity);
                    }

                }
                if (newList.Count > 0)
                {
                    dgvMTList.RemoveRow<JXC_Gsp_MTList>(dgvMTList.Rows.Count - 1);
                    BindDataSource(newList);
                    btnAddRow_Click(null, null);
                }
                else
                {
                    CommonUtil.ShowInformation("无可调入库存批次商品信息！");
                }
                SetCurrentRowCount();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "调入库存批次商品信息失败!", ex, true);
            }
        }

        /// <summary>
        /// 调入养护药品记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMTInfo_Click(object sender, EventArgs e)
        {
            // Imports batches due for maintenance under the chosen style, measured from the
            // reference date in dtMTDate. Each branch builds its own filter. Results are then
            // mapped and de-duplicated exactly as in btnBatch_Click. Without a real style, it
            // shows a prompt and stops.
            try
            {
                List<JXC_Gsp_MTList> newList = new List<JXC_Gsp_MTList>();
                string strWhere = "";
                DataSet ds;
                List<JXC_Gsp_MTList> dgvList;
                if (cbStyle.SelectedIndex == 1)//普通养护
                {
                    // 普通: batches whose CommonMTDate is null or at least DrgInsptCTime months
                    // before the reference date. With a setting of 3, a reference date on the 20th
                    // selects batches last maintained on or before the 20th three months earlier.
                    DateTime normalDate = dtMTDate.Value.AddMonths(-Convert.ToInt32((Evsatra.Common.SysCommon.Global.GetInstance().DrgInsptCTime)));
                    strWhere += " (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and (";
                    strWhere += string.Format(" {0} <= '{1}' ", "CommonMTDate", normalDate);
                    strWhere += string.Format(" or CommonMTDate is null) and  ");

                    // With IsContainMajor on, curing way 2 is also included in routine
                    // maintenance; otherwise only curing way 1.
                    if (Evsatra.Common.SysCommon.Global.GetInstance().IsContainMajor)//重点包含普通
                    {
                        strWhere += string.Format(" (CuringWay = 2 or CuringWay = 1)   ");
                    }
                    else//普通
                    {
                        strWhere += string.Format(" (CuringWay = 1)   ");

                    }

                }
                else if (cbStyle.SelectedIndex == 2)//重点养护
                {

                    // 重点: the cut-off is DrgKeyCTime days before the reference date, not months. A
                    // batch qualifies if its MajorMTDate is null or on or before the cut-off, or
                    // if more than LongTimeQ months have passed since LatelyBuyTime. It must also
                    // have curing way 2.
                    DateTime majorDate = dtMTDate.Value.AddDays(-Convert.ToInt32((Evsatra.Common.SysCommon.Global.GetInstance().DrgKeyCTime)));
                    // The doubled opening parenthesis pairs with the one closed after the
                    // TIMESTAMPDIFF test, so the stock clause and "CuringWay = 2" apply to both
                    // date tests.
                    strWhere += " (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and  ((";
                    strWhere += string.Format(" {0} <= '{1}' ", "MajorMTDate", majorDate);
                    strWhere += string.Format(" or MajorMTDate is null ) or  ");
                    strWhere += string.Format(" (TIMESTAMPDIFF(month,JXC_Good_Batch.LatelyBuyTime, NOW())>{0})) and ", Global.GetInstance().LongTimeQ);
                    strWhere += string.Format(" CuringWay = 2   ");

                }
                else if (cbStyle.SelectedIndex == 3)//效期养护
                {
                    // 效期: the user enters a span of months. Batches whose UsefulDate falls on or
                    // before the reference date plus that span are selected, whatever their curing
                    // way.
                    frmEnterSpan frm = new frmEnterSpan();
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        CommonUtil.ShowInformation("效期养护请输入时间间隔调入相应的批次库存信息！");
                        return;
                    }
                    DateTime timeStateDate = dtMTDate.Value.AddMonths(frm.spanMonth);
                    // The span is kept for GetMainModelFromFrm and the line entities, which store
                    // it as MTUseful.
                    intSpanMonth = frm.spanMonth;
                    strWhere += " (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and  ";
                    strWhere += string.Format("  {0} <= '{1}'  ", "UsefulDate", timeStateDate);


                }
                else
                {
                    CommonUtil.ShowInformation("请选择调入养护药品记录的养护方式！");
                    return;
                }

                ds = bll.GetMTBatchList(strWhere, " JXC_Good_Batch.GoodCode ");
                dgvList = new List<JXC_Gsp_MTList>();
                // dgvList is the grid's own bound list, used below only to skip batches that are
                // already listed.
                dgvList = dgvMTList.DataSource as List<JXC_Gsp_MTList>;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    JXC_Gsp_MTList entity = new JXC_Gsp_MTList();

                    if (Evsatra.Common.SysCommon.Global.GetInstance().IsStkQtyTain)
                    {
                        entity.MTStkQty = Convert.ToInt32(ds.Tables[0].Rows[i]["StkQty"].ToString());
                        entity.MTRetailStkQty = Convert.ToInt32(ds.Tables[0].Rows[i]["RetailsStkQty"].ToString());
                    }
                    else
                    {
                        entity.MTStkQty = 0;
                        entity.MTRetailStkQty = 0;
                    }

                    entity.ID = ds.Tables[0].Rows[i]["ID"].ToString();
                    entity.GoodCode = ds.Tables[0].Rows[i]["GoodCode"].ToString();
                    entity.GoodName = ds.Tables[0].Rows[i]["GoodName"].ToString();
                    entity.BatchNo = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    entity.Factory = ds.Tables[0].Rows[i]["Factory"].ToString();
                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["MftDate"].ToString()))
                    {
                        entity.MftDate = System.DateTime.MinValue;
                    }
                    else
                    {
                        entity.MftDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["MftDate"].ToString());
                    }
                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[i]["UsefulDate"].ToString()))
                    {
                        entity.UsefulDate = System.DateTime.MinValue;
                    }
                    else
                    {
                        entity.UsefulDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["UsefulDate"].ToString());
                    }
                    entity.Unit = ds.Tables[0].Rows[i]["Unit"].ToString();
                    if (Evsatra.Common.SysCommon.Global.GetInstance().IsStkQtyTain)
                        entity.MTRetailStkQty = Convert.ToInt32(ds.Tables[0].Rows[i]["RetailsStkQty"].ToString());
                    entity.Style = ds.Tables[0].Rows[i]["Style"].ToString();
                    entity.DoseType = ds.Tables[0].Rows[i]["DoesType"].ToString();
                    entity.ApvNo = ds.Tables[0].Rows[i]["ApvNo"].ToString();
                    entity.ProductName = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    // Same duplicate rule as btnBatch_Click: the last entry is treated as the
                    // placeholder and left out of the comparison.
                    if (dgvList.Count > 1)
                    {
                        bool be = false;
                        for (int j = 0; j < dgvList.Count - 1; j++)
                        {
                            if (dgvList[j].GoodCode.Equals(entity.GoodCode) && dgvList[j].BatchNo.Equals(entity.BatchNo))
                            {
                                be = true;
                            }

                        }
                        if (!be)
                        {
                            newList.Add(entity);
                        }
                    }
                    else
                    {
                        newList.Add(entity);
                    }

                }
                if (newList.Count > 0)
                {
                    dgvMTList.RemoveRow<JXC_Gsp_MTList>(dgvMTList.Rows.Count - 1);
                    BindDataSource(newList);
                    btnAddRow_Click(null, null);
                }
                else
                {
                    CommonUtil.ShowInformation("无可调入库存批次商品信息！");
                }
                SetCurrentRowCount();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "调入养护药品记录失败!", ex, true);
            }
        }

        #endregion

        #region - 按钮 -

        /// <summary>
        /// Flags: 1 after an audit, 2 for add and 3 for edit, 5 after save and 6 after cancel, -1
        /// when no bill exists. Any other value, such as -2 from LoadEdit, is the read-only view.
        /// Everything is first disabled and made read-only, then each branch re-enables only what
        /// its state and the user's permissions allow.
        /// </summary>
        public void SetControlState(int flag)
        {
            btnAudit.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            cbStyle.Enabled = false;
            dgvMTList.ReadOnly = true;
            btnBatch.Enabled = false;
            btnSelect.Enabled = false;
            btnMTInfo.Enabled = false;
            dtMTDate.Enabled = false;
            // Detaching here and attaching only in the edit branch keeps exactly one subscription,
            // however often the state changes. It also means double-click lookups work only while
            // editing.
            dgvMTList.CellDoubleClick -= dgvMTList_CellDoubleClick;
            CommonUtil.SetContainerReadEable(panelBottom, false);

            if (flag == 1)////已保存  // For Add
            {
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }

                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAdd.Enabled = true;
                }

                // While the audit button keeps its designer caption, this block also offers Edit
                // and Delete by permission. btnAudit_Click's completion then disables Audit right
                // after this call.
                if (btnAudit.Text.Equals("审 核"))
                {
                    if (commonHandle.IsPermissionMatch(permissions, "审核"))
                    {
                        btnAudit.Enabled = true;
                    }

                    if (commonHandle.IsPermissionMatch(permissions, "新增"))
                    {
                        btnAdd.Enabled = true;
                    }

                    if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    {
                        btnEdit.Enabled = true;
                    }

                    if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    {
                        btnDel.Enabled = true;
                    }
                }
            }
            else if (flag == 2 || flag == 3)////新增 修改 // For Edit
            {
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                dgvMTList.ReadOnly = false;
                btnBatch.Enabled = true;
                btnSelect.Enabled = true;
                btnMTInfo.Enabled = true;
                dtMTDate.Enabled = true;
                dtMTDate.Enabled = true;
                cbStyle.Enabled = true;

                //放开单元格编辑权限
                if (commonHandle.IsPermissionMatch(permissions, "新增") || commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    CommonUtil.SetContainerReadEable(panelBottom, true);
                }
                dgvMTList.CellDoubleClick += dgvMTList_CellDoubleClick;
                // In edit state only quantity, quality, solution, result and remark cells can be
                // changed. Goods and batch identity stay locked, except the placeholder's GoodCode
                // cell, which btnAddRow_Click reopens.
                for (int i = 0; i < dgvMTList.Columns.Count; i++)
                {
                    string newname = dgvMTList.Columns[i].DataPropertyName;
                    if (newname=="MTStkQty" || 
                        newname == "MTRetailStkQty"||
                        newname=="Quality"||
                        newname == "Solution" || 
                        newname == "Result" || 
                        newname == "Remark")
                    {
                        dgvMTList.Columns[i].ReadOnly = false;
                    }
                    else
                    {
                        dgvMTList.Columns[i].ReadOnly = true;
                    }
                }
            }
            else if (flag == 5 || flag == 6)////保存后  取消后   //For Save && Cancel
            {
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAdd.Enabled = true;
                }

                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }

                // After a cancel with no bill loaded, Audit is switched back off even if the
                // permission check above enabled it.
                if (mainModel == null)
                {
                    btnAudit.Enabled = false;
                    btnDel.Enabled = false;
                    btnEdit.Enabled = false;
                }
                else if ((mainModel != null && !mainModel.AuditState))
                {
                    if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    {
                        btnEdit.Enabled = true;
                    }

                    if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    {
                        btnDel.Enabled = true;
                    }
                }

            }
            else if (flag == -1 && commonHandle.IsPermissionMatch(permissions, "新增"))//没有单据记录。
            {
                btnAdd.Enabled = true;
            }
            else //查看后
            {
                // Read-only view. An unaudited bill, or no bill, may be audited, edited or deleted
                // by permission. An audited bill offers only the audit button, which then reverses
                // the audit.
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAdd.Enabled = true;
                }
                if (mainModel == null || !mainModel.AuditState)
                {
                    if (commonHandle.IsPermissionMatch(permissions, "审核"))
                    {
                        btnAudit.Enabled = true;
                    }

                    if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    {
                        btnEdit.Enabled = true;
                    }

                    if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    {
                        btnDel.Enabled = true;
                    }
                }
                else
                {
                    if (commonHandle.IsPermissionMatch(permissions, "审核"))
                    {
                        btnAudit.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Audits from the stored lines, not the grid, so unsaved edits are not included. The list
        /// field is replaced with the stored lines, which the worker then drains. Auditor details
        /// are stamped on mainModel before the worker starts. No lines means nothing is started. A
        /// running worker is reported rather than restarted.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (mainModel != null)
                {
                    list = new List<JXC_Gsp_MTList>();
                    list = bll.GetListDetail(string.Format(" MTNo='{0}'", mainModel.MTNo), " MTNo asc ");
                    mainModel.AuditorID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    mainModel.AuditorName = Global.GetInstance().UserInfo.UserName;
                    mainModel.AuditTime = CommonService.GetInstance().GetNow();
                    if (list.Count > 0)
                    {
                        int number = list.Count;
                        if (bgwBackup.IsBusy)
                        {
                            CommonUtil.ShowInformation("正在执行");
                        }
                        else
                        {
                            // The line count is passed as the worker argument, so Audit knows how
                            // many entries to take from the front of the list.
                            bgwBackup.RunWorkerAsync(number);
                            showProcess();
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("请先添加商品在做审核！");
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单操作失败!", ex, true);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                txtMTNo.Text = GetNo();
                // A new header has MTStyle 0, which selects combo index 1 (普通). Its AuditState is
                // false, which hides the status label. Its null Remark becomes an empty box. Its
                // MTDate is today, which passes the MinDate check.
                BindmainModelToForm(new JXC_Gsp_MTMain() { MTNo = GetNo(), MTDate = DateTime.Now.Date });
                list = new List<JXC_Gsp_MTList>();
                // The grid gets a copy, so the list field and the grid's list are separate objects
                // from here on.
                dgvMTList.DataSource = list.ToList(); ;
                SetControlState(2);

                // With IsDefaultPer on, the logged-in user becomes the maintainer and the picker
                // button is switched off.
                if (Global.GetInstance().IsDefaultPer)
                {
                    intUserID = Global.GetInstance().UserInfo.ID.Value;
                    txtUserName.Text = Global.GetInstance().UserInfo.UserName;
                    btnSelect.Enabled = false;
                }
                btnAddRow_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单新增失败!", ex, true);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Flag 3 unlocks the editable columns; the placeholder row is added afterwards so its
            // GoodCode cell ends up editable.
            SetControlState(3);
            btnAddRow_Click(null, null);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonUtil.ShowQuestion(string.Format("将要删除养护单({0})，是否继续?", txtMTNo.Text)))
                {
                    bll.DeleteByMTNo(txtMTNo.Text);
                    // Clearing mainModel makes LoadEdit fall back to the bill with the highest
                    // remaining number, or to the empty state.
                    mainModel = null;
                    LoadEdit();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// Saves only after ValidateALL passes. mainModel is replaced from the form before bll.Save
        /// runs, so it holds the new values even if Save throws. Each grid row except the last,
        /// which is taken to be the placeholder, becomes a line stamped with the header's number,
        /// date, style and span. Afterwards the placeholder is removed and the control returns to
        /// the saved state (flag 5).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateALL())
                {
                    ///保存主表
                    mainModel = GetMainModelFromFrm();
                    List<JXC_Gsp_MTList> list = new List<JXC_Gsp_MTList>();
                    // Count - 1 leaves out the trailing placeholder; in edit state ValidateList
                    // keeps exactly one blank row there.
                    for (int i = 0; i < dgvMTList.Rows.Count - 1; i++)
                    {
                        JXC_Gsp_MTList entity = new JXC_Gsp_MTList();

                        entity.GoodCode = dgvMTList.Rows[i].Cells["GoodCode"].Value.ToString();
                        entity.GoodName = dgvMTList.Rows[i].Cells["GoodName"].Value == null ? "" : dgvMTList.Rows[i].Cells["GoodName"].Value.ToString();
                        entity.BatchNo = dgvMTList.Rows[i].Cells["BatchNo"].Value.ToString();
                        entity.Factory = dgvMTList.Rows[i].Cells["Factory"].Value == null ? "" : dgvMTList.Rows[i].Cells["Factory"].Value.ToString();
                        // Blank dates were stored as DateTime.MinValue, and its text converts back
                        // to MinValue here.
                        entity.MftDate = Convert.ToDateTime(dgvMTList.Rows[i].Cells["MftDate"].Value.ToString());
                        entity.UsefulDate = Convert.ToDateTime(dgvMTList.Rows[i].Cells["UsefulDate"].Value.ToString());
                        entity.Unit = dgvMTList.Rows[i].Cells["Unit"].Value == null ? "" : dgvMTList.Rows[i].Cells["Unit"].Value.ToString();
                        entity.MTStkQty = Convert.ToInt32(dgvMTList.Rows[i].Cells["MTStkQty"].Value.ToString());
                        entity.RetailUnit = dgvMTList.Rows[i].Cells["RetailUnit"].Value == null ? "" : dgvMTList.Rows[i].Cells["RetailUnit"].Value.ToString();
                        entity.MTRetailStkQty = Convert.ToInt32(dgvMTList.Rows[i].Cells["MTRetailStkQty"].Value.ToString());
                        entity.Style = dgvMTList.Rows[i].Cells["Style"].Value == null ? "" : dgvMTList.Rows[i].Cells["Style"].Value.ToString();
                        entity.DoseType = dgvMTList.Rows[i].Cells["DoseType"].Value == null ? "" : dgvMTList.Rows[i].Cells["DoseType"].Value.ToString();
                        entity.MTNo = txtMTNo.Text;
                        entity.MTDate = dtMTDate.Value.Date;                      
                        // Reading the formatted value means an untouched Quality or Solution cell
                        // saves as "合格", and an empty Result as "通过", from the NullValue set in
                        // the binders.
                        entity.Quality = dgvMTList.Rows[i].Cells["Quality"].EditedFormattedValue.ToString();
                        entity.Solution = dgvMTList.Rows[i].Cells["Solution"].EditedFormattedValue.ToString();
                        entity.Result = dgvMTList.Rows[i].Cells["Result"].EditedFormattedValue == null ? "" : dgvMTList.Rows[i].Cells["Result"].EditedFormattedValue.ToString();
                        entity.Remark = dgvMTList.Rows[i].Cells["Remark"].Value == null ? "" : dgvMTList.Rows[i].Cells["Remark"].Value.ToString();
                        entity.ApvNo = dgvMTList.Rows[i].Cells["ApvNo"].Value == null ? "" : dgvMTList.Rows[i].Cells["ApvNo"].Value.ToString();
                        entity.MTStyle = cbStyle.SelectedIndex - 1;
                        entity.MTUseful = intSpanMonth;
                    
                        list.Add(entity);
                    }

                    ///保存细表
                    bll.Save(mainModel, list);
                    dgvMTList.RemoveRow<JXC_Gsp_MTList>(dgvMTList.Rows.Count - 1);
                    CommonUtil.ShowInformation("保存成功！");
                    // The expiry span belongs to one import-and-save cycle, so it is cleared for
                    // the next bill.
                    intSpanMonth = 0;
                    SetControlState(5);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单保存失败!", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // LoadEdit reopens the bill in edit state when mainModel is set. Flag 6 is then
            // applied to put the control back into the saved, read-only state.
            LoadEdit();
            SetControlState(6);
        }

        private void btnBase1_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a bill number and at least one grid row. The report picker
                // receives the type "yh" and the number.
                if (!string.IsNullOrEmpty(txtMTNo.Text.Trim()) && dgvMTList.Rows.Count > 0)
                {
                    frmQueryFstRpt frm = new frmQueryFstRpt();
                    frm.FileType = "yh";
                    frm.FileCode = txtMTNo.Text.Trim();
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {

                    }

                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GspManage", "选择打印出错!", ex, true);
                return;
            }
        }

        #endregion

        #region - 多线程 -

        private delegate void BindGrid();
        private delegate void GetDateDelegate();

        /// <summary>
        /// Runs on the worker thread. Rethrowing hands the exception to RunWorkerCompleted as
        /// e.Error, which reports the failure and leaves AuditState unchanged.
        /// </summary>
        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = Audit(bgwBackup, e);
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Setting the progress dialog's DialogResult closes it and lets
        /// showProcess return, whether or not the work succeeded.
        /// </summary>
        private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                gifProcess.DialogResult = DialogResult.OK;
                if (e.Error != null)
                {
                    CommonUtil.ShowInformation("养护单审核失败！");
                    return;
                }
                // The flag is toggled before Update and restored if Update returns false. The in-memory
                // header then matches what was stored.
                mainModel.AuditState = !mainModel.AuditState; // 切换首张表审核状态
                bool result = bll.Update(mainModel);
                if (result)
                {
                    // The label is the form's record of AuditState, which GetMainModelFromFrm
                    // reads back on a later save.
                    lbChkState.Text = mainModel.AuditState ? "已审核" : "未审核";
                    lbChkState.Visible = mainModel.AuditState;
                    CommonUtil.ShowInformation("养护单审核成功！");
                    SetControlState(1);
                    btnAudit.Enabled = false;
                }
                else
                {
                    mainModel.AuditState = !mainModel.AuditState; // 没有审核成功恢复原状态
                    CommonUtil.ShowInformation("养护单审核失败！");
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Takes up to number entries from the front of the list field and passes each to AuditList
        /// before removing it. A stop partway leaves the earlier lines processed and the rest still
        /// in the list. Returns the requested count, not the number actually handled.
        /// </summary>
        private int Audit(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int number = (int)e.Argument;
            for (int i = 1; i <= number; i++)
            {
                if (list.Count > 0)
                {
                    JXC_Gsp_MTList newList = list.FirstOrDefault();
                    AuditList(newList);
                    list.Remove(list.FirstOrDefault());
                }
            }
            return number;
        }

        /// <summary>
        /// Called before the header flag is flipped. An unaudited bill has each line passed to
        /// SaveMT, and an audited one has each line passed to DeleteMT. The same audit button
        /// therefore serves to audit and to reverse an audit.
        /// </summary>
        private void AuditList(JXC_Gsp_MTList model)
        {
            if (mainModel.AuditState)// 反审核
            {
                bll.DeleteMT(model);
            }
            else// 审核
            {
                bll.SaveMT(model);
            }
        }

        #endregion
    }
}
