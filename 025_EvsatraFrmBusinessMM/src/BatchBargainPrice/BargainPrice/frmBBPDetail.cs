using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity.BusinessMM;
using Evsatra.Busi.Entity.BindEntityObj;
using Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryGoodBatch;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice
{
    public partial class frmBBPDetail : frmEdit
    {
        public frmBBPDetail()
        {
            InitializeComponent();

        }

        #region 传入可操作变量
        /// <summary>
        /// 窗体打开的操作方式
        /// </summary>
        public EditWinOpType OpType
        {
            // Load, the save handler and the key handlers all branch on this value, so the caller
            // has to set it before the form is shown; if it is never set, the backing field leaves
            // the form in 新增 mode.
            get { return _opType; }
            set { _opType = value; }
        }
        /// <summary>
        /// 当前批次特价活动ID
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// 批次特价活动主单对象
        /// </summary>
        public JXC_BusinessMM_BPMain mainModel = null;
        /// <summary>
        /// 批次特价活动List
        /// </summary>
        public List<jxc_good_bargainprice_list> cList = null;
        #endregion

        #region 初始变量

        /// <summary>
        /// Default mode is 新增, so a form opened without setting OpType behaves as a new-activity
        /// form and never reads mainModel in Load.
        /// </summary>
        private EditWinOpType _opType = EditWinOpType.新增;
        /// <summary>
        /// One service instance serves every data call on this form: loading rows, checking batches
        /// that already sit in an activity, creating and updating.
        /// </summary>
        BargainPriceService Service = new BargainPriceService();
        /// <summary>
        /// Raised while a "select all" box is pushing its state into a day list; the ItemCheck
        /// handlers test it so that each SetItemChecked call does not recompute the "select all"
        /// box in the middle of the loop.
        /// </summary>
        bool opCheckB = false;
        /// <summary>
        /// Raised while an ItemCheck handler is updating a "select all" box; the CheckedChanged
        /// handlers test it so that setting the box does not loop back and overwrite every item.
        /// Both day lists share this flag and opCheckB.
        /// </summary>
        bool opCheckLB = false;
        /// <summary>
        /// IDs of rows that were already saved (ActivityID &gt; 0) and have been removed in the
        /// grid; only UpdateBPActivity receives them, and each ID is stored once.
        /// </summary>
        List<string> delIDS = new List<string>();

        /// <summary>
        /// Comma-joined weekday and month-day selections; Verifity rebuilds both from the checked
        /// lists, and the save handler reads them right after Verifity returns, so that call order
        /// must be kept.
        /// </summary>
        private string wStr = string.Empty;
        private string dStr = string.Empty;
        #endregion

        #region 传入数据
        /// <summary>
        /// 返回周几的字典
        /// </summary>
        /// <returns></returns>
        public List<ListBoxDicItem> GetWeekDays()
        {
            // Keys run from "0" for 周日 to "6" for 周六, the same numbering as System.DayOfWeek;
            // these keys are what WeekDaysStr stores and what BindSel parses back.
            List<ListBoxDicItem> list = new List<ListBoxDicItem>()
            {
                new ListBoxDicItem(){ Key="0",Value="周日"},
                new ListBoxDicItem(){ Key="1",Value="周一"},
                new ListBoxDicItem(){ Key="2",Value="周二"},
                new ListBoxDicItem(){ Key="3",Value="周三"},
                new ListBoxDicItem(){ Key="4",Value="周四"},
                new ListBoxDicItem(){ Key="5",Value="周五"},
                new ListBoxDicItem(){ Key="6",Value="周六"}
            };

            return list;
        }
        /// <summary>
        /// 返回月时间
        /// </summary>
        /// <returns></returns>
        public List<int> GetMonthDays()
        {
            // Plain integers 1 to 31; the checked list shows each number's ToString, and
            // MonthDaysStr and BindSel convert back and forth through that text, e.g. day 5 is
            // stored as "5".
            return Enumerable.Range(1, 31).ToList();
        }
        /// <summary>
        /// 获取用户类型
        /// </summary>
        /// <returns></returns>
        public List<ComboBoxItem> GetUserType()
        {
            // Values are strings, so every reader parses them: 全部 "0" becomes 0, 会员 "10" becomes
            // 10 and 非会员 "20" becomes 20 through short.Parse on save and Int32.Parse in BindSel.
            List<ComboBoxItem> list = new List<ComboBoxItem>()
            {
                new ComboBoxItem(){ Text="全部",Value="0"},
                new ComboBoxItem(){ Text="会员",Value="10"},
                new ComboBoxItem(){ Text="非会员",Value="20"}
            };

            return list;
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCB()
        {
            //客户类型
            this.cbUserType.DataSource = GetUserType();
            // Binding Text and Value lets SelectedValue return the string code; selecting index 0
            // makes 全部 the default when nothing is loaded from mainModel.
            this.cbUserType.DisplayMember = "Text";
            this.cbUserType.ValueMember = "Value";
            this.cbUserType.SelectedIndex = 0;
            //申请人
            Common.SysCommon.ComboBoxItemService sevice = new Common.SysCommon.ComboBoxItemService();
            // BindSel casts each item's Value straight to int, so this list has to carry boxed
            // ints; Verifity treats the item whose text is "请选择" as "no applicant chosen".
            var list = sevice.GetUserList();
            this.cbCreateUser.DataSource = list;
            this.cbCreateUser.DisplayMember = "Text";
            this.cbCreateUser.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定checkBoxList
        /// </summary>
        private void BindCheckLB()
        {
            //周几
            this.checkLB_WeekDays.DataSource = GetWeekDays();
            // Showing Value and binding Key means CheckedItems still yields ListBoxDicItem
            // objects, which WeekDaysStr casts to read the key.
            this.checkLB_WeekDays.DisplayMember = "Value";
            this.checkLB_WeekDays.ValueMember = "Key";

            //几号
            this.checkLB_MonthDays.DataSource = GetMonthDays();
        }
        #endregion

        #region 控制事件操作
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void SelectRecord()
        {
            // Replaces cList with the rows stored for the current activity; FormDataBind binds the
            // grid to this list right afterwards.
            cList = Service.GetBPList(mainModel.ActivityID);
        }
        /// <summary>
        /// 绑定窗体数据
        /// </summary>
        private void FormDataBind()
        {
            //获取参数
            if (mainModel == null)
            {
                // A null header cannot be shown, so the form warns and closes; Load still
                // continues after this return, so this is the only guard for the null case.
                CommonUtil.ShowInformation("请先确定已选中一条批次特价活动记录，此条批次特价商品主单为空，请检查，即将退出窗体！");
                this.Close();
                return;
            }

            // Only a positive activity ID counts as a saved activity; zero or negative IDs close
            // the form with a message instead.
            if (mainModel.ActivityID > 0)
            {
                ID = mainModel.ActivityID;
                this.txt_ActivityName.Text = mainModel.ActivityName;
                this.timeSpan1.EndDate = (DateTime)mainModel.EDate;
                this.timeSpan1.StartDate = (DateTime)mainModel.SDate;
                // Builds today's date as "yyyy-M-d " without padding, for example a date in March
                // gives a month of "3"; DateTime.Parse accepts this form, and the time pickers
                // only show the hour and minute part.
                var nowStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + " ";
                // STime and ETime are stored as "HH:mm", so appending ":00" makes a full time,
                // e.g. an ETime of "12:00" yields today at 12:00:00 in the end picker.
                dTP_End.Value = DateTime.Parse(nowStr + mainModel.ETime + ":00");
                dTP_Start.Value = DateTime.Parse(nowStr + mainModel.STime + ":00");
                this.txt_Remark.Text = mainModel.Remark;
                // BindSel needs the combo boxes and checked lists already bound by Load, and the
                // grid is bound only after SelectRecord has filled cList.
                BindSel();
                SelectRecord();
                this.dgvE_goodList.DataSource = cList;
                // The count label shows the grid's RowCount, which includes the blank entry row
                // once Load adds it.
                SetCurrentRowCount();
            }
            else
            {
                // Reached when mainModel exists but its ActivityID is zero or negative; the form
                // closes without loading any rows.
                CommonUtil.ShowInformation("此条批次特价商品主单ID编号异常，请检查，即将退出窗体！");
                this.Close();
            }
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindSel()
        {
            // Copies the stored header state into the selectors; it depends on BindCB and
            // BindCheckLB having filled the items it searches.
            this.checkB_IsEnabled.Checked = mainModel.IsEnabled;
            //创建人
            for (int i = 0; i < this.cbCreateUser.Items.Count; i++)
            {
                // Selects the combo item whose int value equals the creator ID; when no item
                // matches, the selection set by binding stays.
                if ((int)((ComboBoxItem)this.cbCreateUser.Items[i]).Value == mainModel.CreateUserID)
                {
                    this.cbCreateUser.SelectedIndex = i;
                }
            }
            //修改人
            for (int i = 0; i < this.cbCreateUser.Items.Count; i++)
            {
                // Runs after the creator loop on the same combo box, so when UpdateUserID matches
                // an item that item is what ends up selected.
                if ((int)((ComboBoxItem)this.cbCreateUser.Items[i]).Value == mainModel.UpdateUserID)
                {
                    this.cbCreateUser.SelectedIndex = i;
                }
            }
            //客户类型
            for (int i = 0; i < this.cbUserType.Items.Count; i++)
            {
                ComboBoxItem cb = (ComboBoxItem)this.cbUserType.Items[i];
                // Item values are strings such as "10", so they are parsed before being compared
                // with the stored short UserType.
                if (Int32.Parse(cb.Value.ToString()) == mainModel.UserType)
                {
                    this.cbUserType.SelectedIndex = i;
                }
            }
            //选择周几和哪天
            List<int> wDays = new List<int>();
            if (!string.IsNullOrEmpty(mainModel.WeekDays))
            {
                // Stored text such as "1,3,5" becomes the list [1,3,5]; every part must be a
                // number, since int.Parse throws on an empty part or other text.
                wDays = mainModel.WeekDays.Split(',').Select(i => int.Parse(i)).ToList();
                wDays.Sort();
            }
            List<int> dDays = new List<int>();
            if (!string.IsNullOrEmpty(mainModel.MonthDays))
            {
                dDays = mainModel.MonthDays.Split(',').Select(i => int.Parse(i)).ToList();
                dDays.Sort();
            }
            // Each SetItemChecked call fires checkLB_WeekDays_ItemCheck, which keeps the weekday
            // "select all" box in step as the items are checked one by one.
            for (int i = 0; i < checkLB_WeekDays.Items.Count; i++)
            {
                if (wDays.Contains(int.Parse(((ListBoxDicItem)this.checkLB_WeekDays.Items[i]).Key)))
                {
                    checkLB_WeekDays.SetItemChecked(i, true);
                }
            }
            for (int i = 0; i < checkLB_MonthDays.Items.Count; i++)
            {
                // Month items are plain ints, so their text is parsed back before looking it up in
                // the stored day list.
                if (dDays.Contains(int.Parse(this.checkLB_MonthDays.Items[i].ToString())))
                {
                    checkLB_MonthDays.SetItemChecked(i, true);
                }
            }
            //判断全选
            this.checkB_AllMonthDays.Checked = (this.checkLB_MonthDays.Items.Count == dDays.Count);
            // The "select all" boxes are checked when the stored count equals the item count, e.g.
            // seven weekday keys against seven items; a box that changes value here fires
            // CheckedChanged, which then sets every item in that list to match.
            this.checkB_AllWeekDays.Checked = (this.checkLB_WeekDays.Items.Count == wDays.Count);
        }

        /// <summary>
        /// The order matters: combo boxes and checked lists are bound first, then the grid columns
        /// are set up, and only then are the mode-specific branches run, which read those items and
        /// columns.
        /// </summary>
        private void frmBBPDetail_Load(object sender, EventArgs e)
        {

            // Both bind calls must come before FormDataBind, because BindSel walks the bound items
            // to restore the saved selections.
            BindCB();
            BindCheckLB();
            //设置表格格式
            StyleSet.SetDataGridView(this.dgvE_goodList);
            //设置表格句柄
            frmSetDgvCol.RefreshCoulums(this.dgvE_goodList, "frmBBPDetail_" + this.dgvE_goodList.Name, StyleSet.dgvWidth_Emb);
            // CheckOnClick lets one click toggle an item; each toggle still runs the ItemCheck
            // handlers that update the "select all" boxes.
            this.checkLB_WeekDays.CheckOnClick = true;
            this.checkLB_MonthDays.CheckOnClick = true;
            if (OpType == EditWinOpType.新增)
            {
                this.checkB_IsEnabled.Checked = true;
                // A new activity defaults to the date range from the CommonService time to one
                // month later, and to an 08:00 to 12:00 daily window.
                var NowTime = new CommonService().GetNow();
                timeSpan1.dtpEndDate.Value = NowTime.AddMonths(1);
                timeSpan1.dtpStartDate.Value = NowTime;
                var nowStr = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + " ";
                dTP_End.Value = DateTime.Parse(nowStr + "12:00:00");
                dTP_Start.Value = DateTime.Parse(nowStr + "08:00:00");

                // The grid is read-only in the designer; new and edit modes open it here, while
                // view mode keeps it read-only.
                this.dgvE_goodList.ReadOnly = false;

                // Appends the blank entry row; an empty ID marks it as the placeholder that
                // SelectBatchGood, delete and save skip or remove.
                jxc_good_bargainprice_list info = new jxc_good_bargainprice_list();
                dgvE_goodList.AddRow(dgvE_goodList.RowCount, info);
            }
            else if (OpType == EditWinOpType.修改)
            {
                // In edit mode the activity name and date range are locked, so the save handler
                // keeps the stored values for those fields.
                FormDataBind();
                this.txt_ActivityName.ReadOnly = true;
                timeSpan1.Enabled = false;
                this.dgvE_goodList.ReadOnly = false;

                // Opens the price and limit columns for typing; new mode does this later, from
                // SelectBatchGood, once goods have been added.
                SetControlState();

                jxc_good_bargainprice_list info = new jxc_good_bargainprice_list();
                dgvE_goodList.AddRow(dgvE_goodList.RowCount, info);
            }
            else if (OpType == EditWinOpType.详情)
            {
                // View mode disables every input and button, and ProcessCmdKey swallows command
                // keys in this mode as well.
                FormDataBind();
                this.txt_ActivityName.ReadOnly = true;
                this.timeSpan1.Enabled = false;
                this.dTP_End.Enabled = false;
                this.dTP_Start.Enabled = false;
                this.txt_Remark.ReadOnly = true;

                this.dgvE_goodList.ReadOnly = true;

                checkLB_WeekDays.Enabled = false;
                checkLB_MonthDays.Enabled = false;
                this.checkB_AllMonthDays.Enabled = false;
                this.checkB_AllWeekDays.Enabled = false;
                cbCreateUser.Enabled = false;
                cbUserType.Enabled = false;
                this.checkB_IsEnabled.Enabled = false;

                this.btn_Add.Enabled = false;
                this.btn_DelAllRow.Enabled = false;
                this.btn_DelOneRow.Enabled = false;
                this.btn_Save.Enabled = false;
            }
        }
        /// <summary>
        /// 监听全选（几号）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkB_AllMonthDays_CheckedChanged(object sender, EventArgs e)
        {
            // Marks that the month list is being changed from the "select all" box, so the
            // ItemCheck handler skips its own recount for each item set below.
            opCheckB = true;
            if (!opCheckLB)
            {

                for (int i = 0; i < checkLB_MonthDays.Items.Count; i++)
                {
                    checkLB_MonthDays.SetItemChecked(i, checkB_AllMonthDays.Checked);
                }
            }

            opCheckB = false;
        }
        /// <summary>
        /// 监听全选（周几）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkB_AllWeekDays_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the month box: when not triggered by an item change, every weekday
            // item is set to this box's state.
            opCheckB = true;
            if (!opCheckLB)
            {
                for (int i = 0; i < checkLB_WeekDays.Items.Count; i++)
                {
                    checkLB_WeekDays.SetItemChecked(i, checkB_AllWeekDays.Checked);
                }
            }

            opCheckB = false;
        }
        /// <summary>
        /// 返回选中的周几字符串
        /// </summary>
        /// <returns></returns>
        private string WeekDaysStr()
        {
            // Joins the keys of checked weekdays in list order; checking 周一 and 周三 gives "1,3",
            // and nothing checked gives an empty string once the trailing comma is trimmed.
            string retVal = string.Empty;
            foreach (var view in checkLB_WeekDays.CheckedItems)
            {
                retVal += ((ListBoxDicItem)view).Key + ",";
            }
            retVal = retVal.Trim(',');

            return retVal;
        }
        /// <summary>
        /// 返回选中的几号字符串
        /// </summary>
        /// <returns></returns>
        private string MonthDaysStr()
        {
            // Joins the checked month days in list order; checking days 1, 15 and 31 gives
            // "1,15,31".
            string retVal = string.Empty;
            foreach (var view in checkLB_MonthDays.CheckedItems)
            {
                retVal += view.ToString() + ",";
            }
            retVal = retVal.Trim(',');

            return retVal;
        }
        /// <summary>
        /// 监听CheckBoxList中状态改变的项，效果全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkLB_WeekDays_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's state changes, so the clicked item's new state
            // comes from e.NewValue and only the other items are read with GetItemChecked.
            opCheckLB = true;
            if (!opCheckB)
            {
                bool isCheck = true;
                // Starts from the clicked item's new state; an unchecked click can never leave the
                // list fully checked.
                if (e.NewValue == CheckState.Checked)
                {
                    isCheck = true;
                }
                else
                {
                    isCheck = false;
                }

                // Any other unchecked item clears the flag. Example: six weekdays are checked and
                // the seventh is clicked to checked, so isCheck stays true and the "select all"
                // box turns on without re-setting the items.
                for (int i = 0; i < checkLB_WeekDays.Items.Count; i++)
                {
                    if (e.Index != i)
                        if (!checkLB_WeekDays.GetItemChecked(i))
                        {
                            isCheck = false;
                        }
                }
                checkB_AllWeekDays.Checked = isCheck;
            }
            opCheckLB = false;
        }

        private void checkLB_MonthDays_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Same logic as the weekday handler, applied to the 31 month days and the month
            // "select all" box.
            opCheckLB = true;
            if (!opCheckB)
            {
                bool isCheck = true;
                if (e.NewValue == CheckState.Checked)
                {
                    isCheck = true;
                }
                else
                {
                    isCheck = false;
                }
                for (int i = 0; i < checkLB_MonthDays.Items.Count; i++)
                {
                    if (e.Index != i)
                        if (!checkLB_MonthDays.GetItemChecked(i))
                        {
                            isCheck = false;
                        }
                }
                checkB_AllMonthDays.Checked = isCheck;
            }
            opCheckLB = false;
        }
        /// <summary>
        /// 监听单元格双击事件，为其中的批号和商品编码列打开选商品界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvE_goodList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //表格索引有效
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {   //如果双击的列为 商品编码、批次编码 显示商品批次选择框
                // Double-clicking the goods code or batch number cell opens the batch picker;
                // other columns ignore the double-click.
                if (dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "goodcode"
                    || dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "BatchNo")
                {
                    //显示商品批次信息
                    SelectBatchGood();
                }
            }
        }
        /// <summary>
        /// 打开选择商品的窗体
        /// </summary>
        private void SelectBatchGood(string keyword = "")
        {
            // The keyword comes from ProcessCmdKey when Enter is pressed in the code cell, or is
            // empty from the Add button and double-click; the picker's first grid column is made
            // editable before it is shown.
            frmQueryGoodBatch fabs = new frmQueryGoodBatch(keyword, false);
            fabs.dgvGoodBatch.Columns[0].ReadOnly = false;
            DialogResult result = fabs.ShowDialog();
            List<QueryGoodBatchList> list = new List<QueryGoodBatchList>();
            if (result == DialogResult.OK)
            {
                // Nothing changes unless the picker returns OK with at least one batch in its
                // list.
                if (fabs.list.Count > 0)
                {
                    if (dgvE_goodList.RowCount > 0)
                    {
                        // Drops the trailing blank entry row so the picked batches are appended
                        // straight after the existing goods; a new blank row is added again at the
                        // end.
                        jxc_good_bargainprice_list obj = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[dgvE_goodList.RowCount - 1]);
                        if (string.IsNullOrEmpty(obj.ID))
                        {
                            dgvE_goodList.RemoveRow(dgvE_goodList.RowCount - 1);
                        }
                    }
                    try
                    {
                        // One grid row per picked batch. Example: a grid holding only the blank
                        // row, with three batches picked, ends with four rows (three goods plus a
                        // new blank), and the count label shows 4.
                        foreach (var item in fabs.list)
                        {
                            jxc_good_bargainprice_list info = new jxc_good_bargainprice_list();


                            info.BatchID = item.BatchID;
                            info.BatchNo = item.BatchNoOld;
                            info.DoCode = item.DoCode;
                            info.DoesType = item.DoseType;
                            info.Factory = item.Factory;
                            info.goodcode = item.GoodCode;
                            info.GoodName = item.GoodName;
                            info.IsEnabled = checkB_IsEnabled.Checked;
                            // Per-day and per-order limits and the member purchase cap start at 0,
                            // so the user types them in the grid.
                            info.LimitDayBuy = 0;
                            info.LimitOrderQtyBuy = 0;
                            // The activity total starts at the batch stock quantity, which is also
                            // kept in StkQty, because Verifity rejects any MaxQty larger than
                            // StkQty.
                            info.MaxQty = item.MTStkQty;
                            info.StkQty = item.MTStkQty;//库存数量
                            info.MaxBuyQty = 0;
                            info.MemberPrice = item.MemberPrice;
                            info.SalePrice = item.SalePrice;
                            info.Style = item.Style;
                            info.Unit = item.Unit;
                            info.UsefulDate = item.UsefulDate;
                            // The row copies the customer type chosen in the header at pick time;
                            // saving overwrites it with the header value again.
                            info.UserType = short.Parse(cbUserType.SelectedValue.ToString());

                            // A fresh GUID marks the row as a real good rather than the blank
                            // entry row; IsEnabled is then forced to true whatever the header
                            // checkbox says.
                            info.ID = Guid.NewGuid().ToString();
                            info.IsEnabled = true;
                            dgvE_goodList.AddRow(dgvE_goodList.Rows.Count, info);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed conversion is logged without a message box; rows added before
                        // the failure stay in the grid.
                        System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                        ErrorHandler.LogError(method.ReflectedType.FullName + "." + method.Name + "()", "QueryGoodBatchList 转换赋值 jxc_good_bargainprice_list，发生异常", ex, false);
                    }
                    // Restores the blank entry row, then opens the editable columns and refreshes
                    // the row count.
                    jxc_good_bargainprice_list newInfo = new jxc_good_bargainprice_list();
                    dgvE_goodList.AddRow(dgvE_goodList.RowCount, newInfo);
                    SetControlState();
                    SetCurrentRowCount();
                }
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            SelectBatchGood();
        }

        /// <summary>
        /// 设置当前记录数
        /// </summary>
        public void SetCurrentRowCount()
        {
            lbl_Count.Text = dgvE_goodList.RowCount.ToString();
        }

        private void btn_DelOneRow_Click(object sender, EventArgs e)
        {
            // Works on the current row only; the blank entry row has an empty ID and cannot be
            // removed this way.
            if (dgvE_goodList.CurrentRow != null && dgvE_goodList.CurrentRow.Index >= 0)
            {
                jxc_good_bargainprice_list info = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.CurrentRow);

                if (!string.IsNullOrEmpty(info.ID))
                {
                    if (CommonUtil.ShowQuestion("将要删除【" + info.GoodName + "】，是否继续?"))
                    {
                        // Only rows that belong to a saved activity (ActivityID > 0) are recorded
                        // for deletion on update; rows added in this session are just dropped from
                        // the grid.
                        if (info.ActivityID > 0)
                            if (!delIDS.Contains(info.ID))
                                delIDS.Add(info.ID);

                        dgvE_goodList.RemoveRow(dgvE_goodList.CurrentRow.Index);
                        SetCurrentRowCount();
                    }
                }
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in this order and each failure returns with a message: duplicate code and
        /// batch pairs in the grid, batches that the service reports as already in an activity, an
        /// empty grid, then Verifity.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            List<jxc_good_bargainprice_list> list = new List<jxc_good_bargainprice_list>();
            list = dgvE_goodList.DataSource as List<jxc_good_bargainprice_list>;
            // Groups rows by goods code and batch number; any group with more than one row is a
            // duplicate. Two rows with the same code and batch produce one entry naming that good.
            var q = from x in list
                    group x by new { x.goodcode, x.BatchNo } into r
                    where r.Count() > 1
                    select new { x = r.FirstOrDefault().GoodName, goodcode = r.Key.goodcode, BatchNo = r.Key.BatchNo };
            if (q.ToList().Count > 0)
            {
                string goodForE = string.Join(",", q.ToList().Select(x => x.x).ToArray());
                string goodcodeForE = string.Join(",", q.ToList().Select(x => x.goodcode).ToArray());
                string goodBatchForE = string.Join(",", q.ToList().Select(x => x.BatchNo).ToArray());
                CommonUtil.ShowInformation("【" + goodForE + "】，【" + goodcodeForE + "】 、【" + goodBatchForE + "】 ，存在重复！");
                return;
            }
            else
            {
                // Only rows not yet saved (ActivityID <= 0) are checked against the database; each
                // batch number is wrapped in single quotes with inner quotes doubled, e.g. O'K
                // becomes 'O''K'.
                var ql = from x in list
                         where !string.IsNullOrEmpty(x.BatchNo) && x.ActivityID <= 0
                         select "'" + x.BatchNo.Replace("'", "''") + "'";
                // Distinct removes repeated batch numbers before joining, giving a list such as
                // 'B1','B2' that SelExistsActivity receives as one condition string.
                string Condition = string.Join(",", ql.Distinct().ToArray());
                if (!string.IsNullOrEmpty(Condition))
                {
                    var query = Service.SelExistsActivity(Condition);
                    var backReq = from x in query
                                  select new
                                  {
                                      x = x.GoodName,
                                      goodcode = x.goodcode,
                                      BatchNo = x.BatchNo
                                  };
                    var reg = from x in list
                              where !string.IsNullOrEmpty(x.BatchNo)
                              select new
                              {
                                  x = x.GoodName,
                                  goodcode = x.goodcode,
                                  BatchNo = x.BatchNo
                              };
                    // Anonymous types compare by all their properties, so a database record only
                    // counts as a clash when its goods name, code and batch number all equal those
                    // of a grid row.
                    var nwR = backReq.ToList().Intersect(reg.ToList());
                    if (nwR.Count() > 0)
                    {
                        string goodForN = string.Join(",", nwR.Select(x => x.x).ToArray());
                        string goodcodeForN = string.Join(",", nwR.Select(x => x.goodcode).ToArray());
                        string goodBatchForN = string.Join(",", nwR.Select(x => x.BatchNo).ToArray());
                        CommonUtil.ShowInformation("【" + goodForN + "】，【" + goodcodeForN + "】 、【" + goodBatchForN + "】 ，数据库中已存在处于启用状态的同批号商品！");
                        return;
                    }
                }
                // Removes the trailing blank entry row before checking that at least one real good
                // remains.
                jxc_good_bargainprice_list newInfo = dgvE_goodList.RowCount > 0 ? dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[dgvE_goodList.RowCount - 1]) : null;
                if (newInfo != null && string.IsNullOrEmpty(newInfo.ID))
                {
                    dgvE_goodList.RemoveRow(dgvE_goodList.RowCount - 1);
                }
                // With the blank row gone, a zero count means no goods were chosen.
                if (dgvE_goodList.RowCount < 1)
                {
                    CommonUtil.ShowInformation("请选择批次特价商品记录！");
                }
                else
                {
                    // Verifity also rebuilds wStr and dStr, which the header below reads, so it
                    // must run before the header is filled.
                    if (!Verifity(list)) return;
                    //申请人
                    ComboBoxItem ci = (ComboBoxItem)cbCreateUser.SelectedItem;
                    //------主单
                    JXC_BusinessMM_BPMain info = new JXC_BusinessMM_BPMain();
                    if (OpType == EditWinOpType.新增)
                    {
                        try
                        {
                            // The new activity's ID is the current DateTime.Now tick count, a long
                            // that every row then receives as its ActivityID.
                            info.ActivityID = DateTime.Now.Ticks;
                            info.ActivityName = this.txt_ActivityName.Text.Trim();
                            info.CreateTime = System.DateTime.Now;
                            info.CreateUserID = int.Parse(ci.Value.ToString());
                            info.CreateUserName = ci.Text.ToString();
                            info.EDate = timeSpan1.EndDate;
                            info.ETime = dTP_End.Value.Hour.ToString() + ":" + dTP_End.Value.Minute.ToString();
                            info.IsEnabled = this.checkB_IsEnabled.Checked;
                            info.MonthDays = dStr;
                            info.Remark = this.txt_Remark.Text.Trim();
                            info.SDate = timeSpan1.StartDate;
                            // The start time is zero-padded to "HH:mm", e.g. 8:05 becomes "08:05",
                            // the form that FormDataBind later parses back with ":00" appended.
                            info.STime = string.Format("{0:D2}", dTP_Start.Value.Hour) + ":" + string.Format("{0:D2}", dTP_Start.Value.Minute);
                            info.UpdateTime = System.DateTime.Now;
                            info.UpdateUserID = int.Parse(ci.Value.ToString());
                            info.UpdateUserName = ci.Text.ToString();
                            info.UserType = short.Parse(cbUserType.SelectedValue.ToString());
                            info.WeekDays = wStr;
                            // Copies the header's dates, daily window, day selections, enabled
                            // flag, customer type and user fields onto every row, so each row
                            // carries the full activity rule.
                            foreach (var pItem in list)
                            {
                                pItem.ActivityID = info.ActivityID;
                                pItem.CreateTime = info.CreateTime;
                                pItem.CreateUserID = info.CreateUserID;
                                pItem.CreateUserName = info.CreateUserName;
                                pItem.EDate = info.EDate;
                                pItem.ETime = info.ETime;
                                pItem.IsEnabled = info.IsEnabled;
                                pItem.MonthDays = info.MonthDays;
                                pItem.SDate = info.SDate;
                                pItem.STime = info.STime;
                                pItem.UpdateTime = DateTime.Now;
                                pItem.UpdateUserID = info.UpdateUserID;
                                pItem.UpdateUserName = info.UpdateUserName;
                                pItem.UserType = info.UserType;
                                pItem.WeekDays = info.WeekDays;
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                            ErrorHandler.LogError(method.ReflectedType.FullName + "." + method.Name + "()", "新增批次特价活动时，转换赋值，发生异常", ex, false);
                        }
                        // On success the saved header becomes mainModel and the dialog result is
                        // set to OK; on failure the form stays open with the data as entered.
                        if (Service.CreateNewBPActivity(info, list))
                        {
                            CommonUtil.ShowInformation("新建批次特价活动，成功！");
                            mainModel = info;
                            DialogResult = DialogResult.OK;//触发父页面刷新
                        }
                        else
                        {
                            CommonUtil.ShowInformation("新建批次特价活动，失败！");
                        }
                    }
                    else if (OpType == EditWinOpType.修改)
                    {
                        try
                        {
                            // Edits mainModel itself rather than a copy of its fields; the name
                            // and date range are left unchanged because edit mode locks those
                            // controls.
                            info = mainModel;
                            info.ETime = dTP_End.Value.Hour.ToString() + ":" + dTP_End.Value.Minute.ToString();
                            info.IsEnabled = this.checkB_IsEnabled.Checked;
                            info.MonthDays = dStr;
                            info.Remark = this.txt_Remark.Text.Trim();
                            info.STime = string.Format("{0:D2}", dTP_Start.Value.Hour) + ":" + string.Format("{0:D2}", dTP_Start.Value.Minute);
                            info.UpdateTime = System.DateTime.Now;
                            info.UpdateUserID = int.Parse(ci.Value.ToString());
                            info.UpdateUserName = ci.Text.ToString();
                            info.WeekDays = wStr;
                            info.UserType = short.Parse(cbUserType.SelectedValue.ToString());
                            foreach (var pItem in list)
                            {
                                // Rows added during this edit (ActivityID <= 0) take the creation
                                // info and date range from the stored header; every row then gets
                                // the current time window, days, enabled flag and customer type.
                                if (pItem.ActivityID <= 0)
                                {
                                    pItem.CreateTime = info.CreateTime;
                                    pItem.CreateUserID = info.CreateUserID;
                                    pItem.CreateUserName = info.CreateUserName;
                                    pItem.EDate = info.EDate;
                                    pItem.SDate = info.SDate;
                                }
                                pItem.ETime = info.ETime;
                                pItem.IsEnabled = info.IsEnabled;
                                pItem.MonthDays = info.MonthDays;
                                pItem.STime = info.STime;
                                pItem.UpdateTime = DateTime.Now;
                                pItem.UpdateUserID = info.UpdateUserID;
                                pItem.UpdateUserName = info.UpdateUserName;
                                pItem.WeekDays = info.WeekDays;
                                pItem.UserType = info.UserType;
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                            ErrorHandler.LogError(method.ReflectedType.FullName + "." + method.Name + "()", "修改批次特价活动时，转换赋值，发生异常", ex, false);
                        }

                        // Besides the header and the rows, the update passes delIDS so that saved
                        // rows removed in the grid are deleted.
                        if (Service.UpdateBPActivity(info, list, delIDS))
                        {
                            CommonUtil.ShowInformation("更新批次特价活动，成功！");
                            mainModel = info;
                            DialogResult = DialogResult.OK;//触发父页面刷新
                        }
                        else
                        {
                            CommonUtil.ShowInformation("更新批次特价活动，失败！");
                        }
                    }
                }
            }
        }

        private void btn_DelAllRow_Click(object sender, EventArgs e)
        {
            // Before clearing, the ID of every saved row is recorded in delIDS so that an update
            // deletes them.
            if (CommonUtil.ShowQuestion("将要清空列表，是否继续?"))
            {
                for (int i = 0; i < dgvE_goodList.RowCount; i++)
                {
                    jxc_good_bargainprice_list info = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[i]);

                    if (info.ActivityID > 0)
                    {
                        if (!delIDS.Contains(info.ID))
                            delIDS.Add(info.ID);
                    }
                }
                List<jxc_good_bargainprice_list> list = new List<jxc_good_bargainprice_list>();
                // Binding a new empty list leaves no blank entry row; the Add button or the Tab
                // handler creates rows again.
                dgvE_goodList.DataSource = list;
                SetCurrentRowCount();
            }
        }
        #endregion

        #region Methods(验证)
        /// <summary>
        /// 验证数据的正确性
        /// </summary>
        /// <returns></returns>
        private bool Verifity(List<jxc_good_bargainprice_list> list)
        {
            // Header checks run first and stop at the first failure, setting retVal to false with
            // either an error icon or a message; the row loop then always runs and returns false
            // at the first bad cell, otherwise the header result is returned.
            bool retVal = false;
            this.errorProvider1.Clear();

            // The applicant check returns at once, before wStr and dStr are rebuilt.
            ComboBoxItem ci = (ComboBoxItem)this.cbCreateUser.SelectedItem;
            if (ci.Text.ToString().Trim() == "请选择")
            {
                this.errorProvider1.SetError(this.cbCreateUser, "请选择申请人！");
                return false;
            }

            // Rebuilt here on every call, so the save handler reads the selections as they were at
            // validation time.
            wStr = WeekDaysStr();
            dStr = MonthDaysStr();
            if (string.IsNullOrEmpty(this.txt_ActivityName.Text))
            {
                this.errorProvider1.SetError(this.txt_ActivityName, "请输入活动名称！");
            }
            else if (OpType == EditWinOpType.新增 && timeSpan1.StartDate.Date < DateTime.Now.Date)
            {
                // The start and end date rules apply only to new activities, because edit mode
                // locks the date range.
                this.errorProvider1.SetError(this.timeSpan1, "活动开始日期不能小于今天！");
            }
            else if (OpType == EditWinOpType.新增 && timeSpan1.EndDate.Date < DateTime.Now.AddDays(1).Date)
            {
                this.errorProvider1.SetError(this.timeSpan1, "活动结束不能小于明天！");
            }
            else if (string.IsNullOrEmpty(wStr) && string.IsNullOrEmpty(dStr))
            {
                CommonUtil.ShowInformation("请选择周的某几天或者月的某几天！");
            }
            else if (dTP_End.Value.Hour == dTP_Start.Value.Hour
                && dTP_End.Value.Minute < (dTP_Start.Value.Minute + 15)
                || dTP_End.Value.Hour < dTP_Start.Value.Hour)
            {
                // Hour and minute are compared directly. Example: start 08:00 and end 08:10 have
                // the same hour and 10 is less than 0 + 15, so this message is shown; an end of
                // 08:20 passes.
                CommonUtil.ShowInformation("结束时时间要大于开始时间，最少差15分钟！");
            }
            else if (this.dgvE_goodList.Rows.Count < 1)
            {
                CommonUtil.ShowInformation("至少要有一行批次特价商品记录！");
            }
            else
            {
                this.errorProvider1.Clear();
                retVal = true;
            }

            // Each row needs a price that parses as decimal, an order limit that parses as
            // decimal, and an activity total, daily limit and member cap that parse as int; a null
            // or unparsable cell stops validation with a warning.
            for (int i = 0; i < this.dgvE_goodList.RowCount; i++)
            {
                object BatchActivityPriceObj = dgvE_goodList.Rows[i].Cells["BatchActivityPrice"].Value;
                if (BatchActivityPriceObj == null)
                {
                    CommonUtil.ShowWarning("批次特价价格不能为空!");
                    return false;
                }
                string BatchActivityPrice = BatchActivityPriceObj.ToString();
                decimal Decimal_BatchActivityPrice = 0;
                if (!decimal.TryParse(BatchActivityPrice, out Decimal_BatchActivityPrice))
                {
                    CommonUtil.ShowWarning("批次特价价格不符合格式!");
                    return false;
                }

                object LimitOrderQtyBuyObj = dgvE_goodList.Rows[i].Cells["LimitOrderQtyBuy"].Value;
                if (LimitOrderQtyBuyObj == null)
                {
                    CommonUtil.ShowWarning("整单限制数量不能为空!");
                    return false;
                }
                string LimitOrderQtyBuy = LimitOrderQtyBuyObj.ToString();
                decimal Decimal_LimitOrderQtyBuy = 0;
                if (!decimal.TryParse(LimitOrderQtyBuy, out Decimal_LimitOrderQtyBuy))
                {
                    CommonUtil.ShowWarning("整单限制数量不符合格式!");
                    return false;
                }

                object MaxQtyObj = dgvE_goodList.Rows[i].Cells["MaxQty"].Value;
                if (MaxQtyObj == null)
                {
                    CommonUtil.ShowWarning("活动总数量不能为空!");
                    return false;
                }
                string MaxQty = MaxQtyObj.ToString();
                int int_MaxQty = 0;
                if (!int.TryParse(MaxQty, out int_MaxQty))
                {
                    CommonUtil.ShowWarning("活动总数量不符合格式!");
                    return false;
                }

                object StkQtyObj = dgvE_goodList.Rows[i].Cells["StkQty"].Value;
                // The stock cell is parsed with int.Parse, so it must hold an integer; the
                // activity total is then capped at this stock value, e.g. MaxQty 120 against
                // StkQty 100 is rejected.
                int int_StkQty = int.Parse(StkQtyObj.ToString());
                if (int_MaxQty > int_StkQty)
                {
                    CommonUtil.ShowWarning("活动总数量不能大于库存量!");
                    return false;
                }

                object LimitDayBuyObj = dgvE_goodList.Rows[i].Cells["LimitDayBuy"].Value;
                if (LimitDayBuyObj == null)
                {
                    CommonUtil.ShowWarning("会员日限购不能为空!");
                    return false;
                }
                string LimitDayBuy = LimitDayBuyObj.ToString();
                int int_LimitDayBuy = 0;
                if (!int.TryParse(LimitDayBuy, out int_LimitDayBuy))
                {
                    CommonUtil.ShowWarning("会员日限购不符合格式!");
                    return false;
                }

                object MaxBuyQtyObj = dgvE_goodList.Rows[i].Cells["MaxBuyQty"].Value;
                if (MaxBuyQtyObj == null)
                {
                    CommonUtil.ShowWarning("会员限购总数量不能为空!");
                    return false;
                }
                string MaxBuyQty = MaxBuyQtyObj.ToString();
                int int_MaxBuyQty = 0;
                if (!int.TryParse(MaxBuyQty, out int_MaxBuyQty))
                {
                    CommonUtil.ShowWarning("会员限购总数量不符合格式!");
                    return false;
                }
            }
            // Reaching this point means every row passed, so the result is whatever the header
            // checks decided.
            return retVal;
        }
        #endregion

        #region Methods（设置状态）
        /// <summary>
        /// 设置表格编辑状态
        /// </summary>
        public void SetControlState()
        {
            //设置活动特价可读写
            this.dgvE_goodList.Columns["BatchActivityPrice"].ReadOnly = false;
            // Each column is cast to DataGridViewTextBoxColumn, so these six columns must exist
            // under these names and be text box columns; the cast throws otherwise.
            System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcBatchActivityPrice = (System.Windows.Forms.DataGridViewTextBoxColumn)this.dgvE_goodList.Columns["BatchActivityPrice"];
            dgvtbcBatchActivityPrice.DefaultCellStyle.BackColor = Global.CellEditColor;

            //设置整单数量可读写
            this.dgvE_goodList.Columns["LimitOrderQtyBuy"].ReadOnly = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcLimitOrderQtyBuy = (System.Windows.Forms.DataGridViewTextBoxColumn)this.dgvE_goodList.Columns["LimitOrderQtyBuy"];
            dgvtbcLimitOrderQtyBuy.DefaultCellStyle.BackColor = Global.CellEditColor;

            //设置最大数量可读写
            this.dgvE_goodList.Columns["MaxQty"].ReadOnly = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcMaxQty = (System.Windows.Forms.DataGridViewTextBoxColumn)this.dgvE_goodList.Columns["MaxQty"];
            dgvtbcMaxQty.DefaultCellStyle.BackColor = Global.CellEditColor;

            //设置会员限购可读写
            this.dgvE_goodList.Columns["LimitDayBuy"].ReadOnly = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcLimitDayBuy = (System.Windows.Forms.DataGridViewTextBoxColumn)this.dgvE_goodList.Columns["LimitDayBuy"];
            dgvtbcLimitDayBuy.DefaultCellStyle.BackColor = Global.CellEditColor;

            //设置活动总限购可读写
            this.dgvE_goodList.Columns["MaxBuyQty"].ReadOnly = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcMaxBuyQty = (System.Windows.Forms.DataGridViewTextBoxColumn)this.dgvE_goodList.Columns["MaxBuyQty"];
            dgvtbcMaxBuyQty.DefaultCellStyle.BackColor = Global.CellEditColor;


            //设置备注可读写
            this.dgvE_goodList.Columns["Remark"].ReadOnly = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcRemark = (System.Windows.Forms.DataGridViewTextBoxColumn)this.dgvE_goodList.Columns["Remark"];
            dgvtbcRemark.DefaultCellStyle.BackColor = Global.CellEditColor;
        }

        /// <summary>
        /// 监听键盘按下事件，用于设置只读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvE_goodList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a column that is not a search column is turned into a Tab, so typing moves
            // across the row.
            if (OpType != EditWinOpType.详情)
            {
                if (dgvE_goodList.SelectedRows.Count < 0)
                {
                    return;
                }


                if (dgvE_goodList.CurrentRow == null || dgvE_goodList.CurrentRow.Index < 0)
                {
                    return;
                }

                try
                {
                    DataGridViewCell cell = dgvE_goodList.CurrentCell;
                    if (cell.RowIndex < 0 || cell.ColumnIndex < 0)
                    {
                        return;
                    }
                    int rowIndex = cell.RowIndex;
                    int columnIndex = cell.ColumnIndex;

                    int cnt = dgvE_goodList.Rows.Count;

                    if (e.KeyCode == Keys.Return)
                    {
                        // Every grid column carries a JXC_S_DataGridView in its Tag, which holds
                        // the search and read-only settings this handler and KeyUp read.
                        JXC_S_DataGridView jsdgv = dgvE_goodList.Columns[columnIndex].Tag as JXC_S_DataGridView;
                        if (!jsdgv.ColumnIsSearch)
                        {
                            SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                    ErrorHandler.LogError(method.ReflectedType.FullName + "." + method.Name + "():", "设置换行失败！", ex, true);
                }
            }
        }

        /// <summary>
        /// 监听键盘抬起事件，用于换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvE_goodList_KeyUp(object sender, KeyEventArgs e)
        {
            // Handles Tab after the grid has already moved its current cell, so the cell read here
            // is the one just entered.
            if (OpType != EditWinOpType.详情)
            {
                if (dgvE_goodList.SelectedRows.Count < 0)
                {
                    return;
                }

                if (dgvE_goodList.CurrentRow == null || dgvE_goodList.CurrentRow.Index < 0)
                {
                    return;
                }
                try
                {
                    DataGridViewCell cell = dgvE_goodList.CurrentCell;
                    if (cell.RowIndex < 0 || cell.ColumnIndex < 0)
                    {
                        return;
                    }
                    int rowIndex = cell.RowIndex;
                    int columnIndex = cell.ColumnIndex;

                    int cnt = dgvE_goodList.Rows.Count;

                    if (e.KeyCode == Keys.Tab)
                    {
                        //自动跳去下一格之前，首先判断如果下一个格为ReadOnly=False, or 为查询列时就跳出去。如果所有单元格都为ReadOnly，跳转到下个行开始格

                        DataGridViewColumn dgvc = dgvE_goodList.Columns[columnIndex];
                        JXC_S_DataGridView jsdgv = dgvc.Tag as JXC_S_DataGridView;
                        // If the entered cell's column is editable the cursor stays there;
                        // otherwise the handler looks for the next editable column in the same
                        // row.
                        if (!jsdgv.ColumnReadOnly)
                        {
                            return;
                        }
                        else
                        {
                            //从下一格开始，循环剩余 列
                            if (dgvE_goodList.Columns.Cast<DataGridViewColumn>().Any(
                                  x =>
                                  {
                                      JXC_S_DataGridView temp = x.Tag as JXC_S_DataGridView;
                                      return x.DisplayIndex > cell.ColumnIndex && !temp.ColumnReadOnly;
                                  }))
                            {
                                // The column's DisplayIndex is used as a cell index, so this
                                // relies on display order matching column order.
                                var oneColumn = dgvE_goodList.Columns.Cast<DataGridViewColumn>().First(
                                    x =>
                                    {
                                        JXC_S_DataGridView temp = x.Tag as JXC_S_DataGridView;
                                        return x.DisplayIndex > cell.ColumnIndex && !temp.ColumnReadOnly;
                                    });
                                dgvE_goodList.CurrentCell = dgvE_goodList.Rows[rowIndex].Cells[oneColumn.DisplayIndex];
                            }
                            else
                            {
                                //如果 当前录入行为行尾且不是最后一条记录，就从商品编码进行新行录入
                                if (cell.RowIndex < dgvE_goodList.Rows.Count - 1)
                                {
                                    // At the end of a row that is not the last, the cursor moves
                                    // to the next row's goods code cell.
                                    DataGridViewColumn dgvcx = dgvE_goodList.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "goodcode");
                                    dgvE_goodList.CurrentCell = dgvE_goodList.Rows[rowIndex + 1].Cells[dgvcx.DisplayIndex];


                                    //如果 当前录入行已有商品 则跳到剩余列中的可编辑列
                                    jxc_good_bargainprice_list info = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[dgvE_goodList.CurrentCell.RowIndex]);
                                    // If that next row already holds a good, the cursor skips to
                                    // its first editable column after the code; otherwise the code
                                    // cell is opened for typing a search keyword.
                                    if (!string.IsNullOrWhiteSpace(info.goodcode))
                                    {
                                        DataGridViewColumn dgvcy = dgvE_goodList.Columns.Cast<DataGridViewColumn>().First(
                                          x =>
                                          {
                                              JXC_S_DataGridView temp = x.Tag as JXC_S_DataGridView;
                                              return x.DisplayIndex > dgvE_goodList.CurrentCell.ColumnIndex && !temp.ColumnReadOnly;
                                          });
                                        dgvE_goodList.CurrentCell = dgvE_goodList.Rows[dgvE_goodList.CurrentCell.RowIndex].Cells[dgvcy.DisplayIndex];
                                    }
                                    else
                                    {
                                        //数据行可编辑，将只读打开，进入编辑模式，显示Combobox列表框及查询输入框
                                        dgvE_goodList.CurrentCell.ReadOnly = false;
                                        dgvE_goodList.BeginEdit(true);
                                    }
                                }
                                else
                                {
                                    //如果 当前录入行为最后一条记录且不为新行 就增加新行并开始循环剩余 列 如果ReadOnly 就录入
                                    jxc_good_bargainprice_list info = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[cell.RowIndex]);
                                    // On the last row, a blank entry row (empty ID) gets its goods
                                    // code cell opened for typing; a row that already holds a good
                                    // gets a new blank row appended below it.
                                    if (string.IsNullOrWhiteSpace(info.ID))
                                    {
                                        DataGridViewColumn dgvcy = dgvE_goodList.Columns.Cast<DataGridViewColumn>().First(
                                            x => x.DataPropertyName == "goodcode");
                                        dgvE_goodList.CurrentCell = dgvE_goodList.Rows[cell.RowIndex].Cells[dgvcy.DisplayIndex];

                                        dgvE_goodList.CurrentCell.ReadOnly = false;

                                        dgvE_goodList.BeginEdit(true);
                                        return;
                                    }
                                    else
                                    {
                                        jxc_good_bargainprice_list newInfo = new jxc_good_bargainprice_list();
                                        dgvE_goodList.AddRow(dgvE_goodList.RowCount, newInfo);
                                        DataGridViewColumn dgvcy = dgvE_goodList.Columns.Cast<DataGridViewColumn>().First(
                                            x => x.DataPropertyName == "goodcode");
                                        dgvE_goodList.CurrentCell = dgvE_goodList.Rows[rowIndex + 1].Cells[dgvcy.DisplayIndex];

                                        dgvE_goodList.CurrentCell.ReadOnly = false;

                                        dgvE_goodList.BeginEdit(true);
                                    }
                                }
                            }
                        }

                        // Starts editing whatever cell the branches above left as current,
                        // selecting its whole content.
                        dgvE_goodList.BeginEdit(true);
                    }



                }
                catch (Exception ex)
                {
                    System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
                    ErrorHandler.LogError(method.ReflectedType.FullName + "." + method.Name + "():", "设置换行失败！", ex, true);

                }
            }
        }
        /// <summary>
        /// 监听回车按键，用于换行
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so in view mode every command key pressed
            // on this form is swallowed.
            if (OpType == EditWinOpType.详情)
            {
                return true;
            }

            // Enter is handled only when the grid has a current cell and is either editing it or
            // focused; in every other case the key goes to the base form.
            if (keyData == Keys.Return)
            {
                if (dgvE_goodList.CurrentCell != null && (dgvE_goodList.CurrentCell.IsInEditMode || dgvE_goodList.Focused))
                {


                    // For search columns, Enter in the goods code cell runs a search; other search
                    // columns only move on with the Tab sent below.
                    JXC_S_DataGridView dgvs = dgvE_goodList.Columns[dgvE_goodList.CurrentCell.ColumnIndex].Tag as JXC_S_DataGridView;
                    if (dgvs.ColumnIsSearch)
                    {
                        DataGridViewCell cell = dgvE_goodList.CurrentCell;
                        DataGridViewColumn dc = dgvE_goodList.Columns[cell.ColumnIndex];
                        if (dc.DataPropertyName == "goodcode")
                        {
                            object txt = dgvE_goodList.CurrentCell.EditedFormattedValue;
                            int cnt = dgvE_goodList.Rows.Count;
                            int rowIdx = cell.RowIndex;
                            int colIdx = cell.ColumnIndex;
                            jxc_good_bargainprice_list info = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[rowIdx]);
                            // The typed code is passed as the picker keyword, but only on the
                            // blank entry row, so goods already in the grid cannot be swapped this
                            // way.
                            if (string.IsNullOrEmpty(info.ID))//只有在新行录入情况下才允许选择商品信息界面
                            {
                                SelectBatchGood(txt == null ? null : txt.ToString().Trim());//打开选商品窗体
                            }
                            // Setting the current cell back to the same position ends edit mode,
                            // and the code column is then locked again.
                            dgvE_goodList.CurrentCell = dgvE_goodList.Rows[rowIdx].Cells[colIdx];//跳回到大表格 结束编辑状态
                            dgvE_goodList.Columns["goodcode"].ReadOnly = true;

                        }
                    }
                    // Sends a Tab so that KeyUp moves the cursor to the next editable cell, and
                    // returns true so the grid does not act on the Enter itself.
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }
        /// <summary>
        /// 监听表格单元格验证事件，设置单元格录入时输入非数字不允许离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvE_goodList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //如果为输入状态才允许进行报表验证
            try
            {
                // Only edits typed into a cell are checked; each of the five numeric columns
                // follows the same pattern with decimal for the price and int for the other four.
                if (dgvE_goodList.CurrentCell.IsInEditMode)
                {
                    if (dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "BatchActivityPrice")
                    {
                        object vInt_BatchActivityPrice = dgvE_goodList["BatchActivityPrice", e.RowIndex].Value;//原记录值

                        object vEditInt_BatchActivityPrice = dgvE_goodList.CurrentCell.EditedFormattedValue;
                        // An empty edit is accepted here and left for Verifity to reject on save.
                        if (vEditInt_BatchActivityPrice == null || string.IsNullOrEmpty(vEditInt_BatchActivityPrice.ToString()))
                        {
                            return;
                        }
                        string vEditInt_BatchActivityPrice_ShowStr = vEditInt_BatchActivityPrice.ToString();
                        decimal vEditInt_BatchActivityPrice_ShowValue = 0;//修改后的值

                        // On bad input a warning is shown and the editor stays open (e.Cancel).
                        // Example: the price was 12.5 and the user typed "abc", so the cell is set
                        // back to 12.5 and editing continues.
                        if (!decimal.TryParse(vEditInt_BatchActivityPrice_ShowStr, out vEditInt_BatchActivityPrice_ShowValue))
                        {
                            CommonUtil.ShowWarning("批次特价价格不符合格式!");
                            // When there is no earlier value to restore, editing is simply held
                            // until the user types a valid number.
                            if (vInt_BatchActivityPrice == null || string.IsNullOrEmpty(vInt_BatchActivityPrice.ToString()))
                            {
                                e.Cancel = true;
                                return;
                            }
                            string vInt_BatchActivityPrice_Str = vInt_BatchActivityPrice.ToString();
                            if (!decimal.TryParse(vInt_BatchActivityPrice_Str, out vEditInt_BatchActivityPrice_ShowValue))
                            {
                                CommonUtil.ShowWarning("原批次特价价格，就不符合格式!");
                                e.Cancel = true;
                            }
                            else
                            {
                                // The cell is cleared to null before the earlier value is written
                                // back.
                                dgvE_goodList["BatchActivityPrice", e.RowIndex].Value = null;
                                dgvE_goodList["BatchActivityPrice", e.RowIndex].Value = vEditInt_BatchActivityPrice_ShowValue;
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "LimitOrderQtyBuy")
                    {
                        object vInt_LimitOrderQtyBuy = dgvE_goodList["LimitOrderQtyBuy", e.RowIndex].Value;//原记录值

                        object vEditInt_LimitOrderQtyBuy = dgvE_goodList.CurrentCell.EditedFormattedValue;
                        if (vEditInt_LimitOrderQtyBuy == null || string.IsNullOrEmpty(vEditInt_LimitOrderQtyBuy.ToString()))
                        {
                            return;
                        }
                        string vEditInt_LimitOrderQtyBuy_ShowStr = vEditInt_LimitOrderQtyBuy.ToString();
                        int vEditInt_LimitOrderQtyBuy_ShowValue = 0;//修改后的值

                        if (!int.TryParse(vEditInt_LimitOrderQtyBuy_ShowStr, out vEditInt_LimitOrderQtyBuy_ShowValue))
                        {
                            CommonUtil.ShowWarning("整单限制数量不符合格式!");
                            if (vInt_LimitOrderQtyBuy == null || string.IsNullOrEmpty(vInt_LimitOrderQtyBuy.ToString()))
                            {
                                e.Cancel = true;
                                return;
                            }
                            string vInt_LimitOrderQtyBuy_Str = vInt_LimitOrderQtyBuy.ToString();
                            if (!int.TryParse(vInt_LimitOrderQtyBuy_Str, out vEditInt_LimitOrderQtyBuy_ShowValue))
                            {
                                CommonUtil.ShowWarning("原整单限制数量，就不符合格式!");
                                e.Cancel = true;
                            }
                            else
                            {
                                dgvE_goodList["LimitOrderQtyBuy", e.RowIndex].Value = null;
                                dgvE_goodList["LimitOrderQtyBuy", e.RowIndex].Value = vEditInt_LimitOrderQtyBuy_ShowValue;
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "MaxQty")
                    {
                        object vInt_MaxQty = dgvE_goodList["MaxQty", e.RowIndex].Value;//原记录值

                        object vEditInt_MaxQty = dgvE_goodList.CurrentCell.EditedFormattedValue;
                        if (vEditInt_MaxQty == null || string.IsNullOrEmpty(vEditInt_MaxQty.ToString()))
                        {
                            return;
                        }
                        string vEditInt_MaxQty_ShowStr = vEditInt_MaxQty.ToString();
                        int vEditInt_MaxQty_ShowValue = 0;//修改后的值

                        if (!int.TryParse(vEditInt_MaxQty_ShowStr, out vEditInt_MaxQty_ShowValue))
                        {
                            CommonUtil.ShowWarning("活动总数量不符合格式!");
                            if (vInt_MaxQty == null || string.IsNullOrEmpty(vInt_MaxQty.ToString()))
                            {
                                e.Cancel = true;
                                return;
                            }
                            string vInt_MaxQty_Str = vInt_MaxQty.ToString();
                            if (!int.TryParse(vInt_MaxQty_Str, out vEditInt_MaxQty_ShowValue))
                            {
                                CommonUtil.ShowWarning("原活动总数量，就不符合格式!");
                                e.Cancel = true;
                            }
                            else
                            {
                                // Writes the earlier activity total back into the cell and keeps
                                // the editor open, as in the price branch.
                                dgvE_goodList["MaxQty", e.RowIndex].Value = vEditInt_MaxQty_ShowValue;
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "LimitDayBuy")
                    {
                        object vInt_LimitDayBuy = dgvE_goodList["LimitDayBuy", e.RowIndex].Value;//原记录值

                        object vEditInt_LimitDayBuy = dgvE_goodList.CurrentCell.EditedFormattedValue;
                        if (vEditInt_LimitDayBuy == null || string.IsNullOrEmpty(vEditInt_LimitDayBuy.ToString()))
                        {
                            return;
                        }
                        string vEditInt_LimitDayBuy_ShowStr = vEditInt_LimitDayBuy.ToString();
                        int vEditInt_LimitDayBuy_ShowValue = 0;//修改后的值

                        if (!int.TryParse(vEditInt_LimitDayBuy_ShowStr, out vEditInt_LimitDayBuy_ShowValue))
                        {
                            CommonUtil.ShowWarning("会员日限购不符合格式!");
                            if (vInt_LimitDayBuy == null || string.IsNullOrEmpty(vInt_LimitDayBuy.ToString()))
                            {
                                e.Cancel = true;
                                return;
                            }
                            string vInt_LimitDayBuy_Str = vInt_LimitDayBuy.ToString();
                            if (!int.TryParse(vInt_LimitDayBuy_Str, out vEditInt_LimitDayBuy_ShowValue))
                            {
                                CommonUtil.ShowWarning("原会员日限购，就不符合格式!");
                                e.Cancel = true;
                            }
                            else
                            {
                                dgvE_goodList["LimitDayBuy", e.RowIndex].Value = vEditInt_LimitDayBuy_ShowValue;
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (dgvE_goodList.Columns[e.ColumnIndex].DataPropertyName == "MaxBuyQty")
                    {
                        object vInt_MaxBuyQty = dgvE_goodList["MaxBuyQty", e.RowIndex].Value;//原记录值

                        object vEditInt_MaxBuyQty = dgvE_goodList.CurrentCell.EditedFormattedValue;
                        if (vEditInt_MaxBuyQty == null || string.IsNullOrEmpty(vEditInt_MaxBuyQty.ToString()))
                        {
                            return;
                        }
                        string vEditInt_MaxBuyQty_ShowStr = vEditInt_MaxBuyQty.ToString();
                        int vEditInt_MaxBuyQty_ShowValue = 0;//修改后的值

                        if (!int.TryParse(vEditInt_MaxBuyQty_ShowStr, out vEditInt_MaxBuyQty_ShowValue))
                        {
                            CommonUtil.ShowWarning("会员限购总数量不符合格式!");
                            if (vInt_MaxBuyQty == null || string.IsNullOrEmpty(vInt_MaxBuyQty.ToString()))
                            {
                                e.Cancel = true;
                                return;
                            }
                            string vInt_MaxBuyQty_Str = vInt_MaxBuyQty.ToString();
                            if (!int.TryParse(vInt_MaxBuyQty_Str, out vEditInt_MaxBuyQty_ShowValue))
                            {
                                CommonUtil.ShowWarning("原会员限购总数量，就不符合格式!");
                                e.Cancel = true;
                            }
                            else
                            {
                                dgvE_goodList["MaxBuyQty", e.RowIndex].Value = vEditInt_MaxBuyQty_ShowValue;
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while validating is logged, and the edit goes through unvalidated.
                ErrorHandler.LogError("Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice frmBBPDetail", "单元格录入值验证出错!", ex, true);
            }
        }
        /// <summary>
        /// Re-sorts the bound list by the grid's Sort setting (GoodName ascending in the designer)
        /// by copying it into a DataTable, sorting with a DataView and converting the rows back
        /// into new objects.
        /// </summary>
        private void dgvE_goodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                //使用前的操作：将List添加到DataTable
                List<jxc_good_bargainprice_list> _newList = new List<jxc_good_bargainprice_list>();
                _newList = dgvE_goodList.DataSource as List<jxc_good_bargainprice_list>;
                DataTable dt = ToDataTable(_newList);

                DataView dv = new DataView(dt);
                // Sort holds the column name and the direction, giving a DataView sort string such
                // as "GoodName asc".
                dv.Sort = this.dgvE_goodList.Sort[0] + " " + this.dgvE_goodList.Sort[1];

                DataTable _newDt = dv.ToTable();
                List<jxc_good_bargainprice_list> _tempList = ConvertToModel<jxc_good_bargainprice_list>(_newDt).ToList();
                // The rebound list holds new objects, not the ones the previous list held.
                dgvE_goodList.DataSource = _tempList;
                SetCurrentRowCount();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice.dgvE_goodList_BindingDataSourceChanged", "可能由于排序后重新数据绑定引发的失败", ex, true);
            }
        }
        /// <summary>
        /// A List&lt;T&gt; argument picks this overload over the static IEnumerable&lt;T&gt; one,
        /// because it is the more specific match.
        /// </summary>
        private DataTable ToDataTable<T>(List<T> items)
        {
            var tb = new DataTable(typeof(T).Name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in props)
            {
                // DataColumn does not accept Nullable<T> types, so a property of type decimal?
                // becomes a decimal column, while a reference type such as string stays as is.
                Type t = GetCoreType(prop.PropertyType);
                tb.Columns.Add(prop.Name, t);
            }

            foreach (var item in items)
            {
                var values = new object[props.Length];

                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }

                // A null property value is stored as DBNull in the row; a null items list throws,
                // which the caller's catch logs.
                tb.Rows.Add(values);
            }

            return tb;
        }
        /// <summary>
        /// Returns the inner type for Nullable&lt;T&gt; (int? gives int) and the type itself for
        /// reference types and plain value types.
        /// </summary>
        public static Type GetCoreType(Type t)
        {
            if (t != null && IsNullable(t))
            {
                if (!t.IsValueType)
                {
                    return t;
                }
                else
                {
                    return Nullable.GetUnderlyingType(t);
                }
            }
            else
            {
                return t;
            }
        }

        public static bool IsNullable(Type t)
        {
            // True for any reference type and for Nullable<T>; false for value types such as int
            // or DateTime.
            return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }
        /// <summary>
        /// Uses each property's declared type as the column type, without the Nullable unwrapping
        /// the instance overload does.
        /// </summary>
        public static DataTable ToDataTable<T>(IEnumerable<T> collection)
        {
            var props = typeof(T).GetProperties();
            var dt = new DataTable();
            dt.Columns.AddRange(props.Select(p => new DataColumn(p.Name, p.PropertyType)).ToArray());
            if (collection.Count() > 0)
            {
                // Count() and ElementAt are called for every row, so the collection is enumerated
                // again on each step.
                for (int i = 0; i < collection.Count(); i++)
                {
                    ArrayList tempList = new ArrayList();
                    foreach (PropertyInfo pi in props)
                    {
                        object obj = pi.GetValue(collection.ElementAt(i), null);
                        tempList.Add(obj);
                    }
                    object[] array = tempList.ToArray();
                    // LoadDataRow with true accepts the changes, so the new rows are marked
                    // Unchanged.
                    dt.LoadDataRow(array, true);
                }
            }
            return dt;
        }
        public static IList<T> ConvertTo<T>(DataTable table)
        {
            // A null table gives null instead of an empty list; otherwise the rows are copied and
            // the DataRow overload does the conversion.
            if (table == null)
            {
                return null;
            }

            List<DataRow> rows = new List<DataRow>();

            foreach (DataRow row in table.Rows)
            {
                rows.Add(row);
            }

            return ConvertTo<T>(rows);
        }
        public static IList<T> ConvertTo<T>(IList<DataRow> rows)
        {
            // Null rows also give a null list, so callers must handle null as well as empty.
            IList<T> list = null;

            if (rows != null)
            {
                list = new List<T>();

                foreach (DataRow row in rows)
                {
                    T item = CreateItem<T>(row);
                    list.Add(item);
                }
            }

            return list;
        }

        public static T CreateItem<T>(DataRow row)
        {
            // Each column is copied into the property of the same name; a missing property or a
            // DBNull value throws inside the try and is ignored, leaving that property at its
            // default.
            T obj = default(T);
            if (row != null)
            {
                obj = Activator.CreateInstance<T>();

                foreach (DataColumn column in row.Table.Columns)
                {
                    PropertyInfo prop = obj.GetType().GetProperty(column.ColumnName);
                    try
                    {
                        object value = row[column.ColumnName];
                        prop.SetValue(obj, value, null);
                    }
                    catch
                    {
                    }
                }
            }

            return obj;
        }
        /// <summary>
        /// Like CreateItem, but only writable properties whose name is a column are set, and DBNull
        /// values are skipped rather than attempted.
        /// </summary>
        public IList<T> ConvertToModel<T>(DataTable dt) where T : new()
        {
            // 定义集合    
            IList<T> ts = new List<T>();

            // 获得此模型的类型   
            Type type = typeof(T);
            string tempName = "";

            foreach (DataRow dr in dt.Rows)
            {
                // A new object per row; any property without a matching column or with a DBNull
                // cell keeps its default, e.g. a null GoodName stays null.
                T t = new T();
                // 获得此模型的公共属性      
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;//将属性名称赋值给临时变量  

                    //检查DataTable是否包含此列（列名==对象的属性名）    
                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter      
                        if (!pi.CanWrite) continue;//该属性不可写，直接跳出  

                        //取值  
                        object value = dr[tempName];
                        //如果非空，则赋给对象的属性
                        if (value != DBNull.Value)
                            pi.SetValue(t, value, null);
                    }
                }
                ts.Add(t);
            }
            return ts;
        }

        /// <summary>
        /// List 排序
        /// </summary>
        private List<jxc_good_bargainprice_list> list_Sort0 = new List<jxc_good_bargainprice_list>();
        /// <summary>
        /// Sorts list_Sort0 in place by one property's ToString text; rule must be "asc" or "desc"
        /// in any case, and any other rule leaves the list unchanged.
        /// </summary>
        private void ListSort(string field, string rule)
        {
            if (!string.IsNullOrEmpty(rule) && (rule.ToLower().Equals("desc") || rule.ToLower().Equals("asc")))
            {
                try
                {
                    this.list_Sort0.Sort((info1, info2) =>
                    {
                        Type t = typeof(jxc_good_bargainprice_list);
                        PropertyInfo pi = t.GetProperty(field);

                        // Comparison is on text, so numbers sort as strings: "10" comes before "9"
                        // in ascending order.
                        return rule.ToLower().Equals("asc") ?
                            pi.GetValue(info1, null).ToString().CompareTo(pi.GetValue(info2, null).ToString())
                            : pi.GetValue(info2, null).ToString().CompareTo(pi.GetValue(info1, null).ToString());//返回 a,b
                    });
                }
                catch (Exception ex)
                {
                    // A null property value makes ToString throw inside the comparison; the
                    // exception is logged and the list order is left as List.Sort leaves it.
                    ErrorHandler.LogError("Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice frmBBPDetail.ListSort", "排序出错!", ex, true);
                }
            }
        }
        /// <summary>
        /// A click on the goods code cell of the blank entry row opens it for typing; every other
        /// cell keeps its read-only state.
        /// </summary>
        private void dgvE_goodList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int index = dgvE_goodList.CurrentRow.Index;
            if (index < 0)
                return;
            var cell = dgvE_goodList.CurrentCell;
            if (cell.RowIndex < 0 || cell.ColumnIndex < 0)
            {
                return;
            }
            // The row's model tells whether it is the blank entry row (empty ID) or an existing
            // good.
            jxc_good_bargainprice_list info = dgvE_goodList.GetModelByRow<jxc_good_bargainprice_list>(dgvE_goodList.Rows[cell.RowIndex]);
            //商品编码列
            DataGridViewColumn dgvc = dgvE_goodList.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "goodcode");
            //只允许选中新行并为可编辑状态进入输入状态
            if (cell.ColumnIndex == dgvc.DisplayIndex && string.IsNullOrEmpty(info.ID))
            {
                // The click position is compared with the code column's DisplayIndex, so again
                // display order is assumed to match column order.
                cell.ReadOnly = false;
                dgvE_goodList.BeginEdit(true);
            }
        }
        #endregion
    }
}
