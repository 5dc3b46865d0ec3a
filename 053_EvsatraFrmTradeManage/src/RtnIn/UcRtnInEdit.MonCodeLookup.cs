/*
 * Drives the supervision-code entry of a return-in document editor, along with column setup,
 * Enter-key navigation and good selection. When the user leaves the code box, txtMonCode_Leave
 * checks the code against the codes already on the document and across other documents. It then
 * maps a slice of the code to goods, first through the local map table and then through a
 * web-service lookup handled by ByGood. Both paths end in BindAllData, which either adds the
 * code's quantity to a matching detail row and saves it, or prefills the entry fields for a new
 * row. The monCodeDrgFlag, lstMap and ListGood fields carry lookup results between these methods.
 */
using System;
using System.Collections.Generic;

using System.Data;

using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using System.Xml;
using Evsatra.Common.UserDataCrl.GoodMonCode;
using Evsatra.Common.UserDataCrl.SetCol;


namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class UcRtnInEdit : UserControl
    {
        /// <summary>
        /// Opens the column-settings dialog for dgvRtnList and reapplies the layout when the user
        /// confirms with OK; any exception is logged through ErrorHandler.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(this.dgvRtnList,true);
                // The settings key is the control name plus the grid name, so for a grid named
                // dgvRtnList the key is "UcRtnInEdit_dgvRtnList", and RefreshCoulumsDev must read
                // with the same key.
                frmSetDgvCol.OuterDgvName = "UcRtnInEdit_" + this.dgvRtnList.Name;
                DialogResult dr = frmSetDgvCol.ShowDialog();
               
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(this.dgvRtnList, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                    // BandingLookUpEdit runs only after the new column layout has been applied, so
                    // it works on the refreshed columns.
                    BandingLookUpEdit();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }




        /// <summary>
        /// Scans the list bound to the supervision-code grid and returns the first entry whose
        /// MonCode equals the argument exactly, using a case-sensitive ordinal comparison. It
        /// returns null when the grid has no List&lt;JXC_Trd_MonCode&gt; bound, the list is empty,
        /// or nothing matches.
        /// </summary>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            List<JXC_Trd_MonCode> model = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (model != null && model.Count > 0)
            {
                foreach (JXC_Trd_MonCode item in model)
                {
                    if (item.MonCode.Equals(strMonCode))
                        return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Moves focus to the next control in the sender's parent tab order when Enter is pressed,
        /// so data entry can proceed by keyboard. Other keys are ignored.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.Enter)
            {
                Control c = (Control)sender;
                Control parentCtrl = c.Parent;

                // The true argument means forward tab order; when there is no next control, focus
                // stays where it is.
                Control nextControl = parentCtrl.GetNextControl(c, true);
                if (nextControl != null)
                {
                    if (!nextControl.Enabled)
                    {
                        //下一个控件不可用自动进入下一个
                        this.control_KeyDown(nextControl, e);
                    }
                    else
                    {

                        if (nextControl is GoodSelectControl)
                        {
                            // For the good selector, focus goes to its code textbox rather than to
                            // the composite control itself.
                            this.goodSelectControl1.txtGoodCode.Select();

                            // When the select button is disabled (BindAllData disables it once a
                            // supervision code has fixed the good), the good field is skipped and
                            // focus goes to the batch number.
                            if (!this.goodSelectControl1.btnSelectGood.Enabled)
                            {
                                CommonUtil.SetControlFocus(txtBatchNo);
                            }
                        }
                        else if (nextControl.Name.Equals("cbRtnRsn"))
                        {
                            // From the control before the return-reason combo, focus jumps
                            // directly to the save button, so the combo is never reached by Enter.
                            this.btnSaveGood.Select();
                        }
                        else if (nextControl.Name.Equals("txtInvoiceNo") && Global.GetInstance().IsQuickSave)
                        {
                            // With quick save on, the invoice number is skipped by handling Enter
                            // as if it had been pressed in txtRemark, so focus lands on whatever
                            // follows the remark box.
                            this.control_KeyDown(this.txtRemark, e);
                        }
                        else
                        {
                            // Clears the validation errors before focusing an ordinary next
                            // control.
                            error.Clear();
                            CommonUtil.SetControlFocus(nextControl);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal of the filter
        /// strings built below; for example O'Neil becomes O''Neil. A null input stays null.
        /// </summary>
        private static string QuoteEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a typed supervision code to a good when the code box loses focus, then hands
        /// off to BindAllData or ByGood. Every rejection clears or flags the box and puts focus
        /// back on it; exceptions are logged.
        /// </summary>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()))
                {
                    // packLeave holds the pack level of the first matching map entry and stays 0
                    // when no map entry is found; BindAllData treats 1 as whole-pack mode.
                    int packLeave = 0;
                    // Codes shorter than the configured minimum are accepted only when the user
                    // answers Yes; No is the default button.
                    if (this.txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                    {
                        if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2

                                    ) != DialogResult.Yes)
                        {
                            this.txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }

                    //检查单据中是否存在录入的监管码
                    JXC_Trd_MonCode checkMonCode = CheckMonCode(this.txtMonCode.Text.Trim());
                    // A code already on this document is never added twice. The user may delete
                    // the existing entry; after deletion the method ends without looking the code
                    // up again.
                    if (checkMonCode != null)
                    {

                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + checkMonCode.MonCode + "是否删除该监管码?"))
                        {
                            DeleteMonCode(checkMonCode);

                        }
                        else
                        {
                            this.txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }
                    else
                    {
                        string strMsg;
                        // Checks other documents of trade type TR for the same code; strMsg from
                        // the service is shown as the question, and only Yes lets the lookup
                        // continue.
                        if (trdService.IsMonCodeRepeat(this.txtMonCode.Text.Trim(), TrdTypeEnum.TR.ToString(), out strMsg))
                        {
                            if (MessageBox.Show(strMsg, "系统提示",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2

                                    ) != DialogResult.Yes)
                            {
                                this.txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                        }


                        //根据药品编码中的8位到第14位变长截取14位，再从字典表中查询产品基本信息

                        if (this.txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {                          
                            // The first attempt takes MonCodeShortLength characters starting at
                            // MoncodeStartIndex; with a start of 1 and a length of 7, for example,
                            // characters 2 to 8 are used as the drug flag.
                            monCodeDrgFlag = this.txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            List<JXC_B_MonCodeMap> mapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            if (mapList != null && mapList.Count > 0)
                            {
                                packLeave = Convert.ToInt32(mapList[0].PackLevel);
                            }
                            // On no match the slice is retried with MonCodeLength, then with
                            // MonCodeLongLength, each only if the code is long enough.
                            // monCodeDrgFlag keeps the last slice tried, which BindAllData stores
                            // and ByGood may pass to the import form.
                            if (mapList == null || (mapList != null && mapList.Count == 0))
                            {
                                if (this.txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                                {

                                    monCodeDrgFlag = this.txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                    mapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                    if (mapList != null && mapList.Count > 0)
                                    {
                                        packLeave = Convert.ToInt32(mapList[0].PackLevel);
                                    }
                                }
                            }
                            if (mapList == null || (mapList != null && mapList.Count == 0))
                            {
                                if (this.txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                                {

                                    monCodeDrgFlag = this.txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                    mapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                    if (mapList != null && mapList.Count > 0)
                                    {
                                        packLeave = Convert.ToInt32(mapList[0].PackLevel);
                                    }
                                }
                            }

                            if (mapList != null && mapList.Count > 0)
                            {

                                List<JXC_Trd_RtnInList> listView = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;

                                //药品基本信息
                                JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();

                                List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                string strQuery = "";

                                // A single map entry gives an equality filter on one standard
                                // code; several entries are joined with or.
                                if (mapList.Count == 1)
                                {
                                    //根据药品本位码查询药品基本信息
                                    strQuery = string.Format(" GoodStdCode = '{0}' ", QuoteEscape(mapList[0].GoodStdCode));
                                    goodList = trdService.GetGoodList(strQuery, "");

                                    if (goodList == null || goodList.Count <= 0)
                                    {
                                        this.txtMonCode.Text = "";
                                        CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        CommonUtil.SetControlFocus(this.txtMonCode);
                                        return;
                                    }
                                    else if (goodList.Count == 1)
                                    {
                                        baseModel = goodList[0];
                                    }
                                    else
                                    {
                                        // When several goods share the standard code, the user
                                        // picks one from a query dialog preloaded with the same
                                        // filter and with search turned off; cancelling rejects
                                        // the code.
                                        frmQueryGood frmQueryGood = new frmQueryGood();
                                        frmQueryGood.qfFilter = strQuery;
                                        frmQueryGood.UseSearch = false;
                                        if (frmQueryGood.ShowDialog() != DialogResult.OK)
                                        {
                                            this.txtMonCode.Text = "";
                                            CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                                            CommonUtil.SetControlFocus(this.txtMonCode);
                                            return;
                                        }
                                        else
                                            baseModel = frmQueryGood.Model;
                                    }
                                }
                                else
                                {
                                    foreach (JXC_B_MonCodeMap item in mapList)
                                    {
                                        // Each pass appends a clause ending in " or"; with
                                        // standard codes A and B the string is " GoodStdCode = 'A'
                                        // or GoodStdCode = 'B' or" before trimming.
                                        strQuery += string.Format(" GoodStdCode = '{0}' or", QuoteEscape(item.GoodStdCode));
                                    }
                                    // Removing the last three characters drops the trailing " or",
                                    // leaving " GoodStdCode = 'A' or GoodStdCode = 'B'".
                                    strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                                    goodList = trdService.GetGoodList(strQuery, "");

                                    if (goodList == null || goodList.Count <= 0)
                                    {
                                        this.txtMonCode.Text = "";
                                        CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        CommonUtil.SetControlFocus(this.txtMonCode);
                                        return;
                                    }
                                    else
                                    {
                                        if (goodList.Count == 1)
                                        {
                                            baseModel = goodList[0];
                                        }
                                        else
                                        {
                                            frmQueryGood frmQueryGood = new frmQueryGood();
                                            frmQueryGood.qfFilter = strQuery;
                                            frmQueryGood.UseSearch = false;
                                            if (frmQueryGood.ShowDialog() != DialogResult.OK)
                                            {
                                                this.txtMonCode.Text = "";
                                                CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                                                CommonUtil.SetControlFocus(this.txtMonCode);
                                                return;
                                            }
                                            else
                                                baseModel = frmQueryGood.Model;
                                        }
                                    }
                                }

                                // baseModel is the resolved good, listView holds the current
                                // detail rows, and mapList supplies the pack rate and level.
                                BindAllData(baseModel, listView, packLeave, mapList);
                            }
                            else
                            {
                                // When no local map entry matches, the full code is sent to the
                                // web service. GetBzGoods returns the goods and fills the lstMap
                                // field by reference with the map entries that came back.
                                XmlDocument returnDs = new XmlDocument();
                                lstMap = new List<JXC_B_MonCodeMap>();
                                // The code goes in the eighth slot of the eleven-value parameter
                                // array; the other values are passed exactly as written here.
                                Object[] paraValues = new object[] { "", "", "", "", 
                                "", "", "", this.txtMonCode.Text, 1, 500, ""};

                                returnDs = WebServiceSet.loadGoodInfo(paraValues);
                                ListGood = WebServiceSet.GetBzGoods(returnDs,ref lstMap);

                                List<JXC_Good_BaseInfoTemp> ListGoodTemp = new List<JXC_Good_BaseInfoTemp>();
                                if (ListGood.Count > 0)
                                {
                                    for (int i = 0; i < ListGood.Count; i++)
                                    {
                                        // Only goods whose DataFrom equals "1" are passed on to
                                        // ByGood; the others are dropped.
                                        if (ListGood[i].DataFrom == "1")
                                        {
                                            ListGoodTemp.Add(ListGood[i]);

                                        }
                                    }

                                    List<JXC_Trd_RtnInList> listView = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;
                                    JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                                    List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                    string strQuery = "";

                                    // strQuery, goodList and baseModel are fresh empty values;
                                    // ByGood reassigns its own copies, and those changes are not
                                    // visible here.
                                    ByGood(ListGoodTemp, strQuery, goodList, baseModel, listView, packLeave, lstMap);

                                }
                                else
                                {
                                    Evsatra.Base.Utility.CommonUtil.SetError(error, this.txtMonCode, "监管码不存在！");
                                    // Reached when the web service returned no goods at all.
                                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                }
                            }
                        }
                        else
                        {
                            // Reached when the trimmed code is too short to take even the short
                            // slice.
                            Evsatra.Base.Utility.CommonUtil.SetError(error, this.txtMonCode, "监管码错误！");
                            CommonHandle.SetMonCodeFocus(this.txtMonCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码带出商品出错!", ex, true);
            }
        }
        /// <summary>
        /// 根据商品编码查询返回值，当返回多个商品，需要下拉选择 时
        /// </summary>
        /// <param name="ListGoodTemp"></param>
        /// <param name="strQuery"></param>
        /// <param name="goodList"></param>
        /// <param name="baseModel"></param>
        /// <param name="list"></param>
        /// <param name="packLeave"></param>
        /// <param name="lstMap"></param>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList, JXC_Good_BaseInfo baseModel, List<JXC_Trd_RtnInList> list, int packLeave, List<JXC_B_MonCodeMap> lstMap)
        {
            // Finishes a web-service lookup. With exactly one kept good, the returned map entries
            // are saved locally and the good is found by the first entry's standard code. With
            // zero or several kept goods, it builds an or filter over every entry. The entries are
            // saved and the good resolved only when the local query returns as many goods as were
            // kept; otherwise the goods import form is opened.
            if (ListGoodTemp.Count == 1)
            {
                if (lstMap.Count > 0)
                {
                    // All returned entries get the current time as CreateTime before
                    // AddMonCodeList stores them.
                    lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                    var isSuccess = trdService.AddMonCodeList(lstMap);
                }
                //根据药品本位码查询药品基本信息
                strQuery = string.Format(" GoodStdCode = '{0}' ", QuoteEscape(lstMap[0].GoodStdCode));
                // If the local catalogue has no good with that standard code, the code is rejected
                // even though its map entries were already saved.
                goodList = trdService.GetGoodList(strQuery, "");

                if (goodList == null || goodList.Count <= 0)
                {
                    this.txtMonCode.Text = "";
                    CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    CommonUtil.SetControlFocus(this.txtMonCode);
                    return;
                }
                else if (goodList.Count == 1)
                {
                    baseModel = goodList[0];
                }
                else
                {
                    frmQueryGood frmQueryGood = new frmQueryGood();
                    frmQueryGood.qfFilter = strQuery;
                    frmQueryGood.UseSearch = false;
                    if (frmQueryGood.ShowDialog() != DialogResult.OK)
                    {
                        this.txtMonCode.Text = "";
                        CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                        CommonUtil.SetControlFocus(this.txtMonCode);
                        return;
                    }
                    else
                        baseModel = frmQueryGood.Model;
                }
            }
            else
            {
                foreach (JXC_B_MonCodeMap item in lstMap)
                {
                    strQuery += string.Format(" GoodStdCode = '{0}' or", QuoteEscape(item.GoodStdCode));
                }
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                goodList = trdService.GetGoodList(strQuery, "");

                // Equal counts are taken to mean that every kept web good already exists locally.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)
                {
                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                        var isSuccess = trdService.AddMonCodeList(lstMap);
                    }

                    if (goodList == null || goodList.Count <= 0)
                    {
                        this.txtMonCode.Text = "";
                        CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        CommonUtil.SetControlFocus(this.txtMonCode);
                        return;
                    }
                    else
                    {
                        if (goodList.Count == 1)
                        {
                            baseModel = goodList[0];
                        }
                        else
                        {
                            frmQueryGood frmQueryGood = new frmQueryGood();
                            frmQueryGood.qfFilter = strQuery;
                            frmQueryGood.UseSearch = false;
                            if (frmQueryGood.ShowDialog() != DialogResult.OK)
                            {
                                this.txtMonCode.Text = "";
                                CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                            else
                                baseModel = frmQueryGood.Model;
                        }
                    }
                }
                else
                {
                    // The import form receives the last drug-flag slice tried in txtMonCode_Leave.
                    // Any result other than Retry takes its EntityGood as the good to bind.
                    Evsatra.Frm.BaseInfoForm.GoodManage.frmImport frmImport = new Evsatra.Frm.BaseInfoForm.GoodManage.frmImport();
                    frmImport.moncode = monCodeDrgFlag;
                    frmImport.IsChecks = true;
                    DialogResult o = frmImport.ShowDialog();
                    if (o != DialogResult.Retry)
                        baseModel = frmImport.EntityGood;

                }
            }

            // Both branches end here unless a rejection path has already returned.
            BindAllData(baseModel, list, packLeave, lstMap);
        }

        /// <summary>
        /// Applies a resolved good to the document. It looks for the first detail row with the same
        /// good code whose MonCode flag is set. In whole-pack mode (packLeave 1) the code adds the
        /// first map entry's PackRate directly; otherwise a dialog confirms the quantity. If no row
        /// is updated, the entry fields are filled for a new row instead.
        /// </summary>
        private void BindAllData(JXC_Good_BaseInfo baseModel, List<JXC_Trd_RtnInList> list, int packLeave,List<JXC_B_MonCodeMap> monList)
        {

            foreach (JXC_Trd_RtnInList item in list)
            {
                // Only rows with the MonCode flag set take supervision codes; the remaining rows
                // of the same good are passed over.
                if (item.GoodCode.Equals(baseModel.GoodCode) && item.MonCode == true)
                {
                    //如果按整方式则直接累加
                    if (packLeave == 1)
                    {
                        JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();

                        //单据编号
                        monModel.TrdNo = Model.RtnNo;

                        //原单的明细ID
                        monModel.TrdID = item.ID;

                        //监管码
                        monModel.MonCode = this.txtMonCode.Text.Trim();

                        //数量
                        monModel.Quantity = Convert.ToInt32(monList[0].PackRate);

                        //监管码对应本位码
                        monModel.MonCodeDrgFlag = monCodeDrgFlag;

                        //监管码对应的商品编码
                        monModel.GoodCode = item.GoodCode;

                      

                        // For a checked document the change updates stock at once, so the user
                        // must confirm; declining clears the code and leaves the row unchanged.
                        if (Model.ChkState)
                        {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                this.txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }

                            // Example: Quantity 10, Price 2.5 and PackRate 12 give Quantity 22 and
                            // add 30 to the row total and 30 to the document total below.
                            item.Quantity = item.Quantity + monModel.Quantity;
                            item.TotalAmt = item.TotalAmt + item.Price * monModel.Quantity;
                            decimal oldInt = item.Integral;

                            //如果跟新积分
                            if (Model.MemberID > 0)
                            {
                                JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(item.GoodCode);

                                if (baseInfo != null)
                                {

                                    // Points are recomputed from the whole row total; with a new
                                    // total of 55 and GradeRate 0.1 the row gets 5.5 points.
                                    item.Integral = item.TotalAmt * baseInfo.GradeRate;

                                }
                            }

                            // cha is only the change; with an old value of 2.5 and a new one of
                            // 5.5, 3.0 is added to the member's document points. Without a member
                            // it stays 0.
                            decimal cha = (item.Integral - oldInt);
                            if (Model.MemberID > 0)
                            {
                                Model.TotalIntegral = Model.TotalIntegral + cha;
                            }


                            Model.TotalAmt = Model.TotalAmt + monModel.Quantity * item.Price;

                            // The batch and stock-adjustment models are built for the added
                            // quantity only and saved with the document, row, code and point
                            // change in one AdjUpdateRtnInModel call.
                            JXC_Good_Batch batchModel = GetBatchModelMonCode(item, monModel.Quantity);
                            JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(item, monModel.Quantity);

                            rtnService.AdjUpdateRtnInModel(Model, item, batchModel, adjustModel, monModel, true, cha);
                        }
                        else
                        {
                            item.Quantity = item.Quantity + monModel.Quantity;
                            item.TotalAmt = item.TotalAmt + item.Price * monModel.Quantity;
                            Model.TotalAmt = Model.TotalAmt + monModel.Quantity * item.Price;
                            // An unchecked document saves only the document, row and code entry,
                            // with no stock or point changes.
                            rtnService.UpdateRtnInModel(Model, item, monModel, true);

                        }

                        // Refreshes the total, reloads the code grid for this document, clears the
                        // box and rebinds the good list. It then returns, so at most one row is
                        // updated per code.
                        this.txtTotalAmt.Text = Model.TotalAmt.ToString();
                        ucMonCode1.strTrdNo = Model.RtnNo;
                        ucMonCode1.BindMonCode();
                        txtMonCode.Text = "";

                        BindGoodList();
                        CommonUtil.SetControlFocus(this.txtMonCode);
                        return;
                    }
                    else
                    {
                        // The dialog starts from the first map entry's PackRate; the quantity
                        // confirmed in it is what gets added.
                        frmGoodMonCode frmGoodMonCode = new frmGoodMonCode();
                        frmGoodMonCode.type = TrdTypeEnum.TR.ToString();
                        frmGoodMonCode.rtnInModel = item;
                        frmGoodMonCode.Quantity = Convert.ToInt32(monList[0].PackRate);
                        frmGoodMonCode.ShowDialog();
                        // If the dialog is not confirmed, this row is skipped and the loop goes on
                        // to the next matching row; if none remains, the entry fields are filled
                        // below.
                        if (frmGoodMonCode.DialogResult == DialogResult.OK)
                        {
                            JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();

                            //单据编号
                            monModel.TrdNo = Model.RtnNo;

                            //原单的明细ID
                            monModel.TrdID = frmGoodMonCode.rtnInModel.ID;

                            //监管码
                            monModel.MonCode = this.txtMonCode.Text.Trim();

                            //数量
                            monModel.Quantity = frmGoodMonCode.Quantity;

                            //监管码对应本位码
                            monModel.MonCodeDrgFlag = monCodeDrgFlag;

                            //监管码对应的商品编码
                            monModel.GoodCode = item.GoodCode;

                            if (Model.ChkState)
                            {
                                if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                {
                                    this.txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                    return;
                                }


                                // The same quantity, amount and point steps as the whole-pack
                                // branch, using the dialog's quantity.
                                item.Quantity = item.Quantity + frmGoodMonCode.Quantity;
                                item.TotalAmt = item.TotalAmt + item.Price * frmGoodMonCode.Quantity;

                                decimal oldInt = item.Integral;

                                //如果跟新积分
                                if (Model.MemberID > 0)
                                {
                                    JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(item.GoodCode);

                                    if (baseInfo != null)
                                    {
                                        item.Integral = item.TotalAmt * baseInfo.GradeRate;
                                    }
                                }

                                decimal cha = (item.Integral - oldInt);
                                if (Model.MemberID > 0)
                                {
                                    Model.TotalIntegral = Model.TotalIntegral + cha;
                                }


                                Model.TotalAmt = Model.TotalAmt + monModel.Quantity * item.Price;

                                JXC_Good_Batch batchModel = GetBatchModelMonCode(item, monModel.Quantity);
                                JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(item, monModel.Quantity);


                                rtnService.AdjUpdateRtnInModel(Model, item, batchModel, adjustModel, monModel, true, cha);
                            }
                            else
                            {
                                item.Quantity = item.Quantity + frmGoodMonCode.Quantity;
                                item.TotalAmt = item.TotalAmt + item.Price * frmGoodMonCode.Quantity;

                                Model.TotalAmt = Model.TotalAmt + monModel.Quantity * item.Price;

                                rtnService.UpdateRtnInModel(Model, item, monModel, true);
                            }

                            this.txtTotalAmt.Text = Model.TotalAmt.ToString();
                            ucMonCode1.strTrdNo = Model.RtnNo;
                            ucMonCode1.BindMonCode();
                            txtMonCode.Text = "";

                            BindGoodList();
                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }
                }
            }




            // No existing row took the code, so the good, pack level, pack rate and default
            // quantity are prefilled for the user to add a new row.
            lbPackLevel.Text = monList[0].PackLevel;
            lbPackRate.Text = monList[0].PackRate;

            // Locks the good selector so the good cannot change away from the one the code maps
            // to; txtMonCode_Enter unlocks it again.
            this.goodSelectControl1.txtGoodCode.ReadOnly = true;
            this.goodSelectControl1.btnSelectGood.Enabled = false;

            BindGoodInfo(baseModel);

            // The default quantity is one pack's PackRate, read from the first map entry.
            this.txtQuantity.Value = Convert.ToDecimal(monList[0].PackRate);

            //七位码不能修改数量
            if (packLeave == 1)
            {
                this.txtQuantity.Enabled = false;
            }
        }
      
        /// <summary>
        /// When supervision codes are in use, entering the box clears any previous code and undoes
        /// the locks that BindAllData placed on the good selector and the quantity, so a new code
        /// starts from editable fields. Failures are logged without being shown as errors.
        /// </summary>
        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    this.txtMonCode.Text = "";
                    this.goodSelectControl1.txtGoodCode.ReadOnly = false;
                    this.goodSelectControl1.btnSelectGood.Enabled = true;
                    this.txtQuantity.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择禁启用设置失败！", ex, false);

            }
        }
        
        /// <summary>
        /// After a good is picked by hand, its details are bound to the entry fields and the
        /// date-field styling is reapplied. Nothing happens when no good is selected.
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo current = this.goodSelectControl1.Model;
                if (current != null)
                {
                    error.Clear();
                    this.BindGoodInfo(current);
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }
    }


}
