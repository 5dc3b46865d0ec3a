/*
 * Edits one drug recall bill in a WinForms user control: a header of text boxes and a date picker,
 * plus a grid of purchaser rows. LoadEdit fills the form either from mainModel or from the bill
 * returned by the bill-number lookup. SetControlState switches between view and edit modes using
 * the permissions that LoadEdit loads. While editing, the grid keeps one blank trailing row for
 * entry, key handlers filter numeric and date input, and the header total follows the sum of
 * recall quantities. Save passes the header and filled rows to DrugRecallService, and the print
 * button feeds the stored bill to a FastReport template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using FastReport;
using FastReport.Data;

namespace Evsatra.Frm.GSPManage.DrugRecall.user
{
    public partial class UcDREdit : UserControl
    {
        /// <summary>
        /// Header record being shown or edited; null means no bill is loaded. A caller can set it
        /// before LoadEdit to open that bill in edit mode. GetMainModelFromFrm writes form values
        /// into this same instance when it is set.
        /// </summary>
        public JXC_Gsp_DrugRecallMain mainModel = null;

        /// <summary>
        /// Data access for headers and detail rows; every read, save and delete in this control
        /// goes through it.
        /// </summary>
        DrugRecallService bll = new DrugRecallService();
        /// <summary>
        /// Reused for every print; each print loads the template into it again before registering
        /// data.
        /// </summary>
        Report report1 = new Report();

        /// <summary>
        /// Detail rows bound to the grid; replaced whenever the grid is reloaded from the service
        /// or a new bill is started.
        /// </summary>
        List<JXC_Gsp_DrugRecallList> list = new List<JXC_Gsp_DrugRecallList>();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Filled in LoadEdit; SetControlState matches the add, edit and delete permission names
        /// against it, so LoadEdit must run before any mode change.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// Editor of the grid cell being edited. dgvDRList_EditingControlShowing sets it, and the
        /// key-press filters and IsPass read and trim its text and caret.
        /// </summary>
        private DataGridViewTextBoxEditingControl CellEdit = null;

        public UcDREdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point for showing the control; it runs again on cancel and after a delete. Any
        /// exception is logged rather than rethrown, so a failed load leaves the form as it was.
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                StyleSet.SetDataGridView(dgvDRList);
                error.Clear();
                // Loaded before any SetControlState call below, since the mode buttons depend on
                // these entries.
                permissions = commonHandle.GetPermissionsByCode("0319");
                if (mainModel != null)
                {
                    // An assigned mainModel opens that bill for editing: fields are bound, edit
                    // mode 3 is set, detail rows are reloaded by its number, and a blank entry row
                    // is appended.
                    BindmainModelToForm(mainModel);
                    SetControlState(3);
                    dgvMTList_BindingDataSourceChanged(null, null);
                    btnAddRow_Click(null, null);
                }
                else
                {
                    //显示最新单据
                    object MaxVoucherNo = Evsatra.Base.DBUtility.CommonService.GetInstance().GetMaxBillNo("ZH" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Gsp_DrugRecallMain", "DRNo");
                    // The lookup prefix is "ZH" plus the register number padded to two digits,
                    // e.g. register 3 gives "ZH03". When a non-empty number comes back, that bill
                    // is loaded and shown in mode -2, which reaches the final branch of
                    // SetControlState.
                    if (MaxVoucherNo != null && !string.IsNullOrEmpty(MaxVoucherNo.ToString()))
                    {
                        mainModel = bll.GetModelMain(MaxVoucherNo.ToString());
                        BindmainModelToForm(mainModel);
                        SetControlState(-2);
                        dgvMTList_BindingDataSourceChanged(null, null);
                    }
                    else
                    {
                        // With no bill found, the header is blanked and the total set to "0", so
                        // GetMainModelFromFrm can still convert it. Mode -1 then offers the add
                        // button to users holding the add permission.
                        this.txtDRNo.Text = "";
                        this.txtBatchNo.Text = "";
                        this.txtFactory.Text = "";
                        this.txtGoodName.Text = "";
                        this.txtLevel.Text = "";
                        this.txtMethods.Text = "";
                        this.txtQuantity.Text = "0";
                        this.txtReason.Text = "";
                        this.txtStyle.Text = "";
                        this.txtUnit.Text = "";
                        SetControlState(-1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "药品召回单初始化失败!", ex);
            }
        }

        /// <summary>
        /// Builds the next bill number: the same "ZH" plus two-digit register prefix and the
        /// current value from GetMaxBillNo are handed to CommonHandle.GetBillNo, which forms the
        /// result.
        /// </summary>
        public string GetNo()
        {          
            object MaxVoucherNo = Evsatra.Base.DBUtility.CommonService.GetInstance().GetMaxBillNo("ZH" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Gsp_DrugRecallMain", "DRNo");
            return CommonHandle.GetBillNo("ZH" + Global.GetInstance().RegisterNo.ToString("D2"), MaxVoucherNo.ToString());
        }

        /// <summary>
        /// Prevents stacking blank rows. Only the last grid row is checked; if its Purchaser is
        /// empty, that row becomes current and false is returned, so btnAddRow_Click adds nothing.
        /// An empty grid, or a last row with a purchaser, returns true.
        /// </summary>
        public bool ValidateList()
        {
            JXC_Gsp_DrugRecallList model = new JXC_Gsp_DrugRecallList();
            if (dgvDRList.Rows.Count > 0)
            {
                model = dgvDRList.GetModelByRowIndex<JXC_Gsp_DrugRecallList>(dgvDRList.Rows.Count - 1);
                if (model != null)
                {
                    if (string.IsNullOrEmpty(model.Purchaser))
                    {
                        dgvDRList.SetCurrentRow(dgvDRList.Rows.Count - 1);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies every header field into its control; Quantity is shown through ToString, so a
        /// fresh model shows 0.
        /// </summary>
        public void BindmainModelToForm(JXC_Gsp_DrugRecallMain model)
        {
            this.txtDRNo.Text = model.DRNo;
            this.txtGoodName.Text = model.GoodName;
            this.txtStyle.Text = model.Style;
            this.txtReason.Text = model.Reason;
            this.txtQuantity.Text = model.Quantity.ToString();
            this.txtMethods.Text = model.Methods;
            this.txtLevel.Text = model.DRLevel;
            this.txtFactory.Text = model.Factory;
            this.txtBatchNo.Text = model.BatchNo;
            this.txtUnit.Text = model.Unit;

            DateTime date = model.DRDate;
            // The date is applied only when it is later than the picker's MinDate of 1900-01-01. A
            // model with an unset date, such as default(DateTime), keeps whatever date the picker
            // already shows.
            if (model.DRDate > this.dtDRDate.MinDate)
            {
                this.dtDRDate.Value = model.DRDate;
            }
        }

        /// <summary>
        /// While saving is enabled, the grid carries a blank entry row, so that row is left out of
        /// the count. For example, 3 grid rows in edit mode show 2, while the same 3 rows in view
        /// mode show 3.
        /// </summary>
        public void SetCurrentRowCount()
        {
            int count = dgvDRList.RowCount;
            //当保存按钮可用时说明在添加状态时才有需判断
            if (btnSave.Enabled && dgvDRList.RowCount > 0)
            {
                count--;
            }
            this.lbRowCount.Text = string.Format("当前记录:{0}", count);
        }

        /// <summary>
        /// Flags 2 and 3 are edit modes, used for a new bill and for an existing one. Flags 5 and 6
        /// are view modes, set after save and cancel, and -1 is the empty state. Any other value,
        /// such as -2, falls to the last branch. Each call first resets to a locked default so
        /// nothing from the previous mode carries over.
        /// </summary>
        public void SetControlState(int flag)
        {
            //状态设置--默认状态

            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            this.btnSave.Enabled = false;
            this.dgvDRList.ReadOnly = true;
            this.btnSelect.Enabled = false;
            this.dtDRDate.Enabled = false;
            this.txtFactory.ReadOnly = true;
            this.txtLevel.ReadOnly = true;
            this.txtMethods.ReadOnly = true;
            this.txtReason.ReadOnly = true;
            this.txtStyle.ReadOnly = true;
            this.txtBatchNo.ReadOnly = true;
            this.txtUnit.ReadOnly = true;

            // The bottom row buttons are locked by default and reopened below only in edit modes,
            // for users holding the add or edit permission.
            CommonUtil.SetContainerReadEable(panelBottom, false);
            if (flag == 2 ||
                flag == 3)
            {
                this.btnSave.Enabled = true;
                this.dgvDRList.ReadOnly = false;
                this.btnSelect.Enabled = true;
                this.dtDRDate.Enabled = true;
                this.txtFactory.ReadOnly = false;
                this.txtLevel.ReadOnly = false;
                this.txtMethods.ReadOnly = false;
                this.txtReason.ReadOnly = false;
                this.txtStyle.ReadOnly = false;
                this.txtBatchNo.ReadOnly = false;
                this.txtUnit.ReadOnly = false;

                if (commonHandle.IsPermissionMatch(permissions, "新增") ||
                    commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    CommonUtil.SetContainerReadEable(panelBottom, true);
                }
            }
            else if (flag == 6 ||
                     flag == 5)
            {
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
                // With no bill loaded, edit and delete stay off even when permitted, since both
                // act on the bill shown in the header.
                if (mainModel == null)
                {
                    this.btnDel.Enabled = false;
                    this.btnEdit.Enabled = false;
                }

            }
            else if (flag == -1 &&
                     commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                // Reached only for -1 with the add permission. A -1 call without that permission
                // falls through to the final branch, which still checks edit and delete.
                btnAdd.Enabled = true;
            }
            else
            {
                // Final branch, used by the -2 state after LoadEdit finds a stored bill; each
                // button follows its own permission.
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

        /// <summary>
        /// Checks the header in order and stops at the first failure, marking that control through
        /// the ErrorProvider. The bill number comes from add or from a loaded bill, and the drug
        /// name is filled only by the selection dialog. Grid rows are not checked here.
        /// </summary>
        public bool ValidateALL()
        {
            error.Clear();
            if (string.IsNullOrEmpty(this.txtDRNo.Text))
            {
                CommonUtil.SetError(error, this.txtDRNo, "请新增单号！");
                return false;
            }
            else if (string.IsNullOrEmpty(this.txtGoodName.Text))
            {
                CommonUtil.SetError(error, this.txtGoodName, "商品名称不能为空！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the header to save. When a bill is loaded, its instance is reused so fields not
        /// on the form keep their values; otherwise a new model starts from defaults.
        /// </summary>
        public JXC_Gsp_DrugRecallMain GetMainModelFromFrm()
        {
            JXC_Gsp_DrugRecallMain model = new JXC_Gsp_DrugRecallMain();
            if (mainModel != null)
            {
                model = mainModel;
            }

            model.DRNo = this.txtDRNo.Text.Trim();
            model.DRDate = this.dtDRDate.Value;
            model.BatchNo = this.txtBatchNo.Text;
            model.Factory = this.txtFactory.Text;
            model.GoodName = this.txtGoodName.Text;
            model.DRLevel = this.txtLevel.Text;
            model.Methods = this.txtMethods.Text;
            // The total box is read-only and holds digits set by LoadEdit, BindmainModelToForm or
            // the grid sum; btnSave_Click later overwrites Quantity with its own sum.
            model.Quantity=Convert.ToInt32(this.txtQuantity.Text);
            model.Reason = this.txtReason.Text;
            model.Style = this.txtStyle.Text;
            model.Unit = this.txtUnit.Text;
            return model;
        }

        #region 事件

        /// <summary>
        /// Opens the goods query dialog. On OK with a chosen item, its name, specification, maker
        /// and unit fill the header, and focus moves to the batch number, the first field the
        /// dialog does not supply. Cancel, or no chosen item, leaves the header unchanged.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        model = frm.Model;
                        this.txtGoodName.Text = model.GoodName;
                        this.txtStyle.Text = model.Style;
                        this.txtFactory.Text = model.Factory;
                        this.txtUnit.Text = model.Unit;
                        CommonUtil.SetControlFocus(this.txtBatchNo);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "商品选择初始化失败!", ex);
            }
        }

        /// <summary>
        /// Starts a new bill with a fresh number, today's date, a blank header and an empty detail
        /// list. It then sets edit mode 2, appends one blank entry row and puts focus on the goods
        /// selection button.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtDRNo.Text = GetNo();
                this.dtDRDate.Value = System.DateTime.Now.Date;
                // The bind blanks every other header field. GetNo runs a second time here, so the
                // number shown comes from this call.
                BindmainModelToForm(new JXC_Gsp_DrugRecallMain() { DRNo = GetNo(), DRDate = System.DateTime.Now.Date });
                list = new List<JXC_Gsp_DrugRecallList>();

                // The grid is bound to a copy made by ToList, not to the list field itself.
                dgvDRList.DataSource = list.ToList();
                SetControlState(2);
                btnAddRow_Click(null, null);
                CommonUtil.SetControlFocus(btnSelect);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "药品召回单新增失败!", ex);
            }
        }

        /// <summary>
        /// Appends one blank detail row at the end and makes it current, unless ValidateList finds
        /// the last row still has no purchaser. The count label is refreshed after each add.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateList())
                {
                    JXC_Gsp_DrugRecallList rellist = new JXC_Gsp_DrugRecallList();
                    dgvDRList.AddRow<JXC_Gsp_DrugRecallList>(dgvDRList.RowCount, rellist);
                    // Column 0 is the hidden ID column; only the new row's ID cell has its
                    // read-only flag cleared.
                    dgvDRList.Rows[dgvDRList.Rows.Count - 1].Cells[0].ReadOnly = false;
                    dgvDRList.SetCurrentRow(dgvDRList.Rows.Count - 1);
                    SetCurrentRowCount();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "新增一行操作出错!", ex);
            }
        }

        /// <summary>
        /// Removes the current row. A row whose Purchaser is empty, such as the blank entry row,
        /// stays in place, and the method returns before the count refresh.
        /// </summary>
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDRList.CurrentRow != null && dgvDRList.CurrentRow.Index >= 0)
                {
                    JXC_Gsp_DrugRecallList rellist = dgvDRList.GetModelByRow<JXC_Gsp_DrugRecallList>(dgvDRList.CurrentRow);

                    if (string.IsNullOrEmpty(rellist.Purchaser))
                    {
                        return;
                    }

                    dgvDRList.RemoveRow<JXC_Gsp_DrugRecallList>(dgvDRList.CurrentRow.Index);
                }
                
                SetCurrentRowCount();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "删除一行操作出错!", ex);
            }
        }

        /// <summary>
        /// If confirmed, the grid is rebound to a new empty list; if declined, the rows stay.
        /// Either way btnAddRow_Click follows: it adds a blank row to an emptied grid, but adds
        /// nothing when the last existing row is already blank.
        /// </summary>
        private void btnDelALL_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonUtil.ShowQuestion("将要清空列表，是否继续?"))
                {
                    // This local list shadows the field, which keeps its previous rows.
                    List<JXC_Gsp_DrugRecallList> list = new List<JXC_Gsp_DrugRecallList>();                    
                    dgvDRList.DataSource = list;                   
                }
                btnAddRow_Click(null, null);

                SetCurrentRowCount();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "删除所有操作出错!", ex);
            }
        }

        /// <summary>
        /// Switches the loaded bill into edit mode 3 and appends the blank entry row used for new
        /// purchasers.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                SetControlState(3);
                btnAddRow_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "编辑出错!", ex);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // After confirmation, the bill is deleted by the number in the header. mainModel
                // is cleared before LoadEdit, so LoadEdit falls back to the bill from the number
                // lookup or to the empty state.
                if (CommonUtil.ShowQuestion(string.Format("将要删除药品召回单({0})，是否继续?", this.txtDRNo.Text)))
                {
                    bll.DeleteByDRNo(this.txtDRNo.Text);
                    mainModel = null;
                    // Reloads the grid using the deleted number before LoadEdit decides what to
                    // show.
                    dgvMTList_BindingDataSourceChanged(null, null);
                    LoadEdit();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "药品召回单删除失败!", ex);
            }
        }

        /// <summary>
        /// Saves only after the header checks pass. mainModel is taken from the form first. Each
        /// grid row with a non-null Purchaser becomes a detail record; rows without one, like the
        /// blank entry row, are skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateALL())
                {
                    mainModel = GetMainModelFromFrm();
                    List<JXC_Gsp_DrugRecallList> list = new List<JXC_Gsp_DrugRecallList>();
                    int quantity = 0;
                    for (int i = 0; i < dgvDRList.Rows.Count; i++)
                    {
                        if(this.dgvDRList.Rows[i].Cells["Purchaser"].Value != null)//购买人不为空
                        {
                        JXC_Gsp_DrugRecallList model = new JXC_Gsp_DrugRecallList();
                        model.DRNo = this.txtDRNo.Text;
                        model.Purchaser = this.dgvDRList.Rows[i].Cells["Purchaser"].Value.ToString();
                        // A kept row must also hold a date and all three quantities. A null cell
                        // fails on ToString and text that will not convert fails in Convert; the
                        // catch below logs it, and bll.Save is not reached.
                        model.PurchaserDate = Convert.ToDateTime(this.dgvDRList.Rows[i].Cells["PurchaserDate"].Value.ToString());
                        model.PurchaserQuantity = Convert.ToInt32(this.dgvDRList.Rows[i].Cells["PurchaserQuantity"].Value.ToString());
                        model.RecallQuantity = Convert.ToInt32(this.dgvDRList.Rows[i].Cells["RecallQuantity"].Value.ToString());
                        model.UseQuantity = Convert.ToInt32(this.dgvDRList.Rows[i].Cells["UseQuantity"].Value.ToString());
                        model.Telephone = this.dgvDRList.Rows[i].Cells["Telephone"].Value == null ? "" : this.dgvDRList.Rows[i].Cells["Telephone"].Value.ToString();
                        model.AdverseReaction = this.dgvDRList.Rows[i].Cells["AdverseReaction"].Value == null ? "" : this.dgvDRList.Rows[i].Cells["AdverseReaction"].Value.ToString();
                        // The header total is the sum of recall quantities over kept rows, e.g.
                        // rows of 5 and 3 give 8, replacing the value read from the total box.
                        quantity += model.RecallQuantity;
                        list.Add(model);
                        }
                    }
                    mainModel.Quantity = quantity;
                    // Header and detail rows go to the service in one call. The grid is then
                    // reloaded from storage, and the form drops to view mode 5.
                    bll.Save(mainModel, list);
                    dgvMTList_BindingDataSourceChanged(null, null);
                    CommonUtil.ShowInformation("保存成功！");
                    SetControlState(5);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "药品召回单保存失败!", ex);
            }
        }

        /// <summary>
        /// Prints the bill whose number is in the header, not the grid selection. The template is
        /// read from FstRptTemplate under the startup folder.
        /// </summary>
        private void btnBase1_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = Application.StartupPath + @"\FstRptTemplate\药品召回记录.frx";          
                if (!File.Exists(filename))
                {
                    System.Windows.Forms.MessageBox.Show("文件不存在！");
                }
                else
                {
                    report1.Load(filename);                    
                  
                    JXC_Gsp_DrugRecallMain model = new JXC_Gsp_DrugRecallMain();
                    model.DRNo = this.txtDRNo.Text;
                    if (string.IsNullOrEmpty(model.DRNo) == false)
                    {
                        // Single quotes in the number are doubled before it is placed inside the
                        // quoted filter text.
                        string Where = string.Format(" DRNo='{0}'", model.DRNo.Replace("'", "''"));
                        List<JXC_Gsp_DrugRecallMain> list = bll.GetListMain(Where, "");
                        if (list.Count == 0 || list == null)
                        {
                            System.Windows.Forms.MessageBox.Show("没有相应单据！");
                        }
                        else
                        {
                            // The same filter fetches the detail rows as a DataSet, and only its
                            // first table is registered. Both registrations use the names the
                            // template's data sources refer to.
                            DataSet ds = bll.GetDRListByMTNo(Where, "");
                            report1.RegisterData(list, "JXC_Gsp_DrugRecallMain");
                            report1.RegisterData(ds.Tables[0], "JXC_Gsp_DrugRecallList");
                            report1.Show();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请选择要操作的行！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GspManage", "报表打印出错!", ex);
            }
        }

        /// <summary>
        /// Reloads the form, discarding unsaved edits, then forces view mode 6. When mainModel is
        /// set, LoadEdit first enters edit mode and appends a blank row; the later call switches
        /// the buttons back to view.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            LoadEdit();
            SetControlState(6);
        }

        /// <summary>
        /// Having a handler attached, even an empty one, stops the grid from showing its default
        /// error dialog when a cell value cannot be converted.
        /// </summary>
        private void dgvDRList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// A PurchaserDate whose text equals that of DateTime.MinValue, the value of an unset
        /// DateTime, is shown as an empty cell.
        /// </summary>
        private void dgvDRList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvDRList.Columns[e.ColumnIndex].Name == "PurchaserDate")
            {
                if (e.Value != null)
                {
                    string tt = e.Value.ToString();
                    if (tt == DateTime.MinValue.ToString())
                    {
                        e.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Checks the typed date when the cell is left, and empty input passes. Seven characters
        /// are taken as year and month, e.g. "2012-05" becomes "2012-05-01" before parsing. Text
        /// that still does not parse shows a warning and cancels, keeping the cell in edit.
        /// </summary>
        private void dgvDRList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgvDRList.Columns[e.ColumnIndex].Name == "PurchaserDate")
            {
                object value = e.FormattedValue;
                if (value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    string dt = value.ToString();

                    if (value.ToString().Length == 7)
                    {
                        dt += "-01";
                    }
                    DateTime date;
                    if (!DateTime.TryParse(dt, out date))
                    {
                        CommonUtil.ShowWarning("请录入正确的日期格式!\r\n例如:2012-01-01");

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// When a cell editor appears, the three quantity columns get CellEdit_KeyPress and
        /// PurchaserDate gets CellEdit_KeyPress1. CellEdit is set to that editor so those handlers
        /// can read and change its text and caret.
        /// </summary>
        private void dgvDRList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                int CellIndex = this.dgvDRList.CurrentCell.ColumnIndex;
                if (CellIndex >= 0)
                {
                    CellEdit = new DataGridViewTextBoxEditingControl();
                    if (this.dgvDRList.Columns[CellIndex].Name == "PurchaserQuantity" ||
                       this.dgvDRList.Columns[CellIndex].Name == "RecallQuantity" ||
                       this.dgvDRList.Columns[CellIndex].Name == "UseQuantity")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress);
                    }
                    else if (this.dgvDRList.Columns[CellIndex].Name == "PurchaserDate")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "数值录入验证出错!", ex);
            }
        }

        /// <summary>
        /// Keeps the total box equal to the sum of RecallQuantity over all rows, e.g. 5 and 3 show
        /// "8". If any row has an empty recall quantity, the loop returns early and the box keeps
        /// its last value.
        /// </summary>
        private void dgvDRList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewColumn column = dgvDRList.Columns[e.ColumnIndex];
            if (column.Name == "RecallQuantity")
            {
                int gridQuantity = 0;
                for (int i = 0; i < dgvDRList.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvDRList.Rows[i];
                    if (row.Cells["RecallQuantity"].Value == null || row.Cells["RecallQuantity"].Value.ToString() == "")
                    {
                        return;
                    }
                    int Quantity = Convert.ToInt32(row.Cells["RecallQuantity"].Value);
                    gridQuantity = Quantity + gridQuantity;
                }
                txtQuantity.Text = gridQuantity.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Reloads the detail rows stored for the header's bill number and binds them to the grid.
        /// Callers invoke it directly with null arguments after loading, saving or deleting, and
        /// the grid's BindingDataSourceChanged event is also wired to it.
        /// </summary>
        private void dgvMTList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Quotes in the number are doubled as in printing.
            list = bll.GetListList(string.Format(" DRno='{0}'", this.txtDRNo.Text.Replace("'", "''")), "");
            dgvDRList.DataSource = list;
        }

        #region GridView 数值验证 KeyPress  和日期验证KeyPress

        // 数值验证
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies only in the three quantity columns. Enter and Backspace (8) pass untouched,
            // other non-digits are swallowed, and digits go through IsPass.
            try
            {
                if (dgvDRList.Columns[dgvDRList.CurrentCell.ColumnIndex].DataPropertyName == "PurchaserQuantity"
                    || dgvDRList.Columns[dgvDRList.CurrentCell.ColumnIndex].DataPropertyName == "RecallQuantity"
                    || dgvDRList.Columns[dgvDRList.CurrentCell.ColumnIndex].DataPropertyName == "UseQuantity")
                {

                    if (e.KeyChar != '\r' && e.KeyChar != 8)
                    {
                        if (char.IsNumber(e.KeyChar))
                            e.Handled = !IsPass(e.KeyChar);
                        else
                            e.Handled = true;

                        // Caps the value at nine digits. With the caret past position 8, e.g.
                        // after "123456789", the text is cut to 9 characters and the key is
                        // dropped. This keeps values below int.MaxValue (2,147,483,647) for
                        // Convert.ToInt32 on save.
                        int pos = CellEdit.SelectionStart;
                        if (pos > 8)
                        {
                            CellEdit.Text = CellEdit.Text.Substring(0, 9);
                            CellEdit.SelectionStart = 9;
                            e.Handled = true;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "数值验证出错!", ex);
            }
        }
        /// <summary>
        /// Decides whether a character may be added to the editor's text. When the column format is
        /// "N0", a point or minus sign is refused, and a second decimal point is refused in any
        /// column; anything else returns true.
        /// </summary>
        public bool IsPass(char c)
        {
            string text = CellEdit.Text;
            string format = dgvDRList.Columns[dgvDRList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (format == "N0")
            {
                if (c.Equals('.')
                    || c.Equals('-'))
                {
                    return false;
                }
            }

            int index = text.IndexOf(".");
            int sindex = CellEdit.SelectionStart;
            if (c.Equals('.'))
            {
                if (index > -1)
                {
                    if (index >= 0
                       && c.Equals('.'))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Makes Enter move through the header controls in their parent's tab order. A disabled
        /// next control is skipped by recursing from it. When the next control is the drug name
        /// box, the move restarts from the batch number; when it is the date picker, focus goes to
        /// the grid instead.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control control = sender as Control;
                Control next = control.Parent.GetNextControl(control, true);
                if (next != null)
                {
                    if (!next.Enabled)
                    {
                        control_KeyDown(next, e);
                    }
                    else
                    {
                        if (next.Name.Equals("txtGoodName"))
                        {
                            control_KeyDown(txtBatchNo, e);
                        }
                        else if (next.Name.Equals("dtDRDate"))
                        {
                            CommonUtil.SetControlFocus(dgvDRList);
                        }
                        else
                        {
                            // Validation marks are cleared only when focus lands on an ordinary
                            // next control.
                            error.Clear();
                            CommonUtil.SetControlFocus(next);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Masks typing in PurchaserDate as yyyy-MM-dd against the template "2012-01-01". Every key
        /// except Backspace runs through the mask; Backspace edits freely.
        /// </summary>
        private void CellEdit_KeyPress1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.dgvDRList.Columns[this.dgvDRList.CurrentCell.ColumnIndex].DataPropertyName == "PurchaserDate")
                {
                    if (CellEdit != null)
                    {
                        if ((Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 13) || e.KeyChar != 8)
                        {
                            string tDate = "2012-01-01";
                            tDate = System.Convert.ToDateTime(tDate).ToString("yyyy-MM-dd");
                            string tsj = "";
                            // A key typed with the caret past ten characters trims the text to ten
                            // and is dropped.
                            int pos = CellEdit.SelectionStart;
                            if (pos > tDate.Length)
                            {
                                CellEdit.Text = CellEdit.Text.Substring(0, tDate.Length);
                                CellEdit.SelectionStart = tDate.Length;
                                e.Handled = true;
                            }
                            else
                            {

                                // Text after the caret is cut off, so typing in the middle
                                // discards the rest; once the date is ten characters long, further
                                // keys are refused.
                                CellEdit.Text = CellEdit.Text.Substring(0, pos);
                                CellEdit.SelectionStart = pos;
                                if (CellEdit.Text.Length == tDate.Length)
                                {
                                    e.Handled = true;
                                }
                                else
                                {
                                    // Dashes are inserted after the year and the month, so typing
                                    // 20120505 builds "2012-05-05".
                                    if (CellEdit.Text.Length == 4)
                                    {
                                        CellEdit.Text += "-";
                                        CellEdit.SelectionStart = CellEdit.Text.Length;
                                    }
                                    else if (CellEdit.Text.Length == 7)
                                    {
                                        CellEdit.Text += "-";
                                        CellEdit.SelectionStart = CellEdit.Text.Length;
                                    }
                                    // Each key is judged by completing the date from the template.
                                    // For example, "2012-0" plus '5' gives "2012-05" + "-01" =
                                    // "2012-05-01", which parses and is accepted, while "2012-1"
                                    // plus '3' gives "2012-13-01" and is rejected. A '3' as the
                                    // first day digit completes to 30 instead of 31, so months
                                    // with 30 days accept it.
                                    if (CellEdit.Text.Length == 8 && e.KeyChar == '3')
                                    {
                                        tsj = CellEdit.Text + e.KeyChar.ToString() + "0";
                                    }
                                    else
                                    {
                                        tsj = CellEdit.Text + e.KeyChar.ToString() + tDate.Substring(CellEdit.Text.Length + 1);
                                    }
                                }
                                DateTime date;
                                // An unparsable candidate swallows the key. This also covers the
                                // past-ten case, where the candidate stays empty.
                                if (!DateTime.TryParse(tsj, out date))
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "日期验证出错!", ex);
            }
        }
        #endregion

        
        /// <summary>
        /// Enter inside the grid, whether a cell is in edit or the grid merely has focus, becomes a
        /// Tab keystroke and is consumed. Enter therefore moves to the next cell rather than down a
        /// row, and all other keys go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (this.dgvDRList.IsCurrentCellInEditMode)
                {
                    int cCol = this.dgvDRList.CurrentCell.ColumnIndex;
                    int cRow = this.dgvDRList.CurrentCell.RowIndex;

                    SendKeys.Send("{Tab}");
                    return true;
                }
                else
                {
                    if (this.ActiveControl is DataGridView)
                    {
                        SendKeys.Send("{Tab}");
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        
    }
}
