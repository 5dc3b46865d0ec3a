/*
 * Turns a scanned supervision code into goods for the prescription bill when the code box loses
 * focus. Empty input is ignored. A short code needs confirmation, a code already on the bill can
 * be removed, and a code the service reports as repeated under CK needs confirmation. The
 * drug-flag segment from the configured start index is tried at the short, normal and long lengths
 * until the code map returns entries. Their standard codes select the goods, with a chooser when
 * several match, and BindAllData gets the goods, the bill lines, the pack level and the map
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 监管码带出商品 (txtMonCode_Leave, wired in the designer), as the prescription editor scans: a code already on
    /// the bill offers to take it off (DeleteMonCode); otherwise its drug-flag segment (short, normal, then long
    /// length) is looked up in the code map, the goods of that standard code are found (picked in frmQueryGood
    /// when several) and BindAllData adds the code to the line or fills the entry fields.
    /// </summary>
    public partial class UcDisDrugEdit
    {
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            try
            {
                string code = this.txtMonCode.Text.Trim();
                if (string.IsNullOrEmpty(code)) return;
                if (code.Length < Global.GetInstance().MonCodeMinLength
                    && MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    ClearMonCode();
                    return;
                }
                // Only codes bound in ucMonCode1's grid count; a null or non-list data source
                // counts as no match.
                JXC_Trd_MonCode findModel = (this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>)?.FirstOrDefault(m => m.MonCode.Equals(code));
                if (findModel != null)
                {
                    if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + findModel.MonCode + "是否删除该监管码?")) DeleteMonCode(findModel);
                    else ClearMonCode();
                    return;
                }
                string strMsg;
                if (trdService.IsMonCodeRepeat(code, "CK", out strMsg)
                    && MessageBox.Show(strMsg, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    ClearMonCode();
                    return;
                }
                int start = Global.GetInstance().MoncodeStartIndex;
                // Rejects codes too short to hold even the short segment; with a start of 1 and a
                // short length of 7, at least 8 characters are needed.
                if (code.Length < start + Global.GetInstance().MonCodeShortLength)
                {
                    CommonUtil.SetError(error, this.txtMonCode, "监管码错误！");
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    return;
                }
                List<JXC_B_MonCodeMap> mapList = null;
                foreach (int len in new[] { Global.GetInstance().MonCodeShortLength, Global.GetInstance().MonCodeLength, Global.GetInstance().MonCodeLongLength })
                {
                    // Stops as soon as the code cannot hold the next, longer segment, leaving
                    // mapList as the last length tried returned it.
                    if (code.Length < start + len) break;
                    // monCodeDrgFlag keeps the last segment tried, which is the matching one when
                    // the loop ends on a hit.
                    monCodeDrgFlag = code.Substring(start, len);
                    mapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                    if (mapList != null && mapList.Count > 0) break;
                }
                if (mapList == null || mapList.Count == 0)
                {
                    CommonUtil.SetError(error, this.txtMonCode, "监管码不存在！");
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    return;
                }
                // The pack level of the first map entry is used for the whole lookup.
                int packLeave = Convert.ToInt32(mapList[0].PackLevel);
                // The map entries become one or-joined condition on GoodStdCode with quotes
                // doubled; it is bracketed only when there are several entries.
                string strQuery = string.Join(" or", mapList.Select(m => string.Format(" GoodStdCode = '{0}' ", (m.GoodStdCode ?? "").Replace("'", "''"))));
                List<JXC_Good_BaseInfo> goodList = trdService.GetGoodList(mapList.Count == 1 ? strQuery : "(" + strQuery + ")", "");
                if (goodList == null || goodList.Count <= 0)
                {
                    this.txtMonCode.Text = "";
                    CommonUtil.SetError(error, this.txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    return;
                }
                JXC_Good_BaseInfo baseModel = goodList[0];
                if (goodList.Count > 1)
                {
                    frmQueryGood frm = new frmQueryGood();
                    // The chooser lists only goods matching the same standard-code condition, with
                    // its own search turned off.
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
                // A bill with no bound lines yet is passed an empty list.
                BindAllData(baseModel, dgvDisDrugList.DataSource as List<JXC_Trd_DisDrugList> ?? new List<JXC_Trd_DisDrugList>(), packLeave, mapList);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码带出商品出错!", ex, true);
            }
        }

        private void ClearMonCode()
        {
            this.txtMonCode.Text = "";
            CommonUtil.SetControlFocus(this.txtMonCode);
        }
    }
}
