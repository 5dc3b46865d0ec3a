/*
 * Lets the user pick purchase lines for one supplier and collects them as JXC_Trd_SupplierPayList
 * items. On load the date range is set to the last seven days and a query runs. BindData asks
 * JXC_Trd_SupplierPayService for a record count and one page of JXC_Trd_BuyList rows, turns each
 * row into a pay-list item and binds the result to the grid. Clicking a row or the select-all box
 * toggles ischeck on the current page list (_remotePurList) and copies the change into
 * all_remotePayList, which holds one entry per BuyId and survives paging and re-queries. The OK
 * button closes with DialogResult.OK only when that list is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    public partial class frmPtype : BaseFormNew
    {
        /// <summary>
        /// Supplier filter passed to both service queries; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        string Supplierid;
        public frmPtype() : base()
        {
            InitializeComponent();
        }

        public frmPtype(string supplierid) : base()
        {
            InitializeComponent();
            this.Supplierid = supplierid;
        }

        /// <summary>
        /// Selections from every page and query, with at most one entry per BuyId. BindData reads
        /// it to restore ticks, and it is public so the selection can be read from outside the
        /// form.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> all_remotePayList = new List<JXC_Trd_SupplierPayList>();
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        CommonHandle commonHandle = new CommonHandle();
        string bType = "FK";
        Evsatra.Base.DBUtility.CommonService commonService = new Base.DBUtility.CommonService();
        TradeService trdService = new TradeService();
        Evsatra.TelService.TelService telService = new Evsatra.TelService.TelService();
        JXC_Trd_SupplierPayService SupplierPayService = new JXC_Trd_SupplierPayService();
        //模糊查询储存从后台获取数据
        List<JXC_Trd_SupplierPayList> _remotePurList;

        JXC_Trd_SupplierPayMain model;
        public JXC_Trd_SupplierPayMain SupplierPayMainModel
        {
            set { model = value; }
            get { return model; }
        }

        string DgvName = "UcPayMain_dgvSupplierPtype";//存储自定义列数据

        private void frmPtype_Load(object sender, EventArgs e)
        {
            StyleSet.SetDevGridControl(this.gridControlDataa);
            Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(this.gridViewDataa, DgvName, StyleSet.dgvWidth_Emb);
            this.gridControlDataa.DataSource = new List<JXC_Trd_SupplierPayList> { null };
            InitGridViewData();
            // The start date is derived from the end picker's current value, so an end date of the
            // 15th gives a start of the 8th, a seven-day window.
            date_createtine.Value = date_endtine.Value.AddDays(-7);

            // Runs the same BindData path as the query button, so the first page is shown as soon
            // as the form opens.
            btnAddPurchaseMain.PerformClick();
        }

        private void InitGridViewData()
        {
            //5.显示自定义信息
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(this.gridViewDataa, DgvName, StyleSet.dgvWidth_Emb);
            //6.显示所有数据
            _remotePurList = new List<JXC_Trd_SupplierPayList>();
            this.gridControlDataa.DataSource = _remotePurList;
        }

        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            BindData();
        }

        public void BindData()
        {
            try
            {

                // Counts the rows on this page that are already in all_remotePayList. One or more
                // ticks cbALL, so the box means "any selected on this page" rather than "all
                // selected".
                int a = 0;
                // The pickers use the custom yyyy-MM-dd format, so these strings carry dates
                // without a time part.
                string date_createtine_begin = this.date_createtine.Text.ToString();
                string date_createtine_end = this.date_endtine.Text.ToString();
                // The count and page queries take the same text, date and supplier filters. The
                // pager's PageIndex and PageSize then pick which slice of rows comes back.
                page.RecordCount = SupplierPayService.GetPaylistMainModelCount(txt_ptype.Text.ToString(), date_createtine_begin, date_createtine_end, Supplierid); ;
                List<JXC_Trd_BuyList> ptypelist = SupplierPayService.GetPaylistMainModelPage(txt_ptype.Text.ToString(), date_createtine_begin, date_createtine_end, Supplierid, this.page.PageIndex, this.page.PageSize);
                _remotePurList = new List<JXC_Trd_SupplierPayList>();
                if (ptypelist.Count > 0)
                {
                    for (int i = 0; i < ptypelist.Count; i++)
                    {
                        JXC_Trd_SupplierPayList item = new JXC_Trd_SupplierPayList();

                        item.ischeck = false;
                        if (all_remotePayList.Count > 0)
                        {
                            // Matches on BuyId against the buy row's ID. The item built here is a
                            // new object, so the entry held in all_remotePayList stays the one
                            // stored when the row was first ticked.
                            var select = all_remotePayList.Find(x => x.BuyId == ptypelist[i].ID);
                            if (select != null)
                            {
                                item.ischeck = true;

                                a++;
                            }
                        }
                        item.SpmNo = ptypelist[i].InStkNo;
                        item.BuyId = ptypelist[i].ID;
                        item.CreateTime = ptypelist[i].AdjSubmitTime;
                        item.SupplerId = ptypelist[i].SupplierID == null ? "" : ptypelist[i].SupplierID;
                        item.SupplierName = ptypelist[i].SupplierName;

                        item.GoodCode = ptypelist[i].GoodCode;
                        item.GoodStdCode = ptypelist[i].GoodStdCode;
                        item.GoodType = ptypelist[i].GoodType;
                        item.GoodName = ptypelist[i].GoodName;
                        item.DrugName = ptypelist[i].DrugName == null ? "" : ptypelist[i].DrugName.ToString();
                        item.Factory = ptypelist[i].Factory;
                        item.FactoryAddr = ptypelist[i].FactoryAddr;
                        item.BatchNo = ptypelist[i].BatchNo;
                        item.ApvNo = ptypelist[i].ApvNo;
                        item.MftDate = ptypelist[i].MftDate.ToString();
                        item.UsefulDate = ptypelist[i].UsefulDate.ToString();

                        item.Quantity = ptypelist[i].Quantity;

                        item.Style = ptypelist[i].Style;
                        item.Unit = ptypelist[i].Unit;
                        item.IsRetailUnit = ptypelist[i].IsRetailUnit;

                        item.BusiPrice = ptypelist[i].BusiPrice;
                        item.BusiTotalAmt = ptypelist[i].TotalAmt;

                        // The pay quantity starts at the full waiting quantity, and the pay amount
                        // is that quantity times the unit price: 4 waiting at 12.50 gives 50.00.
                        item.PayQuantity = ptypelist[i].WaitPayQuantity;
                        item.WaitPayQuantity = ptypelist[i].WaitPayQuantity;
                        item.PayTotalAmt = (decimal)ptypelist[i].WaitPayQuantity * ptypelist[i].BusiPrice;
                        _remotePurList.Add(item);
                    }
                }

                if (a > 0)
                {
                    // Setting Checked in code does not raise Click, so this only updates the box
                    // and adds or removes no selections.
                    cbALL.Checked = true;
                }
                else
                {
                    cbALL.Checked = false;
                }

                this.gridControlDataa.DataSource = _remotePurList;
                this.page.SetBtnState();
            }
            catch (Exception)
            {
            }
        }

        private void BindGridViewData(List<JXC_Trd_SupplierPayList> list)
        {
            this.gridControlDataa.DataSource = list;
            gridViewDataa.RefreshData();
        }

        private void gridViewDataa_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                int index = gridViewDataa.FocusedRowHandle;
                // The focused row is the clicked row, and its bound object is the list item
                // itself.
                JXC_Trd_SupplierPayList SelectModel = (JXC_Trd_SupplierPayList)this.gridViewDataa.GetFocusedRow();
                if (SelectModel != null)
                {

                    bool updateischeck = !SelectModel.ischeck;
                    // Flips the tick in the grid cell. The ForEach below then gives the same value
                    // to every _remotePurList item with this row's BuyId.
                    this.gridViewDataa.SetRowCellValue(index, this.gridViewDataa.Columns["ischeck"], updateischeck);
                    _remotePurList.ForEach(c =>
                    {
                        if (c.BuyId == gridViewDataa.GetRowCellValue(index, this.gridViewDataa.Columns["BuyId"]).ToString())
                        {
                            c.ischeck = updateischeck;
                        }
                    });

                    // Clears cbALL only when nothing on the page is ticked; ticking a single row
                    // never sets it.
                    if (_remotePurList.Where(x => x.ischeck).Count() == 0)
                    {
                        cbALL.Checked = false;
                    }

                    //将其添加到最终需要的list中
                    if (updateischeck)
                    {
                        // The add is skipped when an item with the same BuyId is already held,
                        // which keeps one entry per BuyId.
                        var r = all_remotePayList.Find(x => x.BuyId == SelectModel.BuyId);
                        if (r == null)
                        {
                            all_remotePayList.Add(SelectModel);
                        }

                    }
                    else
                    {
                        // Removes the first entry with this BuyId. Because adds are de-duplicated,
                        // there is at most one.
                        var r = all_remotePayList.FindIndex(x => x.BuyId == SelectModel.BuyId);
                        if (r >= 0)
                        {
                            all_remotePayList.RemoveAt(r);
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // OK needs at least one selected line across all pages, not only the current page.
                if (all_remotePayList.Count > 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("请选择一条商品!");
                }
            }
            catch
            {
            }
        }

        private void gbMain_Enter(object sender, EventArgs e)
        {

        }

        private void cbALL_Click(object sender, EventArgs e)
        {
            // Click fires after the checkbox has toggled, so Checked already holds the new state
            // here.
            if (cbALL.Checked)
            {
                // Ticks every visible row, then adds each item on the current page unless its
                // BuyId is already held. With an empty page, nothing changes.
                int dataRowCount = gridViewDataa.DataRowCount;
                if (dataRowCount > 0)
                {
                    for (int j = 0; j < dataRowCount; j++)
                    {
                        gridViewDataa.SetRowCellValue(j, this.gridViewDataa.Columns["ischeck"], true);
                    }
                    for (int i = 0; i < _remotePurList.Count; i++)
                    {
                        var r = all_remotePayList.Find(x => x.BuyId == _remotePurList[i].BuyId);
                        if (r == null)
                        {
                            all_remotePayList.Add(_remotePurList[i]);
                        }
                    }
                }

                this.gridControlDataa.Refresh();
            }
            else
            {
                int dataRowCount = gridViewDataa.DataRowCount;
                for (int j = 0; j < dataRowCount; j++)
                {
                    gridViewDataa.SetRowCellValue(j, this.gridViewDataa.Columns["ischeck"], false);
                }
                // Unticking removes only this page's items from the list, so selections made on
                // other pages are kept.
                for (int i = 0; i < _remotePurList.Count; i++)
                {
                    var r = all_remotePayList.Find(x => x.BuyId == _remotePurList[i].BuyId);
                    if (r != null)
                    {
                        all_remotePayList.Remove(r);
                    }
                }
                this.gridControlDataa.Refresh();
            }
        }

        /// <summary>
        /// Changing page re-runs the query for the new PageIndex. Ticks come back from
        /// all_remotePayList because _remotePurList is rebuilt on each call.
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
