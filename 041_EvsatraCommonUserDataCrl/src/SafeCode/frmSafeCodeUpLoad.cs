/*
 * Lists the traceability codes stored in jxc_gsp_safecode for four kinds of bill (purchase
 * receipt, sale, return in and return out), with one tab for each, and uploads the rows that still
 * need it through StdCodeUtility. The search handler checks which tab is selected and maps the
 * status combo text to a numeric state with upLoadState. It then runs a grouped query whose
 * InputFrom value (10, 30, 60 or 50) picks the bill kind, and fills that tab's ListView with one
 * row per bill, goods code and batch. The upload handler starts a background worker for the
 * selected tab (cc, cd, ce or cf). The worker reads each row back out of the ListView by column
 * position, so it depends on the column order set in InitializeComponent. It also writes the
 * outcome both into the row's status text and into the database for the whole bill number. Status
 * text is built by upLoadText from the numeric states, and the workers decide which rows to skip
 * by matching that text.
 */
using System;
using System.Windows.Forms;
using EvsaTra.Elralor.StdCode;
using EvsaTra.Elralor.StdCode.Entity;
using System.Threading;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.SafeCode
{
    public partial class frmSafeCodeUpLoad : Evsatra.Frm.AppForm.BaseFormNew
    {
        /// <summary>
        /// Shared by the search, the bill-time and supplier lookups and the worker threads; every
        /// query and update in this form goes through it.
        /// </summary>
        SafeCodeServices safeCodeServices = new SafeCodeServices();
        ToolTip toolTip = new ToolTip();
        int tabIndex = 0;
        /// <summary>
        /// Glyphs put in front of the status words by upLoadText and by the workers; the skip test
        /// only looks for the words, so changing a glyph does not change which rows are re-sent.
        /// </summary>
        string symbol = "☑";
        string symbolx = "☒";
        string symbolerr = "✘";
        string symbolcan = "◔";

        /// <summary>
        /// index picks the tab shown first (0 is the purchase receipt tab); it is stored here and
        /// applied in the Load handler, once the tab control exists.
        /// </summary>
        public frmSafeCodeUpLoad(int index = 0)
        {
            InitializeComponent();
            this.tabIndex = index;
        }

        private void frmSafeCodeUpLoad_Load(object sender, EventArgs e)
        {
            // Index 2 in each combo's item list is the pending entry, so every tab starts filtered
            // to rows that still wait for upload.
            cmbBuy.SelectedIndex = cmbSale.SelectedIndex = cmbRtnIn.SelectedIndex = cmbRtnOut.SelectedIndex = 2;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            tabControl1.SelectedIndex = tabIndex;
        }

        /// <summary>
        /// Handles all four query buttons; it branches on the selected tab's Name, not on sender,
        /// so the branch taken is the visible tab.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strSql = "";
            string strWhere = "";
            if (tabControl1.SelectedTab.Name == "tpBuy")
            {
                // The "all" entry leaves strWhere empty, so rows in every state are listed,
                // including state 0 and unknown values; upLoadState returns an int, so the added
                // clause is always numeric.
                if (cmbBuy.Text != "全部")
                {
                    strWhere = string.Format(" AND BuyInUploadState={0}", upLoadState(cmbBuy.Text));
                }
                // Rows come from InputFrom 10 only and are grouped by bill number, goods code and
                // batch, with the codes joined by group_concat into one SafeCodes string; for
                // example, three codes for one bill and batch give one row holding "c1,c2,c3".
                strSql = "select GoodCode,BatchNo,BuyInNo,GoodName,DoesType,Style,Factory,FactoryAddr,ApvNo,BuyInUploadState,group_concat(SafeCode) SafeCodes from jxc_gsp_safecode where InputFrom = 10 " + strWhere + " group by BuyInNo,GoodCode,BatchNo";
                var result = safeCodeServices.GetSafecodes(strSql);
                // The list is cleared before the result is checked, so a null or empty result
                // leaves the tab empty rather than showing the previous search.
                listBuy.Items.Clear();
                if (result != null && result.Count > 0)
                {
                    foreach (var item in result)
                    {
                        // The loading tip is re-shown on every row; the completion tip after the
                        // loop replaces it.
                        toolTip.ToolTipTitle = "正在加载";
                        toolTip.Show("数据加载中...", listBuy, 1500);
                        // Cell order here must match the worker's reads: 0 status, 1 goods code, 2
                        // batch, 3 joined codes, 4 bill number.
                        listBuy.Items.Add(new ListViewItem(new string[] { upLoadText(item.BuyInUploadState), item.GoodCode, item.BatchNo, item.SafeCodes, item.BuyInNo, item.GoodName, item.DoesType, item.Style, item.Factory, item.FactoryAddr, item.ApvNo }));
                    }
                    toolTip.ToolTipTitle = "数据已加载";
                    toolTip.Show("数据加载完成", listBuy, 2000);
                }
            }
            else if (tabControl1.SelectedTab.Name == "tpSale")
            {
                if (cmbSale.Text != "全部")
                {
                    strWhere = string.Format(" AND SaleUploadState={0}", upLoadState(cmbSale.Text));
                }
                strSql = "select GoodCode,BatchNo,SaleNo,GoodName,DoesType,Style,Factory,FactoryAddr,ApvNo,SaleUploadState,group_concat(SafeCode) SafeCodes from jxc_gsp_safecode where InputFrom = 30 " + strWhere + " group by SaleNo,GoodCode,BatchNo";
                var result = safeCodeServices.GetSafecodes(strSql);
                listSale.Items.Clear();
                if (result != null && result.Count > 0)
                {
                    foreach (var item in result)
                    {
                        toolTip.ToolTipTitle = "正在加载";
                        toolTip.Show("数据加载中...", listSale, 1500);
                        listSale.Items.Add(new ListViewItem(new string[] { upLoadText(item.SaleUploadState), item.GoodCode, item.BatchNo, item.SafeCodes, item.SaleNo, item.GoodName, item.DoesType, item.Style, item.Factory, item.FactoryAddr, item.ApvNo }));
                    }
                    toolTip.ToolTipTitle = "数据已加载";
                    toolTip.Show("数据加载完成", listSale, 2000);
                }
            }
            else if (tabControl1.SelectedTab.Name == "tpRtn")
            {
                if (cmbRtnIn.Text != "全部")
                {
                    strWhere = string.Format(" AND RtnInUploadState={0}", upLoadState(cmbRtnIn.Text));
                }
                strSql = "select GoodCode,BatchNo,RtnInNo,GoodName,DoesType,Style,Factory,FactoryAddr,ApvNo,RtnInUploadState,group_concat(SafeCode) SafeCodes from jxc_gsp_safecode where InputFrom = 60 " + strWhere + " group by RtnInNo,GoodCode,BatchNo";
                var result = safeCodeServices.GetSafecodes(strSql);
                listRtnIn.Items.Clear();
                if (result != null && result.Count > 0)
                {
                    foreach (var item in result)
                    {
                        toolTip.ToolTipTitle = "正在加载";
                        toolTip.Show("数据加载中...", listRtnIn, 1500);
                        listRtnIn.Items.Add(new ListViewItem(new string[] { upLoadText(item.RtnInUploadState), item.GoodCode, item.BatchNo, item.SafeCodes, item.RtnInNo, item.GoodName, item.DoesType, item.Style, item.Factory, item.FactoryAddr, item.ApvNo }));
                    }
                    toolTip.ToolTipTitle = "数据已加载";
                    toolTip.Show("数据加载完成", listRtnIn, 2000);
                }
            }
            else if (tabControl1.SelectedTab.Name == "tpPurOut")
            {
                if (cmbRtnOut.Text != "全部")
                {
                    strWhere = string.Format(" AND RtnOutUploadState={0}", upLoadState(cmbRtnOut.Text));
                }
                strSql = "select GoodCode,BatchNo,RtnOutNo,GoodName,DoesType,Style,Factory,FactoryAddr,ApvNo,RtnOutUploadState,group_concat(SafeCode) SafeCodes from jxc_gsp_safecode where InputFrom = 50 " + strWhere + " group by RtnOutNo,GoodCode,BatchNo";
                var result = safeCodeServices.GetSafecodes(strSql);
                listRtnOut.Items.Clear();
                if (result != null && result.Count > 0)
                {
                    foreach (var item in result)
                    {
                        toolTip.ToolTipTitle = "正在加载";
                        toolTip.Show("数据加载中...", listRtnOut, 1500);
                        listRtnOut.Items.Add(new ListViewItem(new string[] { upLoadText(item.RtnOutUploadState), item.GoodCode, item.BatchNo, item.SafeCodes, item.RtnOutNo, item.GoodName, item.DoesType, item.Style, item.Factory, item.FactoryAddr, item.ApvNo }));
                    }
                    toolTip.ToolTipTitle = "数据已加载";
                    toolTip.Show("数据加载完成", listRtnOut, 2000);
                }
            }
        }

        /// <summary>
        /// Does nothing unless the traceability switch is on and a company number is configured,
        /// and starts no thread when the selected tab's list is empty.
        /// </summary>
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global.Instance.EnableSafeCode && !string.IsNullOrEmpty(Global.Instance.SafeCodeCompanyNum))
                {
                    if (tabControl1.SelectedTab.Name == "tpBuy")
                    {
                        if (listBuy.Items.Count > 0)
                        {
                            // IsBackground lets the process exit while an upload is still running;
                            // exceptions thrown inside the worker are not caught by this try
                            // block.
                            new Thread(cc) { IsBackground = true }.Start();
                        }
                    }
                    else if (tabControl1.SelectedTab.Name == "tpSale")
                    {
                        if (listSale.Items.Count > 0)
                        {
                            new Thread(cd) { IsBackground = true }.Start();
                        }
                    }
                    else if (tabControl1.SelectedTab.Name == "tpRtn")
                    {
                        if (listRtnIn.Items.Count > 0)
                        {
                            new Thread(ce) { IsBackground = true }.Start();
                        }
                    }
                    else if (tabControl1.SelectedTab.Name == "tpPurOut")
                    {
                        if (listRtnOut.Items.Count > 0)
                        {
                            new Thread(cf) { IsBackground = true }.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().Name, "上传数据出错", ex, true);
            }
        }

        /// <summary>
        /// Reads the bill's time from the main table for its kind, keyed by bill number, taking
        /// only the first row; an unknown type, a missing row or an empty value gives null.
        /// </summary>
        DateTime? GetBillDateTime(string billNo, string type)
        {
            DateTime? result = null;
            if (type == "buy")
            {
                object obj = safeCodeServices.GetStr("select GoodArrTime from jxc_trd_buymain where InStkNo='" + SqlText(billNo) + "' limit 0,1");
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    // Convert.ToDateTime throws if the stored value cannot be parsed as a date.
                    result = Convert.ToDateTime(obj);
                }
            }
            else if (type == "sale")
            {
                object obj = safeCodeServices.GetStr("select TrdTime from jxc_trd_salemain where SaleNo='" + SqlText(billNo) + "' limit 0,1");
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    result = Convert.ToDateTime(obj);
                }
            }
            else if (type == "rtnIn")
            {
                object obj = safeCodeServices.GetStr("select RtnTime from jxc_trd_rtninmain where RtnNo='" + SqlText(billNo) + "' limit 0,1");
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    result = Convert.ToDateTime(obj);
                }
            }
            else if (type == "rtnOut")
            {
                object obj = safeCodeServices.GetStr("select RtnTime from jxc_trd_rtnoutmain where RtnNo='" + SqlText(billNo) + "' limit 0,1");
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    result = Convert.ToDateTime(obj);
                }
            }
            return result;
        }

        /// <summary>
        /// Turns combo text into the stored state code: pending 10, uploaded 20, failed 40,
        /// anything else 0; for example, the uploaded entry gives the clause " AND
        /// BuyInUploadState=20".
        /// </summary>
        int upLoadState(string cmbTxt)
        {
            int iRet = 0;
            switch (cmbTxt)
            {
                case "待上传":
                    iRet = 10;
                    break;
                case "已上传":
                    iRet = 20;
                    break;
                case "上传失败":
                    iRet = 40;
                    break;
                default:
                    break;
            }
            return iRet;
        }

        /// <summary>
        /// Reverse of upLoadState, with 0 also shown as not needing upload; null or any other value
        /// gives an empty string, which the workers do not treat as done. For example, 40 becomes
        /// symbolerr followed by the failed word.
        /// </summary>
        string upLoadText(int? state)
        {
            string result = "";
            switch (state)
            {
                case 0:
                    result = symbolcan + "无需上传";
                    break;
                case 10:
                    result = symbolx + "待上传";
                    break;
                case 20:
                    result = symbol + "已上传";
                    break;
                case 40:
                    result = symbolerr + "上传失败";
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Finds the supplier from purchase lines with this goods code whose batch matches exactly,
        /// with a "YQ#" prefix, or as either side of an '@'-joined value; for batch B1 it matches
        /// "B1", "YQ#B1", "B1@x" and "x@B1". Returns "" when nothing is found.
        /// </summary>
        string GetSupplierName(string goodcode, string BatchNo)
        {
            string strRet = "";
            object obj = safeCodeServices.GetStr("select SupplierName from jxc_trd_buylist where goodcode='" + SqlText(goodcode) + "' and (batchno='" + SqlText(BatchNo) + "' or batchno='YQ#" + SqlText(BatchNo) + "' or batchno like '" + SqlText(BatchNo) + "@%' or batchno like '%@" + SqlText(BatchNo) + "')");
            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
            {
                strRet = obj.ToString();
            }
            return strRet;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; for example, O'K
        /// becomes O''K. Null passes through unchanged.
        /// </summary>
        string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Worker for purchase receipts; it walks listBuy in order and sends one request per row
        /// that is not already uploaded or marked as not needing upload, so pending, failed and
        /// blank-status rows are all sent.
        /// </summary>
        void cc()
        {
            StdCodeUtility scu = new StdCodeUtility();
            for (int i = 0; i < listBuy.Items.Count; i++)
            {
                string uploadstate = listBuy.Items[i].SubItems[0].Text;
                string goodcode = listBuy.Items[i].SubItems[1].Text;
                string batchno = listBuy.Items[i].SubItems[2].Text;
                if (uploadstate.Contains("已上传") || uploadstate.Contains("无需上传"))
                {
                    continue;
                }
                string billcode = listBuy.Items[i].SubItems[4].Text;
                // The supplier's enterprise id, found by name through GetEntInfo, is the sender
                // and the configured company is the receiver; bill_type, physic_type, oper_ic_code
                // and client_type are passed as fixed values.
                BillUploadinoutRequest request = new BillUploadinoutRequest()
                {
                    bill_code = billcode,
                    bill_time = GetBillDateTime(billcode, "buy"),
                    bill_type = 102,
                    physic_type = 3,
                    ref_user_id = Global.Instance.SafeCodeCompanyNum,
                    from_user_id = scu.GetEntInfo(GetSupplierName(goodcode, batchno)).Item2,
                    to_user_id = Global.Instance.SafeCodeCompanyNum,
                    oper_ic_code = "31876639",
                    oper_ic_name = Global.Instance.UserInfo.LoginName,
                    client_type = "2",
                    trace_codes = listBuy.Items[i].SubItems[3].Text
                };
                // The result is read as a tuple: Item1 is a success flag, Item2 holds
                // response_success, and Item3 is the detail written to the log.
                var result = scu.BillUploadinout(request);
                int state = 10;//待上传
                // A null result makes both comparisons false, so it falls into the failure branch;
                // the initial value 10 is therefore always replaced by 20 or 40.
                if (result?.Item1 == true && result?.Item2.response_success == true)
                {
                    listBuy.Items[i].SubItems[0].Text = symbol + "已上传";
                    state = 20;//已上传
                }
                else
                {
                    listBuy.Items[i].SubItems[0].Text = symbolerr + "上传失败";
                    state = 40;//上传失败
                    ErrorHandler.LogError(this.GetType().Name, "采购入库上传失败,\r\n单号：" + billcode + "\r\n详情：" + result?.Item3, null, false);
                }
                // Filters on bill number alone, so every goods and batch row of that bill in the
                // table gets this state, and the last row processed for a bill sets the final
                // value.
                safeCodeServices.Exec(string.Format("update jxc_gsp_safecode set BuyInUploadState='{0}' where BuyInNo='{1}'", state, SqlText(billcode)));
                // Scrolls the list to the row just handled, so the user can follow the progress.
                listBuy.EnsureVisible(i);
            }
        }

        /// <summary>
        /// Worker for sales; same loop, skip rule and state handling as cc, but it sends the
        /// smaller retail request through Uploadretail and writes SaleUploadState.
        /// </summary>
        void cd()
        {
            StdCodeUtility scu = new StdCodeUtility();
            for (int i = 0; i < listSale.Items.Count; i++)
            {
                string uploadstate = listSale.Items[i].SubItems[0].Text;
                string goodcode = listSale.Items[i].SubItems[1].Text;
                string batchno = listSale.Items[i].SubItems[2].Text;
                if (uploadstate.Contains("已上传") || uploadstate.Contains("无需上传"))
                {
                    continue;
                }
                string billcode = listSale.Items[i].SubItems[4].Text;
                // The request carries only the bill number, bill time, type, company number and
                // joined codes; no sender or receiver is set.
                UploadretailRequest request = new UploadretailRequest()
                {
                    bill_code = billcode,
                    bill_time = GetBillDateTime(billcode, "sale"),
                    bill_type = 321,
                    ref_user_id = Global.Instance.SafeCodeCompanyNum,
                    trace_codes = listSale.Items[i].SubItems[3].Text
                };
                var result = scu.Uploadretail(request);
                int state = 10;//待上传
                if (result?.Item1 == true && result?.Item2.response_success == true)
                {
                    listSale.Items[i].SubItems[0].Text = symbol + "已上传";
                    state = 20;//已上传
                }
                else
                {
                    listSale.Items[i].SubItems[0].Text = symbolerr + "上传失败";
                    state = 40;//上传失败
                    ErrorHandler.LogError(this.GetType().Name, "销售出库上传失败,\r\n单号：" + billcode + "\r\n详情：" + result?.Item3, null, false);
                }
                // As in cc, the update covers every row sharing this sale number.
                safeCodeServices.Exec(string.Format("update jxc_gsp_safecode set SaleUploadState='{0}' where SaleNo='{1}'", state, SqlText(billcode)));
                listSale.EnsureVisible(i);
            }
        }

        /// <summary>
        /// Worker for return-in bills, with the same flow as cc; it writes RtnInUploadState.
        /// </summary>
        void ce()
        {
            StdCodeUtility scu = new StdCodeUtility();
            for (int i = 0; i < listRtnIn.Items.Count; i++)
            {
                string uploadstate = listRtnIn.Items[i].SubItems[0].Text;
                string goodcode = listRtnIn.Items[i].SubItems[1].Text;
                string batchno = listRtnIn.Items[i].SubItems[2].Text;
                if (uploadstate.Contains("已上传") || uploadstate.Contains("无需上传"))
                {
                    continue;
                }
                string billcode = listRtnIn.Items[i].SubItems[4].Text;
                // Sender and receiver are both the configured company, so this request needs no
                // supplier lookup.
                BillUploadinoutRequest request = new BillUploadinoutRequest()
                {
                    bill_code = billcode,
                    bill_time = GetBillDateTime(billcode, "rtnIn"),
                    bill_type = 103,
                    physic_type = 3,
                    ref_user_id = Global.Instance.SafeCodeCompanyNum,
                    from_user_id = Global.Instance.SafeCodeCompanyNum,
                    to_user_id = Global.Instance.SafeCodeCompanyNum,
                    oper_ic_code = "31876639",
                    oper_ic_name = Global.Instance.UserInfo.LoginName,
                    client_type = "2",
                    trace_codes = listRtnIn.Items[i].SubItems[3].Text
                };
                var result = scu.BillUploadinout(request);
                int state = 10;//待上传
                if (result?.Item1 == true && result?.Item2.response_success == true)
                {
                    listRtnIn.Items[i].SubItems[0].Text = symbol + "已上传";
                    state = 20;//已上传
                }
                else
                {
                    listRtnIn.Items[i].SubItems[0].Text = symbolerr + "上传失败";
                    state = 40;//上传失败
                    ErrorHandler.LogError(this.GetType().Name, "退货入库上传失败,\r\n单号：" + billcode + "\r\n详情：" + result?.Item3, null, false);
                }
                // As in cc, the update covers every row sharing this return number.
                safeCodeServices.Exec(string.Format("update jxc_gsp_safecode set RtnInUploadState='{0}' where RtnInNo='{1}'", state, SqlText(billcode)));
                listRtnIn.EnsureVisible(i);
            }
        }

        /// <summary>
        /// Worker for return-out bills; it uses the same flow as cc with the parties reversed and
        /// writes RtnOutUploadState.
        /// </summary>
        void cf()
        {
            StdCodeUtility scu = new StdCodeUtility();
            for (int i = 0; i < listRtnOut.Items.Count; i++)
            {
                string uploadstate = listRtnOut.Items[i].SubItems[0].Text;
                string goodcode = listRtnOut.Items[i].SubItems[1].Text;
                string batchno = listRtnOut.Items[i].SubItems[2].Text;
                if (uploadstate.Contains("已上传") || uploadstate.Contains("无需上传"))
                {
                    continue;
                }
                string billcode = listRtnOut.Items[i].SubItems[4].Text;
                // The configured company is the sender and the supplier found from goods code and
                // batch is the receiver, the reverse of the purchase receipt request.
                BillUploadinoutRequest request = new BillUploadinoutRequest()
                {
                    bill_code = billcode,
                    bill_time = GetBillDateTime(billcode, "rtnOut"),
                    bill_type = 202,
                    physic_type = 3,
                    ref_user_id = Global.Instance.SafeCodeCompanyNum,
                    from_user_id = Global.Instance.SafeCodeCompanyNum,
                    to_user_id = scu.GetEntInfo(GetSupplierName(goodcode, batchno)).Item2,
                    oper_ic_code = "31876639",
                    oper_ic_name = Global.Instance.UserInfo.LoginName,
                    client_type = "2",
                    trace_codes = listRtnOut.Items[i].SubItems[3].Text
                };
                var result = scu.BillUploadinout(request);
                int state = 10;//待上传
                if (result?.Item1 == true && result?.Item2.response_success == true)
                {
                    listRtnOut.Items[i].SubItems[0].Text = symbol + "已上传";
                    state = 20;//已上传
                }
                else
                {
                    listRtnOut.Items[i].SubItems[0].Text = symbolerr + "上传失败";
                    state = 40;//上传失败
                    ErrorHandler.LogError(this.GetType().Name, "采购出库上传失败,\r\n单号：" + billcode + "\r\n详情：" + result?.Item3, null, false);
                }
                // As in cc, the update covers every row sharing this return-out number.
                safeCodeServices.Exec(string.Format("update jxc_gsp_safecode set RtnOutUploadState='{0}' where RtnOutNo='{1}'", state, SqlText(billcode)));
                listRtnOut.EnsureVisible(i);
            }
        }
    }
}
