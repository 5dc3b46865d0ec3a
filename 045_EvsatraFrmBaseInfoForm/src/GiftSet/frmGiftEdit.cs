/*
 * Edit form for one promotion header: its name, type (amount off or gift goods), date range,
 * weekday rules, special dates, level and flags, plus two child lists. The child lists are
 * qualifying goods and gift goods, and each is held as a List<T> bound directly to a grid. On
 * Load, InitControlValue prepares the controls and hands off to SetControlValue, which fills them
 * from Model when editing or viewing. The add and delete buttons then change those bound lists in
 * place. Save validates the input, builds a jxc_s_giftmain from the controls, stamps both lists
 * with the header ID, and passes everything to Add or Update. Other shared state:
 * checkedComboBoxEdit1.Tag holds the batch list, chkIsCanRetail.Tag holds the selected good, and
 * Global.DicBillNo caches the header number.
 */
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using Evsatra.Base.DBUtility;
namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    public partial class frmGiftEdit : frmEdit
    {
        /// <summary>
        /// Service behind all data access here: the two child lists for an existing header, batch
        /// lists per good, and the final Add or Update.
        /// </summary>
        private Jxc_S_GiftMainService bill = new Jxc_S_GiftMainService();
        /// <summary>
        /// 表头
        /// </summary>
        public jxc_s_giftmain Model { get; set; }
        /// <summary>
        /// 窗体类型(1-新增，2-修改，3-查看)
        /// </summary>
        public int FrmType { get; set; } = 1;

        private readonly ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        //订单服务
        CommonService commonService = new CommonService();
        /// <summary>
        /// Key into Global.DicBillNo and the document type passed to GetBillNo; reserving and
        /// clearing the cached number both depend on it.
        /// </summary>
        string bType = "MZ";
        public frmGiftEdit()
        {
            InitializeComponent();
        }

        #region 方法

        /// <summary>
        /// 加载
        /// </summary>
        private void InitControlValue()
        {
            // Any failure during setup, including in SetControlValue's own handler, is logged and
            // shown instead of aborting the Load event.
            try
            {
                // The minimum and maximum decimal lengths are set to the same global price
                // precision, so amounts always show a fixed number of decimals.
                ntxtGiftGoodBuyAmt.CustomMaxDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                ntxtGiftGoodBuyAmt.CustomMinDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                ntxtGiftGoodDiffAmt.CustomMaxDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                ntxtGiftGoodDiffAmt.CustomMinDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                ntxtGiftPrice.CustomMaxDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                ntxtGiftPrice.CustomMinDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                // Only a new record gets a generated number and a default range from today to one
                // month ahead; modes 2 and 3 take both from Model.
                if (FrmType == 1)
                {
                    txtEGfitID.Text = GetNo();
                    TimeSpanGift.dtpStartDate.Value = DateTime.Now;
                    TimeSpanGift.dtpEndDate.Value = DateTime.Now.AddMonths(1);
                }
                // The level list must be bound before SetControlValue runs, otherwise assigning
                // SelectedValue from Model would find no matching item.
                this.cbGiftLevel.DataSource = this.BllCmbItem.GetGiftLevel(0);
                this.cbGiftLevel.DisplayMember = "Text";
                this.cbGiftLevel.ValueMember = "Value";
                SetControlValue();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "加载满赠活动设置列表失败！", ex, true);
            }
        }

        /// <summary>
        /// 获取单据编号
        /// </summary>
        /// <returns></returns>
        private string GetNo()
        {
            // The number is reserved once per type and reused while it is still cached, so
            // reopening the new-record form before a save shows the same number.
            if (string.IsNullOrEmpty(Global.DicBillNo[bType]))
            {
                // The cached entry is cleared only after a successful add in btnBSave_Click, which
                // forces the next new record to fetch a fresh number.
                Global.DicBillNo[bType] = commonService.GetBillNo(bType, 1, 3);
            }
            return Global.DicBillNo[bType];
        }
        /// <summary>
        /// 控件赋值
        /// </summary>
        private void SetControlValue()
        {
            try
            {
                // With no Model set, the controls keep the defaults from InitControlValue.
                if (Model == null) return;
                if (FrmType == 2 || FrmType == 3)
                {
                    txtEGfitID.Text = Model.ID;
                    txtBGiftName.Text = Model.GiftName;
                    // GiftType 0 selects the amount-off radio button; any other value selects gift
                    // goods, matching the 0/1 mapping used when saving.
                    if (Model.GiftType == 0)
                        rbtDiffAmt.Checked = true;
                    else
                        rbtGiftGood.Checked = true;
                    ntxtGiftGoodBuyAmt.Text = CommonHandle.ValidStrPrc(Model.GiftGoodBuyAmt);
                    ntxtGiftGoodDiffAmt.Text = CommonHandle.ValidStrPrc(Model.GiftGoodDiffAmt);
                    // Reading Value on these nullable fields throws if the stored header has
                    // nulls; the catch below logs that and leaves the form partly filled.
                    TimeSpanGift.dtpStartDate.Value = Model.GiftStartTime.Value;
                    // The stored end time is the day after the last active day (see
                    // btnBSave_Click), so one day is subtracted to show the inclusive end date
                    // again.
                    TimeSpanGift.dtpEndDate.Value = Model.GiftEndTime.Value.AddDays(-1);
                    chkGiftIsMember.Checked = Model.GiftIsMember.Value;
                    chkGiftState.Checked = Model.GiftState == 1;
                    chkIsEach.Checked = Model.GiftIsEach.Value;
                    cbGiftLevel.SelectedValue = Model.GiftLevel.Value.ToString() ?? "";
                    ucCheckDayAndWeek1.CheckDayAndWeek = Model.GiftDateWay;

                    // Special dates are stored as one comma-joined string, and each piece becomes
                    // one list box entry.
                    if (!string.IsNullOrWhiteSpace(Model.GiftSpecificDate ?? ""))
                    {
                        var dates = (Model.GiftSpecificDate ?? "").Split(',');
                        if (dates.Length > 0)
                            lboxSpecialDate.Items.AddRange(dates);
                    }

                    // The add, delete and save handlers cast these DataSource values back to
                    // List<jxc_s_giftlist> and List<jxc_s_giftgoods>, so the service must return
                    // exactly those list types.
                    dgvGiftList.DataSource = this.bill.GetGiftListByGiftMainID(Model.ID);
                    dgvGiftGoodEx.DataSource = this.bill.GetGiftGoodListByGiftMainID(Model.ID);
                    // View mode disables every editing surface and hides Save, leaving only Close.
                    if (FrmType == 3)
                    {
                        panel1.Enabled = false;
                        ucCheckDayAndWeek1.Enabled = false;
                        groupBox1.Enabled = false;

                        btnGiftList_AddBatch.Enabled = false;
                        btnGiftList_Clear.Enabled = false;
                        btnGiftList_Del.Enabled = false;
                        dgvGiftList.ReadOnly = true;

                        panel5.Enabled = false;
                        dgvGiftGoodEx.Enabled = false;
                        btnBSave.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "加载满赠活动设置失败！", ex, true);
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateControl()
        {
            bool flag = true;
            // Today's date at midnight, so an end date equal to today still passes whatever the
            // current time is.
            DateTime nowDt = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            // The checks run in order and stop at the first failure, so only one warning is shown
            // per save attempt.
            if (string.IsNullOrWhiteSpace(txtBGiftName.Text))
            {
                CommonUtil.ShowWarning("活动名称不能为空！");
                flag = false;
            }
            else if (TimeSpanGift.dtpEndDate.Value < nowDt)
            {
                CommonUtil.ShowWarning("活动结束日期不能小于当前时间！");
                flag = false;
            }
            else if (TimeSpanGift.dtpEndDate.Value < TimeSpanGift.dtpStartDate.Value)
            {
                CommonUtil.ShowWarning("活动结束日期不能小于开始日期！");
                flag = false;
            }
            else if (cbGiftLevel.SelectedIndex == 0)
            {
                CommonUtil.ShowWarning("活动级别不能为空！");
                flag = false;
            }
            return flag;
        }

        #endregion

        #region 事件
        private void frmGiftEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is turned on here, overriding the designer's single-select setting,
                // so both delete buttons can remove several rows at once.
                dgvGiftList.ReadOnly = true;
                dgvGiftList.MultiSelect = true;
                dgvGiftGoodEx.ReadOnly = true;
                dgvGiftGoodEx.MultiSelect = true;
                InitControlValue();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "加载满赠活动失败！", ex, true);
            }
        }
        private void btnBAddDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is capped at ten dates; the warning label on the date tab states the
                // same limit.
                if (lboxSpecialDate.Items.Count >= 10)
                {
                    CommonUtil.ShowInformation("特定日期个数超限，不能添加!");
                    return;
                }
                var date = this.dtpSpecialDate.Value.ToString("yyyy-MM-dd");
                // FindString matches by prefix. Because every entry added here has the fixed
                // yyyy-MM-dd format, a match means the same day is already listed.
                if (lboxSpecialDate.FindString(date) != -1)
                {
                    CommonUtil.ShowInformation(date + "特定日期已存在，不能添加!");
                    return;
                }
                lboxSpecialDate.Items.Add(date);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "添加特定日期失败！", ex, true);
            }
        }

        private void btnBDelDate_Click(object sender, EventArgs e)
        {
            try
            {
                if (lboxSpecialDate.SelectedItems.Count == 0)
                {
                    CommonUtil.ShowInformation("请选择删除的特定日期!");
                    return;
                }
                // Items are removed from the last selected one backwards, because each removal
                // also shrinks SelectedItems and would shift forward indexes.
                for (var i = lboxSpecialDate.SelectedItems.Count - 1; i >= 0; i--)
                {
                    lboxSpecialDate.Items.Remove(lboxSpecialDate.SelectedItems[i]);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "删除特定日期失败！", ex, true);
            }
        }

        private void btnGiftList_AddBatch_Click(object sender, EventArgs e)
        {
            try
            {
                // isHaveStock is set on the picker before it opens, and its ModelList is read only
                // when the dialog returns OK.
                frmQueryGoodMulti frmMulti = new frmQueryGoodMulti();
                frmMulti.isHaveStock = true;
                var dr = frmMulti.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // A grid with no DataSource yet, such as a new form or one just cleared,
                    // starts from an empty list.
                    var dgvSource = (List<jxc_s_giftlist>)dgvGiftList.DataSource ?? new List<jxc_s_giftlist>();
                    List<JXC_Good_BaseInfo> listMulti = frmMulti.ModelList;
                    string goodName = "";
                    foreach (JXC_Good_BaseInfo good in listMulti)
                    {
                        // Goods already in the list are skipped by GoodCode. Their names are
                        // joined with "、" so a single message can report every duplicate.
                        if (dgvSource.Any(s => s.Goodcode == good.GoodCode))
                        {
                            goodName = goodName + good.GoodName + "、";
                            continue;
                        }
                        // Each new row copies the good's identity and packing fields and starts
                        // with BuyLimitQty 1.
                        jxc_s_giftlist li = new jxc_s_giftlist()
                        {
                            Goodcode = good.GoodCode,
                            GoodStdCode = good.GoodStdCode,
                            GbCode = good.GbCode,
                            GoodBarCode = good.GoodBarCode,
                            GoodType = good.GoodType,
                            GoodName = good.GoodName,
                            ProductName = good.ProductName,
                            Factory = good.Factory,
                            FactoryAddr = good.FactoryAddr,
                            Style = good.Style,
                            Unit = good.Unit,
                            IsCanRetail = good.IsCanRetail,
                            RetailUnit = good.RetailUnit,
                            BuyLimitQty = 1
                        };

                        dgvSource.Add(li);
                    }
                    if (!string.IsNullOrWhiteSpace(goodName))
                    {
                        // Substring removes the trailing "、" left by the loop; for example "A、B、"
                        // becomes "A、B".
                        CommonUtil.ShowInformation("商品信息[" + goodName.Substring(0, goodName.Length - 1) + "]已存在！");
                    }
                    // The grid is unbound and then rebound because a plain List<T> sends no change
                    // notifications, so this is how the added rows appear.
                    this.dgvGiftList.DataSource = null;
                    this.dgvGiftList.DataSource = dgvSource;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "批量添加指定活动商品失败！", ex, true);
            }
        }

        private void btnGiftList_Del_Click(object sender, EventArgs e)
        {
            try
            {
                var dgvSource = (List<jxc_s_giftlist>)dgvGiftList.DataSource;
                // Deleting needs both a selected row and a non-empty bound list. A null
                // DataSource, for example after Clear, goes to the message branch.
                if (this.dgvGiftList.SelectedRows.Count > 0 && dgvSource?.Count > 0)
                {
                    // Indexes are removed from highest to lowest so earlier removals do not shift
                    // later ones. This relies on each grid row's Index equalling its position in
                    // the bound list.
                    var indexes = this.dgvGiftList.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderByDescending(i => i).ToList();
                    foreach (var index in indexes)
                    {
                        dgvSource.RemoveAt(index);
                    }
                    this.dgvGiftList.DataSource = null;
                    this.dgvGiftList.DataSource = dgvSource;
                }
                else
                {
                    CommonUtil.ShowInformation("指定商品信息不能为空,请选择指定商品!");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "删除指定活动商品失败！", ex, true);
            }
        }
        private void btnGiftList_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only unbinds the grid. Save and the add handlers treat a null DataSource as an
                // empty list.
                this.dgvGiftList.DataSource = null;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "清空指定活动商品失败！", ex, true);
            }
        }
        private void btnGiftGood_Add_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo good = goodSelectControl2.Model;
                if (good == null)
                {
                    CommonUtil.ShowInformation("商品不能为空!");
                    return;
                }
                // A good with no whole-unit and no loose stock is rejected, and the picker is
                // reset through the Leave handler so its dependent fields clear too.
                if (good.StkQty == 0 && good.RetailStkQty == 0)
                {
                    goodSelectControl2.Model = null;
                    goodSelectControl2_Leave(null, null);
                    CommonUtil.ShowInformation("商品不存在库存量!");
                    return;
                }
                // The Text check catches a box whose typed "0" may not yet be reflected in Value,
                // even though the designer sets the minimum to 1.
                if (nudEQty.Value == 0 || nudEQty.Text == "0")
                {
                    CommonUtil.ShowInformation("赠送数量不能为0!");
                    return;
                }
                if (nudTotalQty.Value == 0)
                {
                    CommonUtil.ShowInformation("赠送总数量不能为0!");
                    return;
                }
                // Each gift good may appear only once, matched by GoodCode, whatever batches or
                // unit mode were chosen.
                var dgvSource = (List<jxc_s_giftgoods>)dgvGiftGoodEx.DataSource ?? new List<jxc_s_giftgoods>();
                jxc_s_giftgoods row = dgvSource.FirstOrDefault(s => s.Goodcode == good.GoodCode);
                if (row != null)
                {
                    CommonUtil.ShowInformation("商品信息已存在!");
                    return;
                }
                // Tag holds the batch list that the Leave handler used to build this combo's items
                // in the same order, so item i corresponds to batchList[i].
                var batchList = (List<JXC_Good_Batch>)this.checkedComboBoxEdit1.Tag;
                List<JXC_Good_Batch> batchSelected = new List<JXC_Good_Batch>();

                for (int i = 0; i < this.checkedComboBoxEdit1.Properties.Items.Count; i++)
                {
                    if (checkedComboBoxEdit1.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        batchSelected.Add(batchList[i]);
                    }
                }
                // Stock is counted only over the ticked batches: whole units in StkQty and loose
                // pieces in RetailsStkQty.
                var stkQty = batchSelected.Sum(s => s.StkQty);
                var retailQty = batchSelected.Sum(s => s.RetailsStkQty);
                var batchStr = string.Join(",", batchSelected.Select(s => s.BatchNoOld));
                var qty = stkQty;
                if (chkIsCanRetail.Checked)
                {
                    // In loose-piece mode, whole units are converted with RetailRate and the loose
                    // stock is added. For example, 5 whole units at rate 12 plus 7 loose gives 67.
                    qty = stkQty * good.RetailRate + retailQty;
                }
                // The stock cap applies only when at least one batch is ticked. With no batch
                // chosen, only nudTotalQty's own Maximum limits the total.
                if (!string.IsNullOrWhiteSpace(batchStr) && nudTotalQty.Value > qty)
                {
                    CommonUtil.ShowInformation($"赠送总数量不能大于可用库存量:{qty}");
                    return;
                }
                // The per-gift quantity must fit within the overall total; for example, 3 per gift
                // against a total of 2 is refused.
                if (nudEQty.Value > nudTotalQty.Value)
                {
                    CommonUtil.ShowInformation("赠送数量不能大于赠送总数量!");
                    return;
                }

                // Unit and IsCanRetail follow the loose-piece box, so quantities are in loose
                // pieces when it is ticked. Qty and TotalQty are truncated to int, and HasGiftQty
                // starts at 0.
                var gift = new jxc_s_giftgoods
                {
                    Goodcode = good.GoodCode,
                    GoodStdCode = good.GoodStdCode,
                    GbCode = good.GbCode,
                    GoodBarCode = good.GoodBarCode,
                    GoodType = good.GoodType,
                    GoodName = good.GoodName,
                    ProductName = good.ProductName,
                    Factory = good.Factory,
                    FactoryAddr = good.FactoryAddr,
                    Style = good.Style,
                    Unit = chkIsCanRetail.Checked ? good.RetailUnit : good.Unit,
                    IsCanRetail = chkIsCanRetail.Checked,
                    RetailUnit = good.RetailUnit,
                    Qty = (int)nudEQty.Value,
                    GiftPrice = CommonHandle.ValidPrc(ntxtGiftPrice.Text),
                    TotalQty = (int)nudTotalQty.Value,
                    HasGiftQty = 0,
                    GiftBatchNo = batchStr
                };

                dgvSource.Add(gift);

                this.dgvGiftGoodEx.DataSource = null;
                this.dgvGiftGoodEx.DataSource = dgvSource;

                // Clearing the picker and calling the Leave handler resets the name, price,
                // quantities and batch combo, ready for the next gift.
                goodSelectControl2.Model = null;
                goodSelectControl2_Leave(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "添加赠送礼品商品失败！", ex, true);
            }
        }


        private void btnGiftGood_Del_Click(object sender, EventArgs e)
        {
            try
            {
                var dgvSource = (List<jxc_s_giftgoods>)dgvGiftGoodEx.DataSource;
                // This follows the same removal rules as btnGiftList_Del_Click: rows are removed
                // highest index first, then the grid is rebound.
                if (this.dgvGiftGoodEx.SelectedRows.Count > 0 && dgvSource?.Count > 0)
                {
                    var indexes = this.dgvGiftGoodEx.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderByDescending(i => i).ToList();
                    foreach (var index in indexes)
                    {
                        dgvSource.RemoveAt(index);
                    }
                    this.dgvGiftGoodEx.DataSource = null;
                    this.dgvGiftGoodEx.DataSource = dgvSource;
                }
                else
                {
                    CommonUtil.ShowInformation("赠品信息不能为空,请选择赠品信息!");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "删除赠送礼品商品失败！", ex, true);
            }
        }


        /// <summary>
        /// Also called directly with null arguments to reset the entry area after an add, or when a
        /// good has no stock.
        /// </summary>
        private void goodSelectControl2_Leave(object sender, EventArgs e)
        {
            try
            {
                // Loose-piece mode is reset for every newly picked good. The box is re-enabled
                // below only if that good allows splitting.
                this.chkIsCanRetail.Checked = false;
                JXC_Good_BaseInfo good = goodSelectControl2.Model;
                if (good == null)
                {
                    // With no good selected, every dependent input returns to its empty state, and
                    // the total quantity goes back to 0 with the same upper bound as in the
                    // designer.
                    this.checkedComboBoxEdit1.Properties.DataSource = null;
                    this.checkedComboBoxEdit1.Text = "";
                    this.goodSelectControl2.txtGoodCode.Text = "";
                    this.txtGiftGoodName.Text = "";
                    this.nudEQty.Value = 1;
                    this.ntxtGiftPrice.Text = "0.00";

                    this.checkedComboBoxEdit1.Text = "";
                    this.checkedComboBoxEdit1.Properties.DataSource = null;
                    this.checkedComboBoxEdit1.Tag = null;
                    this.chkIsCanRetail.Enabled = false;
                    this.nudTotalQty.Value = 0;
                    this.nudTotalQty.Maximum = 99999999;
                }
                else
                {
                    chkIsCanRetail.Enabled = good.IsCanRetail;
                    this.txtGiftGoodName.Text = good.GoodName;
                    // Batches are loaded for the picked good each time the picker loses focus.
                    var batchList = bill.GetBatchList(good.GoodCode);
                    List<object> batchNoOld = new List<object>();
                    // The box was unchecked at the top of this handler, so the cap here is the
                    // whole-unit StkQty. chkIsCanRetail_Click recalculates it if the user then
                    // ticks loose-piece mode.
                    if (chkIsCanRetail.Checked)
                    {
                        this.nudTotalQty.Maximum = good.RetailStkQty;
                    }
                    else
                    {
                        this.nudTotalQty.Maximum = good.StkQty;
                    }
                    // The good is kept in the checkbox's Tag so the click handler can recompute
                    // the cap without querying again.
                    chkIsCanRetail.Tag = good;
                    if (batchList?.Count > 0)
                    {
                        // Display text is the batch number followed by production date and expiry
                        // date, with "无" when a date is missing. The order matches batchList,
                        // which btnGiftGood_Add_Click depends on.
                        batchList.ForEach(s => batchNoOld.Add(s.BatchNoOld + "--生产日期:" + (s.MftDate == null ? "无" : s.MftDate?.ToString("yyyy-MM-dd")) + "--效期:" + (s.UsefulDate == null ? "无" : s.UsefulDate?.ToString("yyyy-MM-dd"))));
                    }

                    this.checkedComboBoxEdit1.Properties.DataSource = null;
                    this.checkedComboBoxEdit1.Text = "";
                    this.checkedComboBoxEdit1.Properties.DataSource = batchNoOld;
                    // The combo's items are display strings only; Tag keeps the matching batch
                    // objects for stock sums and batch numbers.
                    this.checkedComboBoxEdit1.Tag = batchList;

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "赠送礼品选择商品失败！", ex, true);
            }
        }

        private void btnBSave_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm wdf = null;
            // Validation runs before any control is disabled, so a failed check leaves the form
            // fully editable.
            if (!ValidateControl()) return;

            wdf = new DevExpress.Utils.WaitDialogForm("数据保存中，请稍后...", "提示", new Size(200, 80), this)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            // Inputs and both buttons stay disabled while saving. The finally block re-enables
            // them unless DialogResult has been set to OK.
            panel1.Enabled = false;
            tabGift.Enabled = false;
            btnBSave.Enabled = false;
            btnBCancel.Enabled = false;
            // This switches off the framework's cross-thread access check for all controls in the
            // process.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The new thread only calls Invoke, so the whole body below runs on the form's UI
            // thread, and the thread waits until it finishes.
            Thread thStore = new Thread(() => this.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    var noDates = new List<string>();
                    var dates = "";
                    for (int i = 0; i < lboxSpecialDate.Items.Count; i++)
                    {
                        // Each entry is parsed back to a date. Entries outside the range given by
                        // TimeSpanGift's StartDate and EndDate are collected separately instead of
                        // being saved.
                        var dateStr = lboxSpecialDate.Items[i]?.ToString() ?? "2010-01-01";
                        var date = DateTime.Parse(dateStr);
                        if (date < TimeSpanGift.StartDate || date > TimeSpanGift.EndDate)
                        {
                            noDates.Add(dateStr);
                            continue;
                        }
                        dates += dateStr + ",";
                    }
                    var datesStr = string.Join(",", noDates);
                    // If any date falls outside the range, the user may cancel. Returning here
                    // still runs the finally block, which restores the controls.
                    if (!string.IsNullOrWhiteSpace(datesStr) && !CommonUtil.ShowQuestion("特定日期[" + datesStr + "]不在活动日期范围，是否继续？(\r\n注意：不在范围日期，不会保存)"))
                        return;

                    if (dates.Length > 0)
                    {
                        // Removes the trailing comma, so "d1,d2," is stored as "d1,d2". No dates
                        // in range gives an empty string.
                        dates = dates.Substring(0, dates.Length - 1);
                    }
                    // The start is stored as midnight of the chosen day, and the end as midnight
                    // of the day after the chosen end day. SetControlValue subtracts that extra
                    // day again.
                    var giftMain = new jxc_s_giftmain()
                    {
                        ID = txtEGfitID.Text,
                        GiftName = txtBGiftName.Text,
                        GiftType = rbtDiffAmt.Checked ? 0 : 1,
                        GiftDateWay = ucCheckDayAndWeek1.CheckDayAndWeek,
                        GiftSpecificDate = dates,
                        GiftStartTime = DateTime.Parse(string.Format("{0}-{1}-{2}", TimeSpanGift.dtpStartDate.Value.Year, TimeSpanGift.dtpStartDate.Value.Month, TimeSpanGift.dtpStartDate.Value.Day)),
                        GiftEndTime = TimeSpanGift.dtpEndDate.Value.Date.AddDays(1),
                        GiftGoodBuyAmt = CommonHandle.ValidPrc(ntxtGiftGoodBuyAmt.Text),
                        GiftGoodDiffAmt = CommonHandle.ValidPrc(ntxtGiftGoodDiffAmt.Text),
                        GiftIsMember = chkGiftIsMember.Checked,
                        GiftLevel = int.Parse(cbGiftLevel.SelectedValue?.ToString() ?? ""),
                        GiftIsEach = chkIsEach.Checked,
                        GiftState = chkGiftState.Checked ? 1 : 0,
                        CreateID = Global.Instance.UserInfo.ID,
                        CreateName = Global.Instance.UserInfo.UserName,
                        CreateTime = DateTime.Now
                    };
                    // Every qualifying good and gift good gets a new GUID and the header ID on
                    // every save, including updates.
                    var dgvSource1 = (List<jxc_s_giftlist>)dgvGiftList.DataSource ?? new List<jxc_s_giftlist>();
                    dgvSource1.ForEach(s => { s.ID = CommonUtil.CreateGUID(); s.GiftMainID = giftMain.ID; });
                    var dgvSource2 = (List<jxc_s_giftgoods>)dgvGiftGoodEx.DataSource ?? new List<jxc_s_giftgoods>();
                    dgvSource2.ForEach(s => { s.ID = CommonUtil.CreateGUID(); s.GiftMainID = giftMain.ID; });

                    // This check runs after the header is built but before anything is written, so
                    // a refused save changes nothing stored.
                    if (giftMain.GiftGoodDiffAmt > giftMain.GiftGoodBuyAmt)
                    {
                        CommonUtil.ShowWarning("减免金额不能大于购买金额！");
                        return;
                    }

                    if (FrmType == 1)
                    {
                        wdf.SetCaption($"数据保存中0%，请稍后...");
                        // The callback receives a progress value, which is shown as a percentage
                        // with two decimals in the wait dialog.
                        bool result = bill.Add(giftMain, dgvSource1, dgvSource2, (d) => { wdf.SetCaption(string.Format("数据保存中{0:F2}%，请稍后...", d)); });
                        if (result)
                        {
                            // 写入进销存日志
                            try
                            {
                                wdf.SetCaption("即将完成，请稍后...");
                                // Failures while writing the log are ignored, so a save that has
                                // already succeeded still closes the form with OK.
                                DBHelper.ExecuteNonQuery(PricelogComm.GetMZPriceLog(giftMain), CommandType.Text);
                            }
                            catch { }

                            Model = giftMain;
                            wdf?.Close();
                            this.DialogResult = DialogResult.OK;
                            // 添加完清空订单暂存      
                            Global.DicBillNo[bType] = "";
                        }
                        else
                        {
                            CommonUtil.ShowWarning("添加满赠活动失败！");
                        }
                    }
                    else
                    {
                        // Edit mode keeps the creator fields set above and also records who
                        // modified the header and when.
                        giftMain.ModifyID = Global.Instance.UserInfo.ID;
                        giftMain.ModifyTime = DateTime.Now;
                        giftMain.ModifyName = Global.Instance.UserInfo.UserName;
                        bool result = bill.Update(giftMain, dgvSource1, dgvSource2, (d) => { wdf.SetCaption(string.Format("数据保存中{0:F2}%，请稍后...", d)); });
                        if (result)
                        {
                            // 写入进销存日志
                            try
                            {
                                wdf.SetCaption("即将完成，请稍后...");
                                DBHelper.ExecuteNonQuery(PricelogComm.GetMZPriceLog(giftMain), CommandType.Text);
                            }
                            catch { }

                            Model = giftMain;
                            this.DialogResult = DialogResult.OK;
                        }
                        else CommonUtil.ShowWarning("修改满赠活动失败！");
                    }
                }
                catch (Exception ex)
                {
                    // The operation name in the message follows FrmType: 1 reports adding, any
                    // other value reports modifying.
                    ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, (FrmType == 1 ? "添加" : "修改") + "满赠活动操作失败！", ex, true);
                }
                finally
                {
                    // Closing the wait dialog here covers every exit path, including the early
                    // returns and exceptions above.
                    wdf?.Close();
                    if (this.DialogResult != DialogResult.OK)
                    {
                        panel1.Enabled = true;
                        tabGift.Enabled = true;
                        btnBSave.Enabled = true;
                        btnBCancel.Enabled = true;
                    }
                }
            })))
            { IsBackground = true };
            thStore.Start();
        }
        private void dgvGiftList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Only the loose-piece column is changed. Its value is parsed as a boolean and
                    // shown as 是 or 否.
                    if (this.dgvGiftList.Columns[e.ColumnIndex].Name == "IsCanRetail")
                    {
                        string val = e.Value?.ToString() ?? "";
                        bool b = false;
                        // A null or unparsable value leaves b false, so it is shown as 否.
                        bool.TryParse(val, out b);
                        e.Value = b ? "是" : "否";
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "指定商品列格式失败！", ex, false);
            }
        }

        private void dgvGiftGoodEx_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Same conversion as dgvGiftList_CellFormatting, applied to the gift grid's
                    // loose-piece column.
                    if (this.dgvGiftGoodEx.Columns[e.ColumnIndex].Name == "IsCanRetail_Gift")
                    {
                        string val = e.Value?.ToString() ?? "";
                        bool b = false;
                        bool.TryParse(val, out b);
                        e.Value = b ? "是" : "否";
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GiftSet.frmGiftEdit", "指定商品列格式失败！", ex, false);
            }
        }

        /// <summary>
        /// The total-quantity cap follows the unit being given: converted whole-unit stock plus
        /// loose retail stock when retail mode is on, whole-unit stock otherwise.
        /// </summary>
        private void chkIsCanRetail_Click(object sender, EventArgs e)
        {
            // Tag is set by goodSelectControl2_Leave. Before any good has been picked it is null
            // and the cap is left unchanged.
            JXC_Good_BaseInfo good = this.chkIsCanRetail.Tag as JXC_Good_BaseInfo;
            if (good != null)
            {
                if (this.chkIsCanRetail.Checked)
                {
                    // Checked already holds the new state when Click fires. For example, with 2
                    // whole units, RetailRate 6 and 5 loose, the cap becomes 17.
                    this.nudTotalQty.Maximum = Convert.ToDecimal(good.StkQty) * Convert.ToDecimal(good.RetailRate) + Convert.ToDecimal(good.RetailStkQty);
                }
                else
                {
                    this.nudTotalQty.Maximum = good.StkQty;
                }
            }
        }

        #endregion
    }
}
