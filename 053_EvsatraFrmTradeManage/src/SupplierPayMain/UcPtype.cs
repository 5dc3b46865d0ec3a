/*
 * A WinForms user control that looks up purchase-receipt lines by product name and date range,
 * shows them in a DevExpress grid, and lets the user tick rows. The query button first checks that
 * the product box is not blank. BindData then calls the pay service and copies each returned
 * JXC_Trd_BuyList into a JXC_Trd_SupplierPayList with ischeck false. It stores the result in
 * _remotePurList and binds that list to the grid. On load the grid is styled and its columns are
 * laid out under DgvName, but it ends up bound to an empty list with _remotePurList null, so
 * handlers that walk _remotePurList depend on a query having run first. Row clicks and the
 * select-all checkbox set ischeck both through grid cells and in _remotePurList, and the OK button
 * reads the ticked items from that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    public class UcPtype : UserControl
    {
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// Rows from the last query and the owner of each row's ischeck flag. It is null from load
        /// until BindData runs, and each query replaces it with a new list.
        /// </summary>
        private List<JXC_Trd_SupplierPayList> _remotePurList;
        /// <summary>
        /// Empty list bound to the grid at load; nothing adds rows to it.
        /// </summary>
        private List<JXC_Trd_SupplierPayList> listServerOrders;
        private CommonHandle commonHandle = new CommonHandle();
        private JXC_Trd_SupplierPayMain model;

        string bType = "FK";
        public JXC_Trd_SupplierPayMain SupplierPayMainModel
        {
            get { return model; }
            set { model = value; }
        }

        CommonService commonService = new CommonService();


        private TradeService trdService = new TradeService();
        JXC_Trd_SupplierPayService SupplierPayService = new JXC_Trd_SupplierPayService();

        /// <summary>
        /// Key passed to frmSetDgvCol when laying out the grid's columns.
        /// </summary>
        string DgvName = "UcPayMain_dgvSupplierPtype";
        private DataGridViewTextBoxColumn InStkNo;
        private DataGridViewTextBoxColumn OrdNo;
        private DataGridViewTextBoxColumn ToTalAmt;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn GoodArrTime;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn SupplierName;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn SupplierID;
        private ToolTip toolTip1;
        private ContextMenuStrip cmsMain;
        private ToolStripMenuItem tsmItemSelect;
        private ToolStripMenuItem tsmItemFirstApv;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsmItemAdd;
        private ToolStripMenuItem tsmItemAutoAdd;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsmItemDelete;
        private ToolStripMenuItem tsmItemClearRecord;
        private ErrorProvider error;
        private GroupBox gbMain;
        private Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateTimeEx1;
        private Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_createtine;
        private Label label3;
        private Label lbMark;
        private Label labelBase6;
        private Panel panelBase1;
        private BackgroundWorker background_GetOrder;
        private System.Windows.Forms.Timer timerMain;
        private Button btnAddPurchaseMain;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlDataa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDataa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private Button btn_ok;
        public CheckBox cbALL;
        private WatermakTextBox txt_ptype;
        private IContainer components;

        public UcPtype()
        {
            InitializeComponent();
        }

        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            // Trim makes a box holding only spaces count as blank, so it shows the prompt instead
            // of querying.
            if (txt_ptype.Text.ToString().Trim() == "")
            {
                MessageBox.Show("请选择商品!");
            }
            else
                BindData();
        }
        //绑定数据
        public void BindData()
        {
            // Sends the product text, the start and end picker texts (format yyyy-MM-dd HH:mm), an
            // empty string and two literal 1 arguments.
            List<JXC_Trd_BuyList> purlist = SupplierPayService.GetPaylistMainModelPage(txt_ptype.Text.ToString(), (dateTimeEx1.Text), (date_createtine.Text), "", 1, 1);
            // A fresh list on every query, so ticks from an earlier query do not carry over.
            _remotePurList = new List<JXC_Trd_SupplierPayList>();
            if (purlist.Count > 0)
            {
                for (int i = 0; i < purlist.Count; i++)
                {
                    JXC_Trd_SupplierPayList d = new JXC_Trd_SupplierPayList();
                    d.ischeck = false;
                    d.ID = purlist[i].ID;
                    // The receipt number fills both BuyId and SpmNo.
                    d.BuyId = purlist[i].InStkNo;//验收单号
                    d.SpmNo = purlist[i].InStkNo;//验收单号
                    // A null SupplierID becomes "" so later code sees a string rather than null.
                    d.SupplerId = purlist[i].SupplierID == null ? "" : purlist[i].SupplierID;//供应商ID
                    d.SupplierName = purlist[i].SupplierName;//供应商名称
                    d.GoodCode = purlist[i].GoodCode;//商品编码
                    d.GoodStdCode = purlist[i].GoodStdCode;//国际编码
                    d.GoodType = purlist[i].GoodType;//剂型
                    d.GoodName = purlist[i].GoodName;//商品名称
                    // A missing DrugName is stored as an empty string, as with the supplier ID.
                    d.DrugName = purlist[i].DrugName == null ? "" : purlist[i].DrugName.ToString();//中文医学名
                    d.Factory = purlist[i].FactoryAddr;//厂家
                    d.BatchNo = purlist[i].BatchNo;//批号
                    d.ApvNo = purlist[i].ApvNo;//批准文号
                    d.MftDate = purlist[i].MftDate.ToString();//生产日期
                    d.UsefulDate = purlist[i].UsefulDate.ToString();//效期
                    d.Quantity = purlist[i].Quantity;//采购数量
                    d.Style = purlist[i].Style;//规格
                    d.Unit = purlist[i].Unit;//单位
                    d.IsRetailUnit = purlist[i].IsRetailUnit;//是否拆零商品
                    d.BusiPrice = purlist[i].BusiPrice;//采购价
                    d.BusiTotalAmt = purlist[i].TotalAmt;//采购金额
                  
                 
                    _remotePurList.Add(d);
                }
            }
            // Runs even when the query returned nothing, so a search with no matches clears the
            // grid.
            BindGridViewData(_remotePurList);
        }
         private void BindGridViewData(List<JXC_Trd_SupplierPayList> list)
        {
            // The grid is bound to this same list object, so cell edits to ischeck act on the
            // objects in _remotePurList.
            gridControlDataa.DataSource = list;
            gridViewDataa.RefreshData();
        }
         private void UcPtype_Load(object sender, EventArgs e)
         {
             // Style and column layout are applied before any data source is set.
             StyleSet.SetDevGridControl(gridControlDataa);
             frmSetDgvCol.RefreshCoulumsDevFormula(gridViewDataa, DgvName, StyleSet.dgvWidth_Emb);

             // Briefly binds a list holding a single null entry; InitGridViewData replaces it
             // later in this handler.
             List<JXC_Trd_SupplierPayList> str = new List<JXC_Trd_SupplierPayList>();
             str.Add(null);
            gridControlDataa.DataSource = str;

             // Attaches a handler whose body is empty, so key presses in cell editors trigger no
             // extra work.
             gridControlDataa.EditorKeyPress +=new KeyPressEventHandler(gridControlDataa_cjeckClick);

             // Runs last, so load always finishes with an empty grid and _remotePurList set to
             // null.
             InitGridViewData();//填充表格
         }
         private void gridControlDataa_cjeckClick(object sender, EventArgs e)
         {
        
         }

         //填充表格
         private void InitGridViewData()
         {
             //表格标题动态化
             frmSetDgvCol.RefreshCoulumsDevFormula(gridViewDataa, DgvName, StyleSet.dgvWidth_Emb);

             listServerOrders = new List<JXC_Trd_SupplierPayList>();
             // Clears any earlier query, which returns the selection handlers to their
             // not-yet-queried state.
             _remotePurList = null;
             gridControlDataa.DataSource = listServerOrders;
         }

       

         private void gridViewDataa_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
         {

         }

         //全选
         private void btn_all_Click(object sender, EventArgs e)
         {
             // DataRowCount counts rows left after a header filter, with handles 0 to n-1. For
             // example, if 10 rows are loaded and a filter shows 3, only those 3 are ticked.
             int nums = gridViewDataa.DataRowCount;
             for (int i = 0; i < nums; i++)
             {/* 修改IsCheck的状态为true */
                 gridViewDataa.SetRowCellValue(i, gridViewDataa.Columns["ischeck"], true);
             }
             //重新绑定数据源
 gridControlDataa.Refresh();
         }

         /// <summary>
         /// A click on any cell toggles that row's tick, not just a click in the check column.
         /// </summary>
         private void gridViewDataa_RowCellClick(object sender, RowCellClickEventArgs e)
         {

             try
             {
                 #region
                 // FocusedRowHandle is the row handle that SetRowCellValue and GetRowCellValue
                 // below expect, so it matches the clicked row even when the view is filtered.
                 int rowHandle = gridViewDataa.FocusedRowHandle;
                 // detail is null when no row is focused or the focused row is not a pay-list
                 // item, and in that case nothing changes.
                 JXC_Trd_SupplierPayList detail = gridViewDataa.GetFocusedRow() as JXC_Trd_SupplierPayList;
                 if (detail != null)
                 {
                     // Toggles from the object's current flag. For example, false becomes true,
                     // and a second click makes it false again.
                     bool updateischeck = !detail.ischeck;
                     gridViewDataa.SetRowCellValue(rowHandle, gridViewDataa.Columns["ischeck"], updateischeck);
     // Matches by comparing ID strings, so every list item sharing the clicked row's ID gets the
     // same flag. Any exception, such as from a null ID cell, is caught below and discarded with
     // no message.
     _remotePurList.ForEach(x =>
     {
         if (x.ID == gridViewDataa.GetRowCellValue(rowHandle, gridViewDataa.Columns["ID"]).ToString())
         {
             x.ischeck = updateischeck;
         }
     });
                 }
                 #endregion
             }
             catch {
             }
         }
         //取消全选
         private void btn_no_Click(object sender, EventArgs e)
         {
             // Counterpart of btn_all_Click that clears the tick on every row visible after
             // filtering.
             int nums = gridViewDataa.DataRowCount;
             for (int i = 0; i < nums; i++)
             {/* 修改IsCheck的状态为false */
                 gridViewDataa.SetRowCellValue(i, gridViewDataa.Columns["ischeck"], false);
             }
             //重新绑定数据源
             gridControlDataa.Refresh();
         }

       

         private void btn_ok_Click(object sender, EventArgs e)
         {
             try
             {
                 // Reads ticks from _remotePurList, not from grid cells. Any exception, including
                 // one raised before a query has loaded the list, is caught and ignored.
                 if (_remotePurList.Exists(x => x.ischeck) == false)
                 {
                     MessageBox.Show("请选择一条商品!");
                     return;
                 }
                 // Collects the ticked items. When none are ticked, the earlier check has already
                 // returned.
                 List<JXC_Trd_SupplierPayList> listremotepurList = _remotePurList.Where(x => x.ischeck == true).ToList();
                 if (listremotepurList.Count > 0)
                 {
                 }
                 else
                 {
                     MessageBox.Show("请选择一条商品!");
                 }
             }
             catch { }
         }
        //全选
         private void cbALL_Click(object sender, EventArgs e)
         {
             // The designer wires cbALL's Click to this method and its CheckedChanged to
             // cbALL_CheckedChanged, which has the same body, so one user click runs this work
             // twice with the same end state.
             if (cbALL.Checked == true)
             {
                 int nums = gridViewDataa.DataRowCount;
                 if (nums > 0)
                 {
                     for (int i = 0; i < nums; i++)
                     {/* 修改IsCheck的状态为true */
                         gridViewDataa.SetRowCellValue(i, gridViewDataa.Columns["ischeck"], true);
                     }
     // Ticks every item in the list, including rows hidden by a filter. For example, with 10 rows
     // loaded and 3 shown, the loop sets 3 cells and this sets all 10. It runs only when the grid
     // has rows, which follows a query that filled _remotePurList.
     _remotePurList.ForEach(x => x.ischeck = true);
                 }
                 //重新绑定数据源
 gridControlDataa.Refresh();
             }
             else
             {
                 int nums = gridViewDataa.DataRowCount;
                 for (int i = 0; i < nums; i++)
                 {/* 修改IsCheck的状态为false */
                     gridViewDataa.SetRowCellValue(i, gridViewDataa.Columns["ischeck"], false);
                 }
                 // The clearing path checks for null, so unticking before any query only resets
                 // the visible cells.
                 if (_remotePurList != null)
                     _remotePurList.ForEach(x => x.ischeck = false);
                 //重新绑定数据源
                 gridControlDataa.Refresh();
             }
         }

         private void page_PageIndexChanged(object sender, EventArgs e)
         {
             // Re-runs the query with whatever product and dates are currently entered.
             BindData();
         }
  private void cbALL_CheckedChanged(object sender, EventArgs e)
         {
             // CheckedChanged also fires when Checked is set from code, and cbALL is public, so
             // outside code setting it ticks or clears every row.
             if (cbALL.Checked == true)
             {
                 int nums = gridViewDataa.DataRowCount;
                 if (nums > 0)
                 {
                     for (int i = 0; i < nums; i++)
                     {/* 修改IsCheck的状态为true */
                         gridViewDataa.SetRowCellValue(i, gridViewDataa.Columns["ischeck"], true);
                     }
     _remotePurList.ForEach(x => x.ischeck = true);
                 }
                 //重新绑定数据源
 gridControlDataa.Refresh();
             }
             else
             {
                 int nums = gridViewDataa.DataRowCount;
                 for (int i = 0; i < nums; i++)
                 {/* 修改IsCheck的状态为false */
                     gridViewDataa.SetRowCellValue(i, gridViewDataa.Columns["ischeck"], false);
                 }
                 if (_remotePurList != null)
                     _remotePurList.ForEach(x => x.ischeck = false);
                 //重新绑定数据源
                 gridControlDataa.Refresh();
             }
         }

         protected override void Dispose(bool disposing)
         {
             // components holds the tooltip, context menu, error provider and timer, so disposing
             // it also releases them.
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

         #region 组件设计器生成的代码

         /// <summary> 
         /// 设计器支持所需的方法 - 不要使用代码编辑器修改
         /// 此方法的内容。
         /// </summary>
         private void InitializeComponent()
         {
             this.components = new System.ComponentModel.Container();
             this.InStkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.OrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.ToTalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
             this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
             this.tsmItemSelect = new System.Windows.Forms.ToolStripMenuItem();
             this.tsmItemFirstApv = new System.Windows.Forms.ToolStripMenuItem();
             this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
             this.tsmItemAdd = new System.Windows.Forms.ToolStripMenuItem();
             this.tsmItemAutoAdd = new System.Windows.Forms.ToolStripMenuItem();
             this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
             this.tsmItemDelete = new System.Windows.Forms.ToolStripMenuItem();
             this.tsmItemClearRecord = new System.Windows.Forms.ToolStripMenuItem();
             this.error = new System.Windows.Forms.ErrorProvider(this.components);
             this.panelBase1 = new System.Windows.Forms.Panel();
             this.cbALL = new System.Windows.Forms.CheckBox();
             this.btn_ok = new System.Windows.Forms.Button();
             this.background_GetOrder = new System.ComponentModel.BackgroundWorker();
             this.timerMain = new System.Windows.Forms.Timer(this.components);
             this.labelBase6 = new System.Windows.Forms.Label();
             this.lbMark = new System.Windows.Forms.Label();
             this.label3 = new System.Windows.Forms.Label();
             this.date_createtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
             this.label1 = new System.Windows.Forms.Label();
             this.dateTimeEx1 = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
             this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
             this.labelBase4 = new System.Windows.Forms.Label();
             this.gbMain = new System.Windows.Forms.GroupBox();
             this.txt_ptype = new Evsatra.Frm.TradeManage.SupplierPayMain.WatermakTextBox();
             this.btnAddPurchaseMain = new System.Windows.Forms.Button();
             this.gridControlDataa = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
             this.gridViewDataa = new DevExpress.XtraGrid.Views.Grid.GridView();
             this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
             this.cmsMain.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
             this.panelBase1.SuspendLayout();
             this.gbMain.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridControlDataa)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.gridViewDataa)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
             this.SuspendLayout();
             // 
             // InStkNo
             // 
             this.InStkNo.DataPropertyName = "InStkNo";
             this.InStkNo.HeaderText = "验收单号";
             this.InStkNo.Name = "InStkNo";
             this.InStkNo.ReadOnly = true;
             this.InStkNo.Width = 160;
             // 
             // OrdNo
             // 
             this.OrdNo.DataPropertyName = "OrdNo";
             this.OrdNo.HeaderText = "采购单号";
             this.OrdNo.Name = "OrdNo";
             this.OrdNo.ReadOnly = true;
             this.OrdNo.Width = 160;
             // 
             // ToTalAmt
             // 
             this.ToTalAmt.DataPropertyName = "ToTalAmt";
             this.ToTalAmt.HeaderText = "采购金额";
             this.ToTalAmt.Name = "ToTalAmt";
             this.ToTalAmt.ReadOnly = true;
             // 
             // Quantity
             // 
             this.Quantity.DataPropertyName = "Quantity";
             this.Quantity.HeaderText = "数量";
             this.Quantity.Name = "Quantity";
             this.Quantity.ReadOnly = true;
             // 
             // GoodArrTime
             // 
             this.GoodArrTime.DataPropertyName = "GoodArrTime";
             this.GoodArrTime.HeaderText = "日期";
             this.GoodArrTime.Name = "GoodArrTime";
             this.GoodArrTime.ReadOnly = true;
             this.GoodArrTime.Width = 120;
             // 
             // Price
             // 
             this.Price.DataPropertyName = "Price";
             this.Price.HeaderText = "价格";
             this.Price.Name = "Price";
             this.Price.ReadOnly = true;
             // 
             // SupplierName
             // 
             this.SupplierName.DataPropertyName = "SupplierName";
             this.SupplierName.HeaderText = "供应商";
             this.SupplierName.Name = "SupplierName";
             this.SupplierName.ReadOnly = true;
             this.SupplierName.Width = 170;
             // 
             // BatchNo
             // 
             this.BatchNo.DataPropertyName = "BatchNo";
             this.BatchNo.HeaderText = "批号";
             this.BatchNo.Name = "BatchNo";
             this.BatchNo.ReadOnly = true;
             // 
             // GoodName
             // 
             this.GoodName.DataPropertyName = "GoodName";
             this.GoodName.HeaderText = "商品名称";
             this.GoodName.Name = "GoodName";
             this.GoodName.ReadOnly = true;
             this.GoodName.Width = 150;
             // 
             // SupplierID
             // 
             this.SupplierID.DataPropertyName = "SupplierID";
             this.SupplierID.HeaderText = "供应商ID";
             this.SupplierID.Name = "SupplierID";
             this.SupplierID.ReadOnly = true;
             this.SupplierID.Visible = false;
             // 
             // cmsMain
             // 
             this.cmsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
             this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItemSelect,
            this.tsmItemFirstApv,
            this.toolStripMenuItem1,
            this.tsmItemAdd,
            this.tsmItemAutoAdd,
            this.toolStripMenuItem2,
            this.tsmItemDelete,
            this.tsmItemClearRecord});
             this.cmsMain.Name = "contextMenuStrip1";
             this.cmsMain.Size = new System.Drawing.Size(125, 148);
             // 
             // tsmItemSelect
             // 
             this.tsmItemSelect.Name = "tsmItemSelect";
             this.tsmItemSelect.Size = new System.Drawing.Size(124, 22);
             this.tsmItemSelect.Text = "选择";
             // 
             // tsmItemFirstApv
             // 
             this.tsmItemFirstApv.Name = "tsmItemFirstApv";
             this.tsmItemFirstApv.Size = new System.Drawing.Size(124, 22);
             this.tsmItemFirstApv.Text = "首营";
             // 
             // toolStripMenuItem1
             // 
             this.toolStripMenuItem1.Name = "toolStripMenuItem1";
             this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
             // 
             // tsmItemAdd
             // 
             this.tsmItemAdd.Name = "tsmItemAdd";
             this.tsmItemAdd.Size = new System.Drawing.Size(124, 22);
             this.tsmItemAdd.Text = "手动新增";
             // 
             // tsmItemAutoAdd
             // 
             this.tsmItemAutoAdd.Name = "tsmItemAutoAdd";
             this.tsmItemAutoAdd.Size = new System.Drawing.Size(124, 22);
             this.tsmItemAutoAdd.Text = "自动新增";
             // 
             // toolStripMenuItem2
             // 
             this.toolStripMenuItem2.Name = "toolStripMenuItem2";
             this.toolStripMenuItem2.Size = new System.Drawing.Size(121, 6);
             // 
             // tsmItemDelete
             // 
             this.tsmItemDelete.Name = "tsmItemDelete";
             this.tsmItemDelete.Size = new System.Drawing.Size(124, 22);
             this.tsmItemDelete.Text = "删除";
             // 
             // tsmItemClearRecord
             // 
             this.tsmItemClearRecord.Name = "tsmItemClearRecord";
             this.tsmItemClearRecord.Size = new System.Drawing.Size(124, 22);
             this.tsmItemClearRecord.Text = "清空记录";
             // 
             // error
             // 
             this.error.ContainerControl = this;
             // 
             // panelBase1
             // 
             this.panelBase1.BackColor = System.Drawing.Color.White;
             this.panelBase1.Controls.Add(this.cbALL);
             this.panelBase1.Controls.Add(this.btn_ok);
             this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.panelBase1.Location = new System.Drawing.Point(0, 457);
             this.panelBase1.Name = "panelBase1";
             this.panelBase1.Size = new System.Drawing.Size(1048, 34);
             this.panelBase1.TabIndex = 178;
             // 
             // cbALL
             // 
             this.cbALL.AutoSize = true;
             this.cbALL.BackColor = System.Drawing.Color.Transparent;
             this.cbALL.Location = new System.Drawing.Point(26, 10);
             this.cbALL.Name = "cbALL";
             this.cbALL.Size = new System.Drawing.Size(48, 16);
             this.cbALL.TabIndex = 39;
             this.cbALL.Text = "全选";
             this.cbALL.UseVisualStyleBackColor = false;
             this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
             this.cbALL.Click += new System.EventHandler(this.cbALL_Click);
             // 
             // btn_ok
             // 
             this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.btn_ok.Location = new System.Drawing.Point(96, 6);
             this.btn_ok.Name = "btn_ok";
             this.btn_ok.Size = new System.Drawing.Size(67, 23);
             this.btn_ok.TabIndex = 37;
             this.btn_ok.Text = "确定";
             this.btn_ok.UseVisualStyleBackColor = true;
             this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
             // 
             // background_GetOrder
             // 
             this.background_GetOrder.WorkerReportsProgress = true;
             this.background_GetOrder.WorkerSupportsCancellation = true;
             // 
             // timerMain
             // 
             this.timerMain.Interval = 1000;
             // 
             // labelBase6
             // 
             this.labelBase6.AutoSize = true;
             this.labelBase6.Location = new System.Drawing.Point(11, 36);
             this.labelBase6.Name = "labelBase6";
             this.labelBase6.Size = new System.Drawing.Size(35, 12);
             this.labelBase6.TabIndex = 14;
             this.labelBase6.Text = "商品:";
             // 
             // lbMark
             // 
             this.lbMark.AutoSize = true;
             this.lbMark.ForeColor = System.Drawing.Color.Red;
             this.lbMark.Location = new System.Drawing.Point(214, 36);
             this.lbMark.Name = "lbMark";
             this.lbMark.Size = new System.Drawing.Size(11, 12);
             this.lbMark.TabIndex = 16;
             this.lbMark.Text = "*";
             // 
             // label3
             // 
             this.label3.AutoSize = true;
             this.label3.Location = new System.Drawing.Point(487, 35);
             this.label3.Name = "label3";
             this.label3.Size = new System.Drawing.Size(59, 12);
             this.label3.TabIndex = 32;
             this.label3.Text = "结束时间:";
             // 
             // date_createtine
             // 
             this.date_createtine.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.date_createtine.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
             this.date_createtine.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
             this.date_createtine.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
             this.date_createtine.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
             this.date_createtine.CustomFormat = "yyyy-MM-dd HH:mm";
             this.date_createtine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
             this.date_createtine.Location = new System.Drawing.Point(549, 31);
             this.date_createtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
             this.date_createtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
             this.date_createtine.Name = "date_createtine";
             this.date_createtine.Size = new System.Drawing.Size(157, 21);
             this.date_createtine.TabIndex = 2;
             // 
             // label1
             // 
             this.label1.AutoSize = true;
             this.label1.Location = new System.Drawing.Point(244, 35);
             this.label1.Name = "label1";
             this.label1.Size = new System.Drawing.Size(59, 12);
             this.label1.TabIndex = 32;
             this.label1.Text = "开始时间:";
             // 
             // dateTimeEx1
             // 
             this.dateTimeEx1.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
             this.dateTimeEx1.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
             this.dateTimeEx1.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
             this.dateTimeEx1.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
             this.dateTimeEx1.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
             this.dateTimeEx1.CustomFormat = "yyyy-MM-dd HH:mm";
             this.dateTimeEx1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
             this.dateTimeEx1.Location = new System.Drawing.Point(306, 31);
             this.dateTimeEx1.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
             this.dateTimeEx1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
             this.dateTimeEx1.Name = "dateTimeEx1";
             this.dateTimeEx1.Size = new System.Drawing.Size(157, 21);
             this.dateTimeEx1.TabIndex = 2;
             // 
             // cbPurManName
             // 
             this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
             this.cbPurManName.Enabled = false;
             this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.cbPurManName.Location = new System.Drawing.Point(788, 32);
             this.cbPurManName.Name = "cbPurManName";
             this.cbPurManName.SelectedValueEX = null;
             this.cbPurManName.SelectedValueEX_Int = null;
             this.cbPurManName.SelectedValueEX_Str = "";
             this.cbPurManName.Size = new System.Drawing.Size(159, 20);
             this.cbPurManName.TabIndex = 3;
             this.cbPurManName.Text = "采购入库";
             // 
             // labelBase4
             // 
             this.labelBase4.AutoSize = true;
             this.labelBase4.Location = new System.Drawing.Point(725, 36);
             this.labelBase4.Name = "labelBase4";
             this.labelBase4.Size = new System.Drawing.Size(59, 12);
             this.labelBase4.TabIndex = 36;
             this.labelBase4.Text = "单据类型:";
             // 
             // gbMain
             // 
             this.gbMain.BackColor = System.Drawing.Color.White;
             this.gbMain.Controls.Add(this.txt_ptype);
             this.gbMain.Controls.Add(this.btnAddPurchaseMain);
             this.gbMain.Controls.Add(this.labelBase4);
             this.gbMain.Controls.Add(this.cbPurManName);
             this.gbMain.Controls.Add(this.dateTimeEx1);
             this.gbMain.Controls.Add(this.label1);
             this.gbMain.Controls.Add(this.date_createtine);
             this.gbMain.Controls.Add(this.label3);
             this.gbMain.Controls.Add(this.lbMark);
             this.gbMain.Controls.Add(this.labelBase6);
             this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
             this.gbMain.Location = new System.Drawing.Point(0, 0);
             this.gbMain.Name = "gbMain";
             this.gbMain.Size = new System.Drawing.Size(1048, 71);
             this.gbMain.TabIndex = 177;
             this.gbMain.TabStop = false;
             this.gbMain.Text = "主信息";
             // 
             // txt_ptype
             // 
             this.txt_ptype.Location = new System.Drawing.Point(52, 31);
             this.txt_ptype.Name = "txt_ptype";
             this.txt_ptype.Size = new System.Drawing.Size(150, 21);
             this.txt_ptype.TabIndex = 38;
             this.txt_ptype.WatermarkText = "品名";
             // 
             // btnAddPurchaseMain
             // 
             this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.btnAddPurchaseMain.Location = new System.Drawing.Point(967, 31);
             this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
             this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
             this.btnAddPurchaseMain.TabIndex = 37;
             this.btnAddPurchaseMain.Text = "查  询";
             this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
             this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
             // 
             // gridControlDataa
             // 
             this.gridControlDataa.ContextMenuStrip = this.cmsMain;
             this.gridControlDataa.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridControlDataa.Location = new System.Drawing.Point(0, 71);
             this.gridControlDataa.MainView = this.gridViewDataa;
             this.gridControlDataa.Name = "gridControlDataa";
             this.gridControlDataa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
             this.gridControlDataa.Size = new System.Drawing.Size(1048, 386);
             this.gridControlDataa.TabIndex = 180;
             this.gridControlDataa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDataa});
             // 
             // gridViewDataa
             // 
             this.gridViewDataa.GridControl = this.gridControlDataa;
             this.gridViewDataa.Name = "gridViewDataa";
             this.gridViewDataa.OptionsCustomization.AllowSort = false;
             this.gridViewDataa.OptionsSelection.EnableAppearanceFocusedCell = false;
             this.gridViewDataa.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
             this.gridViewDataa.OptionsView.ShowFooter = true;
             this.gridViewDataa.OptionsView.ShowGroupPanel = false;
             this.gridViewDataa.RowHeight = 26;
             this.gridViewDataa.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewDataa_RowCellClick);
             this.gridViewDataa.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDataa_FocusedRowChanged);
             // 
             // repositoryItemCheckEdit2
             // 
             this.repositoryItemCheckEdit2.AutoHeight = false;
             this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
             // 
             // UcPtype
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.Controls.Add(this.gridControlDataa);
             this.Controls.Add(this.gbMain);
             this.Controls.Add(this.panelBase1);
             this.Name = "UcPtype";
             this.Size = new System.Drawing.Size(1048, 491);
             this.Load += new System.EventHandler(this.UcPtype_Load);
             this.cmsMain.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
             this.panelBase1.ResumeLayout(false);
             this.panelBase1.PerformLayout();
             this.gbMain.ResumeLayout(false);
             this.gbMain.PerformLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridControlDataa)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.gridViewDataa)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
             this.ResumeLayout(false);

         }

         #endregion
    }
}
