/*
 * Edits a return-in (退入) document: a header plus detail lines, with optional supervision codes
 * (监管码) attached to the lines. The header is saved through SaveMain. Each line is built from the
 * form and sent to rtnService, and the header's ChkState decides whether the batch and
 * stock-adjustment records go along with it. Model holds the current header, and the grid's
 * DataSource list mirrors the saved lines; TotalAmt and TotalIntegral are kept up to date in
 * memory next to each service call. Audit builds batch records for all lines and then starts a
 * fresh document, and BuildMonCodeFile turns the header and its stored codes into upload models.
 * Text values put into filter strings have their single quotes doubled first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.TelService;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.DrugCode;
using System.Xml.Linq;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class UcRtnInEdit : UserControl
    {
        public UcRtnInEdit()
        {
            InitializeComponent();           
        }
        private JXC_Trd_RtnInService rtnService = new JXC_Trd_RtnInService();
        private TradeService trdService = new TradeService();
        private CommonService commonService=new CommonService();
        private ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
        private List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();

        /// <summary>
        /// Set to 0 when a new document is started, just before LoadEdit runs.
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Current header. It is cleared for a new document, rebuilt from the form when a line is
        /// added or edited, and replaced by the dialog's header after an edit.
        /// </summary>
        public JXC_Trd_RtnInMain Model { get; set; }
        public bool IsDel { get; set; }
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        Evsatra.Busi.Entity.JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        /// <summary>
        /// These five tables are filled by GetDic from the dictionary key lists QltyCase, RtnRsn,
        /// Pretreatment, Result and VerifyRst.
        /// </summary>
        Hashtable htRtnRsn = new Hashtable();
        Hashtable htPretreatment = new Hashtable();
        Hashtable htResult = new Hashtable();
        Hashtable htQltyCase = new Hashtable();
        Hashtable htVerifyRst = new Hashtable();

        /// <summary>
        /// BindGoodList reads sort[0] and sort[1] as the order clause, so this must hold at least
        /// two entries before that call; otherwise the call throws and the error is only logged.
        /// </summary>
        private string[] sort;
        /// <summary>
        /// Copied into every code record built when a line is added with a code.
        /// </summary>
        string monCodeDrgFlag = "";
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Checked for the "审核" permission to decide whether the audit button is shown.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        private void UcRtnInEdit_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the client box when the control first loads.
            cbClient.Select();
        }

        /// <summary>
        /// 退入明细
        /// </summary>
        public void BindGoodList()
        {
            try
            {
                // When no document number is entered, the grid is bound to an empty list, so lines
                // from an earlier document are cleared rather than left in place.
                List<JXC_Trd_RtnInList> lstGoodInfo = new List<JXC_Trd_RtnInList>();
                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    // The number is quoted before it goes into the filter, so A'1 becomes A''1.
                    string filter = string.Format(" RtnNo ='{0}' ", EscapeSqlValue(txtRtnNo.Text.Trim()));
                    lstGoodInfo = rtnService.GetRtnInList(filter, sort[0] + " " + sort[1]);
                }
                gridControl1.DataSource = lstGoodInfo;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }
        }


        decimal cost = 0;
        decimal retailcost = 0;
        decimal price = 0;
        decimal retailprice = 0;


        public void GetDic()
        {
            Evsatra.Common.SysCommon.ComboBoxItemService service = new Evsatra.Common.SysCommon.ComboBoxItemService();
            // Every list is read with key 0; each result goes into its own table through
            // FillHashTable.
            List<ComboBoxItem> boxs = service.GetKeyList(0, "QltyCase");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(boxs, htQltyCase);
            boxs = service.GetKeyList(0, "RtnRsn");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(boxs, htRtnRsn);
            boxs = service.GetKeyList(0, "Pretreatment");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(boxs, htPretreatment);
            boxs = service.GetKeyList(0, "Result");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(boxs, htResult);
            boxs = service.GetKeyList(0, "VerifyRst");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(boxs, htVerifyRst);
        }


        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_MonCode model = ucMonCode1.Model;
                // A code is deleted only when a record is selected and it is linked to a line
                // through TrdID, and only after the user confirms.
                if (model != null && !string.IsNullOrEmpty(model.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + model.MonCode + "?"))
                    {
                        DeleteMonCode(model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }

        private void btnAddBuyMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Model and Flag are cleared before LoadEdit, so the next save treats the form as
                // a new document.
                Model = null;
                Flag = 0;
                if (commonHandle.IsPermissionMatch(permissions, "审核"))//用户必须有审核的权限
                {
                    // The button is only made visible here, never hidden, so a user without the
                    // permission keeps whatever visibility it already had.
                    btnAudit.Visible = true;
                }
                LoadEdit();
                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单新增失败!", ex, true);
            }
        }

        private void btnSaveBuyMain_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSaveMain = SaveMain();

                if (isSaveMain)
                {
                     CommonUtil.ShowInformation("保存成功！");
                    // Once the header is saved, the detail group becomes editable. The code box
                    // stays read-only when codes are switched off globally, and focus goes to the
                    // goods code box instead.
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                    if (txtMonCode.ReadOnly)
                    {
                        CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                    }
                    else
                    {
                        CommonHandle.SetMonCodeFocus(txtMonCode);
                    }   
                                     
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单保存失败!", ex, true);
            }
        }

        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnInList model = new JXC_Trd_RtnInList();
                List<JXC_Trd_RtnInList> lst = (List<JXC_Trd_RtnInList>)dgvRtnList.DataSource;
                if (lst.Count > 0)
                {
                    model = lst[dgvRtnList.FocusedRowHandle];
                }

                // Lines can only be added to a header that has already been saved; otherwise the
                // user is told to save first.
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存退入单");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
                else if (ValidateList())
                {
                    JXC_Trd_RtnInList listModel;

                     // The header and the line are both rebuilt from the form on every add, so
                     // header fields edited since the last save go out with this call.
                     Model= GetMainModelFromFrm();
                     listModel = GetListModelFromFrm();
                    if (Model.MemberID > 0)
                    { 
                        // Points are the line total times the member rate shown in the label; a
                        // total of 50 at a rate of 0.5 gives 25. If the label text is not a
                        // number, this throws and the add is logged as failed.
                        listModel.Integral = listModel.TotalAmt * Convert.ToDecimal(lbGradeRate.Text);
                    }
                    // The header total grows by quantity times price: 3 × 12.5 = 37.5 added to 100
                    // gives 137.5.
                    Model.TotalAmt = Model.TotalAmt + (decimal)listModel.Quantity * listModel.Price;

                    // The code record is passed to the service every time, but it is filled only
                    // when the code box has text, and only then is the header marked as carrying
                    // codes.
                    JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        monModel.TrdNo = Model.RtnNo;
                        monModel.TrdID = listModel.ID;
                        monModel.MonCode = txtMonCode.Text.Trim();
                        monModel.Quantity = listModel.Quantity;
                        monModel.MonCodeDrgFlag = monCodeDrgFlag;
                        monModel.GoodCode = listModel.GoodCode;
                        Model.IsMonCode = true;
                    }

                    // A header with ChkState set takes the adjusting path, which builds batch and
                    // adjustment records with code 4; delete uses 6 and audit uses 3.
                    if (Model.ChkState)
                    {
                        JXC_Good_Batch batchModel = GetBatchModel(listModel, 4);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel, 4);

                       if (Model.MemberID > 0)
                       { 
                            // The points total is summed from the grid plus the new line, which the
                            // grid only gains further down, at the Add call.
                            Model.TotalIntegral = GetTotalIntegral() + listModel.Integral;
                            lbTotalIntegral.Text = Model.TotalIntegral.ToString();
                        }
                        rtnService.AdjAddRtnInModel(Model, listModel, batchModel, adjModel, monModel);
                    }
                    else
                    {
                       
                        if (Model.MemberID > 0)
                        { 
                            Model.TotalIntegral = GetTotalIntegral() + listModel.Integral;
                            lbTotalIntegral.Text = Model.TotalIntegral.ToString();
                        }
                        rtnService.AddRtnInModel(Model, listModel, monModel);
                    }

                    // The total box shows the header total after this add.
                    txtTotalAmt.Text = Model.TotalAmt.ToString();

                    List<JXC_Trd_RtnInList> lstDetail = (List<JXC_Trd_RtnInList>)gridControl1.DataSource;
                    // The new line is appended and the grid is rebound, via null and then the
                    // list, so the added row appears.
                    lstDetail.Add(listModel);
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = lstDetail;
                    // The code list is refreshed only when this line was added with a code.
                    if (!string.IsNullOrEmpty(monModel.MonCode))
                    {
                        ucMonCode1.strTrdNo = Model.RtnNo;
                        ucMonCode1.BindMonCode();
                    }
                    // The entry fields are cleared for the next line, and focus returns to the
                    // code box.
                    ResetFrm();
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单添加商品失败!", ex, true);
            }
        }
         /// <summary>
        /// 获取当前退入单的积分
        /// </summary>
        /// <returns></returns>
        public decimal GetTotalIntegral()
        {
            // Only positive points are summed: lines with 10, -5 and 7 give 17. Returns 0 when the
            // grid is not bound to a list of lines.
            decimal totalIntegral=0;
            List<JXC_Trd_RtnInList> dgvSource = this.dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;
            if (dgvSource != null)
            { 
                foreach(var rtnInLModel in dgvSource )
                {
                    if (rtnInLModel.Integral > 0)
                    {
                        totalIntegral = totalIntegral + rtnInLModel.Integral;
                    }
                }
            }
            return totalIntegral;
        }


        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens on an empty grid, but focus still returns to the number box
                // below.
                if (dgvRtnList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion("退入单审核后不能修改，是否继续？"))
                    {
                        JXC_Trd_RtnInMain buyModel = GetMainModelFromFrm();
                        List<JXC_Trd_RtnInList> listModel = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;
                        List<JXC_Good_Batch> lstBatch = new List<JXC_Good_Batch>();
                        foreach (var rtnInList in listModel)
                        {
                            // Each grid line becomes a batch record with code 3, all sent together
                            // with the header in one Audit call.
                            lstBatch.Add(GetBatchModel(rtnInList, 3));
                        }
                        rtnService.Audit(buyModel, lstBatch);

                        // A code upload file is built right away only when both real-time file
                        // generation and codes are switched on.
                        if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                        {
                            trdService.BuildMonCodeFile(buyModel.RtnNo);
                        }
                        // After a successful audit, the form is reset to a new document the same
                        // way the add button does it.
                        btnAddBuyMain_Click(null, null);
                    }
                }
                CommonUtil.SetControlFocus(txtRtnNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单审核失败!", ex, true);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                ResetFrm();
                // Focus goes to the goods code box when codes are off and to the code box
                // otherwise, the same choice made after a save.
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单重置失败!", ex, true);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            List<JXC_Trd_RtnInList> dgvSource = (List<JXC_Trd_RtnInList>)dgvRtnList.DataSource;
            JXC_Trd_RtnInList model = (JXC_Trd_RtnInList)dgvRtnList.GetFocusedRow();
            if (model != null)
            {
                try
                {
                    JXC_Trd_RtnInList list = model;
                    if (list != null)
                    {
                        Model = GetMainModelFromFrm();
                        frmRtnInGood frm = new frmRtnInGood();
                        // The dialog opens with flag 2 for a header that has ChkState set and 0
                        // otherwise, matching the two service paths used when adding.
                        if (Model.ChkState)
                        {
                            frm.flag = 2;
                        }
                        else
                        {
                            frm.flag = 0;
                        }
                        frm.mainModel = Model;
                        frm.listModel = list;
                        DialogResult r = frm.ShowDialog();
                        if (r == DialogResult.OK)
                        {
                            // The dialog returns the header with its updated total. A null line
                            // means the dialog removed the line, so the focused row is deleted.
                            txtTotalAmt.Text = frm.mainModel.TotalAmt.ToString();
                            Model = frm.mainModel;
                            if (frm.listModel == null)
                            {
                                dgvRtnList.DeleteRow(dgvRtnList.FocusedRowHandle);
                            }
                            else
                            {
                                List<JXC_Trd_RtnInList> lst = (List<JXC_Trd_RtnInList>)gridControl1.DataSource;
                                // The edited line is matched by instance, so only it is replaced
                                // even when two lines share a code. It is removed and the edited
                                // copy is appended, so the edited line moves to the end of the grid.
                                for (int i = 0; i < lst.Count; i++)
                                {
                                    if (object.ReferenceEquals(lst[i], list))
                                    {
                                        lst.Remove(lst[i]);
                                        break;
                                    }
                                }
                                lst.Add(frm.listModel);
                                gridControl1.DataSource = null;
                                gridControl1.DataSource = lst;                               
                            }
                        }
                        // The code list is rebound whenever codes are in use, whatever the dialog
                        // returned, since the dialog may have changed codes.
                        if (Global.GetInstance().IsUseMonCode)
                        {
                            ucMonCode1.strTrdNo = Model.RtnNo;
                            ucMonCode1.BindMonCode();
                        }
                       
                        if (dgvRtnList.RowCount == 0)
                        {
                            // The audit button is disabled once the grid is empty; it is not
                            // re-enabled here.
                            btnAudit.Enabled = false;
                        }
                        CommonHandle.SetMonCodeFocus(txtMonCode);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出编辑窗体出错!", ex, true);
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            List<JXC_Trd_RtnInList> dgvSource = (List<JXC_Trd_RtnInList>)dgvRtnList.DataSource;
            JXC_Trd_RtnInList model = (JXC_Trd_RtnInList)dgvRtnList.GetFocusedRow();
            if (model != null)
            {
                try
                {
                    JXC_Trd_RtnInList list = model;
                    if (CommonUtil.ShowQuestion("将删除商品" + list.GoodName + list.Quantity + list.Unit + ",是否继续?"))
                    {
                        // The header stops being marked as carrying codes when the code grid has
                        // at most one row.
                        if (ucMonCode1.dgvMonCode.Rows != null && !(ucMonCode1.dgvMonCode.Rows.Count > 1))
                        {
                            Model.IsMonCode = false;
                        }
                        if (Model.ChkState)
                        {
                            //确定库存大于退货数量才能删除
                            if (!ValidateGoodQuanty(list.GoodCode, list.GoodName, list.BatchNo, list.Quantity))
                            {
                                // Leaves before any total or record is changed when stock cannot
                                // cover the quantity being removed.
                                return;
                            }
                            // The line's stored total is taken off the header: 137.5 − 37.5 = 100.
                            Model.TotalAmt = Model.TotalAmt - list.TotalAmt;
                            JXC_Good_Batch batchModel = GetBatchModel(list, 6);
                            JXC_Trd_StkAdjust adjModel = GetAdjustModel(list, 6);
                            if (Model.MemberID > 0)
                            { 
                                 // The member's points total drops by the points this line earned.
                                 Model.TotalIntegral = Model.TotalIntegral - list.Integral;
                            }
                          
                            rtnService.AdjDelRtnInModel(Model, list, batchModel, adjModel);
                        }
                        else
                        {
                            Model.TotalAmt = Model.TotalAmt - list.TotalAmt;
                            if (Model.MemberID > 0)
                            { 
                                Model.TotalIntegral = Model.TotalIntegral - list.Integral;
                            }
                            rtnService.DelRtnInModel(Model, list);
                        }

                        // The total box and the grid change only after the service call returns,
                        // so a failed delete goes to the catch and leaves both as they were.
                        txtTotalAmt.Text = Model.TotalAmt.ToString();
                        dgvRtnList.DeleteRow(dgvRtnList.FocusedRowHandle);

                        if (Global.GetInstance().IsUseMonCode)
                        {
                            ucMonCode1.strTrdNo = Model.RtnNo;
                            ucMonCode1.BindMonCode();
                        }
                       
                        if (dgvRtnList.RowCount == 0)
                        {
                            btnAudit.Enabled = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单删除失败!", ex, true);
                }
            }
        }


        /// <summary>
        /// 生成监管码上传包
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Runs only when codes are switched on globally. A file is built only when the
                // document has at least one non-empty code.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RtnInMain model = Model;

                    List<JXC_Trd_RtnInList> dgvSource = this.dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;

                    MainMonCodeInfo mainMonCode = ConvertToMainMonModel(model);
                    List<MonCodeInfo> monCodes = ConvToMonCodeInfo(model);

                    if (monCodes != null && monCodes.Count > 0)
                    {
                        if (!trdService.BuildMonCodeFile(mainMonCode, monCodes))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // On success, IsBuildMCDFile is set to true for this document number;
                            // on failure, only a message is shown.
                            commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", EscapeSqlValue(model.RtnNo))); 
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }

        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnInMain model)
        {
            MainMonCodeInfo mainMonModel = new MainMonCodeInfo();
            // The event and name values are fixed for this kind of document; OutBillNo, ReturnCase
            // and FromCorpID are left empty.
            mainMonModel.EventID = "StockIn";
            mainMonModel.Name = "103";
            mainMonModel.OutBillNo = "";
            mainMonModel.ReturnType = model.ReturnType.ToString();
            mainMonModel.ReturnCase = "";
            // The order ID is the return time turned into a time string.
            mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.RtnTime);


            // The global Actor is used when it is set; otherwise the header's maker name is used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainMonModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainMonModel.Actor = model.MakerName;
            }

            // The act date comes from commonService.GetNow rather than DateTime.Now.
            mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            mainMonModel.FromCorpID = "";
            return mainMonModel;
        }

        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnInMain model)
        {
            // Reads the codes stored under this document's number in TrdNo, with the number quoted
            // first.
            string filter = string.Format(" {0}='{1}' ", "TrdNo", EscapeSqlValue(model.RtnNo));
            List<JXC_Trd_MonCode> monList = trdService.GetMonCodeList(filter, "");
            if (monList != null && monList.Count > 0)
            {
                List<MonCodeInfo> list = new List<MonCodeInfo>();
                foreach (var entity in monList)
                {
                    // Empty codes are skipped. Every kept code carries the header's customer ID
                    // and ID type.
                    if (!string.IsNullOrEmpty(entity.MonCode))
                    {
                        list.Add(new MonCodeInfo()
                        {
                            Code = entity.MonCode,
                            UpperCorpOrderID="",
                            CustomerID = model.IDNum,
                            CustomerIDType = model.IDType.ToString()
                        });
                    }
                }
                return list;
            }
            else
            {
                // Returns null, not an empty list, when the query finds nothing, so callers check
                // for both; a list that is non-null but empty is returned when every stored code
                // is blank.
                return null;
            }
          
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Null passes through unchanged, and every single quote is doubled: O'Neil becomes
            // O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }


    }
}
