/*
 * Validates the goods detail form and keeps its retail-sale, approval, category and attachment
 * data in step with the database. ValidFields runs the field checks in a fixed order and stops at
 * the first failure. It reports the message, the control to focus and, for price-page checks, the
 * tab page, and it calls ValidLmtQty for the purchase-limit rules. RetailSet and RetailEdit read
 * EntityGoodInfo to fill the retail controls and set whether they can be edited. Other helpers
 * query BLLBaseInfo by good code for approval rows, incompatible goods, image counts and promotion
 * settings. The upload and view handlers copy image files into an ImgFiles folder under
 * Application.StartupPath, with one database record per good code and type.
 */
using System;
using System.Collections.Generic;
using System.Drawing; 
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics; 
using System.IO;
using System.ComponentModel;

using Evsatra.Common.Query;

using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm ;
using Evsatra.Base.DrugCode;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : frmEdit
    {
        /// <summary>
        /// 验证字段有效性
        /// </summary>
        /// <param name="errorMsg">错误信息</param>      
        private bool ValidFields(out string errorMsg, out Control CtrTemp, out TabPage tpTemp)
        {
            // The outputs start empty: no message, no tab page, and a new Control that no form
            // owns. Each failing branch then sets the message and the control to focus. tpTemp is
            // set only by the retail, time-range and limit checks, which all point to
            // tpPriceAndUnit.
            tpTemp = null;
            errorMsg = string.Empty;
            CtrTemp = new Control();
            try
            {
                // Clears error markers left from an earlier run, so a new check does not show
                // stale icons.
                errorPvb.Clear();
                if (string.IsNullOrEmpty(txtBGoodCode.Text))
                {
                    errorMsg = "商品编码不能为空，请输入！"; CtrTemp = txtBGoodCode; return false;
                }

                // Index 0 of these combo boxes counts as no selection, so a valid choice needs
                // index 1 or higher. The later index checks follow the same rule.
                if (!(cmbBGoodType.SelectedIndex > 0))
                {
                    errorMsg = "请选择商品类型!";
                    CtrTemp = cmbBGoodType;
                    return false;
                }

                // cmbBDrugType is required when GoodType is 0 or 1, with a different message for
                // each. Every other GoodType skips this check.
                if (GoodType == 0 && cmbBDrugType.SelectedIndex < 1)
                {
                    errorMsg = "请选择药品分类！";
                    CtrTemp = cmbBDrugType;
                    return false;
                }
                if (GoodType == 1 && cmbBDrugType.SelectedIndex < 1)
                {
                    errorMsg = "请选择管理分类！";
                    CtrTemp = cmbBDrugType;
                    return false;
                }

                // When DataAddType is 2, the name, unit and pack-quantity checks are skipped.
                // Inside this block, GoodType 1 and 9 also skip the unit and quantity checks.
                if (DataAddType != 2)
                {
                    if (string.IsNullOrEmpty(txtBGoodName.Text))
                    {
                        errorMsg = "商品名称不能为空!";
                        CtrTemp = txtBGoodName;
                        return false;
                    }
                    if (GoodType != 1 && GoodType != 9 && cmbBMainUnit.SelectedIndex <= 0)
                    {
                        errorMsg = "包装单位不能为空!";
                        CtrTemp = cmbBMainUnit;
                        return false;
                    }
                    if (GoodType != 1 && GoodType != 9 && nUDConvertRate.Value <= 0)
                    {
                        errorMsg = "包装数量必须大于0!";
                        CtrTemp = nUDConvertRate;
                        return false;
                    }
                }
                if (cmbBStmMode.SelectedIndex == 0)
                {
                    errorMsg = "结算方式不能为空，请选择！";
                    CtrTemp = cmbBStmMode;
                    return false;
                }
                if (cmbBMdfAccuracy.SelectedIndex == 0)
                {
                    errorMsg = "请选择一个生产日期精度值！";
                    CtrTemp = cmbBMdfAccuracy;
                    return false;
                }
                if (cmbBPeriodAccuracy.SelectedIndex == 0)
                {
                    errorMsg = "请选择一个有效期精度值！";
                    CtrTemp = cmbBPeriodAccuracy;
                    return false;
                }
                // The dosage form is required only while isNullStyle is set. A SelectedValueEX_Int
                // of 0 counts as empty.
                if (isNullStyle && cmbBDoesType.SelectedValueEX_Int == 0)
                {
                    errorMsg = "剂型不能为空，请选择！";
                    CtrTemp = cmbBDoesType;
                    return false;
                }

                // With retail sale ticked, a retail unit must be chosen and the split ratio must
                // be at least 2. For example, a ratio of 1 is rejected, because one split unit
                // would equal the whole pack.
                if (chkBRetailSale.Checked)
                {
                    if (cmbBRetailUnit.SelectedIndex < 1)
                    {
                        tpTemp = tpPriceAndUnit;
                        errorMsg = "拆零单位不能为空";
                        CtrTemp = cmbBRetailUnit;
                        return false;
                    }
                    if (nUDRetailRate.Value < Convert.ToDecimal(2))
                    {
                        tpTemp = tpPriceAndUnit;
                        errorMsg = "拆零比例必须大于等于2";
                        CtrTemp = nUDRetailRate;
                        return false;
                    }
                }
                // A negative GetTimeArea result means the end time comes before the start time.
                if (tGPTime.GetTimeArea() < 0)
                {
                    tpTemp = tpPriceAndUnit;
                    errorMsg = "结束时间必须大于等于开始时间";
                    CtrTemp = tGPTime;
                    return false;
                }
                // ValidLmtQty fills errorMsg and CtrTemp itself, so this branch only adds the tab
                // page.
                if (!ValidLmtQty(out errorMsg, out CtrTemp))
                {
                    tpTemp = tpPriceAndUnit;
                    return false;
                }
                // Builds a duplicate key by joining the approval number, base spec, main unit
                // text, pack quantity, drug name and factory with no separator. For example, "H1"
                // + "10mg" + unit + "24" + name + factory becomes one string to look up in
                // DupArray.
                var checkStr = string.Empty;
                checkStr = txtBApvNo.Text + txtBBaseStyle.Text + cmbBMainUnit.Text +
                           nUDConvertRate.Value.ToString() + txtBDrgName.Text + txtBFactory.Text;
                // The duplicate check runs only when UsedState is 1. CtrTemp is null because no
                // single control is at fault.
                if ((UsedState == 1) && (DupArray.Contains(checkStr)))
                {
                    errorMsg = "数据重复，请重新设置！";
                    CtrTemp = null;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // After logging, the method returns false with errorMsg still empty and CtrTemp
                // still the placeholder Control, so callers cannot get a message from this path.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "字段有效性验证失败！", ex, true);
                return false;
            }
        }

        /// <summary>
        /// 拆零设置
        /// </summary>
        /// <param name="IsRetail">是否拆零</param>
        private void RetailSet(bool IsRetail)
        {
            try
            {
                // The retail price box is read-only unless retail sale is on. The unit and ratio
                // are loaded from EntityGoodInfo before the branch, and "请选择" stands in when no
                // retail unit is stored.
                ntxtRetailPrc.ReadOnly = !IsRetail;
                    lblBRetailO.Visible = IsRetail;
                    cmbBRetailUnit.Text = string.IsNullOrEmpty(EntityGoodInfo.RetailUnit) ? "请选择" : EntityGoodInfo.RetailUnit;
                    nUDRetailRate.Value = EntityGoodInfo.RetailRate;
                if (IsRetail)
                {
                    if (EntityGoodInfo != null)
                    {
                        lblBRetailO.Text = "(原价:" + EntityGoodInfo.RetailPrice.ToString() + ")";
                    }

                    // The retail price is the single-pack price divided by the split ratio. For
                    // example, 12.00 with a ratio of 6 gives 2.00 before CommonHandle.ValidStrPrc
                    // formats it. A ratio of 0 or less leaves the pack price undivided, which
                    // avoids a division by zero.
                    if (nUDRetailRate.Value > 0)
                    {
                        ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(ntxtBSinglePrc.Text) / nUDRetailRate.Value);
                    }
                    else
                    {
                        ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(CommonHandle.ValidPrc(ntxtBSinglePrc.Text));
                    }
                        ntxtRetailPrc.BackColor = Color.White;
                    }
                    else
                    {
                        // Turning retail sale off resets the unit, the ratio, the price and the
                        // related labels, so nothing from the old retail setting stays on screen.
                        cmbBRetailUnit.Text = "请选择";
                        nUDRetailRate.Value = 0;
                        ntxtRetailPrc.Text = null;
                        lblBRetailUnit.Text = "/";
                        lblBSubUnit.Text = string.Empty;
                        lblBRetailO.Text = string.Empty;
                    }
                // RetailEdit runs after the values above are set, because it decides which
                // controls are enabled from the checkbox and EntityGoodInfo.
                RetailEdit();
                if (OperType == OperationType.ViewForm)//只有商品基本资料页面有此操作
                {
                    lblBRetailUnitFlag.Visible = false;
                }
                else {
                    lblBRetailUnitFlag.Visible = IsRetail;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "拆零设置失败！", ex, true);
            }
        }

        /// <summary>
        /// 判断商品是否有积分设置或者赠品设置
        /// </summary>
        /// <returns></returns>
        private bool Tips()
        {
            // Acts only when the stored state oUsedState is 1 and the current UsedState is 2 or 3.
            bool isimg = false;
            if (oUsedState == 1 && (UsedState == 2 || UsedState == 3))
            {
                isimg = true;
            }
            if (isimg)
            {
                // Integral settings are checked first. If any exist, they are removed, the state
                // is put back to oUsedState and the method returns true, so present settings are
                // not examined in that call.
                if (BLLBaseInfo.GetIntegList(EntityGoodInfo.GoodCode).Count > 0)//有积分设置
                {
                    BLLBaseInfo.DelIntegList(EntityGoodInfo.GoodCode, "修改");
                    SetUsedState(oUsedState);
                    UsedState = oUsedState;
                    return true;
                }

                if (BLLBaseInfo.GetPresentList(EntityGoodInfo.GoodCode).Count > 0)//有赠品设置
                {
                    // Reached only when there are no integral settings. The present settings are
                    // removed and the state is rolled back in the same way.
                    BLLBaseInfo.DelPresentList(EntityGoodInfo.GoodCode, "修改");
                    SetUsedState(oUsedState);
                    UsedState = oUsedState;
                    return true;
                }
            }
            return false;
        }

        //转义SQL字符串中的单引号
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted literal in the where
            // strings built below. For example, O'K becomes O''K. A null input returns null.
            return value == null ? null : value.Replace("'", "''");
        }

        //商品核准表
        private void BindFstApv(string strGoodCode  )
        {
            // The rows come back ordered by ID descending, so index 0 is the newest. With IDs 9, 7
            // and 3, row 9 is kept as EntityFstApvT and rows 7 and 3 are deleted. With no rows, a
            // new empty entity is used.
            List<JXC_Good_FirstApvTable> lstFstapv = BLLBaseInfo.GetListFstApv (
                        string.Format(" GoodCode='{0}'", EscapeSqlValue(strGoodCode)), " ID Desc");
            if (lstFstapv.Count > 1)
            {
                EntityFstApvT = lstFstapv[0];
                for (int i = 1; i < lstFstapv.Count; i++)
                {
                    BLLBaseInfo.DeleteFstApv(lstFstapv[i].ID);
                }

            }
            else if (lstFstapv.Count == 1)
            {
                EntityFstApvT = lstFstapv[0];
            }
            else
            {
                EntityFstApvT = new JXC_Good_FirstApvTable();
            }
        }
        

        /// <summary>
        /// 获取完整的入库方式
        /// 
        /// </summary>
        /// <param name="rxTypeFlag">入库方式游标</param>
        /// <returns></returns>
        private string GetFullRxType(string rxTypeFlag)
        {
            // Returns the first item whose text matches rxTypeFlag, either as a whole or by its
            // trimmed part before the first '|'. For example, the flag "A" matches "A | text" and
            // returns the full "A | text". If nothing matches, an empty string is returned.
            for (int i = 0; i < cmbBRxType.Items.Count; i++)
            {
                ComboBoxItem item = cmbBRxType.Items[i] as ComboBoxItem;
                object selectText = item.Text;

                if (selectText != null && ( selectText.ToString().Split('|')[0].Trim() == rxTypeFlag || selectText.ToString() == rxTypeFlag))
                {
                    return selectText.ToString();
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// 检查时间范围与限购数量是否设置合理
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <param name="ctlTemp"></param>
        /// <returns></returns>
        private bool ValidLmtQty(out string strErrMsg,out Control ctlTemp)
        {
            // Returns true with an empty message when the checks pass. On failure, ctlTemp points
            // to the offending spinner.
            strErrMsg = string.Empty;
            ctlTemp = new Control ();
            int areatemp = tGPTime.GetTimeArea();//相差的天数
            int lmtNum = Convert.ToInt32(nUDLimitPurcQty.Value);//限购
            // A purchase limit of 0 turns off all the special-price limit checks.
            if (lmtNum == 0)
            {
                return true;
            }
            int spclmtNum = Convert.ToInt32(nUDSpcLimitQty.Value);//特价限购
            int timespclmtNum = Convert.ToInt32(nUDTimeSpcLimitQty.Value);
            // Compares today's date with dtBSpcT as yyyy-MM-dd strings. A result above 0 means
            // today is already past the special-price date, and the daily-special checks below are
            // then skipped.
            int tempint=string.Compare(CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd"),dtBSpcT.Value.ToString("yyyy-MM-dd"));
            //判断特价限购数量是否合理
            if (spclmtNum <= lmtNum && timespclmtNum <= lmtNum && spclmtNum!=0 && timespclmtNum!=0)
            {
                return true;
            }
            else
            {
                // Reached when either special limit is 0 or exceeds the purchase limit. For
                // example, with a limit of 5, a daily special of 7 and dtBSpcT today or later, the
                // daily-special message is returned.
                if ((spclmtNum > lmtNum ))
                {
                    if (!(tempint > 0))
                    {

                        strErrMsg = "日特价限购数量不能大于限购数量" + lmtNum.ToString();
                        ctlTemp = nUDSpcLimitQty;
                        return false;
                    }
                }
                if ((timespclmtNum > lmtNum))
                {
                    // The time-period limit is enforced only when GetTimeArea is not 0, meaning a
                    // time range is set.
                    if (areatemp != 0)
                    {
                        strErrMsg = "时段特价限购数量不能大于限购数量" + lmtNum.ToString();
                        ctlTemp = nUDTimeSpcLimitQty;
                        return false;
                    }
                }
                // A daily special limit of 0 is rejected unless the special date has passed. For
                // example, a limit of 2 with a daily special of 0 and dtBSpcT later than today
                // fails here.
                if (spclmtNum == 0)
                {
                    if (!(tempint > 0))
                    {
                        strErrMsg = "日特价限购数量必须大于0且小于等于" + lmtNum.ToString();
                        ctlTemp = nUDSpcLimitQty;
                        return false;
                    }
                }
                // A time-period special limit of 0 fails only while a time range is set. When
                // GetTimeArea is 0, a zero value passes.
                if (timespclmtNum == 0)
                {
                    if (areatemp != 0)
                    {
                        strErrMsg = "时段特价限购数量必须大于0且小于等于" + lmtNum.ToString();
                        ctlTemp = nUDTimeSpcLimitQty;
                        return false;
                    }
                }

                // Reached when every failing condition is excused by a past special date or an
                // empty time range.
                return true;
            }

        }


        // 设置拆零单位可编辑状态
        void RetailEdit()
        {
            // Both controls start disabled and stay that way when retail sale is unticked.
            cmbBRetailUnit.Enabled = false;
            nUDRetailRate.Enabled = false;

            // If retail stock exists, only unset values become editable. An empty unit unlocks the
            // unit box, and a ratio of 0 or less unlocks the ratio, so stocked split units keep
            // their existing unit and ratio.
            if (chkBRetailSale.Checked && EntityGoodInfo.RetailStkQty != 0)   // 有拆零库存
            {
                if (string.IsNullOrEmpty(EntityGoodInfo.RetailUnit))
                {
                    cmbBRetailUnit.Enabled = true;
                }
                if (!(EntityGoodInfo.RetailRate > 0))
                {
                    nUDRetailRate.Enabled = true;
                }
            }
            else if (chkBRetailSale.Checked && EntityGoodInfo.RetailStkQty == 0)  // 无拆零库存
            {
                // With no retail stock, both the unit and the ratio can be changed freely.
                cmbBRetailUnit.Enabled = true;
                nUDRetailRate.Enabled = true;
            }
        }

        /// <summary>
        /// 检验拆零单位是否能变更
        /// </summary>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        private bool RetailUnitChanged(out string errorMsg)
        {
            // Blocks a retail-unit change when any present setting has IsRetail or any integral
            // setting has IsRetailUnit for the code in txtBGoodCode. Present settings are checked
            // first, so their message wins when both exist.
            errorMsg = string.Empty;
            List<JXC_B_PresentSet> listpresent = BLLBaseInfo.GetPresentList(txtBGoodCode.Text);
            List<JXC_B_IntegralSet> listinteg = BLLBaseInfo.GetIntegList(txtBGoodCode.Text);
            for (int i = 0; i < listpresent.Count; i++)
            {
                JXC_B_PresentSet presenttemp = listpresent[i];
                if (presenttemp.IsRetail)
                {
                    errorMsg = "存在有效的赠品拆零设置，无法完成拆零单位变更操作！";
                    return false;
                }
            }
            for (int j = 0; j < listinteg.Count; j++)
            {
                JXC_B_IntegralSet integTemp = listinteg[j];
                if (integTemp.IsRetailUnit)
                {
                    errorMsg = "存在有效的商品拆零积分设置，无法完成拆零单位变更操作！";
                    return false;
                }
            }
            return true;

        }
        //更新规格信息
        private void UpdateStyle()
        {
            // Rebuilds the spec text only when txtBStyle.Tag is null or empty.
            if (string.IsNullOrEmpty(txtBStyle.Tag == null ? string.Empty : txtBStyle.Tag.ToString()))
            {
                string strStyle = string.Empty;

                string baseStyle = txtBBaseStyle.Text;

                // The base spec is used only if it is non-empty, does not contain "复方" and is at
                // most 10 characters long. For example, base "10mg", quantity 24 and unit "盒" give
                // "10mg*24/盒". A longer base gives "24/盒".
                if (!string.IsNullOrEmpty(baseStyle) && (!baseStyle.Contains("复方")) && (baseStyle.Length <= 10))
                {
                    strStyle = baseStyle + "*";
                }
                strStyle = strStyle + nUDConvertRate.Value.ToString();
                // The text box is written only when a main unit is selected. Without one, the
                // built string is dropped.
                if (cmbBMainUnit.SelectedIndex > 0)
                {
                    strStyle = strStyle + "/" + cmbBMainUnit.Text;
                    txtBStyle.Text = strStyle;
                }
            }
        }

        //绑定商品注册分类
        private void BindGoodCatagory()
        {
            //绑定商品注册分类 支持级联
            BindCmbValue(cmbBMiType, BllCmbItem.GetTypeList(0, string.Empty));
            // These first three bindings load the unfiltered type list into all three boxes, which
            // is what remains when GoodType is negative.
            BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, string.Empty));
            BindCmbValue(cmbBBType, BllCmbItem.GetTypeList(0, string.Empty));
            // For any GoodType of 0 or more, the data sources are cleared and bound again, and
            // cmbBBType is filtered by a code taken from the type name.
            if (GoodType >= 0)
            {
                cmbBBType.DataSource = null;
                cmbBMiType.DataSource = null;
                cmbBSubType.DataSource = null;
                string goodtypename = Global.GetGoodTypeName(GoodType);
                // Each known type name maps to a fixed code, from "00" to "05". Any other name,
                // including one not listed here, maps to "09".
                if (goodtypename.Equals("药品"))
                {
                    goodtypename = "00";
                }
                else if (goodtypename.Equals("器械"))
                {
                    goodtypename = "01";
                }
                else if (goodtypename.Equals("化妆品"))
                {
                    goodtypename = "02";
                }
                else if (goodtypename.Equals("保健品"))
                {
                    goodtypename = "03";
                }
                else if (goodtypename.Equals("食品"))
                {
                    goodtypename = "04";
                }
                else if (goodtypename.Equals("中药饮片"))
                {
                    goodtypename = "05";
                }
                else
                {
                    goodtypename = "09";
                }
                BindCmbValue(cmbBMiType, BllCmbItem.GetTypeList(0, string.Empty));
                BindCmbValue(cmbBSubType, BllCmbItem.GetTypeList(0, string.Empty));
                BindCmbValue(cmbBBType, BllCmbItem.GetTypeList(0, goodtypename));
            }
        }

        //格式化配伍禁忌
        private string FormatIncompatibility(string incompatibility)
        {
            // Returns the names of the goods listed in a '|'-separated code string, joined with
            // "、". Null or empty input, or input with no usable codes, returns an empty string.
            string resultString="";
            if (incompatibility!=null && !string.IsNullOrEmpty(incompatibility))
            {
                List<string> codes = new List<string>();
                foreach (string item in incompatibility.Split('|'))
                {
                    string code = item.Trim();
                    // Strips one pair of surrounding single quotes, so both "A01" and "'A01'" give
                    // A01. A lone "'" is too short to strip and is kept as the code.
                    if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                    {
                        code = code.Substring(1, code.Length - 2);
                    }
                    if (code.Length == 0)
                    {
                        continue;
                    }
                    // Each code is escaped and quoted again so it can go into the IN list.
                    codes.Add("'" + EscapeSqlValue(code) + "'");
                }
                if (codes.Count == 0)
                {
                    return resultString;
                }
                // For example, "'A01'|B02| " gives " goodcode in ('A01','B02')". The names then
                // follow whatever order GetList returns, and codes with no matching good add
                // nothing.
                string whereString = string.Format(" goodcode in ({0})", string.Join(",", codes));
                List<JXC_Good_BaseInfo> lst = BLLBaseInfo.GetList(whereString,"");
                foreach (JXC_Good_BaseInfo stemp in lst)
                {
                    resultString += stemp.GoodName+"、";
                }
                // Drops the trailing "、" left by the loop.
                if (resultString.Length > 0)
                {
                    resultString = resultString.Substring(0, resultString.Length - 1);
                }
            }
            return resultString;
        }        

        #region 按键监控
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in the parent's tab order.
            if (e.KeyCode == Keys.Return)
            {
                Control ctrlTemp = sender as Control;
                Control ctrlNext = ctrlTemp.Parent.GetNextControl(ctrlTemp, true);
                if (ctrlNext != null)
                {
                    // A disabled next control is skipped by calling the handler again with it as
                    // sender, so the search continues from that control's position until an
                    // enabled one or null is found.
                    if (!ctrlNext.Enabled)
                    {
                        control_KeyDown(ctrlNext, e);
                    }
                    else
                    {
                        // Error markers are cleared only when focus actually moves.
                        errorPvb.Clear();
                        CommonUtil.SetControlFocus(ctrlNext);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        private void SetPicExists()
        {
            //查询药品包装图片信息
            int count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode),"YPBZHSMS"));
            // Each of the eight image types is checked the same way, by counting database records
            // for EntityGoodInfo.GoodCode and that type code. The label shows uploaded when the
            // count is above 0. Only the records are counted, not the files on disk.
            if (count <= 0)
            {
                lblPackingbox.Text = "图片未上传";
            }
            else
            {
                lblPackingbox.Text = "图片已上传";
            }
            //药品质量标准
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "YPZLBZ"));
            if (count <= 0)
            {
                lblQltStandard.Text = "图片未上传";
            }
            else
            {
                lblQltStandard.Text = "图片已上传";
            }
            //药品注册证
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "YPZCZ"));
            if (count <= 0)
            {
                lblRegNo.Text = "图片未上传";
            }
            else
            {
                lblRegNo.Text = "图片已上传";
            }
            // Same check for the type shown by lblBPecReport.
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "YPSJYSJYFYJ"));
            if (count <= 0)
            {
                lblBPecReport.Text = "图片未上传";
            }
            else
            {
                lblBPecReport.Text = "图片已上传";
            }
            //首次供货检验报告
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "SCGHCJYBG"));
            if (count <= 0)
            {
                lblBfirstSuppReport.Text = "图片未上传";
            }
            else
            {
                lblBfirstSuppReport.Text = "图片已上传";
            }
            //药品价格批文
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "YPJGPW"));
            if (count <= 0)
            {
                lblBPriceApproval.Text = "图片未上传";
            }
            else
            {
                lblBPriceApproval.Text = "图片已上传";
            }
            //中药饮片合格证
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "ZYYPHGZS"));
            if (count <= 0)
            {
                lalHGZ.Text = "图片未上传";
            }
            else
            {
                lalHGZ.Text = "图片已上传";
            }
            //进口药品检验报告
            count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(EntityGoodInfo.GoodCode), "JKYPJYBG"));
            if (count <= 0)
            {
                lblIDrugReport.Text = "图片未上传";
            }
            else
            {
                lblIDrugReport.Text = "图片已上传";
            }
        }

        #region 基本信息选项卡事件
        //特殊药品
        private void cbSpecialDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing index 1 sets both the purchase limit and the daily special limit to 2. Any
            // other choice sets both to 0, which turns off ValidLmtQty's checks.
            if (cbSpecialDrug.SelectedIndex == 1)
            {
                nUDLimitPurcQty.Value = 2;
                nUDSpcLimitQty.Value = 2;
            }
            else
            {
                nUDLimitPurcQty.Value = 0;
                nUDSpcLimitQty.Value = 0;
            }
        }

        //中药饮片合格证数据上传
        private void btnUpLoadHZ_Click(object sender, EventArgs e)
        {
            try
            {
                // The good code from EntityGoodInfo is used when set. Otherwise the typed code is
                // used, so a good that has not been saved can still get an attachment.
                string type = "ZYYPHGZS";
                string OrdID = string.Empty;

                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    OrdID = txtBGoodCode.Text;
                }
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string sPath = dialog.FileName;              //选定文件的完整路径
                    string sFile = dialog.SafeFileName;          //选定文件文件名
                    string ext = Path.GetExtension(sPath);       //选定文件文件类型

                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    // The stored name is the owner ID, the type and the picked file's extension.
                    // For example, G001 with a .png file becomes G001_ZYYPHGZS.png in ImgFiles.
                    string newfileName = OrdID + "_" + type + ext;
                    string tarffilePath = Application.StartupPath + "\\ImgFiles\\" + newfileName;
                    int count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(OrdID), type));
                    // When both the file and the record exist, the user confirms the replacement
                    // and both are removed.
                    if (File.Exists(tarffilePath) && count > 0)
                    {
                        if (!CommonUtil.ShowQuestion("该中药饮片的合格证书已存在，是否以新的合格证书替换之前的合格证书？"))
                        {
                            return;
                        }
                        File.Delete(tarffilePath);//删除文件
                        BLLBaseInfo.DeleteImgFiles(OrdID,type);//删除数据库记录
                    }
                    else if (File.Exists(tarffilePath) || count > 0)
                    {
                        // Reached when only one of the file or the record exists. After
                        // confirmation, whichever one remains is removed before the new copy.
                        if (!CommonUtil.ShowQuestion("该中药饮片合格证书由于人为原因或者突发情况造成文件信息丢失，是否清除原合格证书信息？"))
                        {
                            return;
                        }
                        if (File.Exists(tarffilePath))
                        {
                            File.Delete(tarffilePath);//删除文件
                        }
                        if (count > 0)
                        {
                            BLLBaseInfo.DeleteImgFiles(OrdID, type);//删除数据库记录
                        }
                    }

                    // File.Copy without overwrite throws when the target exists, so the removals
                    // above must run first. If the user declined, the method has already returned.
                    File.Copy(sPath, tarffilePath);

                    // A new record links the copied file name to the owner and type. The view
                    // handlers and SetPicExists rely on this record.
                    JXC_S_ImgFiles img = new JXC_S_ImgFiles();
                    img.OrdID = OrdID;
                    img.Type = type;
                    img.FileName = newfileName;
                    BLLBaseInfo.AddImgFile(img);
                    CommonUtil.ShowInformation("中药饮片合格证书上传成功！");
                    lalHGZ.Text = "图片已上传";
                    
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        //中药饮片合格证查看
        private void btnShowHGZ_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same owner-ID rule as the upload so it finds the same records.
                string OrdID = string.Empty;
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    OrdID = txtBGoodCode.Text;
                }
                int count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(OrdID), "ZYYPHGZS"));
                if (!(count > 0))
                {
                    CommonUtil.ShowWarning("没有该中药饮片的合格证书！");
                }
                else
                {
                    // Opens the file named in the first matching record, resolved inside ImgFiles.
                    List<JXC_S_ImgFiles> lstimg = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(OrdID), "ZYYPHGZS"), "");
                    string filePath = Application.StartupPath + "\\ImgFiles\\" + lstimg[0].FileName;
                    ProcessStartInfo si = new ProcessStartInfo();
                    si.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    si.FileName = filePath;
                    // Errors from starting the viewer are logged with their own message. Other
                    // failures fall through to the outer handler.
                    try
                    {
                        Process.Start(si);
                    }
                    catch (System.ComponentModel.Win32Exception wex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", wex, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "中药饮片合格证书加载失败！", ex, true);
            }
        }

        //药品包装盒(说明书)数据上传
        private void btnUploadPackingbox_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same replace-or-clear, copy and record steps as the certificate
                // upload, but for the packing-box type and label.
                string type = "YPBZHSMS";
                string OrdID = string.Empty;
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    OrdID = txtBGoodCode.Text;
                }
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string sPath = dialog.FileName;              //选定文件的完整路径
                    string sFile = dialog.SafeFileName;          //选定文件文件名
                    string ext = Path.GetExtension(sPath);       //选定文件文件类型

                    string dir = Application.StartupPath + "\\ImgFiles";
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    string newfileName = OrdID + "_" + type + ext;
                    string tarffilePath = Application.StartupPath + "\\ImgFiles\\" + newfileName;
                    int count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(OrdID), type));
                    if (File.Exists(tarffilePath) && count > 0)
                    {
                        if (!CommonUtil.ShowQuestion("该药品包装盒(说明书)已存在，是否以新的药品包装盒(说明书)替换之前的药品包装盒(说明书)？"))
                        {
                            return;
                        }
                        File.Delete(tarffilePath);//删除文件
                        BLLBaseInfo.DeleteImgFiles(OrdID, type);//删除数据库记录
                    }
                    else if (File.Exists(tarffilePath) || count > 0)
                    {
                        if (!CommonUtil.ShowQuestion("该药品包装盒(说明书)由于人为原因或者突发情况造成文件信息丢失，是否清除原药品包装盒(说明书)信息？"))
                        {
                            return;
                        }
                        if (File.Exists(tarffilePath))
                        {
                            File.Delete(tarffilePath);//删除文件
                        }
                        if (count > 0)
                        {
                            BLLBaseInfo.DeleteImgFiles(OrdID, type);//删除数据库记录
                        }
                    }
                    File.Copy(sPath, tarffilePath);

                    JXC_S_ImgFiles img = new JXC_S_ImgFiles();
                    img.OrdID = OrdID;
                    img.Type = type;
                    img.FileName = newfileName;
                    BLLBaseInfo.AddImgFile(img);
                    CommonUtil.ShowInformation("药品包装盒(说明书)上传成功！");
                    lblPackingbox.Text = "图片已上传";
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件上传失败！", ex, true);
            }
        }

        //药品包装盒(说明书)查看
        private void btnViewPackingbox_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same lookup and open steps as the certificate viewer, but for the
                // packing-box type.
                string OrdID = string.Empty;
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    OrdID = EntityGoodInfo.GoodCode;
                }
                else
                {
                    OrdID = txtBGoodCode.Text;
                }
                int count = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(OrdID), "YPBZHSMS"));
                if (!(count > 0))
                {
                    CommonUtil.ShowWarning("没有药品包装盒(说明书)！");
                }
                else
                {
                    List<JXC_S_ImgFiles> lstimg = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlValue(OrdID), "YPBZHSMS"), "");
                    string filePath = Application.StartupPath + "\\ImgFiles\\" + lstimg[0].FileName;
                    ProcessStartInfo si = new ProcessStartInfo();
                    si.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    si.FileName = filePath;
                    try
                    {
                        Process.Start(si);
                    }
                    catch (System.ComponentModel.Win32Exception wex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", wex, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }        
        #endregion
    }
}
