/*
 * Handles a user control for editing an outbound document: picking goods, recalculating amounts,
 * keyboard navigation, choosing the supplier and loading the form. A good can come from the
 * selector control or from a scanned supervision code. A code is matched through local code
 * mappings first and through the web service only when no local mapping exists. Every path runs
 * the same checks before BindGoodInfo: first-operation approval, the supplier scope in rxTypeList,
 * and approval-number validity for drugs. LoadEdit prepares the control by enabling buttons from
 * permissions and, depending on Flag, either builds a new document model or prepares the existing
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodManage;

using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutEditO : UserControl
    {
        #region  事件

        /// <summary>
        /// 商品选择框离开时，校验并绑定商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            // The count label is hidden whenever the selector loses focus. The checks below run in
            // a fixed order. Any check that fails shows a warning, clears the selected model and
            // the code text, refocuses the select button and returns, so only a good that passes
            // every enabled check reaches BindGoodInfo.
            lab_Count.Visible = false;
            try
            {
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    // First check, only when the name-control switch is on and a code was typed: a
                    // good whose IsFirstApvTable is false is rejected.
                    if (Global.GetInstance().ControlGoodName && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !model.IsFirstApvTable)
                    {
                        CommonUtil.ShowWarning("商品首营未通过！");
                        goodSelectControl1.Model = null;
                        goodSelectControl1.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(goodSelectControl1.btnSelectGood);
                        return;
                    }
                    
                    // Second check, only with scope control on: the good's RxType must be in
                    // rxTypeList. A null RxType gets its own message asking for a business scope;
                    // any other missing value is reported as the supplier lacking the licence.
                    if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !rxTypeList.Contains(model.RxType) && Global.GetInstance().IsControlScope)
                    {

                        if (model.RxType == null)
                        {
                            CommonUtil.ShowWarning("请为该药品选择经营范围！");
                        }
                        else
                        {
                            CommonUtil.ShowWarning("所选供应商不具备该商品的经营许可，请选择正确的供应商或完善该供商的经营范围！");
                        }
                        goodSelectControl1.Model = null;
                        goodSelectControl1.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(goodSelectControl1.btnSelectGood);
                        return;
                    }

                    // The current time comes from commonService.GetNow, not the local clock. The
                    // check applies only when ConApvUseful is on and the good is of the drug type.
                    // Example: validity ending yesterday gives the expired warning, and a missing
                    // validity gives the warning to set one.
                    DateTime now = commonService.GetNow();
                    if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && Global.GetInstance().ConApvUseful && model.GoodType == Convert.ToInt32(GoodType.药品) &&
                        (!model.ApvNoValidity.HasValue || (model.ApvNoValidity.HasValue && now > model.ApvNoValidity.GetValueOrDefault())))
                    {
                        if (!model.ApvNoValidity.HasValue)
                        {
                            CommonUtil.ShowWarning("请为该药品设置批准文号有效期！");
                        }
                        else if (now > model.ApvNoValidity.GetValueOrDefault())
                        {
                            CommonUtil.ShowWarning("药品批准文号过期！");
                        }
                        goodSelectControl1.Model = null;
                        goodSelectControl1.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(goodSelectControl1.btnSelectGood);
                        return;
                    }

                    // Earlier error marks are cleared before binding, and focus then moves to the
                    // control after the selector in gbDetail's tab order.
                    error.Clear();
                    BindGoodInfo(model);
                    Control cTemp = this.gbDetail.GetNextControl(goodSelectControl1, true);
                    CommonUtil.SetControlFocus(cTemp);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更新商品信息出错!", ex, true);
            }
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            // The row amount is recomputed first and then the total; txtPrice_Leave below runs the
            // same pair in the same order.
            SetTxtTotalAmtValue();  //金额
            SeTextTotalAmtValueSum();
        }

        private void txtPrice_Leave(object sender, EventArgs e)
        {
            SetTxtTotalAmtValue();  //金额
            SeTextTotalAmtValueSum();
        }

        /// <summary>
        /// 格式化显示值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPurList.Rows.Count > 0)
                {
                    // The column is matched by DataPropertyName rather than by index, so the
                    // formatting follows the column wherever the saved layout places it.
                    if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        // Only a non-null false shows as "no"; both null and true show as "yes".
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    else if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        // A non-empty type value is converted to an int and replaced with its name
                        // from Global.GetGoodTypeName; empty values are left as they are.
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// Enter moves focus through the parent's tab order; other keys are ignored.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                Control nextC = control.Parent.GetNextControl(control, true);
                if (nextC != null)
                {
                    // Pressing Enter on gbDetail itself focuses the next control directly, without
                    // the checks below.
                    if (control.Name == "gbDetail")
                    {
                        nextC.Focus();
                        return;
                    }
                    // A disabled control is skipped by calling this handler again with that
                    // control as the sender, so a run of disabled controls is walked one at a time
                    // until an enabled one is found or none is left.
                    if (!nextC.Enabled)
                    {
                        control_KeyDown(nextC, e);
                    }
                    else if (nextC is GoodSelectControl)
                    {
                        // For the goods selector, focus goes to its code text box rather than to
                        // the container.
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else if (nextC.Name == "btnSupplier")
                    {
                    }
                    else
                    {
                        // For btnSupplier nothing happens; for any other control, earlier error
                        // marks are cleared before it gets focus.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextC);
                    }
                }
                else
                {
                    return;
                }
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                // Once dgvPurList has any row, the supplier is locked, because the goods already
                // added were checked against the supplier in place when they were chosen.
                if (dgvPurList.RowCount > 0)
                {
                    CommonUtil.ShowWarning("出库单已添加商品，不能更改供应商");
                    return;
                }
                frmQuerySeller frm = new frmQuerySeller("", false, false);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The supplier ID is kept in Tag and the name in Text. The box is made
                    // read-only, so the supplier changes only through this dialog.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    txtSupplier.ReadOnly = true;
                    //供应商选完后直接跳转到下个单元格
                    if (datePurTime.Enabled)
                    {
                        CommonUtil.SetControlFocus(datePurTime);
                    }
                    else
                    {
                        if (Global.GetInstance().IsQuickSave)
                        {
                            CommonUtil.SetControlFocus(btnSavePurMain);
                        }
                        else
                        {
                            CommonUtil.SetControlFocus(cbPurManName);
                        }
                    }
                    // After focus is placed, the header is saved at once through the save button's
                    // handler, called with null arguments.
                    btnSavePurMain_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void dgvPurList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header double-clicks are ignored; a
            // double-click on a data row acts like the Edit button.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnEdit_Click(null, null);
        }

        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // Does nothing unless supervision codes are in use, and nothing for blank input.
            if (!Global.GetInstance().IsUseMonCode) { return;}
            try
            {
                if (string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    return;
                }
                // The text must cover at least the start index plus the short length. Example:
                // with start index 0 and short length 7, a 5-character code is marked wrong and
                // refocused.
                if (txtMonCode.Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                {
                    CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }
                // The prefix taken from MoncodeStartIndex is looked up at three lengths, short,
                // normal and long. Each longer try runs only when the previous one found nothing
                // and the text is long enough, and monCodeDrgFlag keeps the last prefix tried,
                // which ByGood hands to the import dialog.
                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                List<JXC_B_MonCodeMap> lstMonCode = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                if ((lstMonCode == null
                    || (lstMonCode != null && lstMonCode.Count == 0))
                    && (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                {
                    monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                    lstMonCode = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                }
                if ((lstMonCode == null
                    || (lstMonCode != null && lstMonCode.Count == 0))
                    && (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                {
                    monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                    lstMonCode = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                }

                // With local mappings, the goods are searched by standard code.
                if (lstMonCode != null && lstMonCode.Count > 0)
                {
                    #region 本地数据库通过监管码获取商品
                    List<JXC_Good_BaseInfo> lstGood = new List<JXC_Good_BaseInfo>();
                    JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                    string strQuery = "";
                    // A single mapping queries one standard code. Several mappings build an OR
                    // chain instead.
                    if (lstMonCode.Count == 1)
                    {
                        strQuery = string.Format(" GoodStdCode = '{0}' ", EscapeSql(lstMonCode[0].GoodStdCode));
                        lstGood = trdService.GetGoodList(strQuery, "");
                        // Zero goods found sets an error mark. One good found must be in the
                        // in-use state. Several goods found open a selection dialog limited to the
                        // same filter, with its search turned off, and cancelling it sets an error
                        // mark.
                        if (lstGood == null || (lstGood != null && lstGood.Count == 0))
                        {
                            CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                            return;
                        }
                        else if (lstGood.Count == 1)
                        {
                            baseModel = lstGood[0];
                            if (baseModel.State != Convert.ToInt32(GoodState.使用中))
                            {
                                CommonUtil.ShowWarning("商品状态不为使用中，请修改商品状态！");
                                txtMonCode.Select();
                                return;
                            }
                        }
                        else
                        {
                            frmQueryGood frm = new frmQueryGood("");
                            frm.qfFilter = strQuery;
                            frm.UseSearch = false;
                            if (frm.ShowDialog() != DialogResult.OK)
                            {
                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                return;
                            }
                            baseModel = frm.Model;
                        }
                    }
                    else
                    {
                        foreach (JXC_B_MonCodeMap item in lstMonCode)
                        {
                            // Example: codes A and B give " GoodStdCode = 'A' or GoodStdCode = 'B'
                            // or". Cutting the last three characters (" or") leaves a valid
                            // filter, and an empty string is used when no "or" is present.
                            strQuery += string.Format(" GoodStdCode = '{0}' or", EscapeSql(item.GoodStdCode));
                        }
                        strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : ""; ;
                        lstGood = trdService.GetGoodList(strQuery, "");
                        if (lstGood == null || (lstGood != null && lstGood.Count == 0))
                        {
                            CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                            return;
                        }
                        else if (lstGood.Count == 1)
                        {
                            baseModel = lstGood[0];
                            if (baseModel.State != Convert.ToInt32(GoodState.使用中))
                            {
                                CommonUtil.ShowWarning("商品状态不为使用中，请修改商品状态！");
                                txtMonCode.Select();
                                return;
                            }
                        }
                        else
                        {
                            frmQueryGood frm = new frmQueryGood("");
                            frm.qfFilter = strQuery;
                            frm.UseSearch = false;
                            if (frm.ShowDialog() != DialogResult.OK)
                            {
                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                return;
                            }
                            baseModel = frm.Model;
                        }
                    }
                    // These are the same three checks as for the selector. A failure here clears
                    // txtMonCode and refocuses it instead of the selector.
                    if (Global.GetInstance().ControlGoodName && !baseModel.IsFirstApvTable)
                    {
                        CommonUtil.ShowWarning("商品首营未通过！");
                        txtMonCode.Text = "";
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                    
                    if (!rxTypeList.Contains(baseModel.RxType) && Global.GetInstance().IsControlScope)
                    {
                        CommonUtil.ShowWarning("所选供应商不具备该商品的经营许可，请选择正确的供应商或完善该供商的经营范围！");
                        txtMonCode.Text = "";
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }

                    DateTime now = commonService.GetNow();
                    if (Global.GetInstance().ConApvUseful && baseModel.GoodType == Convert.ToInt32(GoodType.药品) &&
                        (!baseModel.ApvNoValidity.HasValue || (baseModel.ApvNoValidity.HasValue && now > baseModel.ApvNoValidity.GetValueOrDefault())))
                    {
                        if (!baseModel.ApvNoValidity.HasValue)
                        {
                            CommonUtil.ShowWarning("请为该药品设置批准文号有效期！");
                        }
                        else if (now > baseModel.ApvNoValidity.GetValueOrDefault())
                        {
                            CommonUtil.ShowWarning("药品批准文号过期！");
                        }
                        txtMonCode.Text = "";
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }

                    BindGoodInfo(baseModel);

                    #endregion
                }
                else
                {
                    #region 药监追溯系统获取监管码对应商品
                    // When no local mapping exists, the whole typed code is sent to the web
                    // service.
                    XmlDocument result = new XmlDocument();
                    //调用web服务
                    lstMap = new List<JXC_B_MonCodeMap>();

                    object[] args = new object[]{
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        txtMonCode.Text,
                        1, 
                        500,
                        ""
                    };
                    result = WebServiceSet.loadGoodInfo(args);

                    // GetBzGoods returns the candidate goods and fills lstMap through ref. Only
                    // candidates whose DataFrom equals the GoodDataFrom value shown are passed on.
                    // The empty query, list and model given to ByGood are only starting values.
                    ListGood = WebServiceSet.GetBzGoods(result, ref lstMap);
                    List<JXC_Good_BaseInfoTemp> li = new List<JXC_Good_BaseInfoTemp>();
                    if (ListGood.Count > 0)
                    {
                        for (int i = 0; i < ListGood.Count; i++)
                        {
                            if (ListGood[i].DataFrom == Convert.ToString((int)GoodDataFrom.南京中间库数据))
                            {
                                li.Add(ListGood[i]);
                            }
                        }
                        JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
                        List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                        string strQuery = "";
                        ByGood(li, strQuery, goodList, model);
                    }
                    else
                    {
                        // A service result with no goods marks the code as nonexistent and
                        // refocuses the box.
                        CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                        CommonHandle.SetMonCodeFocus(txtMonCode);
                        return;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "通过监管码获取商品失败!", ex, true);
            }
        }


        /// <summary>
        /// Resolves a good from the web-service candidates and the shared lstMap. strQuery,
        /// goodList and baseModel are reassigned inside, so the caller's variables are left
        /// unchanged.
        /// </summary>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList, JXC_Good_BaseInfo baseModel)
        {
            // With exactly one candidate, every entry in lstMap is stamped with the local time and
            // saved through AddMonCodeList. The good is then searched locally by the first
            // mapping's standard code.
            if (ListGoodTemp.Count == 1)
            {
                //如果监管码返回的药品数量为1条,则认为唯一对应,直接插入数据库
                if (lstMap.Count > 0)
                {
                    lstMap.ForEach(p => { p.CreateTime = DateTime.Now; });
                    bool b = trdService.AddMonCodeList(lstMap);
                }
                strQuery = string.Format(" GoodStdCode = '{0}' ", EscapeSql(lstMap[0].GoodStdCode));
                goodList = trdService.GetGoodList(strQuery, "");
                // Zero goods, one good and several goods are handled in the same way as in the
                // local-mapping path of txtMonCode_Leave.
                if (goodList == null || (goodList != null && goodList.Count == 0))
                {
                    CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    return;
                }
                else if (goodList.Count == 1)
                {
                    baseModel = goodList[0];
                    if (baseModel.State != Convert.ToInt32(GoodState.使用中))
                    {
                        CommonUtil.ShowWarning("商品状态不为使用中，请修改商品状态！");
                        txtMonCode.Select();
                        return;
                    }
                }
                else
                {
                    frmQueryGood frm = new frmQueryGood(null);
                    frm.qfFilter = strQuery;
                    frm.UseSearch = false;
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                        return;
                    }
                    baseModel = frm.Model;
                }
            }
            else
            {
                foreach (JXC_B_MonCodeMap item in lstMap)
                {
                    // With several candidates, all mapped standard codes go into one OR filter,
                    // trimmed the same way as in txtMonCode_Leave.
                    strQuery += string.Format(" GoodStdCode = '{0}' or", EscapeSql(item.GoodStdCode));
                }
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                goodList = trdService.GetGoodList(strQuery, "");
                // The mappings are saved and the good resolved locally only when the local result
                // count equals the candidate count.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)
                {
                    #region  查询数据库
                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => { p.CreateTime = DateTime.Now; });
                        bool b = trdService.AddMonCodeList(lstMap);
                    }
                    if (goodList == null || (goodList != null && goodList.Count == 0))
                    {
                        txtMonCode.Text = "";
                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        CommonHandle.SetMonCodeFocus(txtMonCode);
                        return;
                    }
                    else if (goodList.Count == 1)
                    {
                        baseModel = goodList[0];
                        if (baseModel.State != Convert.ToInt32(GoodState.使用中))
                        {
                            CommonUtil.ShowWarning("商品状态不为使用中，请修改商品状态！");
                            txtMonCode.Select();
                            return;
                        }
                    }
                    else
                    {
                        frmQueryGood frm = new frmQueryGood(null);
                        frm.qfFilter = strQuery;
                        frm.UseSearch = false;
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                            return;
                        }
                        baseModel = frm.Model;
                    }
                    #endregion
                }
                else
                {
                    // Otherwise the import dialog opens with the last prefix tried. Its EntityGood
                    // is used unless the dialog returns Retry.
                    frmImport frm = new frmImport();
                    frm.moncode = monCodeDrgFlag;
                    frm.IsChecks = true;
                    if (frm.ShowDialog() != DialogResult.Retry)
                    {
                        baseModel = frm.EntityGood;
                    }
                }
            }

            // The same approval, scope and validity checks run before binding, and a failure
            // clears and refocuses txtMonCode.
            if (Global.GetInstance().ControlGoodName && !baseModel.IsFirstApvTable)
            {
                CommonUtil.ShowWarning("商品首营未通过！");
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            
            if (!rxTypeList.Contains(baseModel.RxType) && Global.GetInstance().IsControlScope)
            {
                CommonUtil.ShowWarning("所选供应商不具备该商品的经营许可，请选择正确的供应商或完善该供商的经营范围！");
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            DateTime now = commonService.GetNow();
            if (Global.GetInstance().ConApvUseful && baseModel.GoodType == Convert.ToInt32(GoodType.药品) &&
                (!baseModel.ApvNoValidity.HasValue || (baseModel.ApvNoValidity.HasValue && now > baseModel.ApvNoValidity.GetValueOrDefault())))
            {
                if (!baseModel.ApvNoValidity.HasValue)
                {
                    CommonUtil.ShowWarning("请为该药品设置批准文号有效期！");
                }
                else if (now > baseModel.ApvNoValidity.GetValueOrDefault())
                {
                    CommonUtil.ShowWarning("药品批准文号过期！");
                }
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            BindGoodInfo(baseModel);
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubling each quote keeps a value such as O'B inside its quoted literal as O''B;
            // null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 监管码录入框获取焦点时，清空原数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // Each time the box is entered, its text is cleared, but only when supervision
                // codes are in use, so a new scan starts empty.
                if (Global.GetInstance().IsUseMonCode)
                {
                    txtMonCode.Text = "";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择禁启用设置失败！", ex, false);
            }
        }
        /// <summary>
        /// 显示最近采购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbShowHisPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (cbShowHisPrice.Checked)
            {
                // Showing the history panel shrinks the grid by 118 pixels, and hiding it restores
                // them. Example: a 300-pixel grid becomes 182 and then 300 again. The panel is
                // moved by the same amount only while _isShowHisPrice is false.
                dgvPurList.Height -= 118;
                gbHistoryPrice.Visible = true;
                if (!_isShowHisPrice)
                    gbHistoryPrice.Location = new Point(gbHistoryPrice.Location.X, gbHistoryPrice.Location.Y - 118);
            }
            else
            {
                dgvPurList.Height += 118;
                gbHistoryPrice.Visible = false;
                if (!_isShowHisPrice)
                    gbHistoryPrice.Location = new Point(gbHistoryPrice.Location.X, gbHistoryPrice.Location.Y + 118);
            }
            // The history display is refreshed on every toggle.
            DisPlayHistoryPrice();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 编辑模式
        /// </summary>
        /// <param name="IsShowHisPrice"></param>
        public void LoadEdit(bool IsShowHisPrice = true)
        {
            try
            {
                // The control size is fixed. Permissions for code "0212" then decide which buttons
                // are enabled. This method only enables buttons and never disables them.
                this.Size = new Size(790, 468);

                permissions = commonHandle.GetPermissionsByCode("0212");
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddPurchaseMain.Enabled = true; //添加   
                    btnSavePurMain.Enabled = true;//暂存
                    btnSavePurList.Enabled = true; //保存
                }

                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSavePurMain.Enabled = true;
                    btnSavePurList.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }

                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                // Price fields use the configured number of decimal places, and the date is
                // editable only when IsAllowEditTime is set.
                nudBusiPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                nudPriceSum.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.datePurTime.Enabled = Global.GetInstance().IsAllowEditTime;

                StyleSet.SetDataGridView(dgvPurList);
                StyleSet.SetDataGridView(dgvMinPrice);

                BindCmBox();
                // The saved column layout is stored under "UcPurchaseEdit_" followed by the grid
                // name.
                SetCol.frmSetDgvCol.RefreshCoulums(dgvPurList, "UcPurchaseEdit_" + dgvPurList.Name, StyleSet.dgvWidth_Emb);
                CommonUtil.SetControlFocus(txtSupplier);

                // Flag 0 starts a new document. The detail group is made read-only, and a new
                // Model gets a number from GetNo and the current user as maker. The form is first
                // bound to a blank entity.
                if (Flag == 0)
                {
                    CommonUtil.SetContainerReadEable(gbDetail, false);
                    Model = new JXC_Trd_OutMain();
                    Model.PurNo = GetNo();
                    JXC_S_User user = Global.GetInstance().UserInfo;
                    Model.MakerName = user.UserName;
                    Model.MakerID = Convert.ToInt32(user.ID);
                    model.IsVisible = cb_Visible.Checked;

                    BindMainModelToForm(new JXC_Trd_OutMain());
                }
                else if (Flag == 1)
                {
                    // Flag 1 edits an existing document. The code box is editable only when codes
                    // are in use. The add and audit buttons are hidden unless the parent control
                    // is named tpEdit.
                    CommonUtil.SetControlFocus(datePurTime);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddPurchaseMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                }
                // Any Model with a document number is bound here. For Flag 0 this rebinds the new
                // model over the blank one.
                if (Model != null && !string.IsNullOrEmpty(Model.PurNo))
                {
                    BindMainModelToForm(Model);
                }
                dgvPurList_BindingDataSourceChanged(null, null);
                ResetFrm();
                // IsLoadUse is cleared before the Add button's click, so the automatic add happens
                // once per request.
                if (IsLoadUse)
                {
                    IsLoadUse = false;
                    btnAddPurchaseMain.PerformClick();
                }
                txtOrder.Text = string.Empty;
                // Checked is set before _isShowHisPrice is cleared, so any CheckedChanged run
                // caused here still sees the old flag value.
                if (!IsShowHisPrice)
                {
                    cbShowHisPrice.Checked = false;
                    _isShowHisPrice = false;
                }
            }

            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex, true);
            }
        }

        public void BindCmBox()
        {
            //业务员
            ComboBoxItemService cbboxService = new ComboBoxItemService();
            // The salesman box holds only the current user, with LoginName as the text and the
            // user ID as the value.
            ComboBoxItem Manitem = new ComboBoxItem() { Text = Global.GetInstance().UserInfo.LoginName, Value = Global.GetInstance().UserInfo.ID };
            List<ComboBoxItem> lstitem = new List<ComboBoxItem>();
            lstitem.Add(Manitem);
            cbPurManName.DataSource = lstitem;
            cbPurManName.DisplayMember = "Text";
            cbPurManName.ValueMember = "Value";

        }
        #endregion
    }
}
