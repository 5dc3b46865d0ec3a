/*
 * Edits one supplier payment bill: a header (bill number, supplier, pay time, payer, approver) and
 * a grid of payment lines held in listServerOrders. Load sets up the grid and its events, then
 * LoadEdit applies permissions and either starts a new bill with a number cached in
 * Global.DicBillNo or reloads the lines stored for the current number. SaveMain turns the controls
 * into SupplierPayMainModel and adds or updates the header, depending on whether the number
 * already exists. Lines are ticked by clicking a row or with the select-all box, which also keep
 * the running sumtotal shown in txtPriceSum. Saving a draft or auditing saves the header, sends
 * the ticked lines with PayOrderInfoInsert, then starts a new bill that keeps any unticked lines.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.TradeManage.Purchase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    public partial class UcPayMain : UserControl
    {
        #region 字段、属性与构造函数

        /// <summary>
        /// Used by LoadEdit to read the permissions under code "0212" and test them by name.
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Filled by LoadEdit; only the "新增" and "审核" entries are tested.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// Key under which the user's column order, visibility and widths are stored; both Load and
        /// InitGridViewData pass it to RefreshCoulumsDevFormula.
        /// </summary>
        private String DgvName = "UcPayMain_dgvSupplierPay"; //设置表格列表的专用Name

        /// <summary>
        /// Backing field of SupplierPayMainModel. SaveMain and btn_tijiao_Click replace it with the
        /// object GetMainModelFromFrm returns, and AddNewPay sets it to null before LoadEdit builds
        /// a new one.
        /// </summary>
        private JXC_Trd_SupplierPayMain model = null;

        /// <summary>
        /// Only used by GetNo, to fetch a new bill number when the cached one is empty.
        /// </summary>
        CommonService commonService = new CommonService();

        /// <summary>
        /// Supplies GetRxType, which refreshes rxTypeList whenever a supplier id is bound or read
        /// from the form.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// Carries every header and line read or write in this control: counts, add/update of the
        /// header, loading lines and inserting paid lines.
        /// </summary>
        JXC_Trd_SupplierPayService SupplierPayService = new JXC_Trd_SupplierPayService();
        /// <summary>
        /// Filled by Getuser. AddNewPay reads Rows.Count on both tables, so Getuser must have run
        /// before a new bill is started.
        /// </summary>
        DataTable paytable;
        DataTable shenhetable;

        /// <summary>
        /// Lines bound to the grid. Several handlers replace the list instead of changing it, and
        /// each one then assigns the new list to gridControlData.DataSource so the grid and this
        /// field point at the same object.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> listServerOrders = null;

        /// <summary>
        /// Bill type code. It is the key into Global.DicBillNo and the type passed to GetBillNo.
        /// </summary>
        String bType = "FK";

        /// <summary>
        /// Reloaded from trdService for the current supplier in BindMainModelToForm and
        /// GetMainModelFromFrm.
        /// </summary>
        List<string> rxTypeList = new List<string>();

        /// <summary>
        /// Set once the non-positive quantity message in GridViewData_FocusedColumnChanged has been
        /// shown, and cleared on the next column change.
        /// </summary>
        bool bUnique = false;

        public UcPayMain()
        {
            InitializeComponent();
            // Adds 130 pixels to the height that InitializeComponent gave the grid.
            gridControlData.Height = gridControlData.Height + 130;
        }


        /// <summary>
        /// The order matters. The grid style and saved columns are applied first, then the data
        /// source and editing events, then LoadEdit fills the header and lines, and Getuser binds
        /// the payer and approver combos last.
        /// </summary>
        private void UcPayMain_Load(object sender, EventArgs e)
        {
            //替换默认底色
            StyleSet.SetDevGridControl(this.gridControlData);

            // 刷新列顺序、是否可见、宽度等,并绑定到界面   
            Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            // listServerOrders is null at this point unless the host set it before loading;
            // LoadEdit rebinds the grid to a new list in any case.
            gridControlData.DataSource = listServerOrders;

            // These four handlers are attached here rather than in InitializeComponent. They cover
            // cell colouring, quantity checks when leaving a column, and PayQuantity editing keys.
            gridViewData.RowCellStyle += GridViewData_RowCellStyle;
            gridViewData.FocusedColumnChanged += GridViewData_FocusedColumnChanged;
            gridControlData.EditorKeyDown += GridControlData_EditorKeyDown;
            gridControlData.EditorKeyUp += GridControlData_EditorKeyUp;

            LoadEdit();
            Getuser();

        }

        /// <summary>
        /// Binds both combos to users whose state column is 0, showing LoginName and keeping id as
        /// the value. GetMainModelFromFrm converts that value to int.
        /// </summary>
        private void Getuser()
        {
            // Each combo gets its own DataTable from a separate query. Two combos bound to one
            // table in the same BindingContext would share a position and change selection
            // together.
            paytable = DBHelper.GetDataTable("select * from jxc_s_user where state=0", System.Data.CommandType.Text);
            comboxpay.DataSource = paytable;
            comboxpay.DisplayMember = "LoginName";
            comboxpay.ValueMember = "id";

            shenhetable = DBHelper.GetDataTable("select * from jxc_s_user where state=0", System.Data.CommandType.Text);
            comboxshnehe.DataSource = shenhetable;
            comboxshnehe.DisplayMember = "LoginName";
            comboxshnehe.ValueMember = "id";
        }
        /// <summary>
        /// Read by LoadEdit: 0 starts a new bill and 1 edits the model passed in through
        /// SupplierPayMainModel.
        /// </summary>
        int _flag = 0;
        /// <summary>
        /// 1、修改状态（状态由外面传入）  0、新增状态(状态默认)。
        /// </summary>
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// 外面传过来的model。
        /// </summary>
        public JXC_Trd_SupplierPayMain SupplierPayMainModel
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Also reached from AddNewPay, so it runs again for every new bill; all of its steps must
        /// stay repeatable.
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                // Fixed size on each load, regardless of the designer size of 1113 by 491.
                this.Size = new Size(790, 468);
                //绑定权限

                permissions = commonHandle.GetPermissionsByCode("0212");
                //绑定权限
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    // btnSavePurMain and btnAudit start disabled in the designer, so they stay off
                    // unless the matching permission is found. Nothing here disables them again on
                    // a later call.
                    btnAddPayMain.Enabled = true;
                    btnSavePurMain.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }


                // The creation time picker can only be edited when the global setting allows it.
                if (Global.GetInstance().IsAllowEditTime)
                    date_createtine.Enabled = true;
                else
                    date_createtine.Enabled = false;

                // With no model the null-conditional gives null, and ?? turns it into 0. A stored
                // payer with PayID above 0 becomes the single item passed to BindCmBox; otherwise
                // BindCmBox lists the current user.
                int? id = SupplierPayMainModel?.PayID ?? 0;
                ComboBoxItem item = null;
                if (id > 0)
                {
                    item = new ComboBoxItem()
                    {
                        Value = SupplierPayMainModel.PayID,
                        Text = SupplierPayMainModel.PayName
                    };
                }
                BindCmBox(item);

                //默认光标
                CommonUtil.SetControlFocus(txtSupplier);

                // In new mode any model passed in is discarded. The fresh model takes its number
                // from GetNo and its creator id from the logged-in user.
                if (Flag == 0) //新增状态
                {
                    SupplierPayMainModel = new JXC_Trd_SupplierPayMain();
                    SupplierPayMainModel.SpmNo = GetNo();
                    JXC_S_User u = Common.SysCommon.Global.GetInstance().UserInfo;
                    SupplierPayMainModel.CreateorId = Convert.ToInt32(u.ID);
                }
                else if (Flag == 1) //修改状态
                {
                    CommonUtil.SetControlFocus(datePurTime);  //默认光标
                    // The second call wins, so the creation time picker keeps the focus.
                    CommonUtil.SetControlFocus(date_createtine);  //默认光标

                    // Add and audit are hidden unless the parent control is named "tpEdit". If the
                    // control has no parent yet, the Name read throws and the catch below reports
                    // the failure.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddPayMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                }
                // InitGridViewData replaces listServerOrders with a new empty list bound to the
                // grid. The null check below therefore finds a list, and the stored lines are
                // added to that list.
                ClearDataForControl();

                // A new bill also passes this test because GetNo has already set SpmNo, so any
                // lines already stored under that number are loaded as well.
                if (SupplierPayMainModel != null && !String.IsNullOrEmpty(SupplierPayMainModel.SpmNo))
                {
                    BindMainModelToForm(SupplierPayMainModel);

                    if (listServerOrders == null)
                    {
                        listServerOrders = new List<JXC_Trd_SupplierPayList>();
                        gridControlData.DataSource = listServerOrders;
                    }
                    listServerOrders.Clear();

                    List<JXC_Trd_SupplierPayList> orderLists = SupplierPayService.GetSupplierPayList(SupplierPayMainModel.SpmNo);
                    if (orderLists.Count > 0)
                    {
                        // The lines are sorted by SpmNo and null entries are dropped before they
                        // reach the grid.
                        listServerOrders.AddRange(orderLists.OrderBy(a => a.SpmNo).Where(a => a != null));
                    }

                    gridControlData.RefreshDataSource();

                    // Width grows with the digit count of the line count. For example, 12 lines
                    // give (20 + 2 × 15) × Scale, which is 50 pixels at a scale of 1.
                    gridViewData.IndicatorWidth = (int)((20 + (orderLists?.Count.ToString() ?? "1").Length * 15) * AppBaseForm.BaseFormParam.Scale);

                }

            }
            catch (Exception ex)
            {
                // Any failure above shows one message and is logged. Controls that were already
                // filled keep their values.
                CommonUtil.ShowError("付款单初始化失败!");
                ErrorHandler.LogError("JXC.Frm.TradeManage", "付款单初始化失败!", ex);
            }
        }

        /// <summary>
        /// 将外部传过来的model绑定到界面。
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_SupplierPayMain model)
        {
            // Writes the header to the controls. It changes the model object it is given: a
            // MinValue CreateTime or PayTime is replaced with the current time.
            if (model == null)
            {
                // A null model is replaced by an empty one. When IsDefaultPer is set, the creator
                // combo lists the current user plus the empty model's CreateorId, with the ids
                // inserted into a filter string.
                model = new JXC_Trd_SupplierPayMain();
                if (Global.GetInstance().IsDefaultPer)
                {
                    ComboBoxItemService cbItemSrv = new ComboBoxItemService();
                    var whereStr = string.Format(" ID = '{0}' or ID = '{1}' ", Common.SysCommon.Global.GetInstance().UserInfo.ID, model.CreateorId);
                    List<ComboBoxItem> userItems = cbItemSrv.GetUserList(0, whereStr);
                    cbPurManName.DataSource = userItems;
                    cbPurManName.DisplayMember = "Text";
                    cbPurManName.ValueMember = "Value";
                }
                cbPurManName.SelectedValueEX_Int = model.CreateorId;
            }
            else
            {
                ComboBoxItem item = null;
                // A known creator becomes an item with only a value and no text. Without one,
                // BindCmBox falls back to the current user.
                if (model.CreateorId > 0)
                {
                    item = new ComboBoxItem()
                    {
                        Value = model.CreateorId,
                    };
                }
                BindCmBox(item);
            }

            txtPurNo.Text = model.SpmNo;

            // Only PayTime is copied to a picker here; CreateTime is set on the model but is not
            // shown by this method.
            if (model.CreateTime == DateTime.MinValue) model.CreateTime = DateTime.Now;
            if (model.PayTime == DateTime.MinValue) model.PayTime = DateTime.Now;
            datePurTime.Value = model.PayTime;
            txtSupplier.Text = model.SupplierName;
            // The supplier id lives in Tag. ValidateMain rejects the header when Tag is null, even
            // if the text box has text.
            txtSupplier.Tag = model.SupplerId;

            if (model.SupplerId != null)
            {
                rxTypeList = trdService.GetRxType(model.SupplerId.ToString());

            }
        }

        #endregion

        #region 其它私有方法

        private void ClearDataForControl()
        {

            // Only rebuilds the grid; the header controls are left as they are.
            InitGridViewData();

        }

        /// <summary>
        /// 初始化表格与Image
        /// </summary>
        private void InitGridViewData()
        {
            // 刷新列顺序、是否可见、宽度等,并绑定到界面   
            Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);

            // The old list object is no longer bound. Code still holding it will not affect what
            // the grid shows.
            listServerOrders = new List<JXC_Trd_SupplierPayList>();
            gridControlData.DataSource = listServerOrders;
        }

        #endregion

        #region 



        /// <summary>
        /// Returns the payment bill number cached in Global.DicBillNo under "FK", and asks
        /// GetBillNo for a new one only when the cache is empty. The new-bill paths clear the cache
        /// first; otherwise a new bill would reuse the last number, and SaveMain would update that
        /// header instead of adding one.
        /// </summary>
        public string GetNo()
        {

            if(string.IsNullOrEmpty(Global.DicBillNo[bType]))
            {
                Global.DicBillNo[bType] = commonService.GetBillNo(bType, 1, 3);
            }

            return Global.DicBillNo[bType];
        }


        /// <summary>
        /// Binds cbPurManName to a one-item list: the item given, or the logged-in user. In both
        /// cases Text and Tag are then set from the logged-in user.
        /// </summary>
        public void BindCmBox(ComboBoxItem bindItem = null)
        {
            List<ComboBoxItem> userItems = new List<ComboBoxItem>();
            if (bindItem == null)
            {
                ComboBoxItem item = new ComboBoxItem()
                {
                    Text = Common.SysCommon.Global.GetInstance().UserInfo.LoginName,
                    Value = Common.SysCommon.Global.GetInstance().UserInfo.ID,
                };
                userItems.Add(item);
            }
            else
            {
                userItems.Add(bindItem);
            }

            cbPurManName.DataSource = userItems;
            cbPurManName.DisplayMember = "Text";
            cbPurManName.ValueMember = "Value";
            cbPurManName.Text = Common.SysCommon.Global.GetInstance().UserInfo.LoginName;
            cbPurManName.Tag = Common.SysCommon.Global.GetInstance().UserInfo.ID;
        }


        #endregion


        public bool ValidateMain()
        {
            // Clears earlier error icons first, so only the current failure is marked. Checking
            // stops at the first failure.
            error.Clear();
            if (string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                CommonUtil.SetError(error, txtPurNo, "采购单号生成失败！");
                CommonUtil.SetControlFocus(datePurTime);
                return false;
            }

            // A supplier counts as chosen only when both the text and the Tag id are set. Typed
            // text without a pick from the dialog fails here.
            if (string.IsNullOrEmpty(txtSupplier.Text.Trim()) || txtSupplier.Tag == null)
            {
                CommonUtil.SetError(error, txtSupplier, "请选择供应商！");
                CommonUtil.SetControlFocus(datePurTime);
                txtSupplier.Focus();
                return false;
            }

            return true;
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_PurchaseList> source = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                if (source != null && source.Count > 0 && source[0] != null)
                {
                    CommonUtil.ShowWarning("采购单已添加商品，不能更改供应商");
                    return;
                }

                // An empty filter opens the supplier list unfiltered.
                frmQuerySeller frm = new frmQuerySeller("", true, false);
                DialogResult ret = frm.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    if (txtSupplier.Tag != null)
                    {
                        // Choosing a different supplier drops every line by binding a new empty
                        // list. Choosing the same supplier keeps the lines.
                        if (txtSupplier.Tag.ToString() != frm.Model.ID)
                        {
                            listServerOrders = new List<JXC_Trd_SupplierPayList>();
                            gridControlData.DataSource = listServerOrders;
                            gridViewData.RefreshData();
                        }

                    }



                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    // The supplier box is locked after a pick. btnAddPayMain_Click and the
                    // save-and-reset paths unlock it.
                    txtSupplier.ReadOnly = true;
                    // Focus moves to the pay time picker if it is enabled, otherwise to the save
                    // button when quick save is on, otherwise to the creator combo.
                    if (datePurTime.Enabled)
                        CommonUtil.SetControlFocus(datePurTime);
                    else if (Global.GetInstance().IsQuickSave)
                        CommonUtil.SetControlFocus(btnSavePurMain);
                    else
                        CommonUtil.SetControlFocus(cbPurManName);
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged only; the user sees no message.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex);
            }
        }




        /// <summary>
        /// The header is saved before import because the import dialog needs the supplier id from
        /// Tag, which ValidateMain inside SaveMain has just checked.
        /// </summary>
        private void btnBillImport_Click(object sender, EventArgs e)
        {
            try
            {
                //点击导入订单的时候，先保存一次
                bool bl = SaveMain();
                if (bl == false)
                {
                    return;
                }
                btnBillImport.Enabled = true;


                frmPtype frm = new frmPtype(txtSupplier.Tag.ToString());
                DialogResult ret = frm.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    // The list from the dialog becomes the bound list, with every line unticked
                    // and the total text reset to 0.00.
                    if (frm.all_remotePayList != null)
                    {
                         this.listServerOrders = frm.all_remotePayList ;
                         listServerOrders.ForEach(c=>c.ischeck = false);
                        gridControlData.DataSource = listServerOrders;

                        cbALL.Checked = false;
                        txtPriceSum.Text = "0.00";
                        gridViewData.RefreshData();
                    }



                }

            }
            catch
            {

            }
        }

        private void gridControlData_EmbeddedNavigator_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void gridControlData_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    if (gridControlData.DataSource != null)
                    {
                        // A focused row that is not a JXC_Trd_SupplierPayList leaves item null.
                        // The GoodCode read then throws, and the catch unbinds dgvMinPrice.
                        object obj = gridViewData.GetFocusedRow();
                        JXC_Trd_SupplierPayList item = obj as JXC_Trd_SupplierPayList;
                        string tmp = item.GoodCode;
                    }
                }
            }
            catch
            {
                dgvMinPrice.DataSource = null;
            }

        }

        private void gridViewData_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Displayed in txtPriceSum. GridControlData_EditorKeyUp instead writes a fresh sum of the
        /// ticked lines to the text box without changing this field.
        /// </summary>
        decimal sumtotal = 0;
        /// <summary>
        /// Shows each line's SpmNo in the row indicator and widens the indicator by the digit count
        /// of the line count, using the same formula as LoadEdit.
        /// </summary>
        private void gridViewData_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    List<JXC_Trd_SupplierPayList> dataview = (List<JXC_Trd_SupplierPayList>)gridControlData.DataSource;

                    // When DataSource is null, the lifted comparison with a null Count is false,
                    // so the default indicator is drawn.
                    if (e.RowHandle < dataview?.Count)
                    {
                        e.Info.DisplayText = dataview[e.RowHandle]?.SpmNo.ToString();
                        gridViewData.IndicatorWidth = (int)((20 + (dataview?.Count.ToString() ?? "1").Length * 15) * AppBaseForm.BaseFormParam.Scale);
                    }
                }
            }
        }

        /// <summary>
        /// Decides between add and update in SaveMain and btn_tijiao_Click. Single quotes are
        /// doubled before the number goes into the filter, so O'B is matched as 'O''B'.
        /// </summary>
        public Boolean PurNoExist()
        {
            int count = SupplierPayService.GetpayMainCount(string.Format("SpmNo='{0}'", txtPurNo.Text.Trim().Replace("'", "''")));
            return count > 0;
        }

        /// <summary>
        /// Lets the user pick a good and writes it into the line at rowIndex. Returns the new line,
        /// or null on cancel, when nothing is picked, or on any exception, including a rowIndex
        /// outside the list.
        /// </summary>
        private JXC_Trd_SupplierPayList SearchGood(string good, int rowIndex)
        {
            try
            {
                frmQueryGood frmQueryGood = new frmQueryGood();
                // Goods are listed whether or not they have stock, filtered by the text the user
                // typed.
                frmQueryGood.isHaveStock = false;
                frmQueryGood.filter = CommonUtil.InputText(good);

                DialogResult result = frmQueryGood.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (frmQueryGood.Model != null)
                    {
                        List<JXC_Trd_SupplierPayList> items = (List<JXC_Trd_SupplierPayList>)gridControlData.DataSource;

                        JXC_Trd_SupplierPayList purList = ConvertEntity(frmQueryGood.Model, new JXC_Trd_SupplierPayList(), true);

                        items[rowIndex] = purList;

                        string maxNo = items?.Max(a => a?.SpmNo);

                        purList.SpmNo = maxNo + 1;


                        // Rebinding also appends a trailing empty row through BindGridViewData.
                        BindGridViewData(items);



                        return purList;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// Keeps at most one trailing null entry as a blank row. A null is added only when the last
        /// entry is not null, so repeated calls do not stack blanks, and an empty list gets none.
        /// </summary>
        private void BindGridViewData(List<JXC_Trd_SupplierPayList> list)
        {

            if (list != null && list.Count > 0)
            {
                if (list[list.Count - 1] != null) list.Add(null);
            }


            gridControlData.DataSource = list;
            gridViewData.RefreshData();
        }






        /// <summary>
        /// 将查询的商品转为入库删然商品实体
        /// </summary>
        private JXC_Trd_SupplierPayList ConvertEntity(JXC_Good_BaseInfo model, JXC_Trd_SupplierPayList purList, bool isPick = false)
        {
            // The header fields come from the controls. The goods fields are copied with null
            // propagation, so a null model leaves the text fields null and the numeric fields 0.
            purList.SpmNo = txtPurNo.Text;
            purList.SupplerId = (txtSupplier.Tag ?? "").ToString();
            purList.SupplierName = txtSupplier.Text;

            purList.GoodCode = model?.GoodCode;
            purList.GoodStdCode = model?.GoodStdCode;
            purList.GoodType = model?.GoodType ?? 0;
            purList.GoodName = model?.GoodName;
            purList.DrugName = model?.ProductName.ToString();
            purList.Factory = model?.Factory;
            purList.BatchNo = model?.BatchNo;
            // Dates become yyyy-MM-dd text, and a missing date stays null.
            purList.MftDate = model?.MftDate?.ToString("yyyy-MM-dd");
            purList.UsefulDate = model?.UsefulDate?.ToString("yyyy-MM-dd");
            // The stock quantity becomes the line quantity, and the sale price becomes BusiPrice.
            purList.Quantity = model?.StkQty ?? 0;
            purList.Unit = model?.Unit;

            purList.IsRetailUnit = false;
            purList.BusiPrice = model?.SalePrice ?? 0;

            return purList;
        }




        #region 



        /// <summary>
        /// Writes the controls onto the current SupplierPayMainModel object when one exists, so the
        /// stored model itself changes; otherwise it fills a new one.
        /// </summary>
        public JXC_Trd_SupplierPayMain GetMainModelFromFrm()
        {
            JXC_Trd_SupplierPayMain model = new JXC_Trd_SupplierPayMain();
            if (SupplierPayMainModel != null) model = SupplierPayMainModel;

            model.SpmNo = txtPurNo.Text.Trim();
            model.PayTime = datePurTime.Value;
            // The creator is set only when the model has none above 0, so an existing creator is
            // never overwritten.
            if (!(SupplierPayMainModel?.CreateorId > 0))
                model.CreateorId = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
            // The payer comes from comboxpay only while the model has no PayID above 0. After the
            // first save, changing that combo no longer changes the header.
            if (!(SupplierPayMainModel?.PayID > 0))
            {
                model.PayID = Convert.ToInt32(this.comboxpay.SelectedValue.ToString());
                model.PayName = this.comboxpay.Text;
            }

            // The approver is read from its combo on every call. An empty combo leaves
            // SelectedValue null, and the ToString call then throws to the caller.
            model.AuditorID = Convert.ToInt32(comboxshnehe.SelectedValue.ToString());
            model.AuditorName = comboxshnehe.Text;
            model.Remark = "";


            model.Total = GetSumPrice();
            if (txtSupplier.Tag != null)
            {
                model.SupplerId = txtSupplier.Tag.ToString();
                rxTypeList = trdService.GetRxType(model.SupplerId.ToString());
            }
            model.SupplierName = txtSupplier.Text;

            // Every save writes status "0".
            model.ZT = "0";

            return model;
        }
        public decimal GetSumPrice()
        {
            try
            {
                List<JXC_Trd_SupplierPayList> source = gridControlData.DataSource as List<JXC_Trd_SupplierPayList>;
                // A null DataSource makes Sum throw, which the catch turns into 0. Null
                // placeholder rows count as 0.
                decimal sum = source.Sum(l => l != null ? l.Quantity * l.BusiPrice : 0);
                return sum;


            }
            catch (Exception)
            {

                return 0;
            }



        }




        #endregion


        #region 表格事件



        private void GridViewData_RowCellStyle(Object sender, RowCellStyleEventArgs e)
        {
            try
            {
                Color color = System.Drawing.Color.Black;
                // Rows outside the list, including a null list, are painted black and skip the
                // comparison.
                if (listServerOrders == null || e.RowHandle >= listServerOrders.Count)
                {
                    e.Appearance.ForeColor = color;
                    return;
                }



                // Sorting is turned off in the designer, so the row handle is used directly as the
                // index into listServerOrders. A negative handle throws and is logged.
                JXC_Trd_SupplierPayList item = listServerOrders[e.RowHandle];
                String cellValue = e.CellValue?.ToString();

                SetGridViewCellColor(e, "GoodName", cellValue, item.GoodNamePick);
                SetGridViewCellColor(e, "Style", cellValue, item.StylePick);
                SetGridViewCellColor(e, "Factory", cellValue, item.FactoryPick);
                SetGridViewCellColor(e, "Unit", cellValue, item.Unit);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "颜色样式设置失败!", ex, false);
            }
        }

        /// <summary>
        /// Paints a cell dark orange when it belongs to colName and CompareValue finds no match
        /// with the stored value; any other case is painted black.
        /// </summary>
        private void SetGridViewCellColor(RowCellStyleEventArgs e, String colName, String newValue, String oldValue)
        {
            if (e.Column.FieldName != colName)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            else if (!CompareValue(newValue, oldValue))
            {
                e.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// A blank value on either side counts as a mismatch. Otherwise the values match when they
        /// are equal or one contains the other: "10mg" and "Tablet 10mg" match, while "A" and "B"
        /// do not.
        /// </summary>
        private bool CompareValue(string input, string target)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(input) || string.IsNullOrWhiteSpace(target))
                {
                    return false;
                }


                if (input == target) return true;
                if (input.Contains(target)) return true;
                if (target.Contains(input)) return true;
            }
            catch
            {
                return false;
            }



            return false;
        }

        private void txtSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens the supplier search using the typed text as the filter.
            if ((Keys)e.KeyChar == Keys.Return)
            {
                try
                {
                    List<JXC_Trd_SupplierPayList> source = gridControlData.DataSource as List<JXC_Trd_SupplierPayList>;
                    // The supplier cannot change once the grid's first line is a real line; a null
                    // first entry does not block.
                    if (source != null && source.Count > 0 && source[0] != null)
                    {
                        CommonUtil.ShowWarning("付款单已添加商品，不能更改供应商");
                        return;
                    }


                    frmQuerySeller frm = new frmQuerySeller(txtSupplier.Text, true, false);
                    DialogResult ret = frm.ShowDialog();
                    if (ret == DialogResult.OK)
                    {

                        txtSupplier.Tag = frm.Model.ID;
                        txtSupplier.Text = frm.Model.SupplierName;
                        txtSupplier.ReadOnly = true;
                        if (datePurTime.Enabled)
                            CommonUtil.SetControlFocus(datePurTime);
                        else if (Global.GetInstance().IsQuickSave)
                            CommonUtil.SetControlFocus(btnSavePurMain);
                        else
                            CommonUtil.SetControlFocus(cbPurManName);
                        // A successful pick saves the header at once, which also enables import.
                        btnSavePurMain_Click(null, null);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex);
                }


            }
        }

        private void btnSavePurMain_Click(object sender, EventArgs e)
        {
            try
            {
                bool bl = SaveMain();
                if (bl == true)
                {
                    // When the button is tagged "from_order_select", the success message is
                    // suppressed but import is still enabled.
                    if (btnSavePurMain.AccessibleDescription != "from_order_select")
                    {
                        CommonUtil.ShowInformation("保存付款单主信息成功！");
                    }

                    btnBillImport.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存付款单失败!", ex);
            }

        }


        /// <summary>
        /// Builds the model from the controls before validating, so SupplierPayMainModel reflects
        /// the form even when validation fails. Returns the result of the add or update call.
        /// </summary>
        public bool SaveMain()
        {
            SupplierPayMainModel = GetMainModelFromFrm();

            if (!ValidateMain()) return false;

            if (!PurNoExist())
            {
                return SupplierPayService.AddPayMain(SupplierPayMainModel);

            }
            else
            {
                return SupplierPayService.UpdatePayMain(SupplierPayMainModel);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {

            try
            {


                // Removes the ticked lines from the current list without asking for confirmation
                // and without any server call. A null entry makes the check throw, and the
                // exception text is shown.
                bool index = listServerOrders.Exists(x => x.ischeck);
                if (!index)
                {
                    MessageBox.Show("请选择一条商品进行删除!");
                    return;
                }

                listServerOrders.RemoveAll(x=>x.ischeck);


                gridControlData.DataSource = listServerOrders;
                gridViewData.RefreshData();

                MessageBox.Show("删除成功！");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }


        //表格点击
        private void gridViewData_RowCellClick_1(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // Toggles the tick of the clicked row and keeps the running total in step with it.
                int index = gridViewData.FocusedRowHandle;

                JXC_Trd_SupplierPayList model = (JXC_Trd_SupplierPayList)gridViewData.GetFocusedRow();
                //若无数据直接进行返回
                if (model == null)
                {
                    return;
                }

                //获取当前行是否被选中
                bool updateischeck = !model.ischeck;

                // Changes the tick through the grid first. Then every list item with the same
                // BuyId gets the same flag, so lines sharing a BuyId are ticked or unticked
                // together.
                gridViewData.SetRowCellValue(index, gridViewData.Columns["ischeck"], updateischeck);

                string BuyId = gridViewData.GetRowCellValue(index, gridViewData.Columns["BuyId"]).ToString();
                listServerOrders.ForEach(c => {
                    if (c.BuyId == BuyId.ToString())
                    {
                        c.ischeck = updateischeck;
                    }
                });

                // If the ischeck, BuyId or PayTotalAmt column is missing from the saved layout, a
                // cell read returns null, ToString throws, and the click is ignored without a
                // message.
                string paytotal = gridViewData.GetRowCellValue(index, gridViewData.Columns["PayTotalAmt"]).ToString();

                // sumtotal is a running sum changed by each click, not a fresh total. Taking it
                // below zero clamps it to 0. The select-all box and a submit reset it, and so does
                // audit, but only when unticked lines are left.
                if (updateischeck)
                {
                    sumtotal += decimal.Parse(paytotal);
                }
                else
                {

                    sumtotal -= decimal.Parse(paytotal);
                    if (sumtotal < 0)
                    {
                        sumtotal = 0;
                    }
                }

                // For example, ticking lines worth 30 and 20 shows 50, and then unticking the 30
                // line shows 20.
                this.txtPriceSum.Text = sumtotal.ToString();

            }
            catch (Exception)
            {
                return;
            }


        }



        private void btnAddPayMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when there is neither a supplier nor a line. A null
                // listServerOrders throws here, and the exception is logged.
                if (this.txtSupplier.Text.ToString() == "" && this.listServerOrders.Count == 0)
                {
                    return;
                }

                DialogResult result = MessageBox.Show("新增会清空界面数据[不会清空服务器的数据,若要清空服务器的数据,请使用“清空”按钮]\n是否继续操作?", "新增数据提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.Yes)
                {
                    return;
                }
                // Clearing the cached number makes GetNo fetch a new one in the LoadEdit call that
                // AddNewPay makes.
                Global.DicBillNo[bType] = "";

                AddNewPay();



                txtSupplier.ReadOnly = false;
                txtSupplier.Text = "";
                txtSupplier.Tag = null;



            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增付款单失败!", ex);
            }
        }


        /// <summary>
        /// Resets the form to a new bill: the model is cleared, the mode is set to new, the first
        /// user is selected in both combos, the total is set to 0, and LoadEdit runs again. Getuser
        /// must have filled both tables first.
        /// </summary>
        private void AddNewPay()
        {
            SupplierPayMainModel = null;


            Flag = 0;
            if (paytable.Rows.Count > 0)
            {
                comboxpay.SelectedIndex = 0;
            }

            if (shenhetable.Rows.Count > 0)
            {
                comboxshnehe.SelectedIndex = 0;
            }

            txtPriceSum.Text = "0";


            LoadEdit();
        }



        /// <summary>
        /// Checks each non-null line and returns error text keyed by the line's index in the list
        /// it was given. When a line fails both checks, the messages are joined with a tab.
        /// </summary>
        private Dictionary<int, string> ValidateDataResult(List<JXC_Trd_SupplierPayList> list)
        {
            Dictionary<int, string> errorResult = new Dictionary<int, string>();

            for (int i = 0; i < list.Count; i++)
            {
                string strErrorResult = string.Empty;//错误消息


                JXC_Trd_SupplierPayList item = list[i];
                if (item == null)
                {
                    continue;
                }
                //检查数字的填写
                if (string.IsNullOrEmpty(item.PayQuantity.ToString()) || item.PayQuantity <= 0)
                {
                    if (errorResult.ContainsKey(i))
                    {
                        errorResult[i] += "\t 支付数量输入有误";
                    }
                    else
                    {
                        errorResult[i] = "支付数量输入有误";
                    }

                }
                // Paying more than the line quantity fails here; for example, PayQuantity 5 with
                // Quantity 3 fails.
                if (string.IsNullOrEmpty(item.PayQuantity.ToString()) || item.PayQuantity > item.Quantity)
                {
                    if (errorResult.ContainsKey(i))
                    {
                        errorResult[i] += "\t 支付数量大于总数量";
                    }
                    else
                    {
                        errorResult[i] = "支付数量大于总数量";
                    }
                }




            }

            return errorResult;
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    bool index = listServerOrders.Exists(x => x.ischeck);
                    if (!index)
                    {
                        MessageBox.Show("请选择一条商品进行提交!");
                        return;
                    }

                    // The header is saved before any confirmation. If the save button is tagged
                    // "from_order_select", the method stops after that save and nothing is
                    // audited.
                    bool b = SaveMain();
                    if (b == true)
                    {

                        if (btnSavePurMain.AccessibleDescription != "from_order_select")
                        {
                            if (CommonUtil.ShowQuestion("采购单审核后不能修改，是否继续？") == false)
                            {
                                return;
                            }
                            // Only system users or users holding permission "021204" may go on;
                            // all others get a message.
                            if (
                                !Global.GetInstance().UserInfo.IsSys
                                && !Global.Instance.Permissions.Any(a => a.PermissionCode == "021204")
                            )
                            {
                                CommonUtil.ShowInformation("此人员无审核权限，如需审核请更换人员进行审核！");
                                return;
                            }

                            List<JXC_Trd_SupplierPayList> sourceList = listServerOrders.Where(x => x.ischeck == true).ToList();
                            Dictionary<int, string> errorResult = ValidateDataResult(sourceList);
                            // Errors are reported one at a time: non-positive quantities first,
                            // then quantities over the total, each time for the first failing
                            // line.
                            if (errorResult.Any(a => a.Value.Contains("支付数量输入有误")))
                            {
                                var obj = errorResult.First(a => a.Value.Contains("支付数量输入有误"));
                                gridViewData.SelectRow(obj.Key);
                                MessageBox.Show($"【{obj.Key + 1}】支付数量输入有误");
                                return;
                            }

                            if (errorResult.Any(a => a.Value.Contains("支付数量大于总数量")))
                            {
                                var obj = errorResult.First(a => a.Value.Contains("支付数量大于总数量"));
                                MessageBox.Show($"【{obj.Key + 1}】支付数量大于未支付数量");
                                gridViewData.FocusedRowHandle = obj.Key;
                                gridViewData.FocusedColumn = gridViewData.Columns["PayQuantity"];
                                gridViewData.ShowEditorByMouse();
                                gridViewData.SelectRow(obj.Key);
                                return;
                            }
                            // This path stores the ticked lines' own summed pay total with the
                            // flag "10". Saving a draft instead passes an empty flag.
                            bool bl = SupplierPayService.PayOrderInfoInsert(sourceList, txtPurNo.Text, (sourceList.Sum(a => a.PayTotalAmt)).ToString(), "10");

                            if (bl == true)
                            {
                                MessageBox.Show("新增付款单成功！");


                                txtPriceSum.Text = "0";


                                // Unticked lines survive. They are bound to the new bill that
                                // AddNewPay starts; otherwise the grid is left with the empty list
                                // that LoadEdit bound.
                                var ls = listServerOrders.Where(x => x.ischeck == false).ToList();

                                if (ls.Count > 0)
                                {
                                    Global.DicBillNo[bType] = "";

                                    AddNewPay();



                                    txtSupplier.ReadOnly = false;
                                    txtSupplier.Text = "";
                                    txtSupplier.Tag = null;

                                    //刷新
                                    listServerOrders =  ls ;
                                    //读取数据，显示到界面
                                    gridControlData.DataSource = ls;
                                    //刷新
                                    gridViewData.RefreshData();

                                    sumtotal = 0;
                                }
                                else
                                {
                                    Global.DicBillNo[bType] = "";

                                    AddNewPay();



                                    txtSupplier.ReadOnly = false;
                                    txtSupplier.Text = "";
                                    txtSupplier.Tag = null;

                                }
                            

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "保存付款单失败!", ex);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// Writes the sum of BusiTotalAmt over every entry. A null entry or a null list makes it
        /// throw.
        /// </summary>
        private void Getsum(List<JXC_Trd_SupplierPayList> list)
        {
            System.Decimal getsum = list.Sum(key => key.BusiTotalAmt);

            txtPriceSum.Text = getsum.ToString();
        }



        /// <summary>
        /// Runs when focus leaves a column and checks the value of the column just left on the
        /// focused row.
        /// </summary>
        private void GridViewData_FocusedColumnChanged(Object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            GridColumn col = e.PrevFocusedColumn;
            if (col == null) return;

            string Quantity = string.Format("{0}", gridViewData.GetRowCellValue(gridViewData.FocusedRowHandle, col.FieldName));
            decimal StkQty;
            StkQty = 0;
            object Quantity_obj = gridViewData.GetRowCellValue(gridViewData.FocusedRowHandle, "Quantity");
            // Quantity is the line total. A null cell converts to 0, so any positive payment then
            // exceeds it.
            StkQty = Convert.ToDecimal(Quantity_obj);

            if (col.FieldName == "PayQuantity")
            {
                // bUnique makes the non-positive message show on one exit and be skipped on the
                // next. For example, with -1 in the cell, the first exit warns, the second only
                // clears the flag, and the third warns again.
                if (!string.IsNullOrWhiteSpace(Quantity) && Convert.ToDecimal(Quantity) <= 0 && bUnique == false)
                {
                    bUnique = true;
                    MessageBox.Show("数量输入有误");
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["PayQuantity"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }
                else
                {

                    bUnique = false;
                    // An empty cell is skipped here, as in the branch above.
                    if (!string.IsNullOrWhiteSpace(Quantity) && Convert.ToDecimal(Quantity) > StkQty)
                    {
                        bUnique = true;
                        MessageBox.Show("支付数量不能大于总数量");
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["PayQuantity"];
                        gridViewData.ShowEditorByMouse();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Arrow keys left and right are consumed, and the caret moves to the end of the text
        /// instead of moving between cells.
        /// </summary>
        private void GridControlData_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Right || e.KeyData == Keys.Left)
                {
                    e.Handled = true;

                    if (gridViewData.ActiveEditor is DevExpress.XtraEditors.TextEdit)
                    {
                        DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)gridViewData.ActiveEditor;
                        if (textEdit != null)
                        {
                            textEdit.SelectionStart = textEdit.Text.Length;
                            textEdit.SelectionLength = textEdit.Text.Length;
                        }
                    }
                }

                // The handler detaches itself while it works and the finally block attaches it
                // again. Key events raised by the message box or ShowEditorByMouse therefore don't
                // run it again, and every exit path restores it.
                gridControlData.EditorKeyDown -= new KeyEventHandler(GridControlData_EditorKeyDown);
                if (e.KeyData != Keys.Return) return;

                GridColumn col = gridViewData.FocusedColumn;
                object editingValue = gridViewData.EditingValue;
                int rowIndex = ((ColumnView)gridControlData.FocusedView).FocusedRowHandle;
                if (rowIndex < 0) { return; }
                decimal price;
                // Both values are read as display text. Text that fails to parse gives 0, and so
                // does the pay total.
                decimal.TryParse((gridViewData.GetRowCellDisplayText(rowIndex, gridViewData.Columns["BusiPrice"]) ?? "0").ToString(), out price);
                decimal num;
                decimal.TryParse((gridViewData.GetRowCellDisplayText(rowIndex, "PayQuantity") ?? "0").ToString(), out num);
                if (col.FieldName == "PayQuantity")
                {
                    // On Enter in PayQuantity, the pay total becomes price × quantity; for
                    // example, 2.5 × 4 gives 10.
                    gridViewData.SetRowCellValue(rowIndex, "PayTotalAmt", price * num);

                    // A null editing value makes ToString throw, and the exception is logged.
                    if (!string.IsNullOrWhiteSpace(editingValue.ToString()) && Convert.ToDecimal(editingValue) <= 0)
                    {

                        e.Handled = true;
                        MessageBox.Show("数量输入有误");
                        gridViewData.FocusedRowHandle = rowIndex;
                        gridViewData.FocusedColumn = gridViewData.Columns["PayQuantity"];
                        gridViewData.ShowEditorByMouse();
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑单元格数据失败!", ex, true);
            }
            finally
            {
                gridControlData.EditorKeyDown += new KeyEventHandler(GridControlData_EditorKeyDown);
            }
        }

        /// <summary>
        /// Recalculates the line on every key released in PayQuantity, so the totals follow the
        /// typing.
        /// </summary>
        private void GridControlData_EditorKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int rowIndex = gridViewData.FocusedRowHandle;
                GridColumn col = gridViewData.FocusedColumn;
                object editingValue = gridViewData.EditingValue;
                if (col.FieldName == "PayQuantity" && !string.IsNullOrWhiteSpace((editingValue ?? "").ToString()))
                {
                    string BusiPrice = gridViewData.GetRowCellValue(rowIndex, gridViewData.Columns["BusiPrice"]).ToString();
                   
                    // The typed value must parse as an integer. Text like 1.5 throws, the empty
                    // catch ends the handler, and nothing is updated.
                    decimal paytotal = int.Parse(editingValue.ToString())*decimal.Parse(BusiPrice)  ;


                    string Quantity = gridViewData.GetRowCellValue(rowIndex, gridViewData.Columns["Quantity"]).ToString();




                    // The remaining quantity is floored at zero. With Quantity 10, typing 4 leaves
                    // 6, and typing 12 leaves 0.
                    int wait = int.Parse(Quantity) - int.Parse(editingValue.ToString()) < 0 ? 0 : int.Parse(Quantity) - int.Parse(editingValue.ToString());


                    gridViewData.SetRowCellValue(rowIndex, gridViewData.Columns["WaitPayQuantity"], wait);

                    gridViewData.SetRowCellValue(rowIndex, gridViewData.Columns["PayTotalAmt"], paytotal);

                    string buyId = gridViewData.GetRowCellValue(rowIndex, gridViewData.Columns["BuyId"]).ToString();
                    // The new pay total is copied to every list item with the same BuyId, so lines
                    // sharing a BuyId keep equal totals.
                    listServerOrders.ForEach(c =>
                    {
                        if (c.BuyId == buyId)
                        {
                            c.PayTotalAmt = paytotal;
                        }
                    });

                    // The text box shows a fresh sum of the ticked lines' pay totals; sumtotal is
                    // left unchanged.
                    List<JXC_Trd_SupplierPayList> sum = listServerOrders.Where(c => c.ischeck == true).ToList() ;

                    if (sum != null)
                    {
                        decimal sum2 = sum.Sum(c => c.PayTotalAmt);
                        this.txtPriceSum.Text = sum2.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion



        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {

        }
        //提交表单
        private void btn_tijiao_Click(object sender, EventArgs e)
        {


            // Requires at least one ticked line. This handler has no try block, so exceptions from
            // the calls below are not caught here.
            bool index = listServerOrders.Exists(x => x.ischeck);
            if (!index)
            {
                MessageBox.Show("请选择一条商品进行提交!");
                return;
            }


            // As in SaveMain, the header is checked by ValidateMain before it is added or updated.
            SupplierPayMainModel = GetMainModelFromFrm();
            if (!ValidateMain()) return;


            bool b;
            if (!PurNoExist())
            {
                 b= SupplierPayService.AddPayMain(SupplierPayMainModel);
            }
            else
            {
                 b= SupplierPayService.UpdatePayMain(SupplierPayMainModel);
            }

            // Lines are validated only after the header has been added or updated, so a line error
            // still leaves the header saved.
            if (b == true)
            {
                List<JXC_Trd_SupplierPayList> sourceList = listServerOrders.Where(x => x.ischeck==true ).ToList();
                Dictionary <int,string> errorResult = ValidateDataResult(sourceList);
                if (errorResult.Any(a => a.Value.Contains("支付数量输入有误")))
                {
                    var obj = errorResult.First(a => a.Value.Contains("支付数量输入有误"));
                    gridViewData.SelectRow(obj.Key);
                    MessageBox.Show($"【{obj.Key + 1}】支付数量输入有误");
                    gridViewData.FocusedRowHandle = obj.Key;
                    gridViewData.FocusedColumn = gridViewData.Columns["PayQuantity"];
                    gridViewData.ShowEditorByMouse();
                    gridViewData.SelectRow(obj.Key);
                    return;
                }

                else if (errorResult.Any(a => a.Value.Contains("支付数量大于总数量")))
                {
                    var obj = errorResult.First(a => a.Value.Contains("支付数量大于总数量"));
                    MessageBox.Show($"【{obj.Key + 1}】支付数量大于总数量");
                    gridViewData.FocusedRowHandle = obj.Key;
                    gridViewData.FocusedColumn = gridViewData.Columns["PayQuantity"];
                    gridViewData.ShowEditorByMouse();
                    gridViewData.SelectRow(obj.Key);
                    return;
                }
                    // The total sent is a fresh sum of the ticked lines' pay totals.
                    bool bl = SupplierPayService.PayOrderInfoInsert(sourceList, txtPurNo.Text, (sourceList.Sum(a => a.PayTotalAmt)).ToString(),"");
                if (bl == true)
                {
                    MessageBox.Show("新增付款单成功！");

                    txtPriceSum.Text = "0";
                    sumtotal = 0;


                    // The reset matches the audit path, except that sumtotal is cleared before the
                    // branch, so it is zero whether or not lines remain.
                    var ls = listServerOrders.Where(x => x.ischeck == false).ToList();

                    if (ls.Count > 0)
                    {
                        Global.DicBillNo[bType] = "";

                        AddNewPay();



                        txtSupplier.ReadOnly = false;
                        txtSupplier.Text = "";
                        txtSupplier.Tag = null;

                        //刷新
                        listServerOrders = ls;
                        //读取数据，显示到界面
                        gridControlData.DataSource =  ls ;
                        //刷新
                        gridViewData.RefreshData();
                    }
                    else
                    {
                        Global.DicBillNo[bType] = "";

                        AddNewPay();



                        txtSupplier.ReadOnly = false;
                        txtSupplier.Text = "";
                        txtSupplier.Tag = null;

                    }

                }



            }


        }

        /// <summary>
        /// Asks for confirmation, giving the number of ticked lines, then binds a new list that
        /// holds only the unticked lines. Nothing is removed on the server, and any exception is
        /// swallowed.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            try
            {
                bool index = listServerOrders.Exists(x => x.ischeck);
                if (!index)
                {
                    MessageBox.Show("请选择一条商品!");
                    return;
                }
                List<JXC_Trd_SupplierPayList> sourceList = listServerOrders.Where(x => x.ischeck == true).ToList();
                if (CommonUtil.ShowQuestion("将删除" + sourceList.Count.ToString()
                    + "条商品" + "" + "" + "" + ",是否继续?"))
                {
                    var ls = listServerOrders.Where(x => x.ischeck == false).ToList();

                    listServerOrders = ls;
                    gridControlData.DataSource = listServerOrders;
                    MessageBox.Show("删除成功!");
                    gridViewData.RefreshData();
                }


            }
            catch (Exception)
            {
            }
        }

        private void btn_tiqu_Click(object sender, EventArgs e)
        {


            // AddData is handed to Frm_GetDratfs as the callback that receives a draft number.
            Frm_GetDratfs f1 = new Frm_GetDratfs(AddData);
            f1.ShowDialog();

            // Setting Checked in code raises CheckedChanged but not Click, so cbALL_Click does not
            // run and the ticks on the loaded lines stay as they were.
            cbALL.Checked = false;
        }


        /// <summary>
        /// Fills the form from a stored draft: header fields by number, then its lines. The payer
        /// and approver combos are matched by display text.
        /// </summary>
        private void GetDraftList(string purNo)
        {
            JXC_Trd_SupplierPayMain model = new JXC_Trd_SupplierPayMain();
            txtPurNo.Text = purNo;

            // The loaded header stays in this local. SupplierPayMainModel is not replaced, so a
            // later save copies the controls onto whatever model was current.
            model = SupplierPayService.GetPayMainListbymo(purNo);

            txtSupplier.Text = model.SupplierName;
            txtSupplier.Tag = model.SupplerId;
            cbPurManName.Text = model.Createorname;

            comboxshnehe.Text = model.AuditorName;
            comboxpay.Text = model.PayName;
            txtPriceSum.Text = model.Total.ToString();


            listServerOrders = SupplierPayService.GetPayList(purNo);
            gridControlData.DataSource = listServerOrders;
            //刷新
            gridViewData.RefreshData();

        }

        private void AddData(string obj)
        {
            // Picking the number already shown does nothing, which keeps unsaved edits to the
            // grid.
            if (txtPurNo.Text == obj)
            {
                return;
            }
            else
                GetDraftList(obj);
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked already holds the new state.
        /// </summary>
        private void cbALL_Click(object sender, EventArgs e)
        {
            if (cbALL.Checked)
            {

                int rowcount = gridViewData.DataRowCount;
                if (rowcount > 0)
                {
                    for (int i = 0; i < rowcount; i++)
                    {
                        gridViewData.SetRowCellValue(i, gridViewData.Columns["ischeck"], true);
                    }

                    listServerOrders.ForEach(c => c.ischeck = true);
               
                }

                    // Ticking all sets the running total to the sum of every line's pay total; for
                    // example, lines of 10, 20 and 5 give 35.
                    sumtotal = listServerOrders.Sum(a => a.PayTotalAmt);
                this.txtPriceSum.Text = sumtotal.ToString();
                gridControlData.Refresh();
            }
            else
            {

                int rowcount = gridViewData.DataRowCount;
                for (int i = 0; i < rowcount; i++)
                {
                    gridViewData.SetRowCellValue(i, gridViewData.Columns["ischeck"], false);
                }
                listServerOrders.ForEach(c => c.ischeck = false);
                txtPriceSum.Text = "0.00";
                // Unticking all clears every flag and resets both the text and the running sum.
                sumtotal = 0;
                gridControlData.Refresh();
            }
        }

        /// <summary>
        /// Unticks the select-all box and resets the total text only. Setting Checked in code does
        /// not raise Click, so the line ticks and sumtotal keep their values.
        /// </summary>
        public void WaitPayForPay()
        {
            cbALL.Checked = false;
            this.txtPriceSum.Text = "0.00";
        }
    }
}
