/*
 * Shows one outbound return document read-only. The header comes from Model, the goods lines are
 * loaded into the grid by return number, and the monitoring codes are shown when the global
 * setting is on. Flag decides which of the audit and delete buttons stay visible. Auditing first
 * checks stock, then walks the lines, recomputing each goods' average cost and collecting changed
 * costs, hidden log entries and batch records, which go to the return service in one Audit call.
 * The shared costNew and costOld fields carry the current line's cost from that loop into
 * GetBatchModel, so each batch record must be built right after its line's cost step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;


namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class frmRtnOutMain : frmEdit
    {
        /// <summary>
        /// Loads lines and goods records, and audits, deletes and writes hidden logs for return
        /// documents.
        /// </summary>
        private JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        /// <summary>
        /// Supplies the server time through GetNow and flags the document once its upload file is
        /// built.
        /// </summary>
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Used for the stock check, the supplier lookup and the monitoring-code file work.
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// Read by the load handler and by most buttons; collecting also changes its Payment and
        /// WaitPayAmt in memory.
        /// </summary>
        public JXC_Trd_RtnOutMain Model { get; set; }
        /// <summary>
        /// Chooses the buttons at load: 0 hides audit and delete, 1 hides delete, 2 hides audit,
        /// and any other value keeps both.
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Average cost computed for the line being audited; GetBatchModel reads it, so its value
        /// is the one left by the most recent audit step.
        /// </summary>
        private decimal costNew = 0;
        /// <summary>
        /// Cost before the current line, compared with costNew to decide whether a cost update and
        /// a log entry are produced.
        /// </summary>
        private decimal costOld = 0;


        #region 初始化

        public frmRtnOutMain()
        {
            base.MaximizeBox = true; 
            InitializeComponent();
        }

        private void frmRtnMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the form at the primary screen's working area, so the maximized state set
                // in the designer stays within it.
                MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvRtnList);
                lbChkState.BackColor = StyleSet.bgColor;
                //获取当前相关列的宽度
                frmSetDgvCol.RefreshCoulums(dgvRtnList, "frmRtnOutMain_" + dgvRtnList.Name, StyleSet.dgvWidth_Pop);

                //显示单据状态 按钮功能
                if (this.Flag == 0)
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = false;
                }
                else if (this.Flag == 1)
                {
                    btnDel.Visible = false;
                }
                else if (this.Flag == 2)
                {
                    btnAudit.Visible = false;
                }


                // Combo items are bound before the header so the BillType and ReturnType values
                // set by BindMainModelToForm have items to select; the lines load after the header
                // because BindGoodList checks the return number shown in txtRtnNo.
                BindCmBox();
                BindMainModelToForm();
                BindGoodList();
                // The monitoring-code panel is hidden in the designer and is filled and shown only
                // when the global setting is on; this reads Model.RtnNo, so Model must not be null
                // here.
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = Model.RtnNo;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }
                //禁用界面控件，防止用户修改界面上的东西。
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // A failure during load is logged, and the form stays open with whatever was bound
                // so far.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单初始化失败!", ex, true);
            }
        }


        #endregion

        #region 事件

        //设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same key as the load handler, "frmRtnOutMain_dgvRtnList"; after OK the
                // columns are refreshed with the embedded width setting instead of the popup width
                // used at load.
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvRtnList);
                frm.OuterDgvName = "frmRtnOutMain_" + this.dgvRtnList.Name;
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRtnList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        //审核
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here with a warning, before any question is asked or any
                // service is called.
                if (dgvRtnList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("退货单上没有商品，不能审核");
                    return;
                }
                if (CommonUtil.ShowQuestion("退货单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    List<JXC_Trd_RtnOutList> list = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
                    List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                    List<JXC_S_LogHidden> logList = new List<JXC_S_LogHidden>();
                    // If the stock check fails or the user declines the negative-stock prompt,
                    // nothing is changed and Model stays unaudited.
                    if (ValidateGoodQuanty(list))
                    {
                        // Set on Model before Audit so the document is handed to the service as
                        // audited.
                        Model.ChkState = true;
                        List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();//退货批次
                        // Lines of one goods share its record, so each line starts from the cost
                        // and stock the line before it left.
                        Dictionary<string, JXC_Good_BaseInfo> goodMap = new Dictionary<string, JXC_Good_BaseInfo>();
                        foreach (JXC_Trd_RtnOutList item in list)
                        {
                            JXC_Good_BaseInfo model;
                            if (!goodMap.TryGetValue(item.GoodCode, out model))
                            {
                                model = rtnService.GetGoodModelByGoodCode(item.GoodCode);
                                goodMap[item.GoodCode] = model;
                            }
                            // Retail-unit lines work on RetailCost and RetailStkQty, whole-unit
                            // lines on Cost and StkQty; both branches use the same formula.
                            if (item.IsRetailUnit)
                            {
                                costOld = model.RetailCost;
                                // Returning exactly the remaining stock would make the divisor
                                // zero, so that case is caught before the formula.
                                if (model.RetailStkQty == item.Quantity)
                                {
                                    costNew = 0;   //当退货数量等于有效库存数量时，库存成本均价为0
                                }
                                else if (model.RetailCost != 0)
                                {
                                    // Removes the returned value from the stock value and spreads
                                    // the rest over the remaining retail quantity.
                                    costNew = ((model.RetailCost * model.RetailStkQty) - ((item.Price) * item.Quantity)) / (model.RetailStkQty - item.Quantity);
                                }
                                else
                                {
                                    //如果成本价为0，则计算时成本价采用最新采购价格
                                    costNew = ((model.NewRetailPurcPrice * model.RetailStkQty) - ((item.Price) * item.Quantity)) / (model.RetailStkQty - item.Quantity);
                                }
                                // Only a changed cost yields a goods update and a hidden log; an
                                // unchanged cost still produces a batch record below.
                                if (costNew != costOld)
                                {
                                    goodList.Add(GetGoodModel(model.GoodCode, costNew, item.IsRetailUnit));
                                    //产生隐式日志
                                    logList.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "拆零成本价", model.GoodCode, costOld, costNew));
                                }
                                // The cached record is changed in place, so the next line of the
                                // same goods starts from the new figures, e.g. stock 80 at cost
                                // 9.5 after the example below.
                                model.RetailCost = costNew;
                                model.RetailStkQty -= item.Quantity;
                            }
                            else
                            {
                                costOld = model.Cost;
                                if (model.StkQty == item.Quantity)
                                {
                                    costNew = 0;   //当退货数量等于有效库存数量时，库存成本均价为0
                                }
                                else if (model.Cost != 0)
                                {
                                    // Weighted average after removing the returned value: cost 10,
                                    // stock 100, returning 20 at price 12 gives (1000 - 240) / 80
                                    // = 9.5.
                                    costNew = ((model.Cost * model.StkQty) - ((item.Price) * item.Quantity)) / (model.StkQty - item.Quantity);
                                }
                                else
                                {
                                    //如果成本价为0，则计算时成本价采用最新采购价格
                                    costNew = ((model.NewPurcPrice * model.StkQty) - ((item.Price) * item.Quantity)) / (model.StkQty - item.Quantity);
                                }
                                if (costNew != costOld)
                                {
                                    goodList.Add(GetGoodModel(model.GoodCode, costNew, item.IsRetailUnit));
                                    //产生隐式日志
                                    logList.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "成本价", model.GoodCode, costOld, costNew));
                                }
                                model.Cost = costNew;
                                model.StkQty -= item.Quantity;
                            }
                            // Must run right after this line's cost step, because GetBatchModel
                            // copies the costNew field into the batch record.
                            batchList.Add(GetBatchModel(item));
                        }
                        // Goods updates, batch records and the audited header go to the service
                        // together; hidden logs follow in a separate call, and only if some cost
                        // changed.
                        rtnService.Audit(Model, batchList, goodList);
                        if (logList.Count > 0)
                        {
                            rtnService.AddLogHidden(logList);
                        }
                        CommonUtil.ShowInformation("审核成功！");
                        // Setting DialogResult closes the modally shown form and reports OK to its
                        // caller.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// Builds one hidden log entry for a goods' old and new cost; priceType names, inside the
        /// remark text, which cost changed.
        /// </summary>
        private JXC_S_LogHidden AddLogHidden(int? operId, string operName, string priceType, string GoodCode, decimal Qprice, decimal Hprice)
        {
            JXC_S_LogHidden hidden = new JXC_S_LogHidden();
            hidden.ID = CommonUtil.CreateGUID();
            // A null user ID becomes 0 through Convert.ToInt32.
            hidden.OperID = Convert.ToInt32(operId);
            hidden.OperName = operName;
            hidden.OperTime = DateTime.Now;
            hidden.OperType = "SPCHBJ";
            // RecordID is a fresh GUID, not the goods' key; the goods code appears only in Remark.
            hidden.RecordID = CommonUtil.CreateGUID();
            hidden.Remark = string.Format("修改商品[{0}],原{1}:{2},修改后价格:{3}!", GoodCode, priceType, Qprice, Hprice);
            return hidden;
        }

        /// <summary>
        /// Builds a partial goods record holding only the code and the one cost that changed;
        /// IsCanRetail tells which cost field was filled, and the other stays at its default.
        /// </summary>
        public JXC_Good_BaseInfo GetGoodModel(string goodcode, decimal cost, bool isretail)
        {
            JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
            model.GoodCode = goodcode;
            if (!isretail)
            {
                model.Cost = cost;
            }
            else
            {
                model.RetailCost = cost;
            }
            model.IsCanRetail = isretail;
            return model;
        }
        

        //删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no return number the click does nothing and shows no message.
                string no = txtRtnNo.Text.Trim();
                if (!string.IsNullOrEmpty(no))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + no + "，是否继续？"))
                    {
                        // Deletes by return number; on success the form closes with OK.
                        rtnService.DeleteEx(no);
                        CommonUtil.ShowInformation("删除成功！");
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单删除失败!", ex, true);
            }
        }

        //Datagridview 表值转换
        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Turns stored values into display text: State, IsRetailUnit and MonCode become
                // words, and GoodType becomes a type name from Global; other columns keep their
                // raw values.
                if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // A null or false State shows as 未审核, so a row without a value counts as
                    // unaudited.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
                {
                    // MonCode is read as a boolean: a non-null true value shows 是, anything else
                    // shows 否.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Evsatra.Common.SysCommon.Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    // Empty values are left as they are; otherwise the value is converted to an
                    // int and mapped by GetGoodTypeName.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Evsatra.Common.SysCommon.Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }

            }
            catch (Exception ex)
            {
                // A formatting error is logged by the catch instead of leaving the event handler.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Reloads the lines from the database by return number whenever the grid raises
            // BindingDataSourceChanged.
            this.BindGoodList();
        }


        /// <summary>
        /// 生成监管码文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Does nothing when monitoring codes are off.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RtnOutMain model = Model;
                    List<JXC_Trd_RtnOutList> list = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
                    MainMonCodeInfo main = ConvertToMainMonModel(model);
                    List<MonCodeInfo> mainMonList = ConvToMonCodeInfo(model);
                    // A null header, meaning a supplier without a monitoring code, or no non-empty
                    // codes skips the file silently and leaves the document unmarked.
                    if (mainMonList != null && mainMonList.Count > 0 && main != null)
                    {
                        // IsBuildMCDFile is set to true on this return's row only after the file
                        // is built; the return number is quote-escaped before it goes into the
                        // condition.
                        if (!trdService.BuildMonCodeFile(main, mainMonList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            //修改生成入库标识
                            commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", (model.RtnNo ?? string.Empty).Replace("'", "''")));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }


        }

        /// <summary>
        /// 根据出库数据生成上报文件
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnOutMain model)
        {
            MainMonCodeInfo convert = new MainMonCodeInfo();
            // The event, type and return type come from constants and the document; CorpOrderID is
            // the return time written as a time string.
            convert.EventID = "StockOut";
            convert.Name = "202";//上传文件类型=出库
            convert.InCorpOrderID = "";
            convert.ReturnType = model.ReturnType.ToString();
            convert.ReturnCase = "";
            convert.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.RtnTime);
            // The globally configured actor is used first; the document maker's name is used only
            // when that actor is empty.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                convert.Actor = Global.GetInstance().Actor;
            }
            else
            {
                convert.Actor = model.MakerName;
            }
            // ActDate is the server time from GetNow, not the return time.
            convert.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            // The supplier's monitoring code becomes ToCorpID; without it the method returns null
            // and BuildMonCodeFile skips the file.
            JXC_B_Seller corpModel = trdService.GetCorpModel(model.SupplierID);//目标客户（进货）
            if (corpModel != null && !string.IsNullOrEmpty(corpModel.CorpMonCode))
            {
                convert.ToCorpID = corpModel.CorpMonCode;
            }
            else
            {
                return null;//不上传监管码文件，在上报处统一删除文件
            }
            return convert;
        }

        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnOutMain model)
        {
            // Filters monitoring codes by TrdNo equal to this return number, quote-escaped.
            string filterString = string.Format(" {0}='{1}' ", "TrdNo", (model.RtnNo ?? string.Empty).Replace("'", "''"));
            List<JXC_Trd_MonCode> list = trdService.GetMonCodeList(filterString, "");
            // Returns null when no rows match; when rows exist but every code is empty, the result
            // is an empty list, which BuildMonCodeFile also skips.
            if (list != null && list.Count > 0)
            {
                List<MonCodeInfo> monCodeList = new List<MonCodeInfo>();//监管码list;
                foreach (JXC_Trd_MonCode item in list)
                {
                    if (!string.IsNullOrEmpty(item.MonCode))
                    {
                        monCodeList.Add(new MonCodeInfo() { Code = item.MonCode, UpperCorpOrderID = "" });
                    }
                }
                return monCodeList;
            }
            return null;
        }

        //预览
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                FastReport.Report rep = new FastReport.Report();
                // The template is read from the FstRptTemplate folder under the start-up path; a
                // missing file only shows a warning.
                string path = Application.StartupPath + @"\FstRptTemplate\UcRtnOutMain.frx";
                if (!System.IO.File.Exists(path))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                rep.Load(path);
                List<JXC_Trd_RtnOutMain> main = new List<JXC_Trd_RtnOutMain>();
                main.Add(Model);
                List<JXC_Trd_RtnOutList> detail = new List<JXC_Trd_RtnOutList>();
                // The lines are queried again from the service instead of being taken from the
                // grid, with the grid's sort: Sort {"CreateTime", null} gives the order text
                // "CreateTime ". Without a return number the detail source stays empty.
                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    string filter = string.Format(" RtnNo ='{0}' ", (Model.RtnNo ?? string.Empty).Replace("'", "''"));
                    detail = rtnService.GetRtnOutList(filter, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
                }
                // These names must match the data source names used inside the template.
                rep.RegisterData(main, "JXC_Trd_RtnOutMain");
                rep.RegisterData(detail, "JXC_Trd_RtnOutList");
                rep.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "预览购进退出单据失败", ex, true);
            }
        }

        //付款
        private void btnCollection_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecordsEdit frm = new Common.UserDataCrl.Paymentrecords.frmPaymentrecordsEdit();
                // The dialog receives the amount still to collect and this return's number, and
                // Flag 2 is passed on to it as is.
                frm.WaitPayAmt = this.Model.WaitPayAmt;
                frm.SourceNo = this.Model.RtnNo;
                frm.Flag = 2;
                // The dialog opens only for an audited document with something left to collect; a
                // zero or negative balance gives its warning first, even when the document is
                // unaudited.
                if (this.Model.WaitPayAmt > 0 && this.Model.ChkState)
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Subtracts the entered PaymentAmount from Payment and adds it to
                        // WaitPayAmt: with PaymentAmount -30, Payment 0 becomes 30 and WaitPayAmt
                        // 100 becomes 70. Only Model in memory and the form fields change here.
                        this.Model.Payment = this.Model.Payment + (0 - frm.Model.PaymentAmount);
                        this.Model.WaitPayAmt = this.Model.WaitPayAmt - (0 - frm.Model.PaymentAmount);
                        BindMainModelToForm();
                    }
                }
                else if (this.Model.WaitPayAmt <= 0)
                {
                    CommonUtil.ShowWarning("该单据没有待收金额，无需付款！");
                }
                else if (!this.Model.ChkState)
                {
                    CommonUtil.ShowWarning("该单据尚未审核，不能收款！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收款界面加载失败！", ex, true);
            }
        }

        //付款明细
        private void btnCollectionDetail_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecords frm = new Common.UserDataCrl.Paymentrecords.frmPaymentrecords();
                // Lists the records whose source number is this return's number, with the same
                // Flag 2 as the collection dialog.
                frm.SourceNum = this.Model.RtnNo;
                frm.Flag = 2;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收款明细加载失败！", ex, true);
            }
        }

        #endregion

        #region 方法

        #region 业务方法

        /// <summary>
        /// 检验商品库存
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_RtnOutList> list)
        {
            string retVal = "";
            // Totals per goods code, batch and name: slot 0 sums whole-unit quantities and slot 1
            // sums retail-unit quantities, e.g. a whole line of 5 and a retail line of 3 from one
            // batch give [5, 3].
            Dictionary<string, int[]> dic = new Dictionary<string, int[]>();
            foreach (JXC_Trd_RtnOutList item in list)
            {
                if (dic.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
                {
                    dic[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][0] += item.IsRetailUnit ? 0 : item.Quantity;
                    dic[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += item.IsRetailUnit ? item.Quantity : 0;
                }
                else
                {
                    dic.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName, new int[] { item.IsRetailUnit ? 0 : item.Quantity, item.IsRetailUnit ? item.Quantity : 0 });
                }
            }
            // The service returns the shortage text, which is empty when stock covers every total.
            retVal += trdService.ValidateGoodQuanty(dic);
            if (!string.IsNullOrEmpty(retVal))
            {
                // When negative stock is not allowed, a shortage is shown as an error and the
                // audit stops; otherwise the user may choose to go on.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    retVal = "执行此操作将出现负库存:\r\n" + retVal;
                    CommonUtil.ShowError(retVal);
                    return false;
                }
                retVal = "执行此操作将出现负库存:\r\n" + retVal + "是否继续？";
                if (!CommonUtil.ShowQuestion(retVal))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 退货主表绑定model
        /// </summary>
        public void BindMainModelToForm()
        {
            JXC_Trd_RtnOutMain model = this.Model;
            // A null Model is shown as an empty document instead of failing.
            if (model == null)
            {
                model = new JXC_Trd_RtnOutMain();
            }
            //主表数据
            this.txtRtnNo.Text = model.RtnNo;
            DateTime date = model.RtnTime;
            // A return time earlier than the picker's MinDate, such as an unset DateTime, leaves
            // the picker unchanged, because a value below MinDate would throw.
            if (model.RtnTime >= this.dateRtnTime.MinDate)
            {
                this.dateRtnTime.Value = Convert.ToDateTime(model.RtnTime);
            }
            this.txtOBuyNo.Text = model.OBuyNo;
            this.txtInvoiceNo.Text = model.InvoiceNo;
            this.txtSupplier.Tag = model.SupplierID;//供应商编码
            this.txtSupplier.Text = model.SupplierName;
            this.txtDueAmt.Text = model.DueAmt.ToString();
            this.txtOper.Tag = model.OperID;//经手人编码
            this.txtOper.Text = model.OperName;
            this.txtInspector.Tag = model.InspectorID;//检验员编码
            this.txtInspector.Text = model.InspectorName;
            this.txtRemark.Text = model.Remark;
            this.cbBillType.SelectedValueEX_Int = model.BillType;
            this.cbReturnType.SelectedValueEX_Int = model.ReturnType;
            this.txtBillFileNo.Text = model.BillFileNo;
            // The red status label is visible only for audited documents.
            if (model.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
            txtWaitCollection.Text = model.WaitPayAmt.ToString();
            txtCollection.Text = model.Payment.ToString();
        }

        public void BindGoodList()
        {
            List<JXC_Trd_RtnOutList> list = new List<JXC_Trd_RtnOutList>();

            // Without a return number an empty list is bound, so the grid is cleared instead of
            // keeping old lines.
            if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
            {
                string filter = string.Format(" RtnNo ='{0}' ", (Model.RtnNo ?? string.Empty).Replace("'", "''"));
                // The sort comes from the grid, so lines arrive ordered by CreateTime as set in
                // the designer.
                list = rtnService.GetRtnOutList(filter, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
            }
            dgvRtnList.DataSource = list;
        }


        #endregion

        #region 接口方法

        /// <summary>
        /// cbBox绑定
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
            // Bill types come from the key list named BillType and return reasons from
            // GetReturnType; both bind Text for display and Value for value, which the
            // SelectedValueEX_Int setters match against.
            List<ComboBoxItem> list = boxService.GetKeyList(0, "BillType");
            this.cbBillType.DataSource = list;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";
            list = boxService.GetReturnType(0);
            this.cbReturnType.DataSource = list;
            this.cbReturnType.DisplayMember = "Text";
            this.cbReturnType.ValueMember = "Value";
        }

        /// <summary>
        /// Builds the batch record for one returned line: quantity and price go to the retail or
        /// whole-unit fields by IsRetailUnit, and the cost comes from the costNew field left by the
        /// audit loop, not from the line.
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RtnOutList model)
        {
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = model.Quantity;
                batch.NewRetailsPurcPrice = model.Price;
                batch.RetailCost = costNew;
            }
            else
            {
                batch.StkQty = model.Quantity;
                batch.NewPurcPrice = model.Price;
                batch.Cost = costNew;
            }
            // One server time stamps both the creation and the last change.
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;
            return batch;
        }

        /// <summary>
        /// Builds a stock adjustment for one line, linked to the return by number and line ID; a
        /// null line gives null.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RtnOutList model)
        {
            if (model == null)
            {
                return null;
            }
            JXC_Trd_StkAdjust adjust = new JXC_Trd_StkAdjust();
            adjust.GoodCode = model.GoodCode;
            adjust.GoodStdCode = model.GoodStdCode;
            adjust.BatchNo = model.BatchNo;
            adjust.TrdMainID = model.RtnNo;
            adjust.TrdListID = model.ID;
            adjust.AdjTime = commonService.GetNow();
            adjust.Trdype = "TC";
            adjust.IsRetailUnit = model.IsRetailUnit;
            // The quantity goes into either the retail or the whole adjustment field, and the
            // other stays at its default.
            if (model.IsRetailUnit)
            {
                adjust.RetailStcAdjQty = model.Quantity;
            }
            else
            {
                adjust.AllStcAdjQty = model.Quantity;
            }
            return adjust;
        }
        #endregion
        #endregion
    }
}
