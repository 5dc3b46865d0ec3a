/*
 * Lets the receiving side pick a pending transfer-out order, review its lines in the grid and
 * audit it into local purchase and optional stock-in records. btnSelect_Click fetches the
 * receivable orders for the current corp, shows them in FrmSelectData, and its callback stores the
 * chosen order in transOutMain and fills receiveList, which is bound to dgvData. btnAudit_Click
 * validates with AuditControlCheck, then builds the receive header, purchase header and lines and,
 * when chkIsBuyIn is checked, stock-in header and lines, in that order, since each later record
 * copies numbers and totals from the earlier ones. It saves them through server, uploads the
 * receipt with ApiTranOutServer.SetTranOutReceive, and rolls the local save back if the upload
 * fails. The auditor chosen in cmbAudit also seeds the purchase and stock-in bill numbers.
 */
using CCWin.SkinControl;
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.Model;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using EvsaTra.Base.Busi.Api;

namespace Evsatra.Frm.Other.TransOut
{
    /// <summary>
    /// 接收单编辑
    /// </summary>
    public partial class UcTransOutReceiveEdit : UserControl
    {

        /// <summary>
        /// Order chosen in the selection dialog; GetMainFromControl reads its corp codes and names,
        /// so audit needs a selection made through btnSelect_Click first.
        /// </summary>
        private TransOutMain transOutMain;
        /// <summary>
        /// Local data access used for the audit save, its rollback and the print lookup.
        /// </summary>
        private jxc_trd_TransOut_Server server = new jxc_trd_TransOut_Server();
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Lines of the selected order; the same list instance is bound to the grid, cleared and
        /// refilled in place, and summed for purchase and receipt totals.
        /// </summary>
        private readonly List<jxc_trd_tranoutreceivelist> receiveList = new List<jxc_trd_tranoutreceivelist>();


        public UcTransOutReceiveEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false at the first failed check, marking the offending control or showing a
        /// message. The final check asks the server again, so an order the sender changed after it
        /// was loaded is refused.
        /// </summary>
        private bool AuditControlCheck()
        {

            if (string.IsNullOrWhiteSpace(txtTransNo.Text))
            {
                errorProvider.SetError(txtTransNo, "没有选择");
                txtTransNo.Select();
                return false;
            }

            if (cmbAudit.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbAudit, "没有选择");
                cmbAudit.Select();
                return false;
            }

            // Grid rows come from receiveList, so an order whose line lookup failed has zero rows
            // and stops here.
            if (dgvData.Rows.Count <= 0)
            {
                MessageBox.Show("没有调拨出库的产品！");
                return false;
            }
            BackResult<TransOutMain> transOutMainBackResult;
            // The order must still be in state 0. A failed call, a missing result, a code other
            // than "200", empty data or any other state blocks the audit.
            var res = ApiTranOutServer.GetTransOutMainByNo(Global.Instance.CorpInfo.CorpCode, txtTransNo.Text,
                out transOutMainBackResult);
            if (!res
                || transOutMainBackResult == null || transOutMainBackResult.ResultCode != "200"
                || transOutMainBackResult.Data == null
                || transOutMainBackResult.Data.State != 0)
            {
                MessageBox.Show("调拨出库异常，请确认调拨方是否已撤回！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 从界面获取数据
        /// </summary>
        /// <returns></returns>
        private jxc_trd_tranoutreceivemain GetMainFromControl()
        {
            // Needs transOutMain set and an auditor selected, because SelectedValue.ToString()
            // throws on null; AuditControlCheck runs first to ensure both. Formatting Now and
            // parsing it back drops the sub-second part, e.g. 10:15:30.789 becomes 10:15:30.
            return new jxc_trd_tranoutreceivemain()
            {
                TranNo = txtTransNo.Text,
                ReceiveAuditorId = cmbAudit.SelectedValue.ToString(),
                ReceiveAuditorName = cmbAudit.Text,
                ReceiveContacts = txtContacts.Text,
                ReceiveContactsTel = txtContactsTel.Text,
                ReceiveAuditTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                Remark = txtRemark.Text,
                ReceiveCorpCode = transOutMain.ReceiveCorpCode,
                ReceiveCorpName = transOutMain.ReceiveCorpName,
                SendCorpCode = transOutMain.SendCorpCode,
                SendCorpName = transOutMain.SendCorpName,
                ReceiveUseToken = Settings.Token

            };
        }

        /// <summary>
        /// 获取采购单主表
        /// </summary>
        /// <returns></returns>
        private JXC_Trd_PurchaseMain GetPurMainFromFrm()
        {
            // The selected user's Id fills the maker, purchaser and auditor fields, so
            // Convert.ToInt32 needs a numeric Id.
            JXC_Trd_PurchaseMain model = new JXC_Trd_PurchaseMain();

            // Also based on the selected auditor; see GetPurNum.
            model.PurNo = GetPurNum();
            model.PurTime = DateTime.Now;
            model.ChkState = true;
            model.MakerName = cmbAudit.Text;
            model.MakerID = Convert.ToInt32(cmbAudit.SelectedValue);
            model.PurManID = Convert.ToInt32(cmbAudit.SelectedValue);
            model.PurManName = cmbAudit.Text;
            model.AuditorID = Convert.ToInt32(cmbAudit.SelectedValue);
            model.AuditorName = cmbAudit.Text;
            // With chkIsBuyIn checked (its designer default) the purchase is marked as stocked in
            // directly.
            model.State = chkIsBuyIn.Checked;
            model.Remark = txtRemark.Text;
            // Sum of quantity times price over every received line, e.g. 3 × 2.50 plus 1 × 4.00
            // gives 11.50.
            model.TotalAmt = receiveList.Sum(l => l.Quantity * l.Price);


            // The supplier is this corp's main code and name, not the sending corp from
            // transOutMain.
            model.SupplierID = Global.Instance.CorpInfo.MainCode;
            model.SupplierName = Global.Instance.CorpInfo.MainName;

            return model;
        }

        /// <summary>
        /// 获取采购单列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_PurchaseList> GetPurList(JXC_Trd_PurchaseMain main)
        {
            // Maps each received line to one purchase line that shares the header's PurNo and
            // supplier and gets a fresh hyphen-free GUID. Text fields are trimmed through ?., so
            // null stays null. DateTime.Parse throws on a null or unparseable UsefulDate or
            // MftDate, which btnAudit_Click's catch logs. UsefulDate keeps the full default
            // DateTime text, while MftDate is cut to yyyy-MM-dd.
            return receiveList.Select(l =>
            {
                JXC_Trd_PurchaseList purList = new JXC_Trd_PurchaseList()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    PurNo = main.PurNo,
                    PurTime = CommonService.GetInstance().GetNow(),
                    GoodCode = l.GoodCode?.Trim(),
                    GoodStdCode = l.GoodStdCode?.Trim(),
                    GoodType = Convert.ToInt32(l.GoodType),
                    GoodName = l.GoodName?.Trim(),
                    ProductName = l.ProductName?.Trim(),
                    Factory = l.Factory?.Trim(),
                    Style = l.Style?.Trim(),
                    Quantity = l.Quantity,
                    Unit = l.Unit,
                    IsRetailUnit = l.IsRetailUnit,
                    Price = l.Price,
                    SupplierID = main.SupplierID,
                    SupplierName = main.SupplierName?.Trim(),
                    ChkState = true,
                    ApvNo = l.ApvNo?.Trim(),
                    FactoryAddr = l.FactoryAddr?.Trim(),
                    UsefulDate = DateTime.Parse(l.UsefulDate).ToString(),
                    MftDate = DateTime.Parse(l.MftDate).ToString("yyyy-MM-dd"),
                    BatchNo = l.BatchNo?.Trim(),
                    BatchNoOld = l.BatchNoOld?.Trim(),
                    SalePrice = l.SalePrice,
                    BusiPrice = l.Price,
                    CreateTime = DateTime.Now
                };
                // Line total, e.g. price 2.50 × quantity 4 = 10.00; GetBuyList copies it into
                // TotalAmt and PriceSum.
                purList.TotalAmt = purList.Price * purList.Quantity;
                return purList;
            }).ToList();
        }

        /// <summary>
        /// 获取入库商品信息
        /// </summary>
        /// <param name="purMain"></param>
        /// <returns></returns>
        private JXC_Trd_BuyMain GetBuyInMain(JXC_Trd_PurchaseMain purMain)
        {
            // Prefix is "GJ" plus the auditor Id padded to at least two digits, e.g. Id 7 gives
            // "GJ07" and Id 123 gives "GJ123". The current maximum InStkNo for that prefix is
            // read, and CommonHandle.GetBillNo builds the new number from the prefix and that
            // value.
            var InStkNo =
                CommonService.GetInstance().GetMaxBillNo("GJ" + cmbAudit.SelectedValue.ToString().PadLeft(2, '0'),
                    "JXC_Trd_BuyMain", "InStkNo");
            JXC_Trd_BuyMain buyMain = new JXC_Trd_BuyMain()
            {
                InStkNo =
                    CommonHandle.GetBillNo("GJ" + cmbAudit.SelectedValue.ToString().PadLeft(2, '0'),
                        InStkNo.ToString()),
                GoodArrTime = DateTime.Now,
                OrdNo = txtTransNo.Text,
                SupplierID = purMain.SupplierID,
                SupplierName = purMain.SupplierName,
                TotalAmt = purMain.TotalAmt,
                WaitPayAmt = 0M,
                Payment = purMain.TotalAmt,
                RePsnID = purMain.PurManID,
                RePsnName = purMain.PurManName,
                OperID = purMain.MakerID,
                OperName = purMain.MakerName,
                InspectorID = purMain.AuditorID,
                InspectorName = purMain.AuditorName,
                ChkState = true,
                Remark = purMain.Remark,
                MakerID = purMain.MakerID,
                MakerName = purMain.MakerName,
                AuditorID = purMain.AuditorID,
                AuditorName = purMain.AuditorName,
                FirstChkTime = DateTime.Now,
                AdjSubmitTime = DateTime.Now,
                IsVisible = true
            };
            return buyMain;
        }

        /// <summary>
        /// 获取入库详情
        /// </summary>
        /// <param name="buyMain"></param>
        /// <param name="purLists"></param>
        /// <returns></returns>
        private List<JXC_Trd_BuyList> GetBuyLists(JXC_Trd_BuyMain buyMain, List<JXC_Trd_PurchaseList> purLists)
        {
            // One stock-in line per purchase line, in the same order.
            var retVal = new List<JXC_Trd_BuyList>();
            retVal.AddRange(purLists.Select(a => GetBuyList(buyMain, a)));
            return retVal;
        }

        /// <summary>
        /// 获取商品入库记录
        /// </summary>
        /// <param name="buyMain"></param>
        /// <param name="purList"></param>
        /// <returns></returns>
        private JXC_Trd_BuyList GetBuyList(JXC_Trd_BuyMain buyMain, JXC_Trd_PurchaseList purList)
        {
            // Header values come from buyMain and goods values from purList. Both dates are parsed
            // back from the strings GetPurList wrote. The (int) casts drop any fractional
            // quantity. The whole quantity is recorded as qualified with none unqualified, and
            // IsRetailUnit is set false whatever the purchase line held.
            JXC_Trd_BuyList buyList = new JXC_Trd_BuyList
            {
                ID = Guid.NewGuid().ToString("N"),
                InStkNo = buyMain.InStkNo,
                GoodArrTime = buyMain.GoodArrTime.Value,
                SupplierID = buyMain.SupplierID,
                SupplierName = buyMain.SupplierName,
                GoodCode = purList.GoodCode,
                GoodStdCode = purList.GoodStdCode,
                GoodType = purList.GoodType,
                DrugName = purList.ProductName,
                GoodName = purList.GoodName,
                Factory = purList.Factory,
                BatchNo = purList.BatchNo,
                BatchNoOld = purList.BatchNoOld,
                MftDate = DateTime.Parse(purList.MftDate),
                UsefulDate = DateTime.Parse(purList.UsefulDate),
                Unit = purList.Unit,
                IsRetailUnit = false,
                Quantity = (int)purList.Quantity,
                Price = purList.Price,
                TotalAmt = purList.TotalAmt,
                QlfQty = (int)purList.Quantity,
                UnqlfQty = 0,
                UnqlfRsn = "",
                FaceQlty = "102",
                PackCase = "35",
                VerifyRst = "36",
                MonCode = true,
                PackRate = 0,
                PackLevel = 0,
                State = true,
                FirstChkTime = DateTime.Now,
                AdjSubmitTime = DateTime.Now,
                MftDateEx = purList.MftDate?.ToString(),
                UsefulDateEx = purList.UsefulDate?.ToString(),
                Style = purList.Style,
                IsOrdNo = true,
                ApvNo = purList.ApvNo,
                FactoryAddr = purList.FactoryAddr,
                BusiPrice = purList.BusiPrice,
                PriceSum = purList.TotalAmt
            };
            return buyList;
        }

        /// <summary>
        /// 负责清空信息
        /// </summary>
        public void ControlClear()
        {
            // The grid is unbound before the list is cleared. List<T> raises no change
            // notifications, so a grid left bound would keep showing rows of a list that is now
            // empty.
            txtTransNo.Text = string.Empty;
            txtContacts.Text = string.Empty;
            txtContactsTel.Text = string.Empty;
            txtRemark.Text = string.Empty;
            cmbAudit.SelectedIndex = -1;
            dgvData.DataSource = null;
            receiveList.Clear();
        }

        /// <summary>
        /// Lists orders the current corp can receive; a failed call or null result stops before the
        /// dialog opens.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            BackResult<List<TransOutMain>> transSendMainBackResult;
            var res = ApiTranOutServer.GetTransOutMainsReceive(Global.Instance.CorpInfo.CorpCode, out transSendMainBackResult);
            if (!res || transSendMainBackResult == null)
            {
                MessageBox.Show("获取调拨单失败！", "提示");
                return;
            }
            var frmSelectData = new FrmSelectData("UcTransOutReceiveEdit_SelectData", transSendMainBackResult.Data, (list) =>
            {
                // Clears the previous order's lines first, so a failed lookup below leaves an
                // empty grid rather than stale rows.
                dgvData.DataSource = null;
                receiveList.Clear();
                if (list.Count > 0)
                {
                    // The callback's list holds indexes into the fetched Data list; only the first
                    // selection is used.
                    transOutMain = transSendMainBackResult.Data[list[0]];
                    txtTransNo.Text = transOutMain.TranNo;
                    BackResult<List<jxc_trd_tranoutreceivelist>> receiveBackResult;

                    // On failure or a code other than "200", the order number stays shown but the
                    // grid is empty, and AuditControlCheck's row check then refuses the audit.
                    if (!ApiTranOutServer.GetTransOutList(txtTransNo.Text, out receiveBackResult)
                        || receiveBackResult?.ResultCode != "200")
                    {
                        receiveList.Clear();
                        dgvData.DataSource = null;
                    }
                    else
                    {
                        dgvData.DataSource = null;
                        receiveList.AddRange(receiveBackResult.Data);
                        // Rebinding after AddRange is what makes the new rows appear, since the
                        // list itself raises no change event.
                        dgvData.DataSource = receiveList;
                    }
                }
                else
                {
                    // An empty selection drops the stored order; the grid was already emptied
                    // above.
                    transOutMain = null;
                }
            });
            frmSelectData.ShowDialog(this);
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(dgvData);
                // Same key LoadInitial passes to RefreshCoulums, so the layout saved here is
                // reapplied the next time the control loads.
                frmSetDgvCol.OuterDgvName = "UcTransOutReceiveEdit_" + this.dgvData.Name;
                DialogResult result = frmSetDgvCol.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvData, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Frm.Other.TransOut.UcTransOutReceiveEdit", "设置列出错!", ex, true);
            }
        }

        private void UcTransOutReceiveEdit_Load(object sender, EventArgs e)
        {
            // Keeps the user lookup and column loading from running inside the designer.
            if (!DesignMode)
            {
                LoadInitial();
            }
        }

        private void LoadInitial()
        {
            frmSetDgvCol.RefreshCoulums(this.dgvData, "UcTransOutReceiveEdit_" + this.dgvData.Name, StyleSet.dgvWidth_Emb);
            // Users from Global.GetUsers(""), shown by UserName with Id as value; that Id feeds
            // the numeric conversions and bill prefixes during audit.
            cmbAudit.DataSource = Global.GetUsers("");
            cmbAudit.DisplayMember = "UserName";
            cmbAudit.ValueMember = "Id";
            // Binding selects the first user; resetting to -1 forces an explicit choice, which
            // AuditControlCheck enforces.
            cmbAudit.SelectedIndex = -1;
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (!AuditControlCheck())
            {
                return;
            }

            try
            {
                // Build order matters: purMain supplies PurNo to purList, buyMain copies purMain's
                // people and totals, and buyList joins buyMain with purList.
                var receiveM = GetMainFromControl();

                //采购商品信息
                JXC_Trd_PurchaseMain purMain = GetPurMainFromFrm();
                //生成采购单明细
                List<JXC_Trd_PurchaseList> purList = GetPurList(purMain);
                //入库单
                JXC_Trd_BuyMain buyMain = GetBuyInMain(purMain);
                //生成入库单明细
                List<JXC_Trd_BuyList> buyList = GetBuyLists(buyMain, purList);
                // Links the receipt to the new purchase order; the rollback below uses the same
                // TranNo and PurNo pair.
                receiveM.PurNo = purMain.PurNo;

                //上传
                EvsaTra.Base.Busi.Api.TransOut transOut = new EvsaTra.Base.Busi.Api.TransOut()
                {
                    TranNo = receiveM.TranNo,
                    ReceiveTime =
                        DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    ReceiveAuditorId = receiveM.ReceiveAuditorId,
                    ReceiveAuditorName = receiveM.ReceiveAuditorName,
                    ReceiveAuditorTime =
                        DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    ReceiveUseToken = Settings.Token,
                    ReceiveContacts = receiveM.ReceiveContacts,
                    ReceiveContactsTel = receiveM.ReceiveContactsTel,
                    Remark = receiveM.Remark,
                    ReceiveTotal = receiveList.Sum(l => l.Price * l.Quantity),
                    ReceiveCorpName =
                        Global.Instance.CorpInfo.CorpName,
                    SendCorpName = receiveM.SendCorpName
                };
                // The upload carries every received line, and ReceiveTotal above uses the same sum
                // as the purchase total.
                transOut.TransList.AddRange(receiveList);
                // The checked path also passes the stock-in header and lines to the local save;
                // the unchecked path saves only receipt and purchase records.
                if (chkIsBuyIn.Checked)
                {
                    // The local save runs first and the upload second. If the upload fails, the
                    // local records for this TranNo and PurNo are rolled back and the form is kept
                    // filled, so the user can audit again.
                    if (server.TranOutReceiveAudit(receiveM, receiveList, purMain, purList, buyMain, buyList))
                    {
                        BackResult tranRes;
                        var upRes = ApiTranOutServer.SetTranOutReceive(transOut, out tranRes);
                        if (!upRes || tranRes == null || tranRes.ResultCode != "200")
                        {
                            MessageBox.Show("审核成功!" + '\n' + "但上传到服务器失败！" + '\n' + "请重新审核！", "提示");
                            server.TranOutReceiveSendRollback(receiveM.TranNo, purMain.PurNo);
                            return;
                        }

                        MessageBox.Show("审核成功", "提示");
                        //打印确认
                        if (Global.Instance.IsPrintOutReceive)
                        {
                            DialogResult dialog = MessageBox.Show("是否需要打印?", "提示", MessageBoxButtons.OKCancel);
                            if (dialog == DialogResult.OK)
                            {
                                // Reuses the print handler after a successful audit and before the
                                // form is cleared.
                                btnPrint_Click(null, null);
                            }
                        }

                        // The form is cleared only after both the local save and the upload
                        // succeed.
                        ControlClear();
                    }
                    else
                    {
                        MessageBox.Show("审核失败", "提示");
                    }
                }
                else
                {
                    // Same save, upload and rollback sequence without stock-in records.
                    if (server.TranOutReceiveAudit(receiveM, receiveList, purMain, purList))
                    {
                        BackResult tranRes;
                        var upRes = ApiTranOutServer.SetTranOutReceive(transOut, out tranRes);
                        if (!upRes || tranRes == null || tranRes.ResultCode != "200")
                        {
                            MessageBox.Show("审核成功!" + '\n' + "但上传到服务器失败！" + '\n' + "请重新审核！", "提示");
                            server.TranOutReceiveSendRollback(receiveM.TranNo, purMain.PurNo);
                            return;
                        }

                        MessageBox.Show("审核成功", "提示");
                        ControlClear();
                    }
                    else
                    {
                        MessageBox.Show("审核失败", "提示");
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures inside the sequence, such as a date that will not parse or a
                // non-numeric user Id, end here and are logged.
                ErrorHandler.LogError("Frm.Other.TransOut.UcTransOutReceiveEdit", "调拨出库错误!", ex, true);
            }

        }

        /// <summary>
        /// 获取采购单单号
        /// </summary>
        /// <returns></returns>
        private string GetPurNum()
        {
            // Prefix is "CG" plus the auditor Id padded to three digits, e.g. Id 7 gives "CG007".
            var RuleMlStrMask = "CG" + cmbAudit.SelectedValue.ToString().PadLeft(3, '0');
            object objMaxPurNo = CommonService.GetInstance().GetMaxBillNo(RuleMlStrMask, "JXC_Trd_PurchaseMain", "PurNo");

            string strMaxPurNo = objMaxPurNo.ToString();
            if (string.IsNullOrWhiteSpace(strMaxPurNo))
            {
                // With no existing number for the prefix, the seed is prefix + today's yyyyMMdd +
                // "000000", so the first number ends in "000001".
                strMaxPurNo = RuleMlStrMask + DateTime.Now.ToString("yyyyMMdd") + "000000";
            }
            // Increments the last six digits and keeps everything before them, so an existing date
            // part is reused: "…000041" becomes "…000042". Past 999999 the suffix grows to seven
            // digits, because PadLeft never truncates.
            int num = Convert.ToInt32(strMaxPurNo.Substring(strMaxPurNo.Length - 6)) + 1;
            strMaxPurNo = strMaxPurNo.Substring(0, strMaxPurNo.Length - 6) + (num).ToString().PadLeft(6, '0');
            return strMaxPurNo;
        }

        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have negative indexes and are left alone.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            try
            {
                // Columns are matched by the receive-line property names they are bound to.
                if (dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.IsRetailUnit))
                {
                    // Shows the yes/no text, treating null as false.
                    e.Value = Convert.ToBoolean(e.Value ?? "false") ? "是" : "否";
                }
                else if (dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.GoodType))
                {
                    // Maps the numeric goods type through the GoodType.Instance indexer; null is
                    // treated as 0.
                    e.Value = GoodType.Instance[Convert.ToInt32(e.Value ?? 0)];
                }
                else if (dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.UsefulDate)
                         || dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.MftDate)
                         || dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.AdjSubmitTime)
                         || dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.CreateTime)
                         || dgvData.Columns[e.ColumnIndex].Name == nameof(jxc_trd_tranoutreceivelist.SendAuditTime)
                )
                {
                    // Date columns show as yyyy-MM-dd HH:mm:ss, and null shows as empty.
                    e.Value = e.Value == null ? "" :Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception)
            {
                // Any conversion error is swallowed, so the cell shows its raw value.
                ;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the first TranNo from the local list; with none, tranNo is null and is
                // still passed to the line lookup.
                string tranNo = (server.GetTranNo().Select(a => a.TranNo))?.FirstOrDefault();
                List<jxc_trd_tranoutreceivelist> data = server.GetTranNo(tranNo);

                #region 无数据则中断
                // Stops with a message when there are no lines to print.
                if (data == null || data.Count <= 0)
                {
                    MessageBox.Show("暂无数据，无法导出文件");
                    return;
                }
                #endregion

                // The template is read from the FstRptTemplate folder under the application base
                // directory.
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "FstRptTemplate\\示例药房调拨入库单.frx";
                if (System.IO.File.Exists(strPath))//如果模板文件存在则导出
                {
                    string strExtension = System.IO.Path.GetExtension(strPath);
                    if (strExtension.Equals(".frx"))
                    {
                        Report report1 = new Report();
                        report1.Load(strPath);
                        // The template must reference its data source by the name "调拨单" given
                        // here.
                        report1.RegisterData(data, "调拨单");
                        // Prints straight to the printer rather than previewing.
                        report1.Print();
                    }
                }
                else
                {
                    MessageBox.Show("打印模板不存在");
                    return;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged under this method's name.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "调拨单打印异常", ex, true);
            }
        }
    }
}
