/*
 * Lets the user look up chain delivery orders by order number, goods code and order-time window,
 * view each order's goods lines, and pass the selected lines back through a caller-supplied
 * callback. The constructor pre-fills the filters, and both form load and the filter button call
 * LoadMainData. LoadMainData binds the order headers and then calls LoadListData for the focused
 * header; changing the focused header also reloads the lines. Lines for which GoodIsBuyIn returns
 * records get State 0. On OK, only selected lines in State 0 are given local stock, batch and
 * returnable-quantity data, sent to the callback, and the dialog then closes with OK.
 */
using DevExpress.XtraGrid.Views.Base;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.BuyIn;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class FrmChainNoRtnOrders : CCWin.CCSkinMain
    {
        private JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        private JXC_Trd_BuyInService buyService = new JXC_Trd_BuyInService();
        /// <summary>
        /// 主数据
        /// </summary>
        private DataTable chainMainData;
        /// <summary>
        /// 明细数据
        /// </summary>
        private DataTable chainListData;
        /// <summary>
        /// Receives the focused header row, the prepared lines and the record from OrderIsBuyIn; it
        /// is invoked only from btnOK_Click.
        /// </summary>
        private Action<DataRow, List<jxc_trd_rtnoutwaitelist>, JXC_Trd_BuyMain> actOrder;
        private string queryOrderNo = "";

        /// <summary>
        /// orderNo pre-fills the order-number box, so the first load on Load is already filtered by
        /// it.
        /// </summary>
        public FrmChainNoRtnOrders(string orderNo,Action<DataRow, List<jxc_trd_rtnoutwaitelist>, JXC_Trd_BuyMain> actOrder,string goodCode = "")
        {
            InitializeComponent();

            this.txtOBuyNo.Text = orderNo;
            this.actOrder = actOrder;

            // ToShortDateString drops the time, so the start is midnight seven days back; at 14:30
            // on day 15 the range runs from day 8 00:00 to day 15 14:30.
            dptStartTime.Value = DateTime.Parse((DateTime.Now.AddDays(-7)).ToShortDateString());
            dptEndTime.Value = DateTime.Now;
        }

        private void FrmChainNoRtnOrders_Load(object sender, EventArgs e)
        {
            LoadMainData();
        }

        #region 数据获取

        private void LoadMainData()
        {
            queryOrderNo = txtOBuyNo.Text.Trim();
            string strGoodCode = txtGoodCode.Text.Trim();
            DateTime endtime = dptEndTime.Value;
            DateTime starttime = dptStartTime.Value;

            BackResult<DataTable> result = new BackResult<DataTable>();

            var succ = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetChainRtnMain(queryOrderNo, starttime, endtime, strGoodCode, out result);

            // If the call fails or returns no rows, nothing is rebound, so both grids keep what
            // they showed before.
            if (succ && result != null && result.Data != null && result.Data.Rows.Count > 0)
            {
                chainMainData = result.Data;
                gridControlData.DataSource = chainMainData.DefaultView;
                gridViewData.SelectRow(0);
                // Called directly so the detail grid follows the new header data without waiting
                // for a focus change.
                LoadListData();
            }
            
            
        }

        private void LoadListData()
        {
            var drMain = gridViewData.GetFocusedDataRow();
            // Covers an empty header grid and the case where no query has succeeded yet.
            if (chainMainData == null || drMain == null)
            {
                return;
            }

            var orderNo = drMain["djbh"].ToSafeString();
            BackResult<DataTable> result = new BackResult<DataTable>();

            var succ = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetChainRtnList(orderNo,  out result);
            // Cleared before checking the result, so a failed or empty fetch shows no lines
            // instead of the previous order's lines.
            gridControlOrderList.DataSource = null;

            if (succ && result != null && result.Data != null && result.Data.Rows.Count > 0)
            {
                var listData = new List<jxc_trd_rtnoutwaitelist>();
                foreach (DataRow row in result.Data.Rows)
                {
                    // One service call per line, keyed by the header order number and the trimmed
                    // goods code and batch; any returned record marks the line State 0, which
                    // btnOK_Click requires.
                    var datas = rtnService.GoodIsBuyIn(drMain["djbh"].ToSafeString(), row["spbh"].ToSafeString().Trim(), row["pihao"].ToSafeString().Trim());
                    var model = rtnService.GetWaiteListByDataRow(row, "", 2);
                    if (datas != null && datas.Count > 0)
                    {
                        model.State = 0;
                    }
                    // Starts every line with a zero quantity.
                    model.bcshl = new decimal();
                    listData.Add(model);
                }
                gridControlOrderList.DataSource = listData;
            }
        }

        #endregion

        #region Event

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadMainData();
        }

        private void gridViewData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadListData();
        }

        private void gridControlData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)

        {
            var drMain = gridViewData.GetFocusedDataRow();
            if (chainMainData == null || drMain == null)
            {
                return;
            }
            var rows = gridViewOrderList.GetSelectedRows();
            if (rows.Length == 0)
            {
                CommonUtil.ShowWarning("请选择要退出的商品！");
                return;
            }
            var orderNo = drMain["djbh"].ToSafeString();
            // The order must have a non-blank InStkNo, or the user gets an error and nothing is
            // returned.
            var orderBy = rtnService.OrderIsBuyIn(orderNo);
            if (string.IsNullOrWhiteSpace(orderBy?.InStkNo))
            {
                CommonUtil.ShowError("该订单号【"+ orderNo + "】不正确或者还未购进入库过！");
                return;
            }

            //按照选择的订单查询商品
            List<jxc_trd_rtnoutwaitelist> listData = new List<jxc_trd_rtnoutwaitelist>();
            foreach (var rowIndex in rows)
            {
                var row = gridViewOrderList.GetRow(rowIndex) as jxc_trd_rtnoutwaitelist;
                // Lines not in State 0 are skipped even when checked.
                if (row.State != 0)
                {
                    continue;
                }

                //查询批号

                var buyLists = buyService.GetListByChainOrderNoGoodCode(row.spbh, row.djbh);
                string batchNov1 = row.pihao;
                // If a purchase line's batch starts with the grid batch, its BatchNoOld is used
                // for the stock lookup; for grid batch "A1" and purchase batch "A1-2", the first
                // such line's BatchNoOld is used, otherwise "A1" is kept.
                if (buyLists.Any(x => x.BatchNo.StartsWith(row.pihao)))
                {
                    var tmpBuyList = buyLists.First(x => x.BatchNo.StartsWith(row.pihao));
                    batchNov1 = tmpBuyList.BatchNoOld;
                }

                //查询供应商商品信息
                var datas = rtnService.GetBuyListGoodBatch(row.spbh, batchNov1);
                // With no batch records, the line is still added but keeps only the values set in
                // LoadListData.
                if (datas != null && datas.Count > 0)
                {
                    row.LocalStkQty = datas[0].StkQty;
                    row.LocalRetailStkQty = datas[0].RetailsStkQty;
                    row.RetailRate = datas[0].RetailRate;
                    row.RetailUnit = datas[0].RetailUnit;
                    row.BatchNoOld = batchNov1;
                    row.GoodBatchs = datas;
                    //可退货数量
                    row.thshl = rtnService.GetRtnWaitCount(row.spbh, batchNov1,row.djbh,row.RtnNo);
                }
                listData.Add(row);
            }

            if (listData.Count == 0)
            {
                MessageBox.Show("没有可以退货的商品,请检查状态");
                return;
            }
            // Setting DialogResult closes the modal dialog after the callback returns.
            actOrder?.Invoke(drMain, listData, orderBy);
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        private void gridViewOrderList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }
    }
}
