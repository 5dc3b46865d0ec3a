/*
 * Checks a supervision code typed or scanned into txtMonCode when the box loses focus, matches it
 * to a product, binds that product into the bill grid and, if enabled, fills the batch number and
 * dates. The code is first checked against this bill and against codes already recorded. Then
 * prefixes of three configured lengths are looked up in the local code-map table. A hit names the
 * products through the map rows' GoodStdCode values. A miss queries the platform, and ByGood saves
 * the returned map rows and picks the product. Most successful matches end in BindAllData; the
 * fields monCodeDrgFlag, lstMap and ListGood are shared with ByGood, and SqlText escapes every
 * standard code put into the text filters.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Xml;
using System.Text.RegularExpressions;
using Evsatra.Base.DrugCode;
using DevExpress.XtraGrid.Columns;
#endregion
namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 进货单
    /// </summary>
    public partial class UcBuyInEdit : UserControl
    {
        #region 监管码录入

        /// <summary>
        /// Runs only when the global IsUseMonCode switch is on and the box holds non-blank text.
        /// Most rejection paths clear the box or flag it with the error provider, then return focus
        /// to it so the user can enter the code again.
        /// </summary>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // With the switch off the handler does nothing, so no lookup or prompt happens at all.
            if (Common.SysCommon.Global.GetInstance().IsUseMonCode)
            {
                try
                {
                    // Blank or whitespace-only input is ignored, so passing through the empty box
                    // on the way to another control raises no prompt or error.
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        // Stays 0 unless a map row is found; the first matching map row's
                        // PackLevel then sets it, and it is passed on to BindAllData.
                        int packLeave = 0; //包装级别
                        // The minimum comes from the global MonCodeMinLength setting. The prompt
                        // defaults to No (Button2), so pressing Enter discards the code, clears
                        // the box and ends the handler.
                        if (txtMonCode.Text.Trim().Length < Common.SysCommon.Global.GetInstance().MonCodeMinLength)
                        {
                            if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                        }


                        //判断当前录入监管码是否在单据监管码列表
                        JXC_Trd_MonCode monModel = CheckMonCode(txtMonCode.Text.Trim());
                        // A code already in this bill is not looked up again: the user may remove
                        // it through DeleteMonCode, or on refusal the box is cleared. Either way
                        // no product lookup or batch fill follows, because all of that sits in the
                        // else branch.
                        if (monModel != null)
                        {
                            if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + monModel.MonCode + "是否删除该监管码?"))
                            {
                                DeleteMonCode(monModel);
                            }
                            else
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                            }
                        }
                        else
                        {
                            // Receives the message from IsMonCodeRepeat, which is used as the
                            // prompt text when the check reports a repeat; the literal "GJ" is
                            // passed as its second argument.
                            string ss;
                            //验证监管码是否重复录入
                            if (trdService.IsMonCodeRepeat(txtMonCode.Text.Trim(), "GJ", out ss))
                            {
                                // Declining, the default button, clears the box and stops;
                                // accepting lets the repeated code go on to lookup.
                                if (MessageBox.Show(ss, "系统提示", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(txtMonCode);
                                    return;
                                }
                            }

                            //截取商品标识码
                            if (txtMonCode.Text.Trim().Length >= Common.SysCommon.Global.GetInstance().MoncodeStartIndex + Common.SysCommon.Global.GetInstance().MonCodeShortLength)
                            {
                                // The product identification part is cut starting at
                                // MoncodeStartIndex. With a start index of 1 and a short length of
                                // 7, for example, a 20-character code yields its zero-based
                                // positions 1 through 7. The value is kept in the monCodeDrgFlag
                                // field, which ByGood later hands to the import dialog.
                                monCodeDrgFlag = txtMonCode.Text.Substring(Common.SysCommon.Global.GetInstance().MoncodeStartIndex, Common.SysCommon.Global.GetInstance().MonCodeShortLength);

                                //判断当前录入监管码是否大包装
                                List<JXC_B_MonCodeMap> listMonMapModel = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                // Only the first map row's PackLevel sets packLeave, even when
                                // several rows match.
                                if (listMonMapModel != null && listMonMapModel.Count > 0)
                                {
                                    packLeave = Convert.ToInt32(listMonMapModel[0].PackLevel);
                                }

                                // Second attempt: when the short prefix found no map row and the
                                // code is long enough, a prefix of MonCodeLength characters from
                                // the same start replaces monCodeDrgFlag and is looked up. A code
                                // too short for this length keeps the short-prefix result.
                                if ((listMonMapModel == null || (listMonMapModel != null && listMonMapModel.Count == 0))
                                    && txtMonCode.Text.Trim().Length >= Common.SysCommon.Global.GetInstance().MoncodeStartIndex + Common.SysCommon.Global.GetInstance().MonCodeLength)
                                {
                                    monCodeDrgFlag = txtMonCode.Text.Substring(Common.SysCommon.Global.GetInstance().MoncodeStartIndex, Common.SysCommon.Global.GetInstance().MonCodeLength);
                                    listMonMapModel = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                    if (listMonMapModel != null && listMonMapModel.Count > 0)
                                    {
                                        packLeave = Convert.ToInt32(listMonMapModel[0].PackLevel);
                                    }
                                }
                                // Third attempt with MonCodeLongLength under the same conditions.
                                // Lookups thus go short, medium, long and stop at the first
                                // non-empty result, and monCodeDrgFlag ends as the last prefix
                                // tried.
                                if ((listMonMapModel == null || (listMonMapModel != null && listMonMapModel.Count == 0))
                                    && txtMonCode.Text.Trim().Length >= Common.SysCommon.Global.GetInstance().MoncodeStartIndex + Common.SysCommon.Global.GetInstance().MonCodeLongLength)
                                {
                                    monCodeDrgFlag = txtMonCode.Text.Substring(Common.SysCommon.Global.GetInstance().MoncodeStartIndex, Common.SysCommon.Global.GetInstance().MonCodeLongLength);
                                    listMonMapModel = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                    if (listMonMapModel != null && listMonMapModel.Count > 0)
                                    {
                                        packLeave = Convert.ToInt32(listMonMapModel[0].PackLevel);
                                    }
                                }

                                // A map hit means the products are found in the local product
                                // table through the map rows' standard codes, without querying the
                                // platform.
                                if (listMonMapModel != null && listMonMapModel.Count > 0)//如热当前监管码是大包装，根据大包装的标识码加载商品
                                {
                                    //加载数据
                                    List<JXC_Trd_BuyList> list = dgvBuyList.DataSource as List<JXC_Trd_BuyList>;
                                    // Placeholder that is replaced by the picked product on each
                                    // path of this branch that reaches BindAllData.
                                    JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                                    List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                    string strQuery = "";
                                    // With one map row a single equality filter is enough; several
                                    // rows need the OR filter built in the else branch.
                                    if (listMonMapModel.Count == 1)
                                    {
                                        // The code goes through SqlText so a quote inside a
                                        // standard code cannot end the quoted literal early.
                                        strQuery = string.Format(" GoodStdCode = '{0}' ", SqlText(listMonMapModel[0].GoodStdCode));
                                        goodList = trdService.GetGoodList(strQuery, "");
                                        // No local product for the standard code: the box is
                                        // cleared, the error provider shows the message and the
                                        // handler ends without binding.
                                        if (goodList == null || !(goodList.Count > 0))
                                        {
                                            txtMonCode.Text = "";
                                            CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                            CommonHandle.SetMonCodeFocus(txtMonCode);
                                            return;
                                        }
                                        else
                                        {
                                            // A lone match is taken directly. Several matches open
                                            // frmQueryGood with the same filter and UseSearch set
                                            // to false, and the user's choice becomes the product.
                                            if (goodList.Count == 1)
                                            {
                                                baseModel = goodList[0];
                                            }
                                            else
                                            {
                                                frmQueryGood frmQueryMon = new frmQueryGood();
                                                frmQueryMon.qfFilter = strQuery;
                                                frmQueryMon.UseSearch = false;
                                                // Cancelling the chooser is handled like no match:
                                                // clear the box, show the error and end.
                                                if (frmQueryMon.ShowDialog() != DialogResult.OK)
                                                {
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                                    return;
                                                }
                                                else
                                                {
                                                    baseModel = frmQueryMon.Model;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Builds one clause per map row. For rows with codes A and
                                        // B the text is " GoodStdCode = 'A' or GoodStdCode = 'B'
                                        // or"; the next line drops the last three characters "
                                        // or", leaving " GoodStdCode = 'A' or GoodStdCode = 'B'".
                                        foreach (JXC_B_MonCodeMap item in listMonMapModel)
                                        {
                                            strQuery += string.Format(" GoodStdCode = '{0}' or", SqlText(item.GoodStdCode));
                                        }
                                        // Trims only when "or" is present. This branch has two or
                                        // more rows, so it always is, and the filter is never
                                        // emptied here.
                                        strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                                        goodList = trdService.GetGoodList(strQuery, "");
                                        if (goodList == null || !(goodList.Count > 0))
                                        {
                                            txtMonCode.Text = "";
                                            CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                            CommonHandle.SetMonCodeFocus(txtMonCode);
                                            return;
                                        }
                                        else
                                        {
                                            // Same pick rule as the single-row case: take a lone
                                            // match, otherwise let the user choose among all
                                            // matches of the OR filter.
                                            if (goodList.Count == 1)
                                            {
                                                baseModel = goodList[0];
                                            }
                                            else
                                            {
                                                frmQueryGood frmquerymon = new frmQueryGood();
                                                frmquerymon.qfFilter = strQuery;
                                                frmquerymon.UseSearch = false;
                                                if (frmquerymon.ShowDialog() != DialogResult.OK)
                                                {
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                                    return;
                                                }
                                                else
                                                {
                                                    baseModel = frmquerymon.Model;
                                                }
                                            }
                                        }
                                    }


                                    //加载讯销存数据
                                    BindAllData(baseModel, list, packLeave, listMonMapModel);

                                    //根据批次解析规则自动载入批次信息
                                    try
                                    {
                                        // Batch fill runs after the product is bound, and only
                                        // when both the global IsMonBatch option and the
                                        // cbUseMonBatch check box are on. Errors inside are caught
                                        // below, so a failed batch lookup does not undo the
                                        // binding.
                                        if (Common.SysCommon.Global.GetInstance().IsMonBatch && cbUseMonBatch.Checked)
                                        {
                                            string batchInfo = string.Empty;
                                            if (Common.SysCommon.Global.GetInstance().MonBatchType == 1) //从平台获取
                                            {
                                                // Platform mode calls GetMonBatchB with the
                                                // configured Area and Phone up to five times and
                                                // stops at the first non-empty answer.
                                                int showCount = 5;
                                                while (showCount > 0)
                                                {
                                                    batchInfo = GetMonBatchB(txtMonCode.Text.Trim(), Common.SysCommon.Global.GetInstance().Area, Common.SysCommon.Global.GetInstance().Phone);
                                                    if (!string.IsNullOrEmpty(batchInfo))
                                                    {
                                                        break;
                                                    }
                                                    showCount--;
                                                    // After five empty answers the user is asked. Yes
                                                    // resets the counter for five more tries. No, the
                                                    // default, leaves batchInfo empty so the single-item
                                                    // fallback below gets a chance.
                                                    if (showCount == 0)
                                                    {
                                                        if (MessageBox.Show("未读取到监管码对应批次信息，是否重新读取？", "系统提示", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                                        {
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            showCount = 5;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (Common.SysCommon.Global.GetInstance().MonBatchType == 0) //从本地获取
                                            {
                                                // Local mode makes one GetMonBatchA call with no
                                                // retry. Any other MonBatchType value leaves
                                                // batchInfo empty and goes straight to the fallback.
                                                batchInfo = GetMonBatchA(txtMonCode.Text.Trim());
                                            }

                                            if (!string.IsNullOrEmpty(batchInfo))
                                            {
                                                // Expects at least three ';'-separated parts: batch
                                                // number, a manufacture date readable by
                                                // Convert.ToDateTime, and a value that
                                                // CommonHandle.GetDateFromStr turns into the use-by
                                                // date. Fewer parts or an unreadable date throw; the
                                                // catch below logs it, and fields set before the
                                                // failure keep their new values.
                                                string[] batArray = Regex.Split(batchInfo, ";");
                                                txtBatchNo.Text = batArray[0];
                                                dateMftDate.Value = Convert.ToDateTime(batArray[1]);
                                                dateUseMonth.Value = Convert.ToDateTime(CommonHandle.GetDateFromStr(batArray[2]));
                                            }
                                            else
                                            {//从单品三码获取
                                                // Fallback only when the isKeyMonCode flag is on.
                                                // The code goes through billinfo.InputMonCode and
                                                // GlobalDrugCode to get a drug code, and the batch
                                                // text from RetBatchNo fills the same three fields.
                                                if (GlobalConst.GetInstance().isKeyMonCode)
                                                {
                                                    object monCode = billinfo.InputMonCode(txtMonCode.Text);
                                                    string drugCode = GlobalDrugCode.GetInstance().queryDrugInfoFromCodeList(monCode);
                                                    string batchInfo1 = billinfo.RetBatchNo(drugCode);
                                                    if (!string.IsNullOrEmpty(batchInfo1))
                                                    {
                                                        string[] batArray = Regex.Split(batchInfo1, ",");
                                                        txtBatchNo.Text = batArray[0];
                                                        dateMftDate.Value = Convert.ToDateTime(batArray[1]);
                                                        dateUseMonth.Value = Convert.ToDateTime(CommonHandle.GetDateFromStr(batArray[2]));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception exx)
                                    {
                                        // Logged with false as the last argument, unlike the outer
                                        // handler's true. The product stays bound and the batch
                                        // fields keep whatever was set.
                                        ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码获取批次失败!", exx, false);
                                    }

                                }
                                else//当前监管码非大包装
                                {
                                    //平台查询
                                    XmlDocument doc = new XmlDocument();

                                    // lstMap is a field. It is replaced here and handed by ref to
                                    // GetBzGoods, so ByGood receives only this query's map rows.
                                    lstMap = new List<JXC_B_MonCodeMap>();


                                    // The box text goes in position 7 of the platform query
                                    // arguments; the other values are passed as they stand.
                                    object[] parms = new object[] { "", "", "", "", "", "", "", txtMonCode.Text, 1, 500, "" };

                                    doc = WebServiceSet.loadGoodInfo(parms);


                                    // Parses the platform reply into the ListGood field and fills
                                    // lstMap through the ref argument.
                                    ListGood = WebServiceSet.GetBzGoods(doc, ref lstMap);

                                    List<JXC_Good_BaseInfoTemp> ListGoodTemp = new List<JXC_Good_BaseInfoTemp>();

                                    // An empty reply leads to the "does not exist" error in the
                                    // else branch, which keeps the box text.
                                    if (ListGood.Count > 0)
                                    {
                                        for (int i = 0; i < ListGood.Count; i++)
                                        {
                                            // Only entries whose DataFrom is "1" are passed to
                                            // ByGood, and their count decides which branch ByGood
                                            // takes.
                                            if (ListGood[i].DataFrom == "1")
                                            {
                                                ListGoodTemp.Add(ListGood[i]);
                                            }
                                        }

                                        //加载数据
                                        List<JXC_Trd_BuyList> list = dgvBuyList.DataSource as List<JXC_Trd_BuyList>;
                                        // These values and strQuery are only starting values for
                                        // ByGood's parameters. Reassignments inside ByGood do not
                                        // reach these locals.
                                        JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
                                        List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
                                        string strQuery = "";

                                        // ByGood's early returns end only ByGood, so the batch
                                        // fill below still runs after a failed or cancelled match.
                                        ByGood(ListGoodTemp, strQuery, goodList, baseModel, list, packLeave, lstMap);

                                        //根据批次解析规则自动载入批次信息
                                        try
                                        {
                                            //使用国家监管码平台获取批次信息
                                            if (Common.SysCommon.Global.GetInstance().IsMonBatch && cbUseMonBatch.Checked)
                                            {
                                                // Same batch fill as in the map-hit branch: platform
                                                // retries in groups of five with a prompt, or one
                                                // local call, then the single-item fallback.
                                                string batchInfo = string.Empty;
                                                if (Common.SysCommon.Global.GetInstance().MonBatchType == 1) //从平台获取
                                                {
                                                    int showCount = 5;
                                                    while (showCount > 0)
                                                    {
                                                        batchInfo = GetMonBatchB(txtMonCode.Text.Trim(), Common.SysCommon.Global.GetInstance().Area, Common.SysCommon.Global.GetInstance().Phone);
                                                        if (!string.IsNullOrEmpty(batchInfo))
                                                        {
                                                            break;
                                                        }
                                                        showCount--;
                                                        if (showCount == 0)
                                                        {
                                                            if (MessageBox.Show("未读取到监管码对应批次信息，是否重新读取？", "系统提示", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                                            {
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                showCount = 5;
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (Common.SysCommon.Global.GetInstance().MonBatchType == 0) //从本地获取
                                                {
                                                    batchInfo = GetMonBatchA(txtMonCode.Text.Trim());
                                                }

                                                if (!string.IsNullOrEmpty(batchInfo))
                                                {
                                                    // Same three-part ';' layout as in the map-hit
                                                    // branch.
                                                    string[] batArray = Regex.Split(batchInfo, ";");
                                                    txtBatchNo.Text = batArray[0];
                                                    dateMftDate.Value = Convert.ToDateTime(batArray[1]);
                                                    dateUseMonth.Value = Convert.ToDateTime(CommonHandle.GetDateFromStr(batArray[2]));
                                                }
                                                else
                                                {//从单品三码获取
                                                    if (GlobalConst.GetInstance().isKeyMonCode)
                                                    {
                                                        object monCode = billinfo.InputMonCode(txtMonCode.Text);
                                                        string drugCode = GlobalDrugCode.GetInstance().queryDrugInfoFromCodeList(monCode);
                                                        string batchInfo1 = billinfo.RetBatchNo(drugCode);
                                                        if (!string.IsNullOrEmpty(batchInfo1))
                                                        {
                                                            // In this branch the single-item code result is
                                                            // split on commas.
                                                            string[] batArray = Regex.Split(batchInfo1, ",");
                                                            txtBatchNo.Text = batArray[0];
                                                            dateMftDate.Value = Convert.ToDateTime(batArray[1]);
                                                            dateUseMonth.Value = Convert.ToDateTime(CommonHandle.GetDateFromStr(batArray[2]));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception exx)
                                        {
                                            // Logged like the map-hit branch's batch failure; the
                                            // match made by ByGood is not undone.
                                            ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码获取批次失败!", exx, false);
                                        }
                                    }
                                    else
                                    {
                                        // Reached only when the platform returned no goods at all.
                                        // Focus goes back to the box, but its text is kept.
                                        CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                        CommonHandle.SetMonCodeFocus(txtMonCode);
                                    }

                                }
                            }
                            else
                            {
                                // The code is shorter than MoncodeStartIndex plus
                                // MonCodeShortLength, so no prefix can be cut and nothing is
                                // looked up.
                                CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                                CommonHandle.SetMonCodeFocus(txtMonCode);
                                return;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any other exception, including from the service calls and BindAllData, ends
                    // the handler here and is logged with true as the last argument.
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "通过监管码获取商品失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// 通过监管码匹配商品信息
        /// </summary>
        /// <param name="ListGoodTemp"></param>
        /// <param name="strQuery"></param>
        /// <param name="goodList"></param>
        /// <param name="baseModel"></param>
        /// <param name="list"></param>
        /// <param name="packLeave"></param>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList,
            JXC_Good_BaseInfo baseModel, List<JXC_Trd_BuyList> list, int packLeave, List<JXC_B_MonCodeMap> lstMap)
        {
            // Picks the product for a code found on the platform, saves the platform's map rows
            // through trdService.AddMonCodeList and binds the product. With exactly one DataFrom
            // "1" entry the rows are saved first and the first row's standard code is looked up.
            // With zero or several entries the rows are saved only when the local product count
            // equals the entry count; otherwise the import dialog opens. strQuery, goodList and
            // baseModel are reassigned here, so the caller's variables keep their values.
            if (ListGoodTemp.Count == 1)
            {
                //添加监管码
                if (lstMap.Count > 0)
                {
                    // Each map row gets the current time as its CreateTime just before all rows
                    // are saved in one call.
                    lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                    bool isMon = trdService.AddMonCodeList(lstMap);
                }

                //查询该商品
                strQuery = string.Format(" GoodStdCode = '{0}' ", SqlText(lstMap[0].GoodStdCode));
                // The product is looked up by the first map row's standard code only.
                goodList = trdService.GetGoodList(strQuery, "");
                // No local product: the box is cleared and BindAllData is skipped, but the map
                // rows saved above are not removed.
                if (goodList == null || !(goodList.Count > 0))
                {
                    txtMonCode.Text = "";
                    CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }
                else
                {
                    // Same pick rule as in txtMonCode_Leave: a lone match is taken, and several
                    // matches go to frmQueryGood.
                    if (goodList.Count == 1)
                    {
                        baseModel = goodList[0];
                    }
                    else
                    {
                        frmQueryGood frmQueryMon = new frmQueryGood();
                        frmQueryMon.qfFilter = strQuery;
                        frmQueryMon.UseSearch = false;
                        if (frmQueryMon.ShowDialog() != DialogResult.OK)
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                            CommonHandle.SetMonCodeFocus(txtMonCode);
                            return;
                        }
                        else
                        {
                            baseModel = frmQueryMon.Model;
                        }
                    }
                }

            }
            else
            {
                // For zero or several platform entries the OR filter is built from every map row,
                // as in txtMonCode_Leave. An empty lstMap leaves strQuery empty, because IndexOf
                // returns -1.
                foreach (JXC_B_MonCodeMap item in lstMap)
                {
                    strQuery += string.Format(" GoodStdCode = '{0}' or", SqlText(item.GoodStdCode));
                }
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                goodList = trdService.GetGoodList(strQuery, "");
                // Rows are saved only when the local product count matches the number of DataFrom
                // "1" entries. With zero entries and an empty, non-null goodList the counts match
                // at 0, so the rows are saved and the "no product" error below is shown.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)
                {
                    //添加监管码
                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                        bool isMon = trdService.AddMonCodeList(lstMap);
                    }

                    // goodList is known to be non-null here, so this check only catches the
                    // zero-count case described above.
                    if (goodList == null || !(goodList.Count > 0))
                    {
                        txtMonCode.Text = "";
                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        CommonHandle.SetMonCodeFocus(txtMonCode);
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
                            frmQueryGood frmQueryMon = new frmQueryGood();
                            frmQueryMon.qfFilter = strQuery;
                            frmQueryMon.UseSearch = false;
                            if (frmQueryMon.ShowDialog() != DialogResult.OK)
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                CommonHandle.SetMonCodeFocus(txtMonCode);
                                return;
                            }
                            else
                            {
                                baseModel = frmQueryMon.Model;
                            }
                        }
                    }
                }
                else
                {
                    // On a count mismatch or a null result, frmImport opens with monCodeDrgFlag,
                    // the last prefix tried in txtMonCode_Leave, and with IsChecks set.
                    Evsatra.Frm.BaseInfoForm.GoodManage.frmImport wide = new Evsatra.Frm.BaseInfoForm.GoodManage.frmImport();
                    wide.moncode = monCodeDrgFlag;
                    wide.IsChecks = true;
                    // Any result other than Retry takes the dialog's EntityGood. On Retry,
                    // baseModel keeps the value passed in, and BindAllData below runs in both
                    // cases.
                    if (wide.ShowDialog() != DialogResult.Retry)
                    {
                        baseModel = wide.EntityGood;
                    }
                  
                }

            }
            // Reached by every path that did not return early, including the import dialog path,
            // with the rows in lstMap as the map list.
            BindAllData(baseModel, list, packLeave, lstMap);
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside the quoted literal of the
            // filter; for example a'b becomes a''b. A null value becomes an empty string through
            // Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
    }
}
