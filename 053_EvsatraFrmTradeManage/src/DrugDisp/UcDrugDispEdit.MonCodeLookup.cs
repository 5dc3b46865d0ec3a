/*
 * Covers part of the dispensing edit control: saving the line grid's column layout, moving focus
 * on Enter, and turning a scanned supervision code (监管码) into a goods line. txtMonCode_Leave
 * checks the code in order: its length, whether this bill already holds it (CheckMonCode), and
 * whether it repeats across all bills. It then looks up slices of the code in the local code map.
 * If a slice matches, it either adds quantity to an existing line that is marked for codes, or
 * preloads the entry fields for a new line. If no slice matches, it queries the web service and
 * hands the result to ByGood. The fields monCodeDrgFlag and lstMap are set by txtMonCode_Leave and
 * read later by ByGood. mainModel.ChkState decides whether a change is written by a plain update
 * or by an adjusting update that also touches sales and stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.UcMonCode;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.GoodMonCode;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// 调剂出库编辑
    /// </summary>
    public partial class UcDrugDispEdit : UserControl
    {
        #region 事件

        #region 商品的增删改查清

        /// <summary>
        /// 设定列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // Any failure while opening the dialog or applying the layout is logged through
            // ErrorHandler. It is not rethrown, so the grid keeps its current columns.
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvDrugDispList);
                // The settings key joins a fixed prefix with the grid name. The saved layout is
                // read and written under this exact string, so renaming the grid or the prefix
                // loses the saved layout.
                frm.OuterDgvName = "UcDrugDispEdit_" + dgvDrugDispList.Name;
                DialogResult rs = frm.ShowDialog();

                if (rs == DialogResult.OK)
                {
                    // The stored layout is applied again only when the dialog returns OK.
                    // Cancelling leaves the grid as it was.
                    frmSetDgvCol.RefreshCoulums(dgvDrugDispList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 按回车后焦点跳到下一输入框
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter (Keys.Return) is handled, and every other key passes through untouched.
            // The handler looks for the next control in tab order inside the sender's parent and
            // calls itself again to skip controls that cannot take focus.
            if (e.KeyCode == Keys.Return)
            {
                Control ctb = sender as Control;
                // GetNextControl with forward set to true returns null past the last control of
                // the parent. In that case nothing happens and focus stays where it is.
                Control next = ctb.Parent.GetNextControl(ctb, true);
                if (next != null)
                {
                    //如果下一个输入框失效或不能获得焦点 则继续使另一个()
                    if (next.Enabled == false || next.TabStop == false)
                    {
                        // Calling itself with the skipped control as sender continues the search
                        // from that control. For example, if two disabled boxes follow the sender,
                        // the handler recurses twice and lands on the third control.
                        control_KeyDown(next, e);
                    }
                    else if (next is GoodSelectControl)
                    {
                        //如果下一个控件 是快速选则框 则 让文本框自动 获得焦点
                        goodSelectControl1.txtGoodCode.Select();
                        // The goods picker's button is disabled after a supervision code has
                        // preloaded a goods item. In that case focus goes on to the unit box
                        // instead of staying in the code text box.
                        if (!goodSelectControl1.btnSelectGood.Enabled)
                        {
                            CommonUtil.SetControlFocus(cbUnit);
                        }
                    }
                    else if (next.Name.Equals("cbSex") && Global.GetInstance().IsQuickSave)
                    {
                        // In quick-save mode the handler jumps from cbSex to the control after
                        // txtRemark. Passing txtRemark as sender makes the search start after it,
                        // so the fields in between are skipped.
                        control_KeyDown(txtRemark, e);
                    }
                    else if (next.Name.Equals("txtPrice") && Global.GetInstance().IsQuickSave)
                    {
                        // In quick-save mode txtPrice is skipped in the same way: focus moves to
                        // whatever follows txtTotalAmt_list.
                        control_KeyDown(txtTotalAmt_list, e);
                    }
                    else
                    {
                        // Error marks are cleared before focus moves to an ordinary input. A
                        // message left by an earlier check is therefore removed once the user
                        // advances with Enter.
                        error.Clear();
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        #endregion

        #region 通过监管码获取商品

        /// <summary>
        /// 检查监管码列表中是否存在该监管码
        /// </summary>
        /// <param name="strMonCode"></param>
        /// <returns></returns>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            // The codes already recorded for this bill are read from ucMonCode1's grid. If the
            // grid is not bound to a List<JXC_Trd_MonCode>, or the list is empty, the result is
            // null.
            List<JXC_Trd_MonCode> source = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (source != null && source.Count > 0)
            {
                foreach (JXC_Trd_MonCode tr in source)
                {
                    // Matching is exact and case-sensitive (string.Equals). The caller passes
                    // trimmed text, so a stored code with extra spaces would not be found. The
                    // first match wins.
                    if (tr.MonCode.Equals(strMonCode))
                    {
                        return tr;
                    }
                }
            }
            return null;
        }

        /// <summary>
        ///  监管码 回车
        /// </summary>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // The handler runs when focus leaves the code box, and an empty or blank entry does
            // nothing. Any exception in the whole chain is logged with a single message, so a
            // failed service call leaves the field as typed.
            try
            {
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    // The pack level stays 0 unless a local map row is found. Level 1 later means
                    // the quantity is taken from the map without asking; any other value opens a
                    // dialog to confirm the quantity.
                    int intPackLevel = 0;
                    //小于20位弹出提示
                    if (txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                    {
                        // A code shorter than the configured minimum length needs the user's
                        // confirmation. No is the default button, so pressing Enter clears the
                        // field and puts focus back for a rescan.
                        if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                            return;
                        }
                    }

                    //判断单据中是否已存在该监管码
                    JXC_Trd_MonCode trdMonCode = this.CheckMonCode(txtMonCode.Text.Trim());
                    // A code already recorded on this bill is never added twice. The user can
                    // remove it through DeleteMonCode or clear the input, and in both cases the
                    // lookup stops here.
                    if (trdMonCode != null)
                    {
                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + trdMonCode.MonCode + "是否删除该监管码?"))
                        {
                            this.DeleteMonCode(trdMonCode);
                        }
                        else
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                        }
                    }
                    else
                    {
                        string errmsg;
                        //判断监管码是否全局重复
                        if (trdService.IsMonCodeRepeat(txtMonCode.Text.Trim(), "FY", out errmsg))
                        {
                            if (MessageBox.Show(errmsg, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                        }

                        //截取检查六位标志 20～26
                        if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {
                            // monCodeDrgFlag is a field, so it keeps the last slice tried, whether
                            // or not that slice matched. That value is stored on new code records
                            // and passed to frmImport in ByGood.
                            monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            List<JXC_B_MonCodeMap> lstModel = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            if (lstModel != null && lstModel.Count > 0)
                            {
                                // Only the first map row supplies PackLevel, and later PackRate,
                                // even when several rows match the slice.
                                intPackLevel = Convert.ToInt32(lstModel[0].PackLevel);
                            }
                            //截取检查四位标志 20～24
                            if ((lstModel == null || (lstModel != null && lstModel.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                lstModel = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                if (lstModel != null && lstModel.Count > 0)
                                {
                                    intPackLevel = Convert.ToInt32(lstModel[0].PackLevel);
                                }
                            }
                            //截取检查十位标志 20～42
                            if ((lstModel == null || (lstModel != null && lstModel.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                lstModel = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                if (lstModel != null && lstModel.Count > 0)
                                {
                                    intPackLevel = Convert.ToInt32(lstModel[0].PackLevel);
                                }
                            }
                            // A local map match means the goods can be resolved from the local
                            // goods table. In that case the web service is not called.
                            if (lstModel != null && lstModel.Count > 0)
                            {
                                List<JXC_Trd_DrugDispList> list = dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;
                                JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                                List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                string strQuery = "";
                                // One map row produces a filter on its GoodStdCode, and several
                                // rows produce an OR filter. In both branches, no goods gives an
                                // error, one item is used as is, and several items open a
                                // selection dialog limited to the same filter.
                                if (lstModel.Count == 1)
                                {
                                    // Each standard code is passed through EscapeSql before it is
                                    // placed inside the quoted filter text.
                                    strQuery = string.Format(" GoodStdCode = '{0}' ", EscapeSql(lstModel[0].GoodStdCode));
                                    goodList = trdService.GetGoodList(strQuery, "");
                                    if (goodList == null || !(goodList.Count > 0))
                                    {
                                        txtMonCode.Text = "";
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        CommonUtil.SetControlFocus(txtMonCode);
                                        return;
                                    }
                                    else if (goodList.Count == 1)
                                    {
                                        baseModel = goodList[0];
                                    }
                                    else
                                    {
                                        frmQueryGood frm = new frmQueryGood();
                                        frm.qfFilter = strQuery;
                                        frm.UseSearch = false;
                                        // The selection dialog opens with searching turned off, so
                                        // the user can only choose among the filtered goods. Any
                                        // result other than OK clears the code and shows
                                        // "未选定监管码对应商品".
                                        if (frm.ShowDialog() != DialogResult.OK)
                                        {
                                            txtMonCode.Text = "";
                                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                            CommonUtil.SetControlFocus(txtMonCode);
                                            return;
                                        }
                                        else
                                        {
                                            baseModel = frm.Model;
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (JXC_B_MonCodeMap gm in lstModel)
                                    {
                                        // Each map row appends " GoodStdCode = 'x' or", so the
                                        // string always ends with a trailing " or".
                                        strQuery += string.Format(" GoodStdCode = '{0}' or", EscapeSql(gm.GoodStdCode));
                                    }
                                    // The last three characters, " or", are cut off. For rows A
                                    // and B the text " GoodStdCode = 'A' or GoodStdCode = 'B' or"
                                    // becomes " GoodStdCode = 'A' or GoodStdCode = 'B'". If no
                                    // "or" is found, the filter becomes empty.
                                    strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                                    goodList = trdService.GetGoodList(strQuery, "");
                                    if (goodList == null || !(goodList.Count > 0))
                                    {
                                        txtMonCode.Text = "";
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        CommonUtil.SetControlFocus(txtMonCode);
                                        return;
                                    }
                                    else if (goodList.Count == 1)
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
                                            txtMonCode.Text = "";
                                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                            CommonUtil.SetControlFocus(txtMonCode);
                                            return;
                                        }
                                        else
                                        {
                                            baseModel = frm.Model;
                                        }
                                    }
                                }
                                // The scan looks for a bill line with the same GoodCode whose
                                // MonCode flag is set. The first such line whose update goes
                                // through receives the quantity, and the handler returns. If no
                                // line qualifies, control falls through to preloading the entry
                                // fields for a new line.
                                foreach (JXC_Trd_DrugDispList model in list)
                                {
                                    if (model.GoodCode.Equals(baseModel.GoodCode) && model.MonCode)
                                    {
                                        // At pack level 1 the map's PackRate is the quantity and
                                        // no prompt appears. Any other level goes through
                                        // frmGoodMonCode, where the user can confirm or change the
                                        // quantity.
                                        if (intPackLevel == 1)  //最小单位第一级或者第二级
                                        {
                                            JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                                            monModel.TrdNo = this.mainModel.DrugDispNo;
                                            monModel.TrdID = model.ID;
                                            monModel.MonCode = txtMonCode.Text.Trim();
                                            // PackRate is held as text on the map row and
                                            // converted to int here. The code record and the line
                                            // both grow by this amount.
                                            monModel.Quantity = Convert.ToInt32(lstModel[0].PackRate);
                                            monModel.MonCodeDrgFlag = monCodeDrgFlag;
                                            monModel.GoodCode = model.GoodCode;
                                            //修改单据后进行修改
                                            if (this.mainModel.ChkState)
                                            {
                                                if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                                {
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetControlFocus(txtMonCode);
                                                    return;
                                                }
                                                if (!this.ValidateGoodQuantyMonCode(model, monModel.Quantity))
                                                {
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetControlFocus(txtMonCode);
                                                    return;
                                                }
                                                // Quantity and RcpQty both grow by the code
                                                // quantity, and the line total grows by price times
                                                // quantity. For example, a price of 12.5 and a
                                                // quantity of 10 add 125 to TotalAmt.
                                                model.Quantity += monModel.Quantity;
                                                model.RcpQty += monModel.Quantity;
                                                //由于可能不是最小单位所有需特殊处理
                                                model.TotalAmt += (model.Price) * monModel.Quantity;
                                                // The line's points are recomputed from its new
                                                // total times the goods' GradeRate, and only the
                                                // difference is added to the bill. For example, old
                                                // points 5, a new total of 200 and a rate of 0.05
                                                // give 10 points, so the bill gains 5. If the goods
                                                // record is missing, the points stay the same and
                                                // the difference is 0.
                                                decimal oldIntegral = model.Integral;
                                                JXC_Good_BaseInfo gdmodel = trdService.GetBaseInfoModel(model.GoodCode);
                                                if (gdmodel != null)
                                                {
                                                    model.Integral = model.TotalAmt * gdmodel.GradeRate;
                                                }
                                                decimal difIntegral = model.Integral - oldIntegral;
                                                // The adjustment time comes from
                                                // commonService.GetNow and is set on the bill before
                                                // it is saved.
                                                this.mainModel.AdjSubmitTime = commonService.GetNow();
                                                //查找销售单据
                                                object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(this.mainModel.DrugDispNo) + "'");
                                                //查找销售单据
                                                JXC_Trd_SaleMain saleMainEntity = GetSaleMainModel(this.mainModel, obj.ToString());
                                                saleMainEntity.IsMonCode = true;
                                                // Only the changed line is passed in, so the first
                                                // entry of the returned list is the sale line that
                                                // goes with it.
                                                List<JXC_Trd_SaleList> saleListEntity = GetSaleModelList(new List<JXC_Trd_DrugDispList> { model }, obj.ToString());
                                                JXC_Good_Batch goodBatchEntity = GetBatchModelMonCode(model, monModel.Quantity);
                                                JXC_Trd_StkAdjust stkadjustEntity = GetAdjustModelMonCode(model, monModel.Quantity);//负责处库存调整
                                                // The bill's points and total are raised in memory
                                                // by the same amounts as the line, before the save
                                                // call receives mainModel.
                                                this.mainModel.Integral += difIntegral;
                                                this.mainModel.TotalAmt += (monModel.Quantity) * model.Price;
                                                rcpService.AdjUpdateDrugDispModel(
                                                    this.mainModel,
                                                    model,
                                                    saleMainEntity,
                                                    saleListEntity[0],
                                                    goodBatchEntity,
                                                    stkadjustEntity, monModel, true, Global.GetInstance().RegisterNo);
                                            }
                                            else
                                            {
                                                model.Quantity += monModel.Quantity;
                                                model.RcpQty += monModel.Quantity;
                                                //由于可能不是最小单位所有需特殊处理
                                                model.TotalAmt += model.Price * monModel.Quantity;
                                                decimal oldIntegral = model.Integral;
                                                JXC_Good_BaseInfo gdmodel = trdService.GetBaseInfoModel(model.GoodCode);
                                                if (gdmodel != null)
                                                {
                                                    model.Integral = model.TotalAmt * gdmodel.GradeRate;
                                                }
                                                decimal difIntegral = model.Integral - oldIntegral;
                                                this.mainModel.Integral += difIntegral;
                                                this.mainModel.TotalAmt += (monModel.Quantity) * model.Price;
                                                rcpService.UpdateDrugDispModel(this.mainModel, model, monModel, true);
                                            }
                                            //修改出库表
                                            txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                                            ucMonCode1.strTrdNo = this.mainModel.DrugDispNo;
                                            ucMonCode1.BindMonCode();
                                            txtMonCode.Text = "";
                                            BindGoodList();
                                            CommonUtil.SetControlFocus(txtMonCode);
                                            return;
                                        }
                                        else
                                        {
                                            // The dialog starts with type "FY", the matched line
                                            // and PackRate as the default quantity. Only an OK
                                            // result creates the code record and updates the line.
                                            frmGoodMonCode frm = new frmGoodMonCode();
                                            frm.type = "FY";
                                            frm.drugDispModel = model;
                                            frm.Quantity = Convert.ToInt32(lstModel[0].PackRate);
                                            frm.ShowDialog();
                                            if (frm.DialogResult == DialogResult.OK)
                                            {
                                                JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                                                monModel.TrdNo = this.mainModel.DrugDispNo;
                                                monModel.TrdID = frm.drugDispModel.ID;
                                                monModel.MonCode = txtMonCode.Text.Trim();
                                                // Here the quantity comes from the dialog and may
                                                // differ from PackRate. Every amount below is based
                                                // on frm.Quantity.
                                                monModel.Quantity = frm.Quantity;
                                                monModel.MonCodeDrgFlag = monCodeDrgFlag;
                                                monModel.GoodCode = model.GoodCode;
                                                //修改单据后进行修改
                                                if (this.mainModel.ChkState)
                                                {
                                                    if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                                    {
                                                        txtMonCode.Text = "";
                                                        CommonUtil.SetControlFocus(txtMonCode);
                                                        return;
                                                    }
                                                    if (!this.ValidateGoodQuantyMonCode(model, monModel.Quantity))
                                                    {
                                                        txtMonCode.Text = "";
                                                        CommonUtil.SetControlFocus(txtMonCode);
                                                        return;
                                                    }
                                                    // The line, points and bill totals are raised
                                                    // exactly as in the level 1 branch, but by the
                                                    // quantity the user confirmed.
                                                    model.Quantity += frm.Quantity;
                                                    model.RcpQty += frm.Quantity;
                                                    //由于可能不是最小单位所有需特殊处理
                                                    model.TotalAmt += (model.Price) * frm.Quantity;
                                                    decimal oldIntegral = model.Integral;
                                                    JXC_Good_BaseInfo gdmodel = trdService.GetBaseInfoModel(model.GoodCode);
                                                    if (gdmodel != null)
                                                    {
                                                        model.Integral = model.TotalAmt * gdmodel.GradeRate;
                                                    }
                                                    decimal difIntegral = model.Integral - oldIntegral;
                                                    this.mainModel.AdjSubmitTime = commonService.GetNow();
                                                    //查找销售单据
                                                    object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(this.mainModel.DrugDispNo) + "'");
                                                    //查找销售单据
                                                    JXC_Trd_SaleMain saleMainEntity = GetSaleMainModel(this.mainModel, obj.ToString());
                                                    saleMainEntity.IsMonCode = true;
                                                    List<JXC_Trd_SaleList> saleListEntity = GetSaleModelList(new List<JXC_Trd_DrugDispList> { model }, obj.ToString());
                                                    JXC_Good_Batch goodBatchEntity = GetBatchModelMonCode(model, monModel.Quantity);
                                                    JXC_Trd_StkAdjust stkadjustEntity = GetAdjustModelMonCode(model, monModel.Quantity);//负责处库存调整
                                                    this.mainModel.Integral += difIntegral;
                                                    this.mainModel.TotalAmt += (monModel.Quantity) * model.Price;
                                                    rcpService.AdjUpdateDrugDispModel(
                                                        this.mainModel,
                                                        model,
                                                        saleMainEntity,
                                                        saleListEntity[0],
                                                        goodBatchEntity,
                                                        stkadjustEntity, monModel, true, Global.GetInstance().RegisterNo);
                                                }
                                                else
                                                {
                                                    model.Quantity += frm.Quantity;
                                                    model.RcpQty += frm.Quantity;
                                                    //由于可能不是最小单位所有需特殊处理
                                                    model.TotalAmt += (model.Price) * frm.Quantity;
                                                    decimal oldIntegral = model.Integral;
                                                    JXC_Good_BaseInfo gdmodel = trdService.GetBaseInfoModel(model.GoodCode);
                                                    if (gdmodel != null)
                                                    {
                                                        model.Integral = model.TotalAmt * gdmodel.GradeRate;
                                                    }
                                                    decimal difIntegral = model.Integral - oldIntegral;
                                                    this.mainModel.Integral += difIntegral;
                                                    this.mainModel.TotalAmt += (monModel.Quantity) * model.Price;
                                                    rcpService.UpdateDrugDispModel(this.mainModel, model, monModel, true);
                                                }
                                                //修改出库表
                                                txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                                                ucMonCode1.strTrdNo = this.mainModel.DrugDispNo;
                                                ucMonCode1.BindMonCode();
                                                txtMonCode.Text = "";
                                                BindGoodList();
                                                CommonUtil.SetControlFocus(txtMonCode);
                                                return;
                                            }
                                        }
                                    }
                                }
                                // When no existing code line took the scan, the entry area is
                                // prepared for a new line. It shows the pack level and rate, locks
                                // the goods picker so the goods come from the code, binds the
                                // goods and sets the receipt quantity to PackRate.
                                lbPackLevel.Text = lstModel[0].PackLevel;
                                lbPackRate.Text = lstModel[0].PackRate;
                                goodSelectControl1.txtGoodCode.ReadOnly = true;
                                goodSelectControl1.btnSelectGood.Enabled = false;
                                BindGoodInfo(baseModel);
                                txtRcpQty.Value = Convert.ToInt32(lstModel[0].PackRate);
                                //当最小包装单位不可用
                                if (intPackLevel == 1)
                                {
                                    txtRcpQty.Enabled = false;
                                }
                                return;
                            }
                            else
                            {
                                // With no local map row for any slice, the goods are looked up
                                // through the web service instead.
                                XmlDocument goodxml = new XmlDocument();
                                //添加关系
                                lstMap = new List<JXC_B_MonCodeMap>();

                                object[] args = { "", "", "", "", "", "", "", txtMonCode.Text, 1, 500, "" }; //药品监管码是第8个参数
                                goodxml = WebServiceSet.loadGoodInfo(args);
                                ListGood = WebServiceSet.GetBzGoods(goodxml, ref lstMap);

                                List<JXC_Good_BaseInfoTemp> ListGoodTemp = new List<JXC_Good_BaseInfoTemp>();
                                if (ListGood.Count > 0)
                                {
                                    for (int i = 0; i < ListGood.Count; i++)
                                    {
                                        // Only goods whose DataFrom equals "1" are kept for
                                        // ByGood. lstMap itself is not filtered, so it can hold
                                        // more rows than ListGoodTemp.
                                        if (ListGood[i].DataFrom == "1")
                                        {
                                            ListGoodTemp.Add(ListGood[i]);
                                        }
                                    }
                                    JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                                    List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                    List<JXC_Trd_DrugDispList> list = dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;
                                    string strQuery = "";
                                    // ByGood assigns its own parameters, so the caller's strQuery,
                                    // goodList and baseModel are not changed. The chosen goods
                                    // reach the form only through BindAllData, which is called
                                    // inside ByGood.
                                    ByGood(ListGoodTemp, strQuery, goodList, baseModel, list, intPackLevel);
                                    return;
                                }
                                else
                                {
                                    // If the web service returns no goods at all, the code is
                                    // reported as not existing and focus goes back through
                                    // CommonHandle.SetMonCodeFocus. The text is not cleared here.
                                    CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                }
                            }
                        }
                        else
                        {
                            // A code too short to hold even the shortest slice is rejected. The
                            // text is left in place so the user can correct it.
                            CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                            CommonHandle.SetMonCodeFocus(txtMonCode);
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
        ///根据查询商品信息
        /// </summary>
        /// <param name="ListGoodTemp"></param>
        /// <param name="strQuery"></param>
        /// <param name="goodList"></param>
        /// <param name="baseModel"></param>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList, JXC_Good_BaseInfo baseModel, List<JXC_Trd_DrugDispList> list, int packLeave)
        {

            // Exactly one kept web-service item leads to a search of the local goods table on the
            // first lstMap row's standard code. If nothing is found, no map rows are saved and the
            // code is cleared with an error.
            if (ListGoodTemp.Count == 1)
            {
                //查询商品库中该商品是否存在
                strQuery = string.Format(" GoodStdCode = '{0}' ", EscapeSql(lstMap[0].GoodStdCode));
                goodList = trdService.GetGoodList(strQuery, "");
                if (goodList == null || !(goodList.Count > 0))
                {
                    txtMonCode.Text = "";
                    CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    CommonUtil.SetControlFocus(txtMonCode);
                    return;
                }
                //查询结果写入本地药品表
                if (lstMap.Count > 0)
                {
                    // Every map row is stamped with the current local time and saved through
                    // AddMonCodeList. This happens only after the goods were found locally, and
                    // the returned flag is not checked.
                    lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                    bool b = trdService.AddMonCodeList(lstMap);
                }
                // Several local goods for one standard code open the selection dialog limited to
                // the same filter. Cancelling clears the code and returns before BindAllData.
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
                        txtMonCode.Text = "";
                        CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                    else
                    {
                        baseModel = frm.Model;
                    }
                }
            }
            else
            {
                // Several kept items produce an OR filter over every lstMap row, using the same
                // trailing " or" trimming as in txtMonCode_Leave.
                foreach (JXC_B_MonCodeMap gm in lstMap)
                {
                    strQuery += string.Format(" GoodStdCode = '{0}' or", EscapeSql(gm.GoodStdCode));
                }
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                //查询商品库中该商品是否存在
                goodList = trdService.GetGoodList(strQuery, "");
                // The map rows are saved and the goods chosen here only when the local query finds
                // as many goods as there are kept web-service items. Any other count sends the
                // user to frmImport.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)//如果监管码的对应商品都存在
                {
                    //查询结果写入本地药品表
                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                        bool b = trdService.AddMonCodeList(lstMap);
                    }
                    if (goodList == null || !(goodList.Count > 0))
                    {
                        txtMonCode.Text = "";
                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                    else if (goodList.Count == 1)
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
                            txtMonCode.Text = "";
                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                            CommonUtil.SetControlFocus(txtMonCode);
                            return;
                        }
                        else
                        {
                            baseModel = frm.Model;
                        }
                    }
                }
                else
                {
                    //超出一个商品 则另开frm
                    frmImport frm = new frmImport();
                    // frmImport receives the last slice tried (monCodeDrgFlag) with IsChecks set.
                    // Any result except Retry takes frm.EntityGood as the goods.
                    frm.moncode = monCodeDrgFlag;
                    frm.IsChecks = true;
                    if (frm.ShowDialog() != DialogResult.Retry)
                    {
                        baseModel = frm.EntityGood;
                    }
                }
            }
            // Every path that does not return early reaches this call, which hands the chosen
            // goods, the bill lines, the pack level and the map rows to BindAllData. When
            // frmImport returns Retry, baseModel is still the empty object the caller passed in.
            BindAllData(baseModel, list, packLeave, lstMap);
        }

        #endregion

        #endregion
    }
}
