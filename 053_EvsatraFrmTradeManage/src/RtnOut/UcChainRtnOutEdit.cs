/*
 * Edits one purchase return slip kept in a waiting main table and a waiting list table, then
 * submits it. LoadEdit prepares the screen: it loads permissions, fills the combo boxes, sets the
 * shared sort order, takes a new slip number or binds Model, and loads the lines. Lines come from
 * a delivery document chosen in a dialog, and that step also saves the main record and its lines.
 * Editing the whole or retail quantity in the grid recalculates the quantity and amount returned
 * this time. Submit checks each row and stock, runs the list updates, then applies batch and cost
 * changes and sends the slip to headquarters. Flag, Model, permissions, sort and costNew are
 * shared across these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Controls;
using EvsaTra.Base.Busi.Api.ElralorServer;
using System.IO;
using FastReport;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    /// <summary>
    /// 采购退货单
    /// </summary>
    public partial class UcChainRtnOutEdit : UserControl
    {
        /// <summary>
        /// Order clause parts, set only in LoadEdit to "State " and " desc"; BindGoodList and
        /// btnPrint_Click join elements 0 and 1, so both need LoadEdit to have run first or
        /// indexing a null array throws.
        /// </summary>
        string[] sort;
        #region 成员变量
        /// <summary>
        /// 新增0，修改1，查看3
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// 退货单主表实体
        /// </summary>
        public jxc_trd_rtnoutwaitemain Model { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }
        /// <summary>
        /// Reads and writes the waiting return tables and goods batches; used by nearly every load,
        /// save and submit step here.
        /// </summary>
        private JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        /// <summary>
        /// Supplies goods base info for batch precision and runs the negative stock check in
        /// ValidateGoodQuanty.
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// Gives the server time for maker, check and batch timestamps, the maximum existing slip
        /// number for GetNo, and the field update SaveMain uses.
        /// </summary>
        CommonService commonService = new CommonService();
        ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        /// <summary>
        /// 退货单编号 采购退货
        /// </summary>
        public string rtnNo { get { return this.txtRtnNo.Text.Trim(); } }
        /// <summary>
        /// Held by the control alongside lstMap and waiteLists; the methods here bind grid data
        /// from service results instead of these lists.
        /// </summary>
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        private List<jxc_trd_rtnoutwaitelist> waiteLists = new List<jxc_trd_rtnoutwaitelist>();
        /// <summary>
        /// 整数量
        /// </summary>
        int retailStkQtk = 0;
        /// <summary>
        /// 整数量
        /// </summary>
        int stkQty = 0;
        /// <summary>
        /// Replaced with an empty goods record each time ResetFrm runs.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        string monCodeDrgFlag = "";
        /// <summary>
        /// Answers the permission checks that enable or show the add and submit buttons.
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permission entries loaded by LoadEdit for code "0202"; btnAddMain_Click and ResetFrm
        /// test it for the "审核" entry, so it is empty until LoadEdit has run once.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// Cost worked out for the row currently handled by the submit loop; GetBatchModel copies
        /// it into the batch, so it must be set for a row before that row's batch is built.
        /// </summary>
        decimal costNew = 0;
        /// <summary>
        /// Cost read from the goods record before the new cost is worked out; a log entry is
        /// written only when the two differ.
        /// </summary>
        decimal costOld = 0;
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcChainRtnOutEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 控件首次加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcRtnEdit_Load(object sender, EventArgs e)
        {
            // Puts the caret in the return time picker when the control first shows.
            dateRtnTime.Select();
        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        public void BindGoodList()
        {
            // Loads the lines of the slip whose number is in txtRtnNo, grouped per product code,
            // and fills each with local stock data from its first matching batch. With an empty
            // number an empty list is bound, which clears the grid. Errors are logged and the grid
            // keeps its previous data.
            try
            {
                var dtlList = new List<jxc_trd_rtnoutwaitelist>();
                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    // Quotes in the number are doubled so it stays inside the SQL literal; the
                    // GROUP BY is appended after the condition, giving one row per product code.
                    var strWhere = " a.RtnNo ='" + txtRtnNo.Text.Trim().Replace("'", "''") + "' GROUP BY a.spbh ";

                    dtlList = rtnService.GetRtnOutWaiteList(strWhere, sort[0] + " " + sort[1]);
                    if (dtlList != null)
                    {
                        foreach (var item in dtlList)
                        {
                            // Batches are looked up by product code and lot; the first one
                            // supplies the local whole and retail stock, retail rate and retail
                            // unit shown in the grid.
                            var gBatch = rtnService.GetGoodBatchByGoodCode(item.spbh, item.pihao);
                            if (gBatch != null && gBatch.Count > 0)
                            {
                                item.LocalStkQty = gBatch[0].StkQty;
                                item.LocalRetailStkQty = gBatch[0].RetailsStkQty;
                                item.RetailRate = gBatch[0].RetailRate;
                                item.GoodBatchs = gBatch;
                                item.RetailUnit = gBatch[0].RetailUnit;
                                // A lot number already stored on the line is kept; only a blank
                                // one is filled from the batch.
                                if (string.IsNullOrWhiteSpace(item.BatchNoOld)) item.BatchNoOld = gBatch[0].BatchNoOld;
                                // This time's quantity starts at 0 after a reload, so the user
                                // must enter whole or retail quantities again; submit refuses any
                                // row whose quantity is still 0.
                                item.bcshl = 0;
                            }
                        }
                    }
                }
                // Binds whatever the service returned, so a null result leaves the grid with no
                // rows.
                this.gridMain.DataSource = dtlList;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">参数</param>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing Model and setting Flag to 0 makes LoadEdit take the new slip branch,
                // which builds a fresh Model with a new number from GetNo.
                this.Model = null;
                this.Flag = 0;
                // Only users holding the "审核" permission get the submit button shown; LoadEdit
                // still disables it for a new slip until lines are extracted.
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnSubmit.Visible = true;
                }
                this.LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单新增失败!", ex, true);
            }
        }
        /// <summary>
        /// 删除未审核的信息
        /// </summary>
        private void ClearData()
        {
            try
            {
                // Deletes the main record stored under the current number, if any, and then starts
                // a new slip with a new number through btnAddMain_Click.
                string No = this.txtRtnNo.Text.Trim();
                if (!string.IsNullOrWhiteSpace(No))
                {
                    //清空表头再新增Main记录
                    rtnService.DeleteRtnOutWaiteMain(No);
                }
                btnAddMain_Click(btnAddMain, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单清空失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存主表
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">参数</param>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveMain shows its own validation error and returns false when the main data is
                // invalid, so only a true result shows the success message.
                bool success = SaveMain();

                if (success)
                {
                    CommonUtil.ShowInformation("保存成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 退货单提交 总部审核
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">参数</param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Submit needs at least one grid row; with none it shows an error and nothing is
                // written.
                if (this.dgvRtnList.RowCount > 0)
                {
                    // Set only after local batch changes and the headquarters call both succeed;
                    // it decides at the end whether the screen resets to a new slip.
                    bool submitted = false;
                    if (CommonUtil.ShowQuestion("退货单提交后不能修改，是否继续？"))
                    {
                        // Reuses the form values in Model, with the due amount recalculated from
                        // the grid as quantity times price.
                        var mainModel = this.GetMainModelFromFrm();

                        // The main record is updated here before any row is checked, so a row
                        // rejected below returns with this update already saved while the list
                        // statements are not run.
                        if (!rtnService.UpdateRtnOutWaiteMain(mainModel))
                        {
                            CommonUtil.ShowError("主单提交失败！");
                            return;
                        }

                        var goodList = new List<JXC_Good_BaseInfo>();
                        var loglist = new List<JXC_S_LogHidden>();
                        List<jxc_trd_rtnoutwaitelist> rtnlist = new List<jxc_trd_rtnoutwaitelist>();
                        #region 2016-10-27 修改 批发退货修改功能问题!!!

                        // Collects every statement into one text block that runs only at the later
                        // ExecuteNonQuery; the first statement sets the main slip to state 10,
                        // submitted.
                        var Sql = new StringBuilder();
                        //更新主表状态为提交待审核
                        Sql.Append("update jxc_trd_rtnoutwaitemain set ChkState=10 where RtnNo='" + mainModel.RtnNo.Replace("'", "''") + "';");

                        //更新数据源RtnOut.dgvRtnList
                        var rowsArray = this.dgvRtnList.GetSelectedRows();
                        // Walks every grid row, not only selected ones, and rejects the whole
                        // submit at the first invalid row.
                        for (int i = 0; i < this.dgvRtnList.RowCount; i++)
                        {
                            var tempModel = this.dgvRtnList.GetRow(i) as jxc_trd_rtnoutwaitelist;

                            // A missing quantity counts as 0 and is rejected like 0.
                            if ((tempModel.bcshl ?? 0) <= 0)
                            {
                                CommonUtil.ShowWarning("商品【" + tempModel.spbh + "-" + tempModel.spmch + "】退货数量不能为0！");
                                return;
                            }
                            // Largest whole quantity allowed is the smaller of ordered minus
                            // already returned and local stock; for ordered 10, returned 4 and
                            // local stock 5 this is 5, so a whole quantity of 6 is rejected. A
                            // negative limit is shown as 0.
                            int maxQty = Math.Min((int)(tempModel.shl - tempModel.thshl).Value, tempModel.LocalStkQty);

                            if ((tempModel.thzshl) > maxQty)
                            {
                                CommonUtil.ShowWarning($"商品【{ tempModel.spbh}-{ tempModel.spmch }】最多能退{ (maxQty < 0 ? 0 : maxQty) }个！");
                                return;
                            }

                            // Row update statement is added to the batch; the row is kept for the
                            // stock check, batch building and the headquarters call.
                            Sql.Append(rtnService.GetWaiteListUpdateSql(tempModel));
                            rtnlist.Add(tempModel);
                        }
                        #endregion

                        goodList = new List<JXC_Good_BaseInfo>();
                        loglist = new List<JXC_S_LogHidden>();

                        //判断是否负库存
                        if (!ValidateGoodQuanty(rtnlist))
                        {
                            return;
                        }

                        List<JXC_Good_Batch> batchs = new List<JXC_Good_Batch>();
                        foreach (var item in rtnlist)
                        {
                            // Fetches the stored goods record to recompute its cost as a weighted
                            // average with this row's ordered quantity taken out.
                            var basemodel = rtnService.GetGoodModelByGoodCode(item.spbh);
                            costOld = basemodel.Cost;
                            if (basemodel.Cost != 0)
                            {
                                // When stock minus ordered quantity is 0 or null the average
                                // cannot be taken, so the new cost becomes 0.
                                if (basemodel.StkQty - item.shl == 0 || basemodel.StkQty - item.shl == null)
                                {
                                    this.costNew = 0;
                                }
                                else
                                {
                                    // Removes the returned value from the stock value; with cost
                                    // 10, stock 100, price 12 and ordered 20 this gives (1000 -
                                    // 240) / 80 = 9.5.
                                    this.costNew = (basemodel.Cost * basemodel.StkQty - (item.hshj ?? 0) * (item.shl ?? 1)) / (basemodel.StkQty - (item.shl ?? 0));
                                }
                            }
                            else
                            {
                                // Same zero or null rule as above, for goods whose cost is still
                                // 0.
                                if (basemodel.StkQty - item.shl == 0 || basemodel.StkQty - item.shl == null)
                                {
                                    this.costNew = 0;
                                }
                                else
                                {
                                    // With no cost on record the latest purchase price is used as
                                    // the unit value instead of the cost.
                                    this.costNew = (basemodel.NewPurcPrice * basemodel.StkQty - (item.hshj ?? 0) * (item.shl ?? 1)) / (basemodel.StkQty - (item.shl ?? 0));
                                }
                            }
                            // A goods change and a price log entry are added only when the cost
                            // actually moves.
                            if (this.costNew != this.costOld)
                            {
                                goodList.Add(GetGoodModel(basemodel.GoodCode, costNew, false));// 含拆零高低算法
                                loglist.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "成本价", basemodel.GoodCode, costOld, costNew));// 含拆零高低算法
                            }
                            // Built after costNew is set for this row so the batch carries that
                            // row's cost; flag 3 keeps the ordered quantity positive.
                            batchs.Add(GetBatchModel(item, 3));
                        }
                        // Runs the main state change and all row updates in one call; a result of
                        // 0 or less stops before batches and goods are changed.
                        int result = DBHelper.ExecuteNonQuery(Sql.ToString(), CommandType.Text, null, null);

                        if (result <= 0)
                        {
                            CommonUtil.ShowError("列表提交失败！");
                            return;
                        }
                        else
                        {
                            #region 审核后减少批次表新增批次表中数量，修改销售价及批发价
                            // Applies the batch quantities and the cost changes; the headquarters
                            // call below happens only if this succeeds.
                            bool success = rtnService.EnableRtnOrderBatch(mainModel, batchs, goodList);
                            if (success)
                            {
                                //提交到总部
                                if (!ApiElralorServer.SubmitChainRtnData(mainModel, rtnlist))
                                {
                                    CommonUtil.ShowError("提交总部失败！");
                                    return;
                                }

                                CommonUtil.ShowInformation("提交总部成功！");

                                // Cost change logs are stored only after the headquarters submit
                                // has succeeded.
                                if (loglist.Count > 0)
                                {
                                    rtnService.AddLogHidden(loglist);
                                }

                                // A successful submit resets the screen to a fresh slip with a new
                                // number once the print prompt is done.
                                submitted = true;
                            }
                            else
                            {
                                CommonUtil.ShowError("修改记录失败！");
                                return;
                            }
                            #endregion
                        }
                    }

                    #region 打印
                    // The print question is asked whenever the grid has rows, including when the
                    // user declined the submit question above.
                    DialogResult result2 = MessageBox.Show("是否需要打印?", "提示",
                                    MessageBoxButtons.OKCancel);
                    if (result2 == DialogResult.OK)
                    {
                        // Printing also needs the global print switch for return slips to be on;
                        // otherwise OK does nothing.
                        if (Global.Instance.IsPrintRtnOut)
                            btnPrint_Click(null, null);
                    }
                    // Only a fully successful submit resets the screen to a new slip, after the
                    // print question so the printed slip is the submitted one.
                    if (submitted) btnAddMain_Click(btnAddMain, null);
                    #endregion
                }
                else
                {
                    CommonUtil.ShowError("请添加要退出的商品列表！");
                    return;
                }

                // Returns focus to the slip number box after submit or after declining it.
                CommonUtil.SetControlFocus(txtRtnNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单审核失败!", ex, true);
            }
        }

        #region 添加日志
        /// <summary>
        /// Builds one price change log entry for the current user; nothing is saved here, the
        /// caller stores the list.
        /// </summary>
        private JXC_S_LogHidden AddLogHidden(int? operId, string operName, string priceType, string GoodCode, decimal Qprice, decimal Hprice)
        {
            JXC_S_LogHidden lo = new JXC_S_LogHidden();
            lo.ID = CommonUtil.CreateGUID();
            // A null user id becomes 0 through Convert.ToInt32.
            lo.OperID = Convert.ToInt32(operId);
            lo.OperName = operName;
            lo.OperTime = DateTime.Now;
            // Fixed operation type string stored with every entry built here.
            lo.OperType = "SPCHBJ";
            // RecordID gets its own new GUID, separate from the entry ID.
            lo.RecordID = CommonUtil.CreateGUID();
            // For goods A01 changing from 10 to 9.5 with type "成本价" the remark reads
            // 修改商品[A01],原成本价:10,修改后价格:9.5!.
            lo.Remark = string.Format("修改商品[{0}],原{1}:{2},修改后价格:{3}!", GoodCode, priceType, Qprice, Hprice);
            return lo;
        }
        #endregion

        // 零售价,拆零成本价 格式化用零售和拆零
        public JXC_Good_BaseInfo GetGoodModel(string goodcode, decimal cost, bool isretail)
        {
            // Only the goods code and one cost field are filled; submit passes false, so Cost is
            // set and IsCanRetail is false.
            JXC_Good_BaseInfo baseInfo = new JXC_Good_BaseInfo();
            baseInfo.GoodCode = goodcode;
            if (!isretail)
            {
                baseInfo.Cost = cost;
            }
            else
            {
                baseInfo.RetailCost = cost;
            }
            baseInfo.IsCanRetail = isretail;

            return baseInfo;
        }

        /// <summary>
        /// 事件 文本框回车事件，回车自动下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent; other
            // keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;

                // GetNextControl returns null after the last control, which ends the move.
                Control next = control.Parent.GetNextControl(control, true);

                if (next != null)
                {
                    // A disabled next control is skipped by running this handler again with it as
                    // the sender, until an enabled control or the end is reached.
                    if (!next.Enabled)
                    {
                        control_KeyDown(next, e);
                    }
                    else
                    {
                        // Clears any validation marks before focus moves on.
                        error.Clear();
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        #region base
        /// <summary>
        /// 加载调整窗体
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                // Resizes the control to 790 by 468 each time the editor is loaded.
                this.Size = new Size(790, 468);
                // Permissions are read again on every load, so a change in rights shows the next
                // time a slip is opened or added.
                permissions = commonHandle.GetPermissionsByCode("0202");
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddMain.Enabled = true;
                }

                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnSubmit.Enabled = true;
                }

                error.Clear();

                //判断是否允许修改时间
                dateRtnTime.Enabled = Global.GetInstance().IsAllowEditTime;

                //加载下拉菜单
                BindCmBox();

                // The required mark beside the return reason shows only when the mon code setting
                // is on, matching the rule in ValidateMain.
                lbSign.Visible = Global.GetInstance().IsUseMonCode;
                // Sets the order used by BindGoodList and btnPrint_Click; it must be set before
                // BindGoodList runs below.
                sort = new string[] { "State ", " desc" };
                // Flag 0 is a new slip: a new Model gets the next number and the form is first
                // cleared with an empty model, then filled from Model below.
                if (this.Flag == 0)
                {
                    this.btnSubmit.Enabled = false;
                    Model = new jxc_trd_rtnoutwaitemain();
                    Model.RtnNo = this.GetNo();
                    this.BindMainModelToForm(new jxc_trd_rtnoutwaitemain());
                }
                else if (this.Flag == 1)
                {
                    // For edit mode, the add and submit buttons are hidden unless the control sits
                    // in a parent named "tpChainEdit".
                    if (this.Parent.Name != "tpChainEdit")
                    {
                        this.btnAddMain.Visible = false;
                        this.btnSubmit.Visible = false;
                    }
                    CommonUtil.SetControlFocus(dateRtnTime);
                }
                else if (this.Flag == 2)
                {
                    // Flag 2 only hides the add button and keeps submit as set by permission.
                    this.btnAddMain.Visible = false;
                }
                else if (this.Flag == 3)
                {
                    // View mode hides submit in every host and hides add unless the host is
                    // "tpChainEdit".
                    if (this.Parent.Name != "tpChainEdit")
                    {
                        this.btnAddMain.Visible = false;
                    }
                    this.btnSubmit.Visible = false;
                    CommonUtil.SetControlFocus(dateRtnTime);
                }

                // Binding Model here after the branches lets a new slip show its fresh number and
                // lets edit and view modes show the loaded slip.
                if (this.Model != null && !string.IsNullOrEmpty(Model.RtnNo))
                {
                    this.BindMainModelToForm(Model);
                }
                // Lines are loaded after the number is on the form, since BindGoodList queries by
                // txtRtnNo.
                BindGoodList();
                // ResetFrm enables submit only when the grid has rows and the user holds the "审核"
                // permission.
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 绑定主表数据到窗体
        /// </summary>
        /// <param name="model">退货单模型</param>
        public void BindMainModelToForm(jxc_trd_rtnoutwaitemain model)
        {
            //如果模型为空 就新建
            if (model == null)
            {
                model = new jxc_trd_rtnoutwaitemain();
            }

            // With the default person setting on, both person lists are narrowed to the current
            // user plus the user stored on the slip, replacing the full lists from BindCmBox.
            if (Global.GetInstance().IsDefaultPer)
            {
                var comser = new ComboBoxItemService();
                var swhere = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.OperID);
                var admuserlist = comser.GetUserList(0, swhere);
                cbOper.DataSource = admuserlist;
                cbOper.DisplayMember = "Text";
                cbOper.ValueMember = "Value";

                swhere = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.InspectorID);
                admuserlist = comser.GetUserList(0, swhere);
                cbInspector.DataSource = admuserlist;
                cbInspector.DisplayMember = "Text";
                cbInspector.ValueMember = "Value";
            }
            this.txtRtnNo.Text = model.RtnNo;
            DateTime rtime = DateTimeExt.ToSafeDateTime(model.RtnTime);
            // The date is set only when the stored time is later than the picker minimum, so an
            // empty time leaves the picker's current value.
            if (model.RtnTime > this.dateRtnTime.MinDate)
            {
                this.dateRtnTime.Value = Convert.ToDateTime(model.RtnTime);
            }
            this.txtOBuyNo.Text = model.djbh;
            this.txtBuyInNo.Text = model.OBuyNo;
            this.txtInvoiceNo.Text = model.InvoiceNo;
            this.txtDueAmt.Text = model.DueAmt.ToString();

            this.cbReturnType.SelectedValueEX_Int = model.ReturnType;
            this.cbOper.SelectedValueEX = model.OperID;
            // With the default person setting on, the handler is forced to the current user and
            // locked, overriding the stored handler.
            if (Global.GetInstance().IsDefaultPer)
            {
                cbOper.SelectedValueEX_Int = Global.GetInstance().UserInfo.ID;
                cbOper.Enabled = false;
            }
            this.cbInspector.SelectedValueEX = model.InspectorID;
            this.txtRemark.Text = model.Remark;
            this.cbBillType.SelectedValueEX_Int = model.BillType;
            this.txtBillFileNo.Text = model.BillFileNo;
            // The red state label stays hidden for state 0 and shows the state text for 10, 20 and
            // 30; any other value leaves the label as it was.
            switch (model.ChkState)
            {
                case 0:
                    lbChkState.Visible = false;
                    lbChkState.Text = "未审核";
                    break;
                case 10:
                    lbChkState.Visible = true;
                    lbChkState.Text = "提交待总部审核";
                    break;
                case 20:
                    //2017-8-25 相比调拨单，采购退货单少了‘端口提交收货单’状态。
                    lbChkState.Visible = true;
                    lbChkState.Text = "总部已审核";
                    break;
                case 30:
                    lbChkState.Visible = true;
                    lbChkState.Text = "本地已审核";
                    break;
                default:
                    break;
            }


            // These hidden labels carry the delivery document's invoice data back into the model
            // when the slip is saved.
            this.lbl_kaipiaodjbh.Text = model.kaipiaodjbh; //人资系统调拨单关联单号
            this.lbl_Rq.Text = model.rq;                   //开票日期
            this.lbl_ontime.Text = model.ontime;           //开票时间
        }

        /// <summary>
        /// 从窗体获取主表数据
        /// </summary>
        /// <returns></returns>
        public jxc_trd_rtnoutwaitemain GetMainModelFromFrm()
        {
            // Writes into the existing Model object when there is one, so changes here are seen by
            // every holder of Model.
            var model = new jxc_trd_rtnoutwaitemain();
            if (this.Model != null)
            {
                model = this.Model;
            }
            model.RtnNo = txtRtnNo.Text.Trim();
            model.RtnTime = this.dateRtnTime.Value;
            model.OBuyNo = this.txtBuyInNo.Text.Trim();
            model.InvoiceNo = this.txtInvoiceNo.Text.Trim();
            // The Tag is set by the delivery pick dialog; without it the supplier id and name
            // become null.
            model.SupplierID = (this.txtBuyInNo.Tag as JXC_Trd_BuyMain)?.SupplierID; //调拨单位
            model.SupplierName = (this.txtBuyInNo.Tag as JXC_Trd_BuyMain)?.SupplierName;
            model.ReturnType = this.cbReturnType.SelectedValueEX_Int;
            //20160607 修改： 保存退货金额失败
            var dList = this.dgvRtnList.DataSource as List<jxc_trd_rtnoutwaitelist>;
            if (dList != null && dList.Count > 0)
            {
                // Amount is the sum of quantity times price over the grid; rows 2 × 5 and 3 × 4
                // give 22, and an empty grid keeps the earlier amount.
                model.DueAmt = dList.Sum(a => a.bcshl * a.hshj); //退货金额
            }
            // The amount still to pay is set equal to the return amount.
            model.WaitPayAmt = model.DueAmt;

            model.RePsnID = Global.GetInstance().UserInfo.ID;
            model.RePsnName = Global.GetInstance().UserInfo.LoginName;
            model.OperID = this.cbOper.SelectedValueEX_Int;
            model.OperName = this.cbOper.Text;

            model.InspectorID = this.cbInspector.SelectedValueEX_Int;
            model.InspectorName = this.cbInspector.Text;
            model.Remark = this.txtRemark.Text.Trim();
            model.BillType = this.cbBillType.SelectedValueEX_Int;
            model.BillFileNo = this.txtBillFileNo.Text;
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;
            // One server time is used for the make, first check and submit times, so all three
            // match.
            DateTime now = commonService.GetNow();
            model.MakeTime = now;
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = now;
            model.AdjSubmitTime = now;
            // Keeps the loaded state; a missing state is read as 0 (not checked). States: 0 not checked,
            // 10 submitted, 20 checked by headquarters, 30 checked locally.
            model.ChkState = model.ChkState ?? 0;      // 退货单状态 报表 单据状态 
                                     //0未审核 10已提交 20已审核 30 已做库存

            model.djbh = StringExt.ToSafeString(this.txtOBuyNo.Text); //人资系统调拨单关联单号
            // Values come from the hidden labels filled from the delivery document, with nulls
            // turned into safe strings.
            model.kaipiaodjbh = StringExt.ToSafeString(this.lbl_kaipiaodjbh.Text); //开票单据编号
            model.rq = StringExt.ToSafeString(this.lbl_Rq.Text);  //开票日期
            model.ontime = StringExt.ToSafeString(this.lbl_ontime.Text); //开票时间

            return model;
        }

        /// <summary>
        /// 绑定列表数据到窗体
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_RtnOutList model)
        {

        }

        /// <summary>
        /// 验证主表数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            error.Clear();
            // Clears earlier marks; the return reason is required only when the mon code setting
            // is on, and index 0 counts as no choice.
            if (Global.GetInstance().IsUseMonCode && this.cbReturnType.SelectedIndex == 0)
            {
                CommonUtil.SetError(error, this.cbReturnType, "请选择退回类型！");
                CommonUtil.SetControlFocus(this.cbReturnType);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 验证负库存
        /// </summary>
        /// <param name="list">退货订单列表</param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<jxc_trd_rtnoutwaitelist> list)
        {
            // Sums whole and retail return quantities per product, old lot and name, then asks the
            // trade service for a negative stock message; true means go on.
            var sb = new StringBuilder();
            var goodCodesPdcs = new Dictionary<string, BatchStkQty>();
            //遍历退货列表
            foreach (var item in list)
            {
                // A row with no chosen batch takes its first batch, so later steps see the same
                // batch as the check.
                if (item.SelectedGoodBatch == null && item.GoodBatchs != null && item.GoodBatchs.Count > 0) item.SelectedGoodBatch = item.GoodBatchs[0];
                // Rows with the same key are added together; two rows of one product and lot with
                // whole quantities 2 and 3 are checked as 5.
                if (goodCodesPdcs.Keys.Contains(item.spbh + "," + item.SelectedGoodBatch?.BatchNoOld + ',' + item.spmch))
                {
                    var batchQty = goodCodesPdcs[item.spbh + "," + item.SelectedGoodBatch?.BatchNoOld + ',' + item.spmch];
                    batchQty.StkQty += item.thzshl ?? 0;
                    batchQty.RetailStkQty += item.thchlshl ?? 0;
                }
                else
                {
                    // A row with no batch at all gets an empty middle part in its key, such as
                    // "A01,,name".
                    goodCodesPdcs.Add(item.spbh + "," + item.SelectedGoodBatch?.BatchNoOld + ',' + item.spmch, new BatchStkQty()
                    {
                        StkQty = item.thzshl ?? 0,
                        RetailStkQty = item.thchlshl ?? 0
                    });
                }
            }

            //执行是否负库存校验
            sb.Append(trdService.ValidateWaiteGoodQuanty(goodCodesPdcs));

            //如果能校验出负库存
            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                //不允许出现负库存
                if (!Global.GetInstance().CanNgtvStk)
                {
                    // When negative stock is not allowed the message is shown as an error and the
                    // submit stops.
                    sb = new StringBuilder("执行此操作将出现负库存:\r\n" + sb);
                    CommonUtil.ShowError(sb.ToString());
                    return false;
                }

                // When negative stock is allowed the user may still continue; cancel returns
                // false.
                sb = new StringBuilder("执行此操作将出现负库存:\r\n" + sb + "是否继续？");
                if (!CommonUtil.ShowQuestion(sb.ToString()))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 获取退货单号
        /// </summary>
        /// <returns>退货单号</returns>
        public string GetNo()
        {
            // The prefix is "TC" plus the register number in two digits, so register 3 gives
            // "TC03"; the next number is built from the largest RtnNo stored with that prefix.
            var sNo = commonService.GetMaxBillNo("TC" + Global.GetInstance().RegisterNo.ToString("D2"), "jxc_trd_rtnoutwaitemain",
                "RtnNo");
            return CommonHandle.GetBillNo("TC" + Global.GetInstance().RegisterNo.ToString("D2"), sNo.ToString());
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        public void BindCmBox()
        {
            #region
            // Loads bill types, handlers, inspectors and return reasons from the combo service;
            // each DataSource replaces the items set in the designer.
            var comser = new ComboBoxItemService();

            //先加载单据类别
            List<ComboBoxItem> saleTypeitemList = comser.GetKeyList(0, "BillType");
            this.cbBillType.DataSource = saleTypeitemList;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";

            //先加载经手人
            List<ComboBoxItem> admuserlist = comser.GetUserList(0);
            this.cbOper.DataSource = admuserlist;
            this.cbOper.DisplayMember = "Text";
            this.cbOper.ValueMember = "Value";

            //先加载检验员
            admuserlist = comser.GetUserList(0);
            this.cbInspector.DataSource = admuserlist;
            this.cbInspector.DisplayMember = "Text";
            this.cbInspector.ValueMember = "Value";

            //加载退货原因
            List<ComboBoxItem> reasonitemList = comser.GetReturnType(0);
            this.cbReturnType.DataSource = reasonitemList;
            this.cbReturnType.DisplayMember = "Text";
            this.cbReturnType.ValueMember = "Value";
            #endregion
        }
        #endregion
        /// <summary>
        /// 保存更改后的数据到主表
        /// </summary>
        /// <returns></returns>
        public bool SaveMain()
        {
            // Model is refreshed from the form before validation, so it holds the form values even
            // when validation fails.
            this.Model = this.GetMainModelFromFrm();
            #region 检验主表信息是否正确
            if (!this.ValidateMain()) return false;
            #endregion
            #region 主表新增或修改

            // A number not yet stored is inserted as a new main record.
            if (!this.StkNoExist())
            {
                #region 添加操作
                return rtnService.AddRtnOutWaiteMain(Model);
                #endregion
            }
            else
            {
                // A slip already past state 0 is updated through UpdateWaiteMainEx instead of the
                // plain update.
                if (Model.ChkState > 0)
                {
                    return rtnService.UpdateWaiteMainEx(Model);
                }
                else
                {
                    var value = rtnService.UpdateRtnOutWaiteMain(Model);
                    // For a slip still in state 0 the lines with the same delivery number also get
                    // the new return time, written as the DateTime text of RtnTime.
                    commonService.UpdateFieldValue("jxc_trd_rtnoutwaitelist", "RtnTime", "'" + this.Model.RtnTime.ToString() + "'", string.Format("djbh='{0}'", (this.Model.djbh ?? "").Replace("'", "''")));
                    return value;
                }
                
            }
            #endregion
        }
        /// <summary>
        /// 单号是否存在
        /// </summary>
        /// <returns></returns>
        public bool StkNoExist()
        {
            // Counts main records with the trimmed number from the form, with quotes doubled; any
            // count above 0 means the slip exists.
            var count = rtnService.GetRtnOutWaiteMainCount(string.Format("RtnNo='{0}'", txtRtnNo.Text.Trim().Replace("'", "''")));
            return count > 0;
        }
        public JXC_Good_Batch GetBatchModel(jxc_trd_rtnoutwaitelist model, int flag)
        {
            var batch = new JXC_Good_Batch();
            #region 修改库存

            // Flag 6 makes the batch quantity negative; every other flag keeps it positive, so
            // ordered 20 gives 20 for flag 3 and -20 for flag 6.
            int flagAdd = 1;

            if (flag == 6)
            {
                flagAdd = -1;
            }
            #endregion
            batch.GoodCode = model.spbh;  //批次对应的商品编码
            batch.BatchNo = model.pihao; //批次批号
            batch.BatchNoOld = model.BatchNoOld; //旧批次批号
            batch.UsefulDate = DateTimeExt.ToSafeDateTime(model.sxrq);  //有效期至
            // The raw expiry value is kept next to the parsed date so the stored value keeps its
            // original form.
            batch.UsefulDateEx = model.sxrq;//有效期至 ex 修复有效期带时分秒问题
            //采集效期精度
            var mb = trdService.GetBaseInfoModel(model.spbh);
            if (mb != null)
            {
                batch.MftDateAccuracy = mb.MftDateAccuracy;
                batch.ValidPeriodAccuracy = mb.ValidPeriodAccuracy;
            }
            batch.IsRetailUnit = false;
            // Quantity comes from the ordered quantity, not this time's quantity, turned into an
            // int.
            batch.StkQty = StringExt.DecimalToInt(model.shl ?? 0) * flagAdd; //批次库存
            batch.NewPurcPrice = model.hshj ?? 0;
            // Uses the shared costNew, so the caller must set it for this row first.
            batch.Cost = costNew;
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;  //创建时间
            batch.LastMdfTime = now;
            return batch;
        }

        #region 界面事件
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public void ResetFrm()
        {
            // Resets the cached goods record; the list detail binder it calls next has an empty
            // body.
            this.baseInfoModel = new JXC_Good_BaseInfo();

            //精确到列表的明细
            this.BindListModelToForm(new JXC_Trd_RtnOutList());
            if (commonHandle.IsPermissionMatch(permissions, "审核"))
            {
                // Submit is enabled only with rows in the grid; without the "审核" permission the
                // button state is left as it was.
                this.btnSubmit.Enabled = this.dgvRtnList.RowCount > 0;
            }
        }

        #endregion

        /// <summary>
        /// 网格显示格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRtnList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // State is shown as 未审核 when null or false and 已审核 when true.
                if (e.Column.FieldName == "State")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "未审核";
                    }
                    else
                    {
                        e.DisplayText = "已审核";
                    }
                }
                else if (e.Column.FieldName == "IsRetailUnit")
                {
                    // These fields show 是 for true and 否 for null or false.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }
                }
                else if (e.Column.FieldName == "MonCode")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }

                }
                else if (e.Column.FieldName == "RptStatus" || e.Column.FieldName == "RptBeforeStatus")
                {
                    // Upload states and goods types are mapped to names through Global; empty
                    // values keep their default text.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // A value that cannot be converted is logged instead of stopping the grid paint.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }

        }

        /// <summary>
        /// 提取配送单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOBuyNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Existing rows are replaced only after confirmation; ClearData deletes the stored
            // main record and restarts as a new slip with a new number.
            if (dgvRtnList.RowCount > 0)
            {
                if (!CommonUtil.ShowQuestion("当前已存在数据，是否清空后继续？"))
                {
                    return;
                }

                ClearData();
            }

            try
            {
                // Filled by the dialog callback and run only when the dialog returns OK.
                var listSqls = new StringBuilder();
                // The callback gets the chosen delivery row, its list and the matching buy record,
                // fills the form and binds the list to the grid.
                FrmChainNoRtnOrders fcbo = new FrmChainNoRtnOrders(txtOBuyNo.Text, (_drMain, _dtList, _buyMain) =>
                {
                    this.txtOBuyNo.Text = StringExt.ToSafeString(_drMain["djbh"]);
                    lbl_kaipiaodjbh.Text = StringExt.ToSafeString(_drMain["kaipiaodjbh"]);
                    lbl_Rq.Text = StringExt.ToSafeString(_drMain["rq"]);
                    lbl_ontime.Text = StringExt.ToSafeString(_drMain["ontime"]);
                    this.txtBuyInNo.Text = _buyMain.InStkNo;
                    this.txtBuyInNo.Tag = _buyMain;
                    // The grid source is set to null first so the new list is bound again even
                    // when it is the same object.
                    this.gridMain.DataSource = null;
                    this.gridMain.DataSource = _dtList;

                    // Shown amount is the sum of price times quantity, with nulls counted as 0.
                    this.txtDueAmt.Text = StringExt.ToSafeString(_dtList.Select(a =>
                        (a.hshj ?? 0) * (a.bcshl ?? 0)
                        ).Sum());

                    // Each line gets the current slip number; a new slip collects insert
                    // statements and other modes collect update statements.
                    _dtList.ForEach(item =>
                    {
                        item.RtnNo = this.txtRtnNo.Text;
                        if (Flag == 0)
                        {
                            listSqls.Append(rtnService.GetWaiteListAddSql(item));
                        }
                        else
                        {
                            listSqls.Append(rtnService.GetWaiteListUpdateSql(item));
                        }
                    });
                },"");
                fcbo.StartPosition = FormStartPosition.CenterParent;
                fcbo.Owner = this.ParentForm;
                DialogResult result = fcbo.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Main data is saved before the line statements run, so lines refer to a
                    // stored main record.
                    var oModel = GetMainModelFromFrm();

                    bool resultMain = true;
                    // Only Flag 1 updates the main record; every other flag inserts it.
                    if (Flag == 1)
                    {
                        resultMain = rtnService.UpdateRtnOutWaiteMain(oModel);
                    }
                    else
                    {
                        resultMain = rtnService.AddRtnOutWaiteMain(oModel);
                    }
                    if (!resultMain)
                    {
                        CommonUtil.ShowError("保存主单信息失败！");
                        return;
                    }

                    DBHelper.ExecuteNonQuery(StringExt.ToSafeString(listSqls), CommandType.Text, null, null);

                    // Submit becomes available once the lines are saved.
                    btnSubmit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in extraction disables submit so half loaded data cannot be
                // submitted.
                this.btnSubmit.Enabled = false;
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.RtnOut", "提取配送单据失败！", ex, true);
            }
        }

        /// <summary>
        /// 文本框键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOBuyNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the delivery number box runs the same extraction as the box button; the
                // handler does not read its event argument.
                this.txtOBuyNo_ButtonClick(this.txtOBuyNo, null);
            }
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_Query_Click(object sender, EventArgs e)
        {
            // The query button runs the same extraction as the delivery number box button.
            this.txtOBuyNo_ButtonClick(this.txtOBuyNo, null);
        }

        /// <summary>
        /// 界面绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRtnList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Recalculates this time's quantity and amount when the whole or retail quantity of the
        /// focused row changes.
        /// </summary>
        private void dgvRtnList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "thzshl" || e.Column.FieldName == "thchlshl")
            {
                var list = dgvRtnList.GetFocusedRow() as jxc_trd_rtnoutwaitelist;
                // Batches are loaded on first use when the row has none yet.
                if (list.GoodBatchs == null || list.GoodBatchs.Count == 0)
                {
                    list.GoodBatchs = rtnService.GetGoodBatchByGoodCode(list.spbh, list.pihao);
                }

                // With several batches and none chosen the user must pick one; cancelling leaves
                // the quantities as typed without recalculating, and a single batch needs no
                // dialog.
                if (list.SelectedGoodBatch == null && list.GoodBatchs != null && list.GoodBatchs.Count > 1)
                {
                    FrmChkBatch fcb = new FrmChkBatch(list.GoodBatchs, batch =>
                    {
                        if (batch != null)
                        {
                            list.SelectedGoodBatch = batch;
                            list.LocalStkQty = batch.StkQty;
                            list.LocalRetailStkQty = batch.RetailsStkQty;
                            list.RetailUnit = batch.RetailUnit;
                            list.BatchNoOld = batch.BatchNoOld;
                        }
                    });

                    if (fcb.ShowDialog() != DialogResult.OK) return;
                }

                // Quantity waiting in other slips for this line, used in the remaining quantity
                // below.
                var zshl = rtnService.GetWaiteAuditGoodCount(list);
                // Retail units are turned into whole units by the retail rate, with a rate of 0 or
                // less treated as 1; whole 2, retail 5 and rate 10 give 2.5.
                decimal bcxcshl = (list.thzshl ?? 0) + (list.thchlshl ?? 0) / (list.RetailRate <= 0 ? 1 : list.RetailRate);
                decimal zsl = (list.shl - list.thshl - zshl) ?? 0; //退货数量out.退货数量-已退货数量-临时单退货数量
                // Quantity already in waiting slips for this product, old lot and delivery,
                // excluding this slip by its number; the limit is ordered minus that.
                int maxQty = rtnService.GetRtnWaitCount(list.spbh, list.BatchNoOld, list.djbh, list.RtnNo);
                //多条退货单时最大可退数量处理 2017-1-8  除最后一单外已处理
                maxQty = (int)(list.shl - maxQty).Value;
                // The limit is also capped by local stock; ordered 10, waiting 3 and local stock 5
                // give 5.
                maxQty = Math.Min(maxQty, list.LocalStkQty);

                list.hsje = bcxcshl * list.hshj;
                list.bcshl = bcxcshl;
                // Above the limit, quantity and amount are cut to the limit, and a negative limit
                // becomes 0; the typed whole and retail values stay unchanged.
                if (maxQty < bcxcshl)
                {
                    list.bcshl = maxQty < 0 ? 0 : maxQty;
                    list.hsje = list.bcshl * list.hshj;
                }
                // Refreshes the grid so the new quantity and amount show at once.
                gridMain.RefreshDataSource();
            }
        }

        private void gridMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double click lets the user change the batch of the focused row; with no row it does
            // nothing.
            var list = dgvRtnList.GetFocusedRow() as jxc_trd_rtnoutwaitelist;
            if (list == null) return;
            FrmChkBatch fcb = new FrmChkBatch(list.GoodBatchs, batch =>
            {
                if (batch != null)
                {
                    // Only the chosen batch and local stock are updated here; retail unit, old lot
                    // and this time's quantity stay as they were.
                    list.SelectedGoodBatch = batch;
                    list.LocalStkQty = batch.StkQty;
                    list.LocalRetailStkQty = batch.RetailsStkQty;
                }
            });

            fcb.ShowDialog();
        }

        /// <summary>
        /// 退货单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
              try
            {
                Report _report = new Report();

                // Prints what is stored for the slip number, read with the same query as
                // BindGoodList, so unsaved grid edits do not appear.
                var strWhere = " a.RtnNo ='" + txtRtnNo.Text.Trim().Replace("'", "''") + "' GROUP BY a.spbh ";
                var rtnOutWaiteList = rtnService.GetRtnOutWaiteList(strWhere, sort[0] + " " + sort[1]);
                if (rtnOutWaiteList == null || !(rtnOutWaiteList.Count > 0))
                {
                    MessageBox.Show("暂无数据，无法导出文件");
                    return;
                }
                // Every row gets the company name so the template can show it.
                rtnOutWaiteList.ForEach(corpname => corpname.CorpName = Global.Instance.CorpInfo.CorpName);
                // The template is read from the FstRptTemplate folder under the program's base
                // directory.
                var path = System.AppDomain.CurrentDomain.BaseDirectory + $"FstRptTemplate\\样例企业采购退出单.frx";
                // With isDesign false the report is printed; setting it true opens the FastReport
                // designer on the same template and data.
                bool isDesign = false;
                if (File.Exists(path))
                {
                    if (isDesign)
                    {
                        StringBuilder sb = new StringBuilder();
                        try
                        {

                            if (Path.GetExtension(path).Equals(".frx"))
                            {
                                Report report = new Report();
                                report.Load(path);
                                // The template's data source must use the name "采购退出单" to find
                                // these rows.
                                report.RegisterData(rtnOutWaiteList, "采购退出单");
                                report.Design();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, sb.ToString(), ex, false);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(path).Equals(".frx"))
                        {
                            Report report = new Report();
                            report.Load(path);
                            report.RegisterData(rtnOutWaiteList, "采购退出单");
                            // Sends the report to print as set up in FastReport.
                            report.Print();
                        }
                    }

                }
                    else
                    {
                        // Without the template file the user is told and nothing is printed.
                        MessageBox.Show("打印模板不存在");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "采购退出单打印异常", ex, true);
                }
            }
    }
}
