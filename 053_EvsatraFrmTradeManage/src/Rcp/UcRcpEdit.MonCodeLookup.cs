/*
 * Handles the prescription line grid and the supervision codes on a prescription edit control:
 * deleting a line, building a supervision-code report file, moving focus on Enter, and finding the
 * good for a typed code. Deleting changes the shared header model mainModel before the service
 * call and puts the old totals back if that call throws. A typed code is first checked against
 * codes already in the code grid. It is then checked against other documents, and substrings of it
 * are looked up in the local code map. If the map has no match, the web service result is handed
 * to ByGood. Both paths end in BindAllData. The field monCodeDrgFlag keeps the substring that was
 * looked up last, and ByGood reads it later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class UcRcpEdit : UserControl
    {
        #region 页面事件

        /// <summary>
        /// 删除选中行数据
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Any exception from the row lookup, the service calls or the grid update ends up here
            // and is logged; it is not rethrown to the caller.
            try
            {
                // Does nothing when the grid has no rows or no current row.
                if (this.dgvRcpList.Rows.Count != 0 && this.dgvRcpList.CurrentRow != null)
                {

                    // The confirmation text is built from the row's bound entity, from its good
                    // name, quantity and unit.
                    JXC_Trd_RcpList model = dgvRcpList.GetModelByRow<JXC_Trd_RcpList>(dgvRcpList.CurrentRow);
                    string strMsg = "将删除商品" + model.GoodName + model.Quantity + model.Unit + ",是否继续?";
                    if (CommonUtil.ShowQuestion(strMsg))
                    {
                        // Keeps the header totals before subtracting, so the inner catch can
                        // restore them. Example: header TotalAmt 100, line TotalAmt 30 gives 70
                        // for the service call; if that call throws, TotalAmt goes back to 100.
                        var oldTotalAmt = mainModel.TotalAmt;
                        var oldIntegral = mainModel.Integral;
                        mainModel.TotalAmt = mainModel.TotalAmt - model.TotalAmt;
                        mainModel.Integral = mainModel.Integral - model.Integral;
                        try
                        {
                        // With ChkState set, the deletion goes through AdjDelRcpModel together
                        // with the sale, batch and stock-adjust models; without it, DelRcpModel
                        // handles the header and the line.
                        if (mainModel.ChkState)
                        {
                            //已销售的方法
                            object objNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (mainModel.RcpNo ?? "").Replace("'", "''") + "'");

                            // Needs a sale main row whose RcpNo matches. Single quotes are doubled
                            // so the number stays inside the quoted literal. A null result throws
                            // inside the inner try, so the totals are restored and the outer catch
                            // logs the error.
                            JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel,objNo.ToString());
                            // IsMonCode on the sale header is cleared when the code grid holds one
                            // row or none.
                            if (this.ucMonCode1.dgvMonCode.Rows != null && !(this.ucMonCode1.dgvMonCode.Rows.Count > 1))
                            {
                                saleMainModel.IsMonCode = false;
                            }
                            // Wraps the single deleted line in a list so the list converter can be
                            // reused, then passes only its first element on.
                            List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_RcpList>() { model }, objNo.ToString());
                            // The batch and stock-adjust builders receive the same line and the
                            // same argument.
                            JXC_Good_Batch batchModel = GetBatchModel(model, 6);
                            JXC_Trd_StkAdjust adjustModel = GetAdjustModel(model, 6);
                            rcpService.AdjDelRcpModel(mainModel, model, saleMainModel, saleListModel[0], batchModel, adjustModel, Global.GetInstance().RegisterNo);
                            // For a sale-linked prescription, the sale amount can be edited again
                            // after a line is removed, and isAgainSale records this.
                            if (mainModel.IsSale)
                            {
                                this.btnEditSaleAmount.Enabled = true;
                                isAgainSale = true;
                            }
                        }
                        else
                        {
                            rcpService.DelRcpModel(mainModel, model);
                        }
                        }
                        catch
                        {
                            // Restores both totals, then rethrows to the outer catch. The grid row
                            // stays in place because the steps below are skipped.
                            mainModel.TotalAmt = oldTotalAmt;
                            mainModel.Integral = oldIntegral;
                            throw;
                        }
                        // Reached only after the service call succeeded, so the text box shows the
                        // reduced total that was stored.
                        this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                        // The row is removed from the grid only after the data layer has accepted
                        // the deletion.
                        dgvRcpList.RemoveRow<JXC_Trd_RcpList>(dgvRcpList.CurrentRow.Index);
                        #region 监管码
                        // When supervision codes are enabled, reloads the code grid for this
                        // prescription number.
                        if (Global.GetInstance().IsUseMonCode)
                        {
                            ucMonCode1.strTrdNo = mainModel.RcpNo;
                            ucMonCode1.BindMonCode();
                        }
                        #endregion

                        // Auditing is disabled once the last line is gone.
                        if (this.dgvRcpList.RowCount == 0)
                        {
                            this.btnAudit.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方商品保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 生成监管码文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            // A failure while building or flagging the file is logged, not thrown.
            try
            {
                // Does nothing when supervision codes are turned off.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RcpMain mainModel = this.mainModel;
                    //jxc_trd_rcpmain
                    MainMonCodeInfo mainMonModel = ConvertToMainMonModel(mainModel);
                    //jxc_trd_moncode
                    List<MonCodeInfo> lstMonModel = ConvToMonCodeInfo(mainModel);
                    // The file is built only if at least one non-blank code exists. A null result
                    // means no codes are stored; an empty list means every stored code was blank.
                    // Both skip the build.
                    if (lstMonModel != null && lstMonModel.Count > 0)
                    {
                        //生成监管码文件
                        if (!trdService.BuildMonCodeFile(mainMonModel, lstMonModel))
                        {
                            // On failure the user is told, and the header flag is left unchanged.
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // On success IsBuildMCDFile is set on this prescription's header row.
                            // The RcpNo is quoted with single quotes doubled.
                            commonService.UpdateFieldValue("JXC_Trd_RcpMain", "IsBuildMCDFile", "true", string.Format("RcpNo='{0}'", (mainModel.RcpNo ?? "").Replace("'", "''")));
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
        /// Builds the report header. EventID and Name are fixed literals, and CorpOrderID is the
        /// prescription's MakeRcpTime formatted as a time string. Actor comes from the global
        /// setting, or from the prescription maker's name when that setting is empty. ActDate comes
        /// from commonService.GetNow, not from the local clock.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RcpMain model)
        {
            MainMonCodeInfo mainMonModel = new MainMonCodeInfo();
            mainMonModel.EventID = "StockOut";
            mainMonModel.Name = "321";
            mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.MakeRcpTime);
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainMonModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainMonModel.Actor = model.MakerName;
            }
            mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainMonModel;
        }

        /// <summary>
        /// 转换成监管码的List
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RcpMain model)
        {
            // Filters stored codes by TrdNo equal to the prescription number. For example, RcpNo
            // AB'1 becomes TrdNo='AB''1'.
            string strWhere = string.Format(" {0}='{1}' ", "TrdNo", (model.RcpNo ?? "").Replace("'", "''"));
            List<JXC_Trd_MonCode> lstMonCode = trdService.GetMonCodeList(strWhere, "");
            if (lstMonCode != null && lstMonCode.Count > 0)
            {
                List<MonCodeInfo> listInfo = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode item in lstMonCode)
                {
                    // Blank codes are skipped. Each kept code carries the header's client card and
                    // ID type.
                    if (!string.IsNullOrEmpty(item.MonCode))
                    {
                        listInfo.Add(new MonCodeInfo() { Code = item.MonCode, CustomerID = model.ClientCard, CustomerIDType = model.IDType.ToString() });
                    }
                }

                return listInfo;
            }
            else
            {
                // Returns null when nothing is stored for this prescription; BuildMonCodeFile
                // treats that the same as an empty list.
                return null;
            }
        }

        #endregion

        #region 事件处理方法

        /// <summary>
        /// 设置公共列以外的列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The column dialog stores its settings under the key "UcRcpList_" plus the grid
                // name. After OK, the same key reapplies the layout with the StyleSet.dgvWidth_Emb
                // width.
                frmSetDgvCol frm = new frmSetDgvCol(dgvRcpList);
                frm.OuterDgvName = "UcRcpList_" + this.dgvRcpList.Name;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRcpList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 实现回车跳转的方法
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key is handled; other keys pass through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                Control currControl = sender as Control;
                // Takes the next control in tab order inside the sender's parent.
                Control nextControl = currControl.Parent.GetNextControl(currControl, true);
                if (nextControl != null)
                {
                    // For disabled or non-tab-stop controls, the method recurses with that control
                    // as the sender, so the walk goes on past it with the same key event.
                    if (!nextControl.Enabled || !nextControl.TabStop)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else if (nextControl is GoodSelectControl)
                    {
                        // For the good selector, focus goes to its code box. If its select button
                        // is disabled, focus moves on to the unit combo.
                        this.goodSelectControl1.txtGoodCode.Select();
                        if (!this.goodSelectControl1.btnSelectGood.Enabled)
                        {
                            CommonUtil.SetControlFocus(this.cbUnit);
                        }
                    }
                    else if (nextControl.Name.Equals("dateMakeRcpTime") && Global.GetInstance().IsQuickSave)
                    {
                        // With quick save on, the date picker is skipped and the walk goes on from
                        // txtRemark, so focus lands on the control after the remark.
                        control_KeyDown(this.txtRemark, e);
                    }
                    else if (nextControl.Name.Equals("txtTotalAmt_list"))
                    {
                        // The list total box is always passed over by continuing the walk from it.
                        control_KeyDown(txtTotalAmt_list, e);
                    }
                    else
                    {
                        // Clears the error provider before focusing, so old validation marks do
                        // not stay after the move.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 检验是否存在该监管码
        /// </summary>
        /// <returns></returns>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            // Looks only at codes bound to the code grid for this document, not in the database.
            // Returns the first entry whose MonCode equals the text exactly, or null when the
            // grid's source is not such a list, is empty, or has no match.
            List<JXC_Trd_MonCode> lstMonCode = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (lstMonCode != null && lstMonCode.Count > 0)
            {
                foreach (JXC_Trd_MonCode item in lstMonCode)
                {
                    if (item.MonCode.Equals(strMonCode))
                    {
                        return item;
                    }
                }
                return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 监管码带出商品
        /// </summary>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only box is ignored, so leaving it empty does nothing.
                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()))
                {
                    // Stays 0 unless a map entry is found; ByGood receives this value on the
                    // web-service path.
                    int intPackLeave = 0;
                    // A code shorter than MonCodeMinLength needs confirmation, with No as the
                    // default. No clears the box and returns focus to it.
                    if (this.txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                    {
                        if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {

                        }
                        else
                        {
                            this.txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }
                    //检验是否存在该监管码
                    JXC_Trd_MonCode findModel = CheckMonCode(this.txtMonCode.Text.Trim());
                    // A code already in this document can be removed. Yes deletes it and ends the
                    // handler; No clears the box.
                    if (findModel != null)
                    {
                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + findModel.MonCode + "是否删除该监管码?"))
                        {
                            DeleteMonCode(findModel);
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
                        // The service checks whether the code is repeated and supplies the message
                        // to show. Yes continues with the lookup; No clears the box.
                        if (trdService.IsMonCodeRepeat(this.txtMonCode.Text.Trim(), "CF", out strMsg))
                        {
                            if (MessageBox.Show(strMsg, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {

                            }
                            else
                            {
                                this.txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                        }
                        // The text must be long enough for the short segment at MoncodeStartIndex,
                        // or Substring would throw. Example: start 1 and short length 7 need at
                        // least 8 characters.
                        if (this.txtMonCode.Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {
                            CommonUtil.SetError(error, this.txtMonCode, "监管码错误！");
                            CommonHandle.SetMonCodeFocus(this.txtMonCode);
                            return;
                        }
                        // The field keeps this substring; the later tries below overwrite it, and
                        // ByGood passes the last one to the import form.
                        monCodeDrgFlag = this.txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                        List<JXC_B_MonCodeMap> BMonCodeList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                        //再寻找没开始索引的短码
                        if (BMonCodeList != null && BMonCodeList.Count > 0)
                        {
                            // The pack level is taken from the first map entry.
                            intPackLeave = Convert.ToInt32(BMonCodeList[0].PackLevel);
                        }
                        // If the short segment found nothing and the text is long enough, tries
                        // the MonCodeLength segment, then the MonCodeLongLength segment. Example:
                        // start 1 and lengths 7, 9 and 11 on a 20-character code try characters
                        // 1–7, then 1–9, then 1–11.
                        if ((BMonCodeList == null || (BMonCodeList != null && BMonCodeList.Count == 0)) && this.txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                        {
                            monCodeDrgFlag = this.txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                            BMonCodeList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            if (BMonCodeList != null && BMonCodeList.Count > 0)
                            {
                                intPackLeave = Convert.ToInt32(BMonCodeList[0].PackLevel);
                            }
                        }
                        if ((BMonCodeList == null || (BMonCodeList != null && BMonCodeList.Count == 0)) && this.txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                        {
                            monCodeDrgFlag = this.txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                            BMonCodeList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            if (BMonCodeList != null && BMonCodeList.Count > 0)
                            {
                                intPackLeave = Convert.ToInt32(BMonCodeList[0].PackLevel);
                            }
                        }
                        // From here on the goods are resolved from the local map entries.
                        if (BMonCodeList != null && BMonCodeList.Count > 0)
                        {
                            // The grid's bound line list goes to BindAllData along with the chosen
                            // good.
                            List<JXC_Trd_RcpList> list = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                            JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                            List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                            string strQuery = "";
                            // For a single map entry, goods are queried by its GoodStdCode. No
                            // good sets an error and clears the box. One good is used directly.
                            // Several goods open frmQueryGood with the filter preset and search
                            // off; cancelling clears the box.
                            if (BMonCodeList.Count == 1)
                            {
                                strQuery = string.Format(" GoodStdCode = '{0}' ", (BMonCodeList[0].GoodStdCode ?? "").Replace("'", "''"));
                                goodList = trdService.GetGoodList(strQuery, "");
                                if (goodList == null || (goodList != null && goodList.Count <= 0))
                                {
                                    this.txtMonCode.Text = "";
                                    CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                    return;
                                }
                                if (goodList.Count == 1)
                                {
                                    baseModel = goodList[0];
                                }
                                else
                                {
                                    frmQueryGood frm = new frmQueryGood();
                                    frm.qfFilter = strQuery;
                                    frm.UseSearch = false;
                                    if (frm.ShowDialog() != DialogResult.OK)
                                    {
                                        this.txtMonCode.Text = "";
                                        CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                        return;
                                    }
                                    baseModel = frm.Model;
                                }
                            }
                            else//一个监管码对应多个商品
                            {
                                // For several entries, OR conditions are joined. Example: A and B
                                // give " GoodStdCode = 'A' or GoodStdCode = 'B' or", and the last
                                // three characters " or" are removed.
                                foreach (var item in BMonCodeList)
                                {
                                    strQuery += string.Format(" GoodStdCode = '{0}' or", (item.GoodStdCode ?? "").Replace("'", "''"));
                                }
                                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                                goodList = trdService.GetGoodList(strQuery, "");
                                if (goodList == null || (goodList != null && goodList.Count <= 0))
                                {
                                    this.txtMonCode.Text = "";
                                    CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                    return;
                                }
                                if (goodList.Count == 1)
                                {
                                    baseModel = goodList[0];
                                }
                                else
                                {
                                    frmQueryGood frm = new frmQueryGood();
                                    frm.qfFilter = strQuery;
                                    frm.UseSearch = false;
                                    if (frm.ShowDialog() != DialogResult.OK)
                                    {
                                        this.txtMonCode.Text = "";
                                        CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                        return;
                                    }
                                    baseModel = frm.Model;
                                }
                            }
                            // The chosen good, grid list, pack level and matched map entries are
                            // passed to BindAllData.
                            BindAllData(baseModel, list, intPackLeave, BMonCodeList);
                        }
                        else
                        {
                            // No local map match, so the web service is queried with the full code
                            // text. lstMap is reset here because GetBzGoods fills it through ref.
                            XmlDocument doc = new XmlDocument();
                            lstMap = new List<JXC_B_MonCodeMap>();
                            Object[] parames = { "", "", "", "", "", "", "", this.txtMonCode.Text, 1, 500, "" };
                            doc = WebServiceSet.loadGoodInfo(parames);
                            ListGood = WebServiceSet.GetBzGoods(doc, ref lstMap);
                            List<JXC_Good_BaseInfoTemp> ListGood1 = new List<JXC_Good_BaseInfoTemp>();
                            // An empty service result falls to the "code does not exist" error,
                            // and the text is kept.
                            if (ListGood.Count > 0)
                            {
                                #region 新增
                                for (int i = 0; i < ListGood.Count; i++)
                                {
                                    // Only entries whose DataFrom is "1" go on to ByGood; lstMap
                                    // is passed in full.
                                    if (ListGood[i].DataFrom == "1")
                                    {
                                        ListGood1.Add(ListGood[i]);
                                    }
                                }
                                List<JXC_Trd_RcpList> list1 = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                                JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                                List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                string strQuery = "";
                                // strQuery, goodList and baseModel are passed as starting values
                                // only; ByGood reassigns its own copies.
                                ByGood(ListGood1, strQuery, goodList, baseModel, list1, intPackLeave, lstMap);
                                #endregion

                            }
                            else
                            {
                                CommonUtil.SetError(error, this.txtMonCode, "监管码不存在！");
                                CommonHandle.SetMonCodeFocus(this.txtMonCode);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Lookup errors, including web service failures, are logged here.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码带出商品出错!", ex, true);
            }
        }

        /// <summary>
        /// 监管码带出商品
        /// </summary>
        /// <param name="baseModel"></param>
        /// <param name="goodList"></param>
        /// <param name="strQuery"></param>
        /// <param name="ListGoodTemp"></param>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList, JXC_Good_BaseInfo baseModel, List<JXC_Trd_RcpList> list, int packLeave, List<JXC_B_MonCodeMap> lstMap)
        {
            // Branches on the number of filtered service goods, not on the number of map entries.
            // With one good, the returned map entries are stored with CreateTime set to now, and
            // goods are then looked up by the first entry's GoodStdCode.
            if (ListGoodTemp.Count == 1)
            {
                #region
                if (lstMap.Count > 0)
                {
                    lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                    bool resFlag = trdService.AddMonCodeList(lstMap) ? true : false;
                }
                strQuery = string.Format(" GoodStdCode = '{0}' ", (lstMap[0].GoodStdCode ?? "").Replace("'", "''"));
                goodList = trdService.GetGoodList(strQuery, "");
                //一个监管码对应一个商品和一个商品有多个监管码且在用的监管码只有1个
                if (lstMap.Count >= 1)
                {
                    strQuery = string.Format(" GoodStdCode = '{0}' ", (lstMap[0].GoodStdCode ?? "").Replace("'", "''"));
                    goodList = trdService.GetGoodList(strQuery, "");
                    // No local good for that standard code sets an error and clears the box
                    // without binding.
                    if (goodList == null || (goodList != null && goodList.Count <= 0))
                    {
                        this.txtMonCode.Text = "";
                        CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                        return;
                    }
                    // One match is used directly. Several matches open frmQueryGood with the same
                    // filter; cancelling clears the box and returns.
                    if (goodList.Count == 1)
                    {
                        baseModel = goodList[0];
                    }
                    else
                    {
                        frmQueryGood frm = new frmQueryGood();
                        frm.qfFilter = strQuery;
                        frm.UseSearch = false;
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            this.txtMonCode.Text = "";
                            CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                            CommonHandle.SetMonCodeFocus(this.txtMonCode);
                            return;
                        }
                        baseModel = frm.Model;
                    }

                }
                #endregion
            }

            else//一个监管码对应多个商品
            {
                #region
                // With zero or several filtered goods, the same OR filter as in txtMonCode_Leave
                // is built over every map entry.
                foreach (var item in lstMap)
                {
                    strQuery += string.Format(" GoodStdCode = '{0}' or", (item.GoodStdCode ?? "").Replace("'", "''"));
                }
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                goodList = trdService.GetGoodList(strQuery, "");
                // Map entries are stored and the local goods are used only when the local match
                // count equals the filtered service count. Example: two filtered goods and two
                // local matches proceed; two filtered goods and one local match open the import
                // form.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)
                {
                    #region

                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                        bool resFlag = trdService.AddMonCodeList(lstMap) ? true : false;
                    }
                                        if (goodList == null || (goodList != null && goodList.Count <= 0))
                                        {
                                            this.txtMonCode.Text = "";
                                            CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                            CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                            return;
                                        }
                                        if (goodList.Count == 1)
                                        {
                                            baseModel = goodList[0];
                                        }
                                        else
                                        {
                                            frmQueryGood frm = new frmQueryGood();
                                            frm.qfFilter = strQuery;
                                            frm.UseSearch = false;
                                            if (frm.ShowDialog() != DialogResult.OK)
                                            {
                                                this.txtMonCode.Text = "";
                                                CommonUtil.SetError(error, this.txtMonCode, "未选定监管码对应商品！");
                                                CommonHandle.SetMonCodeFocus(this.txtMonCode);
                                                return;
                                            }
                                            baseModel = frm.Model;
                                        }
                                        #endregion

                }
                else//如果监管码对照不存在的进入新增监管码界面
                {
                    #region
                    // The import form receives the last looked-up substring with IsChecks set. Any
                    // result other than Retry takes the form's EntityGood.
                    frmImport frm = new frmImport();
                    frm.moncode = monCodeDrgFlag;
                    frm.IsChecks = true;
                    if (frm.ShowDialog() == DialogResult.Retry)
                    {
                    }
                                        else
                                        {
                                            baseModel = frm.EntityGood;
                                        }
                    #endregion
                }
                #endregion
            }
            // Reached by every branch that did not return. After a Retry, baseModel is still the
            // value passed in by the caller.
            BindAllData(baseModel, list, packLeave, lstMap);
        }

    }

}
