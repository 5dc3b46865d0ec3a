/*
 * Runs a two-tab form for traditional Chinese medicine bucket-loading review entries. The first
 * tab collects entries in memory, and the second pages through saved records by date. On the first
 * tab a good is picked through a query dialog and its details fill the entry fields. Each
 * validated entry is appended to goodsList, which is rebound to dgvData, and edits to batch,
 * quantity and quality status cells are written back into that list before the audit button
 * validates it and hands it to DressupBucketService in one call. On the second tab the shared
 * query field holds the date filter that search, paging, delete recounts and page loads all read.
 */
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
namespace Evsatra.Frm.GSPManage.DressupBucket
{
    public partial class FrmDressupBucketN : Form
    {
        /// <summary>
        /// Date-range filter shared by the records tab. Search, tab opening and report export build
        /// it; paging, the delete recount and every page load read it.
        /// </summary>
        string query = "";
        /// <summary>
        /// Stays false until the first search, so the automatic load on opening the records tab
        /// does not report an empty result before the user has searched.
        /// </summary>
        bool isQuery = false;
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permission list fetched once when the form is constructed; the records tab checks it for
        /// the add, edit and delete rights.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0317");
        FastReport.Report report1 = new FastReport.Report();
        DressupBucketService bll = new DressupBucketService();
        /// <summary>
        /// Pending entries not yet saved. The same instance becomes the grid's data source, so
        /// btnAudit_Click reads it back through dgvData.DataSource.
        /// </summary>
        private readonly List<JXC_Gsp_DressupBucket> goodsList = new List<JXC_Gsp_DressupBucket>();
        ComboBoxItemService BLLItem = new ComboBoxItemService();
        /// <summary>
        /// Column index of Quantity in dgvData, set by Init. With the designer's column order it is
        /// 6. Cells_KeyPress compares the edited cell's column with it.
        /// </summary>
        int dgvQuantityIndex = 0;
       
        /// <summary>
        /// Editing text box of the cell being edited, captured in dgvData_EditingControlShowing so
        /// the key filter can be attached.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        public FrmDressupBucketN()
        {
            InitializeComponent();
           
            // Init must run after InitializeComponent because it looks up dgvData's columns by
            // name.
            Init();
        }

        /// <summary>
        /// Clears read-only at the grid level while keeping the four descriptive columns read-only.
        /// The remaining visible columns (batch, quantity, quality status) are the ones
        /// dgvData_CellEndEdit writes back.
        /// </summary>
        private void Init()
        {
            dgvData.ReadOnly = false;
            dgvData.Columns["GoodName"].ReadOnly = true;
            dgvData.Columns["Style"].ReadOnly = true;
            dgvData.Columns["FactoryAddr"].ReadOnly = true;
            dgvData.Columns["Factory"].ReadOnly = true;
            dgvQuantityIndex = dgvData.Columns["Quantity"].Index;
        }

        private void FrmDressupBucketN_Load(object sender, EventArgs e)
        {
            BindCmb();
        }

        private void BindCmb()
        {
            // Each BindRsn call builds a new list, so the two combo boxes get separate binding
            // positions and choosing a name in one does not move the other.
            cmbBOperName.DataSource = BindRsn();
            cmbBOperName.DisplayMember = "Text";
            cmbBOperName.ValueMember = "Value";

            cmbBRePsnName.DataSource = BindRsn();
            cmbBRePsnName.DisplayMember = "Text";
            cmbBRePsnName.ValueMember = "Value";
        }
        
        /// <summary>
        /// Copies the chosen good into the entry controls and enables the add button. A null good
        /// leaves every field and the button state untouched. txtDrugName receives GoodName and
        /// txtGoodName receives ProductName; btnImport_Click later stores txtDrugName as the
        /// entry's GoodName.
        /// </summary>
        private void BindGoodInfo(JXC_Good_BaseInfo baseInfo)
        {
            if (baseInfo == null)
            {
                return;
            }
            txtGoodCode.Text = baseInfo.GoodCode;
            txtDrugName.Text = baseInfo.GoodName;
            txtGoodName.Text = baseInfo.ProductName;
            txtDoedType.Text = baseInfo.DoesType;
            txtStyle.Text = baseInfo.Style;
            txtRegNo.Text = baseInfo.RegNo;
            txtFactory.Text = baseInfo.Factory;
            txtFactoryAddr.Text = baseInfo.FactoryAddr;

            // Add stays disabled until a good is bound, and ClearGoodInfo disables it again.
            btnImport.Enabled = true;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Verification stops at the first missing field, so at most one error icon is shown.
            if (Verification())
            {
                // A new ID is one above the current maximum rather than the count, so IDs stay
                // unique after deletions. With IDs 1 and 3 left, the next is 4; an empty list
                // restarts at 1. The quantity is cast from the spinner's decimal, and the signer
                // names are the combo boxes' display text.
                goodsList.Add(new JXC_Gsp_DressupBucket()
                {
                    ID = goodsList.Count == 0 ? 1 : goodsList.Max(a => a.ID) + 1,
                    DBData = dtDBData.Value,
                    GoodCode = txtGoodCode.Text,
                    GoodName = txtDrugName.Text,
                    Style = txtStyle.Text,
                    FactoryAddr = txtFactoryAddr.Text,
                    Factory = txtFactory.Text,
                    BatchNo = txtBatchNo.Text,
                    Quantity = (int)txtQuantity.Value,
                    QualityStatus = txtQualityStatus.Text,

                    OperName=cmbBOperName.Text,
                    RePsnName=cmbBRePsnName.Text,
                });

                if (goodsList != null)
                {
                    // BindList also clears the entry fields, ready for the next good.
                    BindList(goodsList);
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the pending list and resets the entry fields. The parameter shadows
        /// the goodsList field, and every shown caller passes that field.
        /// </summary>
        private void BindList(List<JXC_Gsp_DressupBucket> goodsList)
        {
            // Clearing the data source first makes the grid rebuild its rows when the same list
            // instance, changed in place, is assigned again.
            dgvData.DataSource = null;
            dgvData.DataSource = goodsList;

            if (dgvData.RowCount > 0)
            {
                // Deselects the first row so no entry looks picked for deletion right after a
                // rebind.
                dgvData.Rows[0].Selected = false;
            }

            // In the designer's column order, indices 5 to 7 are BatchNo, Quantity and
            // QualityStatus, the three fields dgvData_CellEndEdit handles. They get a light yellow
            // background.
            for (int i = 5; i <= 7; i++)
            {
                dgvData.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 224);
            }

            dgvData.Refresh();

            // Runs on every rebind, so deleting or clearing rows also empties the entry fields.
            ClearGoodInfo();
        }

        /// <summary>
        /// Checks the two signers, the good code, the batch number and the quality status in that
        /// order. The first empty one gets an error icon and false is returned. Each passing check
        /// clears earlier icons, so only the current problem stays marked.
        /// </summary>
        private bool Verification()
        {
            if (string.IsNullOrEmpty(cmbBOperName.Text))
            {
                CommonUtil.SetError(error, cmbBOperName, "装斗人姓名为空！");
                return false;
            }
            error.Clear();

            if (string.IsNullOrEmpty(cmbBRePsnName.Text))
            {
                CommonUtil.SetError(error, cmbBRePsnName, "复核人姓名为空！");
                return false;
            }
            error.Clear();

            if (string.IsNullOrEmpty(txtGoodCode.Text))
            {
                CommonUtil.SetError(error, txtGoodCode, "请输入药品！");
                return false;
            }
            error.Clear();

            if (string.IsNullOrEmpty(txtBatchNo.Text))
            {
                CommonUtil.SetError(error, txtBatchNo, "请输入批号！");
                return false;
            }
            error.Clear();

            if (string.IsNullOrEmpty(txtQualityStatus.Text))
            {
                CommonUtil.SetError(error, txtQualityStatus, "请输入质量状况信息！");
                return false;
            }
            error.Clear();
            return true;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearGoodInfo();
        }

        /// <summary>
        /// Empties every entry field, sets the quantity back to 1, disables add and removes error
        /// icons. Focus returns to the good code box for the next entry.
        /// </summary>
        private void ClearGoodInfo()
        {
            txtGoodCode.Text = "";
            txtGoodCode.Focus();
            txtBatchNo.Text = "";
            txtDrugName.Text = "";
            txtGoodName.Text = "";
            txtDoedType.Text = "";
            txtStyle.Text = "";
            txtRegNo.Text = "";
            txtFactory.Text = "";
            txtFactoryAddr.Text = "";
            txtQuantity.Value = 1;
            txtQualityStatus.Text = "";
            btnImport.Enabled = false;
            error.Clear();
        }
        /// <summary>
        /// 装斗人员姓名列表
        /// </summary>
        private List<ComboBoxItem> BindRsn()
        {
            List<ComboBoxItem> strList = new List<ComboBoxItem>();
            // When the global IsControlApvMan flag is set, the list is filtered to the signed-in
            // user's ID, so only that user can be picked as a signer. Otherwise every user
            // returned by GetUserList(0) is offered.
            if (Global.GetInstance().IsControlApvMan)
            {
                string filter = string.Format(" ID='{0}' ", Global.GetInstance().UserInfo.ID);
                strList = BLLItem.GetUserList(0, filter);
            }
            else
            {
                strList = BLLItem.GetUserList(0);
            }
            return strList;
        }

        /// <summary>
        /// Removes the selected entry after confirmation, matching it by the hidden ID column
        /// rather than by row position, then rebinds.
        /// </summary>
        private void btnDelGoods_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.SelectedRows.Count != 0)
                {
                    object pharmacyn = dgvData.SelectedRows[0].Cells["GoodName"].Value;
                    if (CommonUtil.ShowQuestion(string.Format("是否从列表中移除【{0}】？", pharmacyn)))
                    {
                        // The ID column is hidden but still carries the entry's ID, which is the
                        // only link back to goodsList.
                        int currentRowID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["ID"].Value);
                        goodsList.RemoveAll(a => a.ID == currentRowID);
                        BindList(goodsList);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "删除失败！", ex, true);
            }
        }

        /// <summary>
        /// Once a list has been bound, the data source stays non-null even when the list is empty,
        /// so the confirmation still appears for an empty grid after the first add.
        /// </summary>
        private void btnClearGoodsList_Click(object sender, EventArgs e)
        {
            if (dgvData.DataSource != null)
            {
                if (CommonUtil.ShowQuestion("是否清空列表？"))
                {
                    CleanTxtAndDataList();
                }
            }
        }

        /// <summary>
        /// Empties the shared pending list in place and rebinds, which also resets the entry
        /// fields.
        /// </summary>
        private void CleanTxtAndDataList()
        {
            goodsList.Clear();
            BindList(goodsList);
        }

        /// <summary>
        /// Mirrors an edited cell into the goodsList entry whose ID matches the row's hidden ID
        /// column, choosing the target property by column name. Any exception, for example quantity
        /// text that int.Parse rejects, is caught and logged.
        /// </summary>
        private void dgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int editRowID = int.Parse(dgvData.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                string name = dgvData.Columns[e.ColumnIndex].Name;
                string value = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                JXC_Gsp_DressupBucket d = goodsList.Where(a => a.ID == editRowID).SingleOrDefault();
                if (name.Contains("BatchNo"))
                {
                    d.BatchNo = value;
                }
                else if (name.Contains("Quantity"))
                {
                    d.Quantity = int.Parse(value);
                }
                else if (name.Contains("QualityStatus"))
                {
                    d.QualityStatus = value;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "修改失败！", ex, false);
            }
        }

        /// <summary>
        /// Each time a cell enters edit mode, its text box gets Cells_KeyPress attached, so key
        /// filtering applies to whatever cell is being edited.
        /// </summary>
        private void dgvData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
            CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Quantity column is filtered; other columns accept any key.
            if (dgvData.CurrentCellAddress.X == dgvQuantityIndex)
            {
                // Allows codes 48 to 57 (digits 0 to 9), 46 (period), 8 (backspace) and 13
                // (carriage return). Marking any other key handled drops it before it reaches the
                // cell.
                if (((Convert.ToInt32(e.KeyChar) < 48) || (Convert.ToInt32(e.KeyChar) > 57)) && (Convert.ToInt32(e.KeyChar) != 46) && (Convert.ToInt32(e.KeyChar) != 8) && (Convert.ToInt32(e.KeyChar) != 13))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Starts a new batch. With rows pending it asks before discarding them; otherwise it
        /// clears straight away.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvData.DataSource != null && dgvData.RowCount != 0)
            {
                if (CommonUtil.ShowQuestion("当前列表中有未提交的记录，新增记录将清空列表，是否继续？"))
                {
                    CleanTxtAndDataList();
                }
            }
            else
            {
                CleanTxtAndDataList();
            }
        }

        /// <summary>
        /// Saves the pending list in one service call after every row passes dataVerified, showing
        /// only the first problem found. On success the list and entry fields are cleared. On
        /// failure they stay, so the user can retry.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            List<JXC_Gsp_DressupBucket> dts = dgvData.DataSource as List<JXC_Gsp_DressupBucket>;
            if (dts != null && dts.Count > 0)
            {
                List<string> ret = dataVerified(dts);
                if (ret.Count != 0)
                {
                    CommonUtil.ShowInformation(ret[0].ToString());
                }
                else
                {
                    bool flag = bll.AddList(dts);
                    if (flag)
                    {
                        CommonUtil.ShowInformation("装斗复核记录保存成功！");
                        CleanTxtAndDataList();
                    }
                    else
                    {
                        CommonUtil.ShowInformation("装斗复核记录保存失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Walks the rows in order and adds at most one message per row: the first failure among
        /// empty name, non-positive quantity and missing signers. Row numbers in messages are
        /// 1-based, so a zero quantity in the second row reports row 2.
        /// </summary>
        private List<string> dataVerified(List<JXC_Gsp_DressupBucket> datalist)
        {
            List<string> returnValue = new List<string>();
            for (int i = 0; i < datalist.Count; i++)
            {
                JXC_Gsp_DressupBucket model = datalist[i];
                if (model != null)
                {
                    if (string.IsNullOrEmpty(model.GoodName))
                    {
                        returnValue.Add(string.Format("第[{0}]行，【中药名称】为空！", i + 1));
                    }
                    else if (!(model.Quantity > 0))
                    {
                        returnValue.Add(string.Format("第[{0}]行，【装斗数量】为0！", i + 1));
                    }
                    else if(string.IsNullOrWhiteSpace(model.RePsnName)|| string.IsNullOrWhiteSpace(model.OperName))
                    {
                        returnValue.Add(string.Format("第[{0}]行，请选择【装斗人】和【复核人】！", i + 1));
                    }
                }
                else
                {
                    returnValue.Add(string.Format("第[{0}]行，数据为空！", i + 1));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Builds the date filter from the range picker, recounts matching records for the pager,
        /// returns to page 1 and loads it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            query = "";
            isQuery = true;
            try
            {
                query += string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                dgvDressupBucketList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", ex, true);
            }
        }

        /// <summary>
        /// Despite its name, it is called directly as the page loader. It fetches the current page
        /// using the shared query, the pager's index and size, and an order string joined from the
        /// grid's Sort pair, such as "ID desc".
        /// </summary>
        private void dgvDressupBucketList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Gsp_DressupBucket> flist = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvDressupBucketList.Sort[0]+" "+ dgvDressupBucketList.Sort[1]);
                dgvDressupBucketList.DataSource = flist;
                // Updates the pager's buttons to match the newly loaded page.
                page_list.SetBtnState();

                if (flist.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }

        /// <summary>
        /// Opens FrmDressupEdit with Flag 1 and the current row's model. When the dialog returns
        /// OK, the page reloads and the same row index is selected again.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDressupBucketList.CurrentRow != null)
                {
                    if (dgvDressupBucketList.CurrentRow.Index > -1)
                    {
                        FrmDressupEdit frmDressupEdit = new FrmDressupEdit();
                        frmDressupEdit.Flag = 1;
                        int selIndex = dgvDressupBucketList.CurrentRow.Index;
                        frmDressupEdit.Model = dgvDressupBucketList.GetModelByRow<JXC_Gsp_DressupBucket>(dgvDressupBucketList.CurrentRow);
                        if (frmDressupEdit.ShowDialog() == DialogResult.OK)
                        {
                            dgvDressupBucketList_BindingDataSourceChanged(null, null);
                            dgvDressupBucketList.Rows[selIndex].Selected = true;
                            dgvDressupBucketList.CurrentCell = dgvDressupBucketList.Rows[selIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "修改失败!", ex, true);
            }
        }

        /// <summary>
        /// Deletes the current record by its ID cell after confirmation. It then recounts with the
        /// shared query and goes back to page 1 before reloading.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDressupBucketList.CurrentRow != null)
                {
                    if (dgvDressupBucketList.CurrentRow.Index > -1)
                    {
                        if (CommonUtil.ShowQuestion("是否要删除该条数据？"))
                        {
                            if (bll.Delete(Convert.ToInt32(dgvDressupBucketList.CurrentRow.Cells["ID"].Value)))
                            {
                                page_list.RecordCount = bll.GetCount(query);
                                page_list.PageIndex = 1;
                                CommonUtil.ShowInformation("数据删除成功！");
                                dgvDressupBucketList_BindingDataSourceChanged(null, null);
                            }
                            else
                            {
                                CommonUtil.ShowInformation("数据删除失败！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "删除失败!", ex, true);
            }
        }

        /// <summary>
        /// Opens FrmDressupEdit with Flag 2 for the current row; the grid is not reloaded
        /// afterwards.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDressupBucketList.CurrentRow != null)
                {
                    if (dgvDressupBucketList.CurrentRow.Index > -1)
                    {
                        FrmDressupEdit frmDressupEdit = new FrmDressupEdit();
                        frmDressupEdit.Flag = 2;
                        int selIndex = dgvDressupBucketList.CurrentRow.Index;
                        frmDressupEdit.Model = dgvDressupBucketList.GetModelByRow<JXC_Gsp_DressupBucket>(dgvDressupBucketList.CurrentRow);
                        frmDressupEdit.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "详细信息加载失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The column layout is stored under a key built from "FrmDressupBucket_" and the
                // grid name. tabControl1_SelectedIndexChanged restores it with the same key, so
                // both places must change together.
                Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvDressupBucketList);
                frm.OuterDgvName = "FrmDressupBucket_" + dgvDressupBucketList.Name;
                DialogResult r = frm.ShowDialog();
                if (r == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDressupBucketList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "设置列加载失败！", ex, true);
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs each time the records tab (index 1) is selected, resetting the range and
            // reloading. Switching back to the entry tab does nothing.
            if (tabControl1.SelectedIndex == 1)
            {
                try
                {
                    StyleSet.SetDataGridView(dgvDressupBucketList);
                    // Buttons are only ever enabled here, each one when the permission list holds
                    // the matching right.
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

                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDressupBucketList, "FrmDressupBucket_" + dgvDressupBucketList.Name, StyleSet.dgvWidth_Emb);
                    // The default range runs from one month before the time returned by
                    // CommonService to one day after it, so the current day falls inside the
                    // range.
                    DateTime currenttime = CommonService.GetInstance().GetNow();
                    timeSpan1.dtpEndDate.Value = currenttime.AddDays(1);
                    timeSpan1.dtpStartDate.Value = currenttime.AddMonths(-1);

                    query = "";
                    query += string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                    page_list.RecordCount = bll.GetCount(query);
                    page_list.PageIndex = 1;

                    // Newest IDs come first. The same pair also orders later page loads and the
                    // Excel export.
                    dgvDressupBucketList.Sort = new string[] { "ID", "desc" };
                    dgvDressupBucketList_BindingDataSourceChanged(null, null);
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// Exports every record in the picker's range, not just the current page, to the file the
        /// user picks; the suggested name embeds the range. FilterIndex is 1-based, so 2 preselects
        /// the .xls entry.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            string ExcelName = "装斗复核记录从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog RoadAdd = new SaveFileDialog();
            RoadAdd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            RoadAdd.FilterIndex = 2;
            RoadAdd.RestoreDirectory = true;
            RoadAdd.FileName = ExcelName;
            DialogResult r = RoadAdd.ShowDialog();
            if (r == DialogResult.OK)
            {
                string FilePathName = RoadAdd.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    // Overwrites the shared query with the picker's current range, so later paging
                    // and delete recounts use this range too.
                    query = string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));

                    ds = bll.GetListDS(query, dgvDressupBucketList.Sort[0] + " " + dgvDressupBucketList.Sort[1]);

                    // Lets pending window messages run before the export begins.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], ExcelName, RoadAdd.FileName, dgvDressupBucketList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "报表导出失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// Loads the report template from the FstRptTemplate folder under the startup path and
        /// previews all records in the picker's range, with no sort order and no paging. It uses
        /// its own filter and leaves the shared query untouched.
        /// </summary>
        private void btnFastReport_Click(object sender, EventArgs e)
        {
            try
            {
                string file = Application.StartupPath + "\\FstRptTemplate\\装斗复核记录.frx";
                if (!System.IO.File.Exists(file))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(file);

                string reportQuery = string.Format(" DBData between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));

                List<JXC_Gsp_DressupBucket> flist = bll.GetList(reportQuery, "");
                if (flist.Count == 0 || flist == null)
                {
                    MessageBox.Show("没有相应单据！");
                }
                else
                {
                    // The registration name must match the data source name the template refers
                    // to.
                    report1.RegisterData(flist, "JXC_Gsp_DressupBucket");
                    report1.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览报表出错！", ex, true);
            }
        }

        /// <summary>
        /// Reloads using the shared query at the pager's new index.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dgvDressupBucketList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "翻页失败!", ex, true);
            }
        }

        /// <summary>
        /// Having a handler, even an empty one, stops DataGridView from showing its default error
        /// dialog when a cell value fails to format or parse.
        /// </summary>
        private void dgvData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Enter on a non-empty batch number moves on to quality status. Together with
        /// txtQualityStatus_KeyUp and txtGoodCode_KeyDown, this lets a whole entry be made from the
        /// keyboard: code, Enter, pick, batch, Enter, status, Enter.
        /// </summary>
        private void txtBatchNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBatchNo.Text))
            {
                if (e.KeyData == Keys.Enter)
                {
                    txtQualityStatus.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on a non-empty quality status adds the entry just as the add button would,
        /// including validation.
        /// </summary>
        private void txtQualityStatus_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtQualityStatus.Text))
            {
                if (e.KeyData == Keys.Enter)
                {
                    btnImport_Click(null, null);
                }
            }
        }

        #region 商品选择窗体
        /// <summary>
        /// Opens the good picker prefilled with the trimmed code and restricted by a GoodType
        /// filter. A chosen good fills the fields and focus moves to the batch number. OK with no
        /// model clears only txtGoodName; cancel just refocuses the code box.
        /// </summary>
        private void btnSelGood_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood(txtGoodCode.Text.Trim());
                frm.qfFilter = string.Format(" {0} = {1} ", "GoodType", 5);
                DialogResult r = frm.ShowDialog();

                if (r == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        JXC_Good_BaseInfo baseInfo = frm.Model;
                        //获取商品信息
                        BindGoodInfo(baseInfo);
                        txtBatchNo.Focus();
                    }
                    else
                    {
                        txtGoodName.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "商品选择初始化失败!", ex, true);
            }
        }
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a non-empty code opens the picker; an empty code ignores the key.
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    btnSelGood_Click(null, null);
                }
            }
        }
        #endregion
    }
}
