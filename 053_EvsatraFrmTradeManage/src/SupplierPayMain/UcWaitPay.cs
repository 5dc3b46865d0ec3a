/*
 * Lists purchase-receipt lines that still await supplier payment, one page at a time, and lets the
 * user tick lines across pages before handing them on to start a new payment. BindData queries the
 * service for a record count and one page of buy lines, maps each to a JXC_Trd_SupplierPayList and
 * binds that page list to the grid. Two lists share the state: _remotePayList holds the current
 * page's rows and all_remotePayList keeps every ticked row, matched by BuyId, across pages and
 * queries. Row clicks and the select-all box keep both lists in step, and btn_add raises
 * checkMyEvent before clearing the selection and rebinding.
 */
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage.Purchase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using DevExpress.XtraGrid.Columns;
using System.Data;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    public partial class UcWaitPay : UserControl
    {
        public UcWaitPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signature of checkMyEvent; the sender passed is this control, so a subscriber can read
        /// its public all_remotePayList.
        /// </summary>
        public delegate void checkMyDelegate(object sender);
        public event checkMyDelegate checkMyEvent;

        /// <summary>
        /// Selection that survives paging and requerying; entries are unique by BuyId because every
        /// add first looks for an existing BuyId.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> all_remotePayList = new List<JXC_Trd_SupplierPayList>();
        /// <summary>
        /// Rows of the page now shown, rebuilt on each BindData and used as the grid's data source.
        /// </summary>
        List<JXC_Trd_SupplierPayList> _remotePayList;

        private JXC_Trd_SupplierPayService SupplierPayService = new JXC_Trd_SupplierPayService();
        /// <summary>
        /// Layout key passed to frmSetDgvCol.RefreshCoulumsDevFormula when the control loads.
        /// </summary>
        private string DgvName = "UcPayMain_dgvSupplierPtype";

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            BindData();

        }


        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindData()
        {
            try
            {
                string fistDate = date_createtine.Text.ToString();
                string endDate  = date_endtine.Text.ToString();

                // An empty supplier box clears the Tag so the query's supplier filter becomes an
                // empty string instead of a supplier ID from the dialog.
                if (string.IsNullOrEmpty(this.txtSupplier.Text))
                {
                    txtSupplier.Tag = "";
                }

                try
                {

                    int selectCount = 0;

                    // The count and the page query take the same filters, so the pager's record
                    // count matches the rows the page query returns.
                    page.RecordCount = SupplierPayService.GetPaylistMainModelCount(txt_ptype.Text.ToString(), fistDate, endDate, txtSupplier.Tag.ToString());
                    List<JXC_Trd_BuyList> ptypelist = SupplierPayService.GetPaylistMainModelPage(txt_ptype.Text.ToString(), fistDate, endDate, txtSupplier.Tag.ToString(), page.PageIndex, page.PageSize);

                    _remotePayList = new List<JXC_Trd_SupplierPayList>();

                    if (ptypelist.Count > 0)
                    {
                        for (int i = 0; i < ptypelist.Count; i++)
                        {

                            JXC_Trd_SupplierPayList single = new JXC_Trd_SupplierPayList();
                            single.ischeck = false;
                            // A row comes back ticked when its ID is already in all_remotePayList,
                            // so ticks made on another page or before a requery reappear.
                            if (all_remotePayList.Count > 0)
                            {
                                var checkPay = all_remotePayList.Find(x => x.BuyId == ptypelist[i].ID);
                                if (checkPay != null)
                                {
                                    single.ischeck = true;

                                    selectCount++;
                                }
                            }
                            single.SpmNo = ptypelist[i].InStkNo;
                            single.BuyId = ptypelist[i].ID;
                            single.CreateTime = ptypelist[i].AdjSubmitTime;
                            // A null supplier ID or drug name becomes an empty string; the other
                            // fields are copied as they come.
                            single.SupplerId = null == ptypelist[i].SupplierID ? "" : ptypelist[i].SupplierID;
                            single.SupplierName = ptypelist[i].SupplierName;
                            single.GoodCode = ptypelist[i].GoodCode;
                            single.GoodStdCode = ptypelist[i].GoodStdCode;
                            single.GoodType = ptypelist[i].GoodType;
                            single.GoodName = ptypelist[i].GoodName;
                            single.DrugName = null == ptypelist[i].DrugName ? "" : ptypelist[i].DrugName.ToString();
                            single.Factory = ptypelist[i].Factory;
                            single.FactoryAddr = ptypelist[i].FactoryAddr;
                            single.BatchNo = ptypelist[i].BatchNo;
                            single.ApvNo = ptypelist[i].ApvNo;
                            single.MftDate = ptypelist[i].MftDate.ToString();
                            single.UsefulDate = ptypelist[i].UsefulDate.ToString();
                            single.Quantity = ptypelist[i].Quantity;
                            single.Style = ptypelist[i].Style;
                            single.Unit = ptypelist[i].Unit;
                            single.IsRetailUnit = ptypelist [i].IsRetailUnit;
                            single.BusiPrice = ptypelist[i].BusiPrice;
                            single.BusiTotalAmt = ptypelist[i].TotalAmt;
                            // The pay quantity starts at the full waiting quantity, and the pay
                            // amount is that quantity times the unit price, e.g. 3 waiting at 12.5
                            // gives 37.5.
                            single.PayQuantity = ptypelist[i].WaitPayQuantity;
                            single.WaitPayQuantity = ptypelist[i].WaitPayQuantity;
                            single.PayTotalAmt = ptypelist[i].WaitPayQuantity * ptypelist[i].BusiPrice;
                            single.SBNo = ptypelist[i].SBNo;
                            single.ProvinceSBNo = ptypelist[i].ProvinceSBNo;
                            _remotePayList.Add(single);
                    }
                    }
                    // The select-all box is checked when at least one row on this page is already
                    // selected, e.g. 2 ticked rows out of 15 still check it.
                    if (selectCount > 0)
                    {
                        this.cbALL.Checked = true;
                    }
                    else
                    {
                        this.cbALL.Checked = false;
                    }
                    gridControlData.DataSource = _remotePayList;
                    // Run after RecordCount and the data are set so the pager's buttons reflect
                    // the new totals.
                    page.SetBtnState();
                }

                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex, true);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 绑定gridControl数据
        /// </summary>
        /// <param name="list">数据：空为清空数据</param>
        private void BindGridViewData(List<JXC_Trd_SupplierPayList> list)
        {

            gridControlData.DataSource = list;
            gridViewData.RefreshData();



        }


        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 单列点击事件,选中该项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewData_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // The handle and the focused row are read together so the tick toggled in the grid
                // and the entry in the selection list refer to the same row.
                int index = gridViewData.FocusedRowHandle;
                JXC_Trd_SupplierPayList SelectModel = gridViewData.GetFocusedRow() as JXC_Trd_SupplierPayList;
                if (SelectModel != null)
                {
                    bool updateischeck = !SelectModel.ischeck;
                    gridViewData.SetRowCellValue(index, gridViewData.Columns["ischeck"], updateischeck);
                    // The page list is updated by matching BuyId, so the stored ischeck agrees
                    // with the value just written to the grid cell.
                    _remotePayList.ForEach(c =>
                    {
                        if (c.BuyId ==
                        gridViewData.GetRowCellValue(index, gridViewData.Columns["BuyId"]).ToString())
                        {
                            c.ischeck = updateischeck;
                        }
                    });
                    // Unticking the last ticked row on the page also clears the select-all box.
                    if (_remotePayList.Where(x => x.ischeck == true).Count() <= 0)
                    {
                        cbALL.Checked = false;
                    }
                    // A tick adds the row object to the selection unless its BuyId is already
                    // there; an untick removes the entry with that BuyId.
                    if (updateischeck == true)
                    {
                        //点击勾选
                        var has = all_remotePayList.Find(x => x.BuyId == SelectModel.BuyId);
                        if (has == null)
                        {
                            all_remotePayList.Add(SelectModel);
                        }
                    }
                    else
                    {
                        //取消勾选的
                        int index_has = all_remotePayList.FindIndex(x => x.BuyId == SelectModel.BuyId);
                        if (index_has >= 0)
                        {
                            all_remotePayList.RemoveAt(index_has);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// 绑定供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {

                // Only a non-empty list of JXC_Trd_PurchaseList in the grid blocks changing the
                // supplier.
                List<JXC_Trd_PurchaseList> list = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                if (list != null && list.Count > 0 && list[0] != null)
                {
                    CommonUtil.ShowWarning("采购单已添加商品，不能更改供应商");
                    return;
                }
                frmQuerySeller frm = new frmQuerySeller("", true, false);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {

                    // The supplier ID goes in the Tag and the name in the text; BindData filters
                    // on the Tag.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {

            try
            {
                // With nothing selected the user only gets a prompt and no event is raised.
                if (all_remotePayList.Count > 0)
                {
                    // The event is raised before the selection is replaced, so the subscriber
                    // still sees every ticked row in all_remotePayList.
                    if (checkMyEvent != null)
                    {
                        //订阅后执行方法跳转至第二个Tab并赋值数据
                        checkMyEvent(this);
                    }
                    // A new empty list drops the selection; BindData then shows the same page with
                    // every row unticked.
                    all_remotePayList = new List<JXC_Trd_SupplierPayList>();
                    this.BindData();
                }
                else
                {
                    MessageBox.Show("请选择一条商品!");
                }
            }
            catch { }
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        public void UcWaitPay_Load(object sender, EventArgs e)
        {
            // Grid styling and saved column settings are applied before any data is bound.
            StyleSet.SetDevGridControl(gridControlData);
            frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            List<JXC_Trd_SupplierPayList> List = new List<JXC_Trd_SupplierPayList>();
            this.gridControlData.DataSource = List;
            // The query window defaults to the seven days ending on the end picker's current
            // value.
            page.PageIndex = 1;
            date_createtine.Value = date_endtine.Value.AddDays(-7);
            // Clicking the query button runs BindData with these defaults on page 1.
            btnAddPurchaseMain.PerformClick();


        }

        /// <summary>
        /// Each page change requeries with the current filters and pager index and size.
        /// </summary>
        private void page_PageIndexChanged(object sender, System.EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Checked already holds its new state here; ticking or unticking affects only the rows on
        /// this page.
        /// </summary>
        private void cbALL_Click(object sender, EventArgs e)
        {
            if (cbALL.Checked == true)
            {
                int count = gridViewData.DataRowCount;
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        gridViewData.SetRowCellValue(i, gridViewData.Columns["ischeck"], true);
                    }
                    // Rows on this page that are not yet selected are added by BuyId, so repeated
                    // select-all clicks add no duplicates.
                    for (int i = 0; i < _remotePayList.Count; i++)
                    {
                        JXC_Trd_SupplierPayList single = all_remotePayList.Find(x => x.BuyId == _remotePayList[i].BuyId);
                        if (single == null)
                        {
                            all_remotePayList.Add(_remotePayList[i]);
                        }
                    }
                }
                this.gridControlData.Refresh();

            }
            else
            {
                int count = gridViewData.DataRowCount;
                for (int i = 0; i < count; i++)
                {
                    gridViewData.SetRowCellValue(i, gridViewData.Columns["ischeck"], false);
                }
                // Only this page's rows are removed from the selection; ticks made on other pages
                // are kept.
                for (int i = 0; i < _remotePayList.Count; i++)
                {
                    JXC_Trd_SupplierPayList single = all_remotePayList.Find(x => x.BuyId == _remotePayList[i].BuyId);
                    if (single != null)
                    {
                        all_remotePayList.Remove(single);
                    }
                }
                this.gridControlData.Refresh();
            }
        }
    }
}
