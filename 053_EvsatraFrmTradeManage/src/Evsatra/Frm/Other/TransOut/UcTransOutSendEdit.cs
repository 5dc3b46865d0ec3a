/*
 * Drives the entry screen for an outgoing stock transfer: a header naming the receiving
 * organization, the auditor and the contacts, a goods panel for picking a product and batch, and a
 * grid of transfer lines. On load it binds the lookup lists, then reopens the latest stored
 * transfer or starts a new number. Each added line is written through server at once, and sendList
 * is then reloaded from storage, so sendList and the grid mirror the stored lines for the number
 * in txtTransNo. Auditing turns those lines into a local sale and payment, then uploads the
 * transfer through ApiTranOutServer and marks it sent; if the upload fails, it calls
 * DeleteSendFailedSale instead.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.Model;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.Chain;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using System.IO;
using FastReport;
using System.Data.SqlClient;
using System.Data.Common;
using System.Reflection;

namespace Evsatra.Frm.Other.TransOut
{
    /// <summary>
    /// 调库单的编辑页面
    /// </summary>
    public partial class UcTransOutSendEdit : UserControl
    {
        public UcTransOutSendEdit()
        {
            InitializeComponent();
        }

        #region 初始化

        /// <summary>
        /// One provider holds every field error. ChekckControlValue, CheckTransCount and AuditCheck
        /// set marks on it, and ErrorProviderClear removes them all at once whenever quantity or
        /// price changes or a key is pressed in them.
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Local data access for transfer headers, lines, goods and the audit; every local write
        /// made by this screen goes through it.
        /// </summary>
        private jxc_trd_TransOut_Server server = new jxc_trd_TransOut_Server();
        /// <summary>
        /// Lines of the current transfer as loaded from server. It is the grid's data source, the
        /// basis of the sale totals and the list uploaded on audit. btnDelete_Click indexes it by
        /// grid row, so its order must match the grid's.
        /// </summary>
        private List<jxc_trd_tranoutsendlist> sendList = new List<jxc_trd_tranoutsendlist>();
        /// <summary>
        /// 控件加载时候进行初始化
        /// </summary>
        private void UcTransOutSendEdit_Load(object sender, EventArgs e)
        {
            // Skips all global and database calls when the control is shown in the designer.
            if (this.DesignMode == false)
            {
                // Two global settings show or hide the purchase price and transfer price fields. A
                // hidden nudTransPrice still supplies the line price, because GetTransList reads
                // it and the batch lookup fills it.
                lblNewPurPrice.Visible = txtNewPurPrice.Visible = Common.SysCommon.Global.GetInstance().IsShowTransOutPurPrice ? true : false;
                lblNewPrice.Visible = nudTransPrice.Visible = Common.SysCommon.Global.GetInstance().IsShowTransOutPrice ? true : false;

                LoadInitial();
            }
        }

        /// <summary>
        /// 加载控件数据
        /// </summary>
        private void LoadInitial()
        {
            try
            {
                // Applies the saved column layout under the key "UcTransOutSendEdit_dgvData",
                // built the same way as in btnSetColumn_Click, so layouts saved there are the ones
                // loaded here.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvData, "UcTransOutSendEdit_" + this.dgvData.Name, StyleSet.dgvWidth_Emb);
                //商品库
                BackResult<DataTable> result;
                // Fetches the organizations under this organization's main code as candidate
                // receivers.
                var success = ApiTranOutServer.GetChainListByMainCode(Common.SysCommon.Global.Instance.CorpInfo.MainCode, out result);
                // The list is bound when the call reports success, when the code is "200", or
                // whenever Data is non-null, so a failed call that still returns data still fills
                // the list.
                if ((success || result.ResultCode == "200") || result.Data != null)
                {
                    // Removes the row whose CorpCode equals the main code, so the sender cannot
                    // choose itself. Any error in this step is swallowed, and the list is then
                    // bound unfiltered.
                    try
                    {
                        //移除本身机构
                        var rv = result.Data.Rows.Cast<DataRow>().FirstOrDefault(row => row["CorpCode"].ToString().Equals(Global.Instance.CorpInfo.MainCode));
                        if (rv != null)
                        {
                            result.Data.Rows.Remove(rv);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    cmbReceiveCorpCode.DataSource = result.Data;
                    cmbReceiveCorpCode.DisplayMember = "ListName";
                    cmbReceiveCorpCode.ValueMember = "CorpCode";
                    // No receiver is preselected, and AuditCheck refuses to audit until one is
                    // chosen.
                    cmbReceiveCorpCode.SelectedIndex = -1;
                }
                //用户库
                cmbAudit.DataSource = Common.SysCommon.Global.GetUsers("");
                cmbAudit.DisplayMember = "UserName";
                cmbAudit.ValueMember = "Id";
                // No auditor is preselected either. GetSaleMain later converts its SelectedValue
                // to an int operator id, so the Id values must be numeric.
                cmbAudit.SelectedIndex = -1;

                // Runs before the handlers below are attached, so clearing or binding here
                // triggers neither the batch lookup nor error clearing.
                RefreshControlData();

                this.nudQuantity.TextChanged += ErrorProviderClear;
                this.nudQuantity.ValueChanged += ErrorProviderClear;
                this.nudTransPrice.TextChanged += ErrorProviderClear;
                this.nudTransPrice.ValueChanged += ErrorProviderClear;
                // Attached once here. BindGoodInfo detaches and reattaches it around rebinding,
                // which keeps a single subscription.
                cmbBatchNo.SelectedIndexChanged += cmbBatchNo_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// 刷新界面信息，通过外部访问
        /// </summary>
        public void RefreshControlData()
        {
            //获取本地最新调库单信息
            jxc_trd_tranoutsendmain lastMain = server.GetLastSendMain();
            // With no stored transfer, the screen is cleared and a fresh number is generated.
            // Otherwise the latest stored transfer is reopened with its lines, so it reappears on
            // every load.
            if (lastMain == null)
            {
                CLearControl();
                return;
            }
            //绑定基本信息
            BindMainForm(lastMain);
            //绑定列表信息
            RefreshDgvData();
        }

        /// <summary>
        /// 刷新dgv
        /// </summary>
        private void RefreshDgvData()
        {
            sendList.Clear();
            // Lines are reloaded from storage for the number in txtTransNo. The loaded list
            // replaces sendList, and rebinding the grid to the new instance shows the new rows.
            sendList= server.GetTranoutSendList(txtTransNo.Text);
            dgvData.DataSource = sendList;          
        }

        /// <summary>
        /// 绑定基本信息
        /// </summary>
        private void BindMainForm(jxc_trd_tranoutsendmain main)
        {
            // Receiver and auditor are selected by value only when the stored codes are present;
            // blank codes leave the earlier selection in place.
            txtTransNo.Text = main.TranNo;
            //绑定接收库
            if (!string.IsNullOrWhiteSpace(main.ReceiveCorpCode))
            {
                cmbReceiveCorpCode.SelectedValue = main.ReceiveCorpCode;
            }
            //绑定审核人
            if (!string.IsNullOrWhiteSpace(main.SendAuditorId))
            {
                cmbAudit.SelectedValue = main.SendAuditorId;
            }
            txtContacts.Text = main.SendContacts;
            txtContactsTel.Text = main.SendContactsTel;
            txtRemark.Text = main.Remark;
            cmbReceiveCorpCode.Text = main.ReceiveCorpName;

        }


        /// <summary>
        /// 错误提示
        /// </summary>
        private void ErrorProviderClear(Object obj, EventArgs arg)
        {
            // Clears every error mark, not only the one on the control that raised the event.
            errorProvider.Clear();
        }

        #endregion

        #region 生成药品对象

        /// <summary>
        /// 获取新的单据编号
        /// </summary>
        private string GetNewTransNo()
        {
            // The number is "TRANS", then the CommonService time to milliseconds as 17 digits,
            // then a random value from 1000 to 9998 (Next excludes its upper bound), giving 26
            // characters in all.
            DateTime now = CommonService.GetInstance().GetNow();
            return $"TRANS{now.ToString("yyyyMMddHHmmssfff")}{new Random().Next(1000, 9999)}";
        }

        /// <summary>
        /// 设置dgv自定义列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits dgvData's columns under the same key that LoadInitial uses. The
                // layout is reapplied only when the user confirms with OK.
                Common.UserDataCrl.SetCol.frmSetDgvCol _frmSetDgvCol = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvData);
                _frmSetDgvCol.OuterDgvName = "UcTransOutSendEdit_" + this.dgvData.Name;
                DialogResult _frmSetDgvColDialogResult = _frmSetDgvCol.ShowDialog();
                if (_frmSetDgvColDialogResult == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvData, _frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Frm.Other.TransOut.UcTransOutSendEdit", "采购单设置列出错!", ex, true);
            }
        }

        #endregion

        #region 自动绑定商品信息

        /// <summary>
        /// 绑定商品信息
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            // Leaving the code picker binds whatever good it holds at that moment; a null Model
            // leaves the panel unchanged.
            JXC_Good_BaseInfo model = goodSelectControl1.Model;
            BindGoodInfo(model);
        }

        /// <summary>
        /// 绑定商品相关信息
        /// </summary>
        private void BindGoodInfo(JXC_Good_BaseInfo jXC_Good_BaseInfo)
        {
            try
            {
                // Both a typed code and a resolved model are required; otherwise the previous
                // good's fields stay on screen.
                if (string.IsNullOrWhiteSpace(goodSelectControl1.txtGoodCode.Text) || jXC_Good_BaseInfo == null)
                {
                    return;
                }

                txtGoodName.Text = jXC_Good_BaseInfo.GoodName;
                txtProductName.Text = jXC_Good_BaseInfo.ProductName;
                txtFactory.Text = jXC_Good_BaseInfo.Factory;
                txtFactoryAddr.Text = jXC_Good_BaseInfo.FactoryAddr;
                // The manufacture-date picker's style and format follow the good's date accuracy.
                // With month accuracy the value is snapped to day 1 of its month, though it is
                // reset further down and then replaced by the batch lookup.
                this.dtpMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(jXC_Good_BaseInfo.MftDateAccuracy);
                this.dtpMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(jXC_Good_BaseInfo.MftDateAccuracy);
                if (this.dtpMftDate.CustomFormat == "yyyy-MM")
                {
                    this.dtpMftDate.Value = new DateTime(this.dtpMftDate.Value.Year, this.dtpMftDate.Value.Month, 1);
                }
                txtStyle.Text = jXC_Good_BaseInfo.Style;
                txtDoesType.Text = jXC_Good_BaseInfo.DoesType;
                txtApvNo.Text = jXC_Good_BaseInfo.ApvNo;
                List<ComboBoxItem> cmbItems = new List<ComboBoxItem>();
                // Unit choices are value "0" for the main unit and "1" for the split unit. Each is
                // added only when the good defines it, so a good with neither gets an empty list.
                if (jXC_Good_BaseInfo.Unit != null)
                {
                    cmbItems.Add(new ComboBoxItem()
                    {
                        Value = "0",
                        Text = jXC_Good_BaseInfo.Unit
                    });
                }
                if (jXC_Good_BaseInfo.RetailUnit != null)
                {
                    cmbItems.Add(new ComboBoxItem()
                    {
                        Value = "1",
                        Text = jXC_Good_BaseInfo.RetailUnit
                    });
                }
                cmbUnit.DataSource = cmbItems;
                cmbUnit.DisplayMember = "Text";
                cmbUnit.ValueMember = "Value";

                // Setting split stock to "0" fires txtRetailQuantity_TextChanged, which disables
                // and unticks split transfer until a batch with split stock is selected. Both
                // dates go to the pickers' minimum date.
                txtRetailQuantity.Text = "0";
                txtStk.Text = "0";
                dtpUseMonth.Value = DateTime.Parse("1900-01-01");
                dtpMftDate.Value = DateTime.Parse("1900-01-01");
                cmbBatchNo.DataSource = null;

                //添加批号
                DataTable dt = DBHelper.GetDataTable($"select BatchNo from jxc_good_batch where GoodCode='{jXC_Good_BaseInfo.GoodCode?.Replace("'", "''")}' and (StkQty>0 or RetailsStkQty>0)", CommandType.Text, null);
                // Only batches of this good with whole or split stock above zero are offered.
                // Single quotes in the code are doubled before it is placed in the SQL text.
                if (dt != null)
                {
                    // The handler is detached while the source is swapped and the selection
                    // cleared, so those steps run no lookup. Selecting index 0 after reattaching
                    // runs it once for the first batch, which fills stock, dates and transfer
                    // price.
                    cmbBatchNo.SelectedIndexChanged -= cmbBatchNo_SelectedIndexChanged;
                    cmbBatchNo.DataSource = dt;
                    cmbBatchNo.DisplayMember = "BatchNo";
                    cmbBatchNo.ValueMember = "BatchNo";
                    cmbBatchNo.SelectedIndex = -1;
                    cmbBatchNo.SelectedIndexChanged += cmbBatchNo_SelectedIndexChanged;
                    if (dt.Rows.Count > 0)
                    {
                        cmbBatchNo.SelectedIndex = 0;
                    }
                }

                // Prices are shown with two decimals, so 12.5 reads as 12.50. These boxes are
                // display only and are not read back into the line.
                this.txtNewPurPrice.Text = jXC_Good_BaseInfo.NewPurcPrice.ToString("0.00");
                this.txtSalePrice.Text = jXC_Good_BaseInfo.SalePrice.ToString("0.00");

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.Other.TransOut.BindGoodInfo", "绑定数据错误!", ex, true);
            }
        }

        /// <summary>
        /// 清空商品控件
        /// </summary>
        private void ClearControlOfGoodInfo()
        {
            txtGoodName.Text = string.Empty;
            txtProductName.Text = string.Empty;
            txtFactory.Text = string.Empty;
            txtFactoryAddr.Text = string.Empty;
            // Dates go to a fixed placeholder here, while BindGoodInfo and the batch lookup use
            // the pickers' minimum date instead.
            dtpMftDate.Value = DateTime.Parse("1997-07-01");
            dtpUseMonth.Value = DateTime.Parse("1997-07-01");
            txtStyle.Text = string.Empty;
            txtDoesType.Text = string.Empty;
            txtApvNo.Text = string.Empty;
            cmbUnit.DataSource = null;
            txtRetailQuantity.Text = "0";
            txtStk.Text = "0";
            cmbBatchNo.DataSource = null;
            txtNewPurPrice.Text = string.Empty;
            txtSalePrice.Text = string.Empty;
            nudTransPrice.Value = 0M;
            nudQuantity.Value = 0M;
            // The code is cleared and focused, ready for the next good. With the code blank,
            // BindGoodInfo returns early when the picker is left.
            goodSelectControl1.txtGoodCode.Text = string.Empty;
            goodSelectControl1.txtGoodCode.Select();
        }

        /// <summary>
        /// 清空主单控件
        /// </summary>
        private void ClearControlOfMain()
        {
            // A new number is generated on every call, so clearing the header starts a separate
            // transfer. Lines stored under the old number are not touched.
            txtTransNo.Text = GetNewTransNo();
            cmbReceiveCorpCode.SelectedIndex = -1;
            cmbAudit.SelectedIndex = -1;
            txtContacts.Text = string.Empty;
            txtContactsTel.Text = string.Empty;
            txtRemark.Text = string.Empty;

        }

        /// <summary>
        /// 清楚界面信息
        /// </summary>
        private void CLearControl()
        {
            // The grid is unbound before sendList is emptied, and then the header and goods fields
            // are reset.
            dgvData.DataSource = null;
            sendList.Clear();
            ClearControlOfMain();
            ClearControlOfGoodInfo();
        }

        /// <summary>
        /// 绑定批号对应信息
        /// </summary>
        private void cmbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection there is nothing to look up; this also covers the -1 set while
            // rebinding.
            if (cmbBatchNo.SelectedIndex == -1)
            {
                return;
            }
            // Reads the batch row by good code and batch number, both with single quotes doubled,
            // again limited to batches that still have stock.
            var model = DBHelper.ReaderToModel<JXC_Good_Batch>($"select * from jxc_good_batch where GoodCode='{goodSelectControl1.txtGoodCode.Text?.Replace("'", "''")}' and BatchNo='{cmbBatchNo.SelectedValue?.ToString().Replace("'", "''")}' and (StkQty>0 or RetailsStkQty>0)", System.Data.CommandType.Text, null,null);
            if (model != null)
            {
                txtRetailQuantity.Text = model.RetailsStkQty.ToString();
                txtStk.Text = model.StkQty.ToString();
                dtpUseMonth.Value = model.UsefulDate ?? DateTime.Parse("1900-01-01");
                dtpMftDate.Value = model.MftDate ?? DateTime.Parse("1900-01-01");
                // The transfer price defaults to the batch's latest purchase price, and the user
                // may change it before adding.
                nudTransPrice.Value = model.NewPurcPrice;
            }
            else
            {
                // When the batch is not found with stock, quantities and dates reset, but the
                // transfer price keeps its last value.
                txtRetailQuantity.Text = "0";
                txtStk.Text = "0";
                dtpUseMonth.Value = DateTime.Parse("1900-01-01");
                dtpMftDate.Value = DateTime.Parse("1900-01-01");
            }
        }

        #endregion

        #region 添加图药品列表

        /// <summary>
        /// 添加商品信息
        /// </summary>
        private jxc_trd_tranoutsendlist GetTransList()
        {
            // The good is read again from server by the typed code rather than taken from the
            // picker's Model. Descriptive fields come from it; quantity, price, batch and dates
            // come from the panel.
            var good = server.GetModelGood(goodSelectControl1.txtGoodCode.Text);
            // TotalAmt is quantity times price, so 3 at 2.50 gives 7.50. BatchNo takes the shown
            // text and BatchNoOld the selected value. Both come from the BatchNo column, so they
            // match whenever a batch is selected.
            return new jxc_trd_tranoutsendlist
            {
                TranNo = this.txtTransNo.Text,
                GoodCode = good.GoodCode,
                GoodStdCode = good.GoodStdCode,
                GoodType = good.GoodType,
                GoodName = good.GoodName,
                ProductName = good.ProductName,
                Factory = good.Factory,
                Style = good.Style,
                Unit = good.Unit,
                IsRetailUnit = this.chkIsRetailUnit.Checked,
                Quantity = this.nudQuantity.Value,
                Price = this.nudTransPrice.Value,
                TotalAmt = this.nudQuantity.Value * this.nudTransPrice.Value,
                DoesType = good.DoesType,
                ApvNo = good.ApvNo,
                UsefulDate = dtpUseMonth.Value.ToString("yyyy-MM-dd hh:mm:ss"),
                MftDate = dtpMftDate.Value.ToString("yyyy-MM-dd hh:mm:ss"),
                BatchNo=cmbBatchNo.Text,
                BatchNoOld = cmbBatchNo.SelectedValue?.ToString() ?? "",
                SalePrice =good.SalePrice

            };
        }

        /// <summary>
        /// 获取调拨单
        /// </summary>
        /// <returns></returns>
        private jxc_trd_tranoutsendmain GetTransMain()
        {
            // The header is built from the current fields, and codes fall back to empty strings
            // when nothing is selected. SendAuditTime is local time cut to whole seconds by
            // formatting and reparsing. SendCorpCode and SaleNo are not set here; btnAudit_Click
            // fills them.
            return new jxc_trd_tranoutsendmain
            {
                TranNo = txtTransNo.Text,
                ReceiveCorpCode = cmbReceiveCorpCode.SelectedValue?.ToString() ?? "",
                SendAuditorId = cmbAudit.SelectedValue?.ToString() ?? "",
                SendAuditorName = cmbAudit.Text,
                SendContacts = txtContacts.Text,
                SendContactsTel = txtContactsTel.Text,
                SendAuditTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                Remark = txtRemark.Text,
                SendUseToken = Settings.Token,
                SendCorpName = Global.Instance.CorpInfo.CorpName,
                ReceiveCorpName = cmbReceiveCorpCode.Text
            };
        }

        /// <summary>
        /// 当零售数量为零时候不允许拆零
        /// </summary>
        private void txtRetailQuantity_TextChanged(object sender, EventArgs e)
        {
            // Split-unit transfer is enabled only when split stock is non-zero, and unticked when it is
            // not. Text that is not a number counts as zero.
            decimal.TryParse(txtRetailQuantity.Text, out decimal retailCount);
            chkIsRetailUnit.Enabled = retailCount != 0;
            if (retailCount == 0)
            {
                chkIsRetailUnit.Checked = false;
            }
        }

        /// <summary>
        /// 添加列表
        /// </summary>
        private void btnAddList_Click(object sender, EventArgs e)
        {
            // Rejects a zero quantity, a missing batch, or a quantity beyond the chosen stock
            // before any prompt appears.
            if (!ChekckControlValue())
            {
                return;
            }

            // A zero price is allowed only after confirmation. Answering No returns with the price
            // text selected for editing.
            if (nudTransPrice.Value == 0)
            {
                var result = MessageBox.Show("调拨价格为0，是否继续加入？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    nudTransPrice.Select(0, nudTransPrice.Text.Length);
                    return;
                }
            }

            try
            {
                // Header and line go to SendListAdd together, both built from the fields as they
                // stand at this moment.
                jxc_trd_tranoutsendmain main = GetTransMain();
                jxc_trd_tranoutsendlist list = GetTransList();
                if (server.SendListAdd(main, list))
                {
                    MessageBox.Show("添加成功！");
                    // On success the goods panel is cleared and sendList is reloaded from storage,
                    // so the grid shows the row as it was stored.
                    ClearControlOfGoodInfo();
                    RefreshDgvData();
                    goodSelectControl1.txtGoodCode.Select();
                }
                else
                {
                    MessageBox.Show("添加失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Frm.Other.TransOut.UcTransOutSendEdit", "添加商品列表出错!", ex, true);
            }



        }

        /// <summary>
        /// 检查数值有效性
        /// </summary>
        private bool ChekckControlValue()
        {
            if (nudQuantity.Value == 0M)
            {
                this.errorProvider.SetError(nudQuantity, "数量不能为0！");
                this.nudQuantity.Select(0, this.nudQuantity.Text.Length);
                return false;
            }
            if (this.cmbBatchNo.SelectedIndex < 0 || string.IsNullOrWhiteSpace(this.cmbBatchNo.Text))
            {
                this.errorProvider.SetError(this.cmbBatchNo, "请选择批号！");
                return false;
            }
            // Stock is read as an integer, split stock when split-unit transfer is checked and whole
            // stock otherwise. A quantity above that stock is rejected, and so is any quantity when
            // that stock is zero.
            int.TryParse(this.chkIsRetailUnit.Checked ? txtRetailQuantity.Text : txtStk.Text, out int count);
            // For example, whole stock "10" with quantity 12 fails and quantity 10 passes. Stock
            // text such as "10.5" does not parse as an int, becomes 0, and rejects every quantity.
            if (count == 0 || count < nudQuantity.Value)
            {
                this.errorProvider.SetError(nudQuantity, "输入数量有误！");
                this.nudQuantity.Select(0, this.nudQuantity.Text.Length);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 核对数据 Exter控制焦点转移
        /// </summary>
        private void SetFocus_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed in quantity or price clears the marks first. For quantity,
            // CheckTransCount runs on each key, and a failed check stops the Enter move, leaving
            // the clamped value selected.
            ErrorProviderClear(null, null);
            if (sender.Equals(nudQuantity) && CheckTransCount() == false)
            {
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves from quantity to price and from price to btnAddList, so an entry can
                // be finished from the keyboard.
                if (sender.Equals(nudQuantity))
                {
                    this.nudTransPrice.Select();
                    this.nudTransPrice.Select(0, this.nudTransPrice.Text.Length);
                }
                else if (sender.Equals(nudTransPrice))
                {
                    this.btnAddList.Select();
                }
            }
        }

        /// <summary>
        /// 检查转库数量
        /// </summary>
        private bool CheckTransCount()
        {
            try
            {
                // The quantity is compared both as typed text and as Value, since the text can
                // differ from Value until the control commits it. Whole stock is parsed even for
                // split transfers, so unparsable stock text fails the check.
                Decimal nudCount = Decimal.Parse(this.nudQuantity.Text);
                Decimal stkCount = Decimal.Parse(this.txtStk.Text);
                if (this.chkIsRetailUnit.Checked)
                {
                    Decimal retCount = Decimal.Parse(this.txtRetailQuantity.Text);
                    // For example, split stock 4 with 6 typed sets the quantity to 4, marks the
                    // error and returns false.
                    if (nudCount > retCount || this.nudQuantity.Value > retCount)
                    {
                        this.nudQuantity.Value = retCount;
                        this.nudQuantity.Text = retCount.ToString(CultureInfo.InvariantCulture);
                        this.errorProvider.SetError(this.nudQuantity, "数量超出现有量");
                        this.nudQuantity.Select(0, this.nudQuantity.Text.Length);
                        return false;
                    }
                }
                else
                {
                    if (nudCount > stkCount || this.nudQuantity.Value > stkCount)
                    {
                        this.nudQuantity.Value = stkCount;
                        this.nudQuantity.Text = stkCount.ToString(CultureInfo.InvariantCulture);
                        this.nudQuantity.Select(0, this.nudQuantity.Text.Length);
                        this.errorProvider.SetError(this.nudQuantity, "数量超出现有量");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any parse failure, such as empty or non-numeric text, counts as a failed check.
                return false;
            }
        }

        /// <summary>
        /// 检查转库价格
        /// </summary>
        private bool CheckTransPrice()
        {
            try
            {
                Decimal nudCount = Decimal.Parse(this.nudTransPrice.Text);
                if (nudCount == 0M)
                {
                    this.nudTransPrice.Select();
                    this.nudTransPrice.Select(0, this.nudTransPrice.Text.Length);

                    this.errorProvider.SetError(this.nudTransPrice, "不能为0");
                    return false;
                }
            }
            catch (Exception)
            {
                nudTransPrice.Text = nudTransPrice.Value.ToString();
                this.nudTransPrice.Select(0, this.nudTransPrice.Text.Length);
                this.errorProvider.SetError(this.nudTransPrice, "数据错误");
                return false;
            }
            return true;
        }
        #endregion

        #region 保存数据


        /// <summary>
        /// 审核调拨单
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // AuditCheck must pass first, because GetSaleMain converts the auditor's SelectedValue
            // and needs an auditor to be selected.
            if (!AuditCheck())
            {
                return;
            }
           //构建调拨单单体
            jxc_trd_tranoutsendmain main = GetTransMain();
            //自动生成销售单，默认扣除当前库存
            JXC_Trd_SaleMain saleMain = GetSaleMain();
            // Sale lines come from sendList, like the sale header's totals.
            List<SaleInfo> saleList = GetSaleList();
            // The payment takes its amount, operator and number from the sale header, so the
            // header must be built first.
            JXC_Trd_SalePay salepay = GetSalePay(saleMain);
                     
            // The sender code and the new sale number are filled in here, which ties the stored
            // transfer to the sale created with it.
            main.SendCorpCode = Global.Instance.CorpInfo.CorpCode;
            main.SaleNo = saleMain.SaleNo;
            try
            {
                
                // The local audit receives the transfer header, sendList, the sale header, its
                // lines and its payment; the check box state is passed as the last flag.
                if (server.TranOutSendAudit(main, sendList, saleMain, saleList, salepay,this.chkIsUseSale.Checked))
                {
                    //上传服务器
                    EvsaTra.Base.Busi.Api.TransOut transOut = new EvsaTra.Base.Busi.Api.TransOut()
                    {
                        TranNo = main.TranNo,
                        ReceiveCorpCode = main.ReceiveCorpCode,
                        ReceiveCorpName = cmbReceiveCorpCode.Text,
                        SendCorpCode = main.SendCorpCode,
                        SendCorpName = Global.Instance.CorpInfo.CorpName,
                        SendAuditorId = main.SendAuditorId,
                        SendAuditorName = main.SendAuditorName,
                        SendAuditTime = main.SendAuditTime,
                        SendUseToken = main.SendUseToken,
                        SendContacts = main.SendContacts,
                        SendContactsTel = main.SendContactsTel,
                        Remark = main.Remark,
                        TransList = sendList
                    };
                    BackResult backResult = null;
                    // Uploads the audited transfer together with all of its lines.
                    var serverSuccess = ApiTranOutServer.TransOutSendAdd(transOut, out backResult);
                    // A failed call, a null result or any code other than "200" keeps the local
                    // audit, calls DeleteSendFailedSale with the sale and transfer numbers, and
                    // returns without refreshing the screen.
                    if (!serverSuccess || backResult == null || backResult.ResultCode != "200")
                    {
                        MessageBox.Show("审核成功！\n但上传到服务器失败。\n请重新提交，否者接收库不能获取相关的调库信息！", "提示");
                        this.server.DeleteSendFailedSale(saleMain.SaleNo, txtTransNo.Text);
                        return;
                    }

                    try
                    {
                        // Marks the local record as uploaded. An error here is only logged, and
                        // the audit is still reported as successful.
                        this.server.TranOutSendSuccess(txtTransNo.Text);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogErrorBy("Frm.Other.TransOut.UcTransOutSendEdit", "调拨出库更新本地上传标志失败。", ex, true);
                    }
                    MessageBox.Show("审核成功！","提示");
                    // Printing is offered only when the global setting asks for it. btnPrint_Click
                    // ignores its arguments, so it can be called with nulls.
                    if (Global.Instance.IsPrintOutSend)
                    {
                        DialogResult result = MessageBox.Show("是否需要打印?", "提示", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.OK)
                        {
                            btnPrint_Click(null, null);
                        }
                    }
                    // Reloads the screen from the latest stored transfer through
                    // RefreshControlData.
                    RefreshControlData();
                }
                else
                {
                    MessageBox.Show("审核失败！","提示");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Frm.Other.TransOut.UcTransOutSendEdit", "调拨出库错误!", ex, true);
            }



        }

        /// <summary>
        /// 审核前数据检查
        /// </summary>
        private bool AuditCheck()
        {
            // Checks run in order, receiver, then auditor, then lines, and stop at the first
            // failure with focus on that field.
            if (cmbReceiveCorpCode.SelectedIndex == -1)
            {
                errorProvider.SetError(this.cmbReceiveCorpCode, "没有选择");
                cmbReceiveCorpCode.Select();
                return false;
            }
            if (cmbAudit.SelectedIndex == -1)
            {
                errorProvider.SetError(this.cmbAudit, "没有选择");
                cmbAudit.Select();
                return false;
            }
            if (sendList.Count <= 0)
            {
                MessageBox.Show("没有添加产品列表", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据调拨单生成销售明细单
        /// </summary>
        /// <returns></returns>
        private JXC_Trd_SaleMain GetSaleMain()
        {
            // Sale numbers are "XS" plus the auditor id padded to 3 digits, then a yyyyMMdd date,
            // then a 6-digit counter; for example, id 7 gives the prefix XS007.
            string no = "XS" + cmbAudit.SelectedValue.ToString().PadLeft(3, '0');
            var maxNo = CommonService.GetInstance().GetMaxBillNo("XS" + cmbAudit.SelectedValue.ToString().PadLeft(3, '0'), "JXC_Trd_SaleMain", "SaleNo").ToString();
            // With no earlier number, the counter starts from today's date followed by 000000.
            if (string.IsNullOrWhiteSpace(maxNo))
            {
                maxNo = no + DateTime.Now.ToString("yyyyMMdd") + "000000";
            }
            // The last 6 digits are read as the counter and incremented, so a maximum ending in
            // 000041 yields one ending in 000042, keeping the date part of the maximum found.
            int maxIndex = Convert.ToInt32(maxNo.Substring(maxNo.Length - 6)) + 1;
            maxNo = maxNo.Substring(0, maxNo.Length - 6) + maxIndex.ToString().PadLeft(6, '0');


            JXC_Trd_SaleMain _SaleMain = new JXC_Trd_SaleMain()
            {
                SaleNo = maxNo,
                DealType = 1,
                TrdTime = DateTime.Now,
                PayType = 1,
                OperID = Convert.ToInt32(cmbAudit.SelectedValue),
                OperName = cmbAudit.Text,
                OperTime = DateTime.Now,

            };
            // Payment and amount due are the sum of quantity times price over sendList, with no
            // discount; lines of 3 at 2.50 and 2 at 10 give 27.50.
            _SaleMain.Payment = sendList.Sum(l=>l.Quantity * l.Price);
            _SaleMain.DueAmt = _SaleMain.Payment;
            _SaleMain.FavorableAmt = 0;
            return _SaleMain;
        }

        /// <summary>
        /// 添加销售表
        /// </summary>
        /// <returns></returns>
        private List<SaleInfo> GetSaleList()
        {
            List<SaleInfo> listSaleInfo = new List<SaleInfo>();
            listSaleInfo.AddRange(sendList.Select(l =>
            {
                //根据调拨单体数据生成sale表添加数据
                SaleInfo _SaleInfo = new SaleInfo();
                // Each sale line gets a fresh 32-character id from a GUID with the dashes removed.
                _SaleInfo.ID = System.Guid.NewGuid().ToString().Replace("-", "");
                _SaleInfo.GoodCode = l.GoodCode;
                _SaleInfo.GoodStdCode = l.GoodStdCode;
                _SaleInfo.GoodType = l.GoodType;
                _SaleInfo.GoodName = l.GoodName;
                _SaleInfo.ProductName = l.ProductName;
                _SaleInfo.Factory = l.Factory;
                _SaleInfo.DoesType = l.DoesType;
                _SaleInfo.Style = l.Style;
                _SaleInfo.BatchNo = l.BatchNo;
                _SaleInfo.BatchNoOld = l.BatchNoOld;
                // The cast drops any fraction, so a quantity of 2.5 gives a SaleNum of 2, while
                // Allprice below keeps 2.5 times the price.
                _SaleInfo.SaleNum = (int)l.Quantity;
                _SaleInfo.SalePrice = l.Price;
                _SaleInfo.OldPrice = l.Price;
                _SaleInfo.SalerID = cmbAudit.SelectedValue?.ToString();
                // Allprice is computed from the transfer price, the same price held by SalePrice
                // and OldPrice.
                _SaleInfo.Allprice = l.Quantity * l.Price;
                return _SaleInfo;

            }));
            return listSaleInfo;

        }

        /// <summary>
        /// 添加收款单
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        private JXC_Trd_SalePay GetSalePay(JXC_Trd_SaleMain main)
        {
            JXC_Trd_SalePay model = new JXC_Trd_SalePay();
            model.OperID = main.OperID;
            model.ExcRate = 0;
            // The whole amount is recorded as one payment under code "RMB" at the CommonService
            // time, tied to the sale number and the current register number.
            model.PayAmt =Convert.ToDecimal(main.Payment);
            model.PayCode = "RMB";
            model.PayTime = CommonService.GetInstance().GetNow();
            model.SaleNo = main.SaleNo;
            model.IsCard = true;
            model.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
            return model;
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // The grid row index is used as the position in sendList, which holds only while
                // the grid shows sendList in its own order.
                int index = dgvData.SelectedRows[0].Index;
                jxc_trd_tranoutsendlist list = sendList[index];
                // The stored line is deleted first; the grid is then unbound and rebound so it
                // redraws from the shortened list. The completion message appears even when no row
                // is selected.
                server.DeleteTranOutSendList(list.Id);
                dgvData.DataSource = null;
                sendList.Remove(list);
                dgvData.DataSource = sendList;
            }
            MessageBox.Show("完成");
        }

        /// <summary>
        /// 更新
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // Loads the selected line back into the panel. BindGoodInfo selects the good's
                // first batch, whose handler sets the transfer price, so price and quantity are
                // restored from the line afterwards. The batch shown may differ from the line's
                // batch, and the stored line is not changed here.
                int index = dgvData.SelectedRows[0].Index;
                jxc_trd_tranoutsendlist list = sendList[index];
                JXC_Good_BaseInfo good = server.GetModelGood(list.GoodCode);
                goodSelectControl1.txtGoodCode.Text = good.GoodCode;
                BindGoodInfo(good);
                this.nudTransPrice.Value = list.Price;
                this.nudQuantity.Value = list.Quantity;
        
            }
        }

        /// <summary>
        /// 清空列表
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Stored lines for the current number are deleted and the grid emptied. With no lines
            // nothing is deleted, but the message still appears.
            if (sendList.Count > 0)
            {
                server.ClearTranOutSendList(txtTransNo.Text);
                dgvData.DataSource = null;
                sendList.Clear();
            }
            MessageBox.Show("完成");
        }
        
        /// <summary>
        /// 点击新增按钮
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Starts a new number and empties the screen without deleting the stored lines of the
            // previous number.
            CLearControl();
        }

        /// <summary>
        /// 控制dgv显示数据
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells are skipped. Only the flag, type and date columns are reformatted, and
            // any conversion error leaves the cell's raw value.
            if (e.RowIndex < 0) return;
            try
            {
                if (dgvData.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {

                    // A null flag counts as false and shows 否.
                    e.Value = Convert.ToBoolean(e.Value ?? "false") ? "是" : "否";
                }
                else if (dgvData.Columns[e.ColumnIndex].Name == "GoodType")
                {
                    // The numeric good type is turned into its display text through
                    // GoodType.Instance, and null maps to index 0.
                    e.Value = GoodType.Instance[Convert.ToInt32(e.Value ?? 0)];
                }
                else if (dgvData.Columns[e.ColumnIndex].Name == "UsefulDate" || dgvData.Columns[e.ColumnIndex].Name == "MftDate")
                {
                    e.Value = e.Value == null ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd hh:mm:ss");
                }
            }
            catch (Exception)
            {

            }
        }
        
        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            
            try
            {
                //由于服务器端没有打印结算单，所以需要到本地去读取
                string tranno = server.GetTranNosend().Select(a => a.TranNo).FirstOrDefault();
                // Prints the lines of the first transfer that GetTranNosend returns, read from
                // local storage; txtTransNo is not used.
                var list = server.GetTranNosendlist(tranno);

                // With nothing to print, it stops with a message before the template is checked.
                if (list == null || list.Count <= 0)
                {
                    MessageBox.Show("暂无数据，无法导出文件");
                    return;
                }
                
                //打印模板
                string filePath = AppDomain.CurrentDomain.BaseDirectory + @"FstRptTemplate\示例药房调拨出库单.frx";
                // The template is a FastReport file under the application folder. The lines are
                // registered under the name 调拨单, which is the name the template must use to reach
                // them.
                if (File.Exists(filePath))
                {
                    if (Path.GetExtension(filePath).Equals(".frx"))
                    {
                        Report report = new Report();
                        report.Load(filePath);
                        report.RegisterData(list, "调拨单");
                        report.Print();
                    }
                }
                else
                {
                    MessageBox.Show("打印模板不存在");
                    return;
                }
            }
            catch(Exception ex)
            {
                // Errors are logged under this method's name.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "调拨单打印异常", ex, true);
            }
        }
        #endregion
    }
}
