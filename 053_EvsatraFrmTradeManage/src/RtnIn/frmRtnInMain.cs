/*
 * Shows one return-in bill read-only and lets the user audit or delete it. Load fills the lookup
 * tables and combo boxes first. It then copies the header entity in Model into the controls, and
 * loads the bill's line items from the return-in service by bill number. Flag decides which of the
 * audit and delete buttons stay visible. Auditing builds one batch record per grid line and passes
 * them with the header to the service. Deleting removes the bill by its number. Helper methods
 * turn the bill's MonCode records into a report file, check stock quantities, and build
 * stock-adjust records.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DrugCode;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
namespace Evsatra.Frm.TradeManage.RtnIn
{
    /// <summary>
    /// 入库单详细窗体
    /// </summary>
    public partial class frmRtnInMain : frmEdit
    {
        /// <summary>
        /// 入库单主表
        /// </summary>
        public JXC_Trd_RtnInMain Model { get; set; }
        /// <summary>
        /// 0为查看，1为审核，2为删除
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Return-in service: audits the bill, deletes it with DeleteEx and loads its line items
        /// with GetRtnInList.
        /// </summary>
        private JXC_Trd_RtnInService rtnService = new JXC_Trd_RtnInService();//退入单服务
        /// <summary>
        /// Trade service: supplies goods base info, MonCode records, the stock-quantity check and
        /// the MonCode report file builder.
        /// </summary>
        private TradeService trdService = new TradeService();//交易服务
        /// <summary>
        /// Supplies server time through GetNow, which is used for batch timestamps, adjust time and
        /// ActDate, and runs the single-field update after a report file is built.
        /// </summary>
        private CommonService commonService = new CommonService();//通用服务
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();//商品基本信息实体
        /// <summary>
        /// GetDic fills these five tables, keyed by dictionary category, and CellFormatting passes
        /// them to CommonHandle.SetCellValue to turn stored codes into display text; they must be
        /// filled before the grid binds.
        /// </summary>
        Hashtable htRtnRsn = new Hashtable();
        Hashtable htPretreatment = new Hashtable();
        Hashtable htResult = new Hashtable();
        Hashtable htQltyCase = new Hashtable();
        Hashtable htVerifyRst = new Hashtable();

        public frmRtnInMain()
        {
            // Set before InitializeComponent; the designer also opens the form with WindowState
            // Maximized.
            this.MaximizeBox = true;
            InitializeComponent();
        }

        private void frmRtnInMain_Load(object sender, EventArgs e)
        {
            // Any exception in the setup below is logged with ErrorHandler, and the form stays
            // open with whatever was bound so far.
            try
            {
                //这里是最大化时的尺寸
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                //公共样式设置
                StyleSet.SetfrmEdit(this);
                // The column layout is restored under the key "frmRtnInMain_" plus the grid name,
                // the same key btnSetColumn_Click saves to, using the pop-up width setting.
                StyleSet.SetDataGridView(dgvRtnList);
               
                //设置审核状态的背景色
                lbChkState.BackColor = StyleSet.bgColor;

                //设置dgv列显示
                frmSetDgvCol.RefreshCoulums(dgvRtnList, "frmRtnInMain_" + dgvRtnList.Name, StyleSet.dgvWidth_Pop);
         

                // Must run before BindGoodList, because binding the grid raises CellFormatting,
                // which reads the tables GetDic fills.
                GetDic();
                // Must run before BindMainModelToForm, so that SelectedValueEX_Int finds its item
                // in the combo boxes' data sources.
                BindCmBox();
                // Flag 0 hides both buttons, 1 keeps only audit, and 2 keeps only delete; any
                // other value leaves both visible.
                if (Flag == 0)
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = false;
                }
                else if (Flag == 1)
                {
                    btnDel.Visible = false;
                }
                else if(Flag==2)
                {
                    btnAudit.Visible = false;
                }
                // Header first, because BindGoodList skips its query while txtRtnNo is still
                // empty.
                BindMainModelToForm();
                BindGoodList();

                //监管码
                if (Global.GetInstance().IsUseMonCode)
                {
                    // The user control needs the bill number set before BindMonCode loads its
                    // codes.
                    this.ucMonCode1.strTrdNo = Model.RtnNo;
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }

                //控件初始化控制
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // The final true argument is passed to ErrorHandler for every failure in this
                // form.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单详细初始化失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits this grid's columns and saves them under OuterDgvName; after OK
                // the grid is refreshed from that key with the embedded width setting, unlike the
                // pop-up width used at load.
                frmSetDgvCol frmSetCol = new frmSetDgvCol(dgvRtnList);
                frmSetCol.OuterDgvName = "frmRtnInMain_" + dgvRtnList.Name;
                DialogResult dr = frmSetCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRtnList, frmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 审核按钮事件
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid blocks auditing before any confirmation is asked.
                if (dgvRtnList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("入库单上没有商品，不能审核");
                }
                else if (CommonUtil.ShowQuestion("入库单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    // An already audited bill skips the service call but still shows success and
                    // closes with OK.
                    if (!Model.ChkState)
                    {
                        // The flag is set before Audit so the service receives the header as
                        // audited. Both the false return and an exception put it back to false, so
                        // Model never shows an audit that did not happen.
                        Model.ChkState = true;
                        try
                        {
                        // BindGoodList always assigns a List of JXC_Trd_RtnInList, so this cast
                        // matches what the grid holds.
                        List<JXC_Trd_RtnInList> listmodel = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;//列表
                        List<JXC_Good_Batch> listbatch = new List<JXC_Good_Batch>();                        //批号列表
                        foreach (JXC_Trd_RtnInList list in listmodel)
                        {
                            // One batch record per line, in grid order; each call also reads the
                            // good's base info and the server time.
                            listbatch.Add(GetBatchModel(list));   
                        }
                        if (!rtnService.Audit(Model, listbatch))
                        {
                            Model.ChkState = false;
                            CommonUtil.ShowWarning("退入单审核失败!");
                            return;
                        }
                        }
                        catch
                        {
                            Model.ChkState = false;
                            // Rethrown after the reset, so the outer catch logs it as an audit
                            // failure.
                            throw;
                        }
                    }
                    CommonUtil.ShowInformation("审核成功！");

                    // Setting DialogResult on a form shown modally closes it and returns OK to the
                    // caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单审核失败!", ex, true);

            }

        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The bill number comes from the trimmed text box; when it is empty, the click
                // does nothing.
                string billno = txtRtnNo.Text.Trim();
                if (!string.IsNullOrEmpty(billno))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + billno + "，是否继续？"))
                    {
                        List<JXC_Trd_RtnOutList> listmodel = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;//列表
                        // Deletion is by bill number only; an exception skips the success message
                        // and is logged, and the form stays open.
                        rtnService.DeleteEx(billno);
                        CommonUtil.ShowInformation("删除成功！");

                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单删除失败!", ex, true);
            }
        }

        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Columns are matched by DataPropertyName, not column name, so column layout
                // changes made through the settings dialog do not affect this mapping.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // A null or false value shows 未审核, and true shows 已审核.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "未审核";
                    else
                        e.Value = "已审核";
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    // IsRetailUnit and MonCode map the same way below: only a true value shows 是,
                    // and null or false shows 否.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }

                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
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
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Null or empty values are left as they are. Other values go through
                    // Convert.ToInt32, so a non-numeric value throws and is logged by the catch
                    // below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    
                    // The five dictionary columns look up their display text in the tables filled
                    // by GetDic.
                    CommonHandle.SetCellValue(e, htQltyCase);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RtnRsn")
                {
                    CommonHandle.SetCellValue(e, htRtnRsn);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "Pretreatment")
                {
                    CommonHandle.SetCellValue(e, htPretreatment);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "Result")
                {
                    CommonHandle.SetCellValue(e, htResult);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
                {
                    CommonHandle.SetCellValue(e, htVerifyRst);
                }
        

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// 获取字典数据
        /// </summary>
        public void GetDic()
        {
            // Each category is loaded with -1 as the first argument and copied into its own table;
            // the same category names are matched again in CellFormatting.
            ComboBoxItemService comboxItemService = new ComboBoxItemService();
            //"QltyCase", "RtnRsn", "Pretreatment", "Result", "VerifyRst"
            List<ComboBoxItem> list = comboxItemService.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(list, htQltyCase);

            list = comboxItemService.GetKeyList(-1, "RtnRsn");
            CommonHandle.FillHashTable(list, htRtnRsn);

            list = comboxItemService.GetKeyList(-1, "Pretreatment");
            CommonHandle.FillHashTable(list, htPretreatment);

            list = comboxItemService.GetKeyList(-1, "Result");
            CommonHandle.FillHashTable(list, htResult);

            list = comboxItemService.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(list, htVerifyRst);
        }

        #region 界面控制

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so Esc closes the form too.
            this.Close();
        }

        #endregion

        /// <summary>
        /// 商品列表数据源改变时
        /// </summary>
        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Reloads the lines from the service using the bill number in Model.
            BindGoodList();
        }

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Nothing happens unless MonCode use is switched on globally.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RtnInMain model = Model;
                    List<JXC_Trd_RtnInList> listmodel = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;//列表
                    MainMonCodeInfo mainmodel = ConvertToMainMonModel(model);
                    // The codes come from the stored MonCode records for this bill number, not
                    // from the grid rows.
                    List<MonCodeInfo> list = ConvToMonCodeInfo(model);

                    // A null or empty code list builds no file and shows no message.
                    if (list != null && list.Count > 0)
                    {
                        if (!trdService.BuildMonCodeFile(mainmodel, list))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else {
                            //生成成功后将退入单主表中的IsBuildMCDFile赋为true
                            commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", (model.RtnNo ?? "").Replace("'", "''")));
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
        /// 转换为退入单主监管码实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnInMain model)
        {
            MainMonCodeInfo mainmodel = new MainMonCodeInfo();
            // EventID and Name are fixed values, and the unused bill and corp fields are sent as
            // empty strings.
            mainmodel.EventID = "StockIn";
            mainmodel.Name = "103";
            mainmodel.OutBillNo = "";
            mainmodel.ReturnType = model.ReturnType.ToString();
            mainmodel.ReturnCase = "";
            // The return time, formatted as a time string, serves as the order ID.
            mainmodel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.RtnTime);


            // A globally set Actor takes priority; otherwise the bill maker's name is used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainmodel.Actor = Global.GetInstance().Actor;
            }
            else 
            {
                mainmodel.Actor = model.MakerName;
            }
            // The act date is the server time, not the client clock.
            mainmodel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            mainmodel.FromCorpID = "";
            return mainmodel;
        }

        /// <summary>
        /// 转化为监管码上报信息实体集合
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnInMain model)
        {
            // Builds "TrdNo='…'" with quotes doubled; for example, a bill number A'1 becomes
            // 'A''1'. A null RtnNo becomes an empty string.
            string where = string.Format(" {0}='{1}' ", "TrdNo", (model.RtnNo ?? "").Replace("'", "''"));
            List<JXC_Trd_MonCode> monlist = trdService.GetMonCodeList(where, "");

            if (monlist != null && monlist.Count > 0)
            {
                List<MonCodeInfo> list = new List<MonCodeInfo>();
                foreach (var mon in monlist)
                {
                    // Records with a blank code are skipped, so the result can be an empty list.
                    // The method returns null only when the query found no records at all.
                    if (!string.IsNullOrEmpty(mon.MonCode)) 
                    {
                        // Each code carries the customer ID number and ID type from the bill
                        // header.
                        list.Add(new MonCodeInfo()
                        {
                            Code = mon.MonCode,
                            UpperCorpOrderID = "",
                            CustomerID = model.IDNum,
                            CustomerIDType = model.IDType.ToString()
                        });
                    }
                }
                return list;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            // Both lists are requested with argument 0 and bound by their Text and Value
            // properties.
            ComboBoxItemService cmbBoxItemService = new ComboBoxItemService();

            //退货原因
            List<ComboBoxItem> list = cmbBoxItemService.GetReturnType(0);
            cbReturnType.DataSource = list;
            cbReturnType.DisplayMember = "Text";
            cbReturnType.ValueMember = "Value";
            //证件类型
            list = cmbBoxItemService.GetIDType(0);
            cbIDType.DataSource = list;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }

        /// <summary>
        /// 验证负库存情况
        /// </summary>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_RtnOutList> list)
        {

            // Lines are grouped by GoodCode, BatchNo and GoodName joined with commas. Each group
            // holds whole-unit quantity at index 0 and retail-unit quantity at index 1. For
            // example, lines of 5 whole, 3 retail and 2 whole for the same key give {7, 3}.
            string msg = "";

            //同一个商品只核减一次库存
            Dictionary<string, int[]> itemList = new Dictionary<string, int[]>();
            foreach (var item in list)
            {
                if (itemList.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
                {
                    itemList[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][0] += (item.IsRetailUnit) ? 0 : item.Quantity;
                    itemList[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += (item.IsRetailUnit) ? item.Quantity : 0;
                }
                else
                {
                    itemList.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName, new int[] { (item.IsRetailUnit) ? 0 : item.Quantity, (item.IsRetailUnit) ? item.Quantity : 0 });
                }
            }

            // The service returns a message describing any shortfall; an empty message means the
            // check passed.
            msg += trdService.ValidateGoodQuanty(itemList);

            if (!string.IsNullOrEmpty(msg))
            {
                // When negative stock is not allowed, the check fails outright; otherwise the user
                // can choose to continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                else
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                    if (!CommonUtil.ShowQuestion(msg))
                        return false;
                }
            }
            return true;
        }

        #region  绑定数据
        /// <summary>
        ///将主数据绑定
        /// </summary>
        public void BindMainModelToForm()
        {
            JXC_Trd_RtnInMain model = Model;
            // A null Model is replaced by an empty entity, so every control gets that entity's
            // default values.
            if (model == null)
            {
                model = new JXC_Trd_RtnInMain();
            }
            txtRtnNo.Text = model.RtnNo;
            dateRtnTime.Value = Convert.ToDateTime(model.RtnTime);
            txtInvoiceNo.Text = model.InvoiceNo;
            txtBillFileNo.Text = model.BillFileNo;

            // Each person and client text box keeps its ID in Tag and the name in Text.
            txtClient.Tag = model.ClientID;
            txtClient.Text = model.ClientName;
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtOper.Tag = model.OperID;
            txtOper.Text = model.OperName;
            txtInspector.Tag = model.InspectorID;
            txtInspector.Text = model.InspectorName;
            txtSMan.Tag = model.SManID;
            txtSMan.Text = model.SManName;
            txtRemark.Text = model.Remark;
            //会员卡退货绑定
            txtMember.Text = model.MemberName;
            ntxtTotalIntegral.Text = model.TotalIntegral.ToString();

            // Selecting by integer value only works after BindCmBox has set the combo data
            // sources.
            cbReturnType.SelectedValueEX_Int = model.ReturnType;
            cbIDType.SelectedValueEX_Int = model.IDType;
            txtIDNum.Text = model.IDNum;
            // The audit stamp is shown only for an audited bill; otherwise it is hidden.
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
        }

        /// <summary>
        /// 绑定商品列表信息
        /// </summary>
        public void BindGoodList()
        {
            // With no bill number, an empty list is still bound, so the grid's DataSource is
            // always a List of JXC_Trd_RtnInList.
            List<JXC_Trd_RtnInList> list = new List<JXC_Trd_RtnInList>();
            if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
            {
                // The filter uses Model.RtnNo, with quotes doubled, while the text box only
                // decides whether to query.
                string where = string.Format(" RtnNo ='{0}' ", (Model.RtnNo ?? "").Replace("'", "''"));
                // The order clause joins the two Sort entries; the designer's {"CreateTime", null}
                // gives "CreateTime ".
                list = rtnService.GetRtnInList(where, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
            }
            dgvRtnList.DataSource = list;
        }

        /// <summary>
        /// 获取批号信息
        /// </summary>
        /// <param name="model">列表模型</param>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RtnInList model)
        {
            // Copies the line's good, batch and date fields into a new batch record.
            JXC_Good_Batch first = new JXC_Good_Batch();
            first.GoodCode = model.GoodCode; 
            first.GoodStdCode = model.GoodStdCode; 
            first.BatchNo = model.BatchNo; 
            first.MftDate = model.MftDate; 
            first.UsefulDate = model.UsefulDate;
            first.MftDateEx = model.MftDateEx;
            first.UsefulDateEx = model.UsefulDateEx; 
            JXC_Good_BaseInfo baseinfomodel = trdService.GetBaseInfoModel(first.GoodCode);
            // The date accuracy settings are copied only when the good has a base info record.
            if (baseinfomodel != null) 
            {
                first.MftDateAccuracy = baseinfomodel.MftDateAccuracy;
                first.ValidPeriodAccuracy = baseinfomodel.ValidPeriodAccuracy;
            }
            // Retail-unit rows fill the retail quantity, price and cost fields, and other rows
            // fill the whole-unit fields. The cost falls back to the latest purchase price when
            // the stored cost is 0; for example, Cost 0 with NewPurcPrice 12.5 gives 12.5. A good with
            // no base info record takes the line's price.
            if (model.IsRetailUnit)
            {
                first.RetailsStkQty = model.Quantity;
                first.NewRetailsPurcPrice = model.Price;
                first.RetailCost = baseinfomodel == null ? model.Price : (baseinfomodel.RetailCost == 0) ? baseinfomodel.NewRetailPurcPrice : baseinfomodel.RetailCost;
            }
            else
            {
                first.StkQty = model.Quantity;
                first.NewPurcPrice = model.Price;
                first.Cost = baseinfomodel == null ? model.Price : (baseinfomodel.Cost == 0) ? baseinfomodel.NewPurcPrice : baseinfomodel.Cost;
            }
            first.IsRetailUnit = model.IsRetailUnit;
            // Both timestamps share one server time read.
            DateTime nowtime = commonService.GetNow();
            first.FirstCreateTime = nowtime; 
            first.LastMdfTime = nowtime;
            return first;
        }

        /// <summary>
        /// 获取调整单信息
        /// </summary>
        /// <param name="model">列表模型</param>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RtnInList model)
        {
            // A null line gives null instead of an adjust record.
            if (model == null)
                return null;
            JXC_Trd_StkAdjust adjust = new JXC_Trd_StkAdjust();
            adjust.GoodCode = model.GoodCode;
            adjust.GoodStdCode = model.GoodStdCode;
            adjust.BatchNo = model.BatchNo;
            // Links the adjustment to the bill by RtnNo and to the line by its ID, with trade type
            // "TR".
            adjust.TrdMainID = model.RtnNo;
            adjust.TrdListID = model.ID;
            adjust.AdjTime = commonService.GetNow();
            adjust.Trdype = "TR";
            adjust.IsRetailUnit = model.IsRetailUnit;
            // The quantity goes into the retail-unit or whole-unit adjust field, never both.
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
    }
}
