/*
 * Dialog for viewing, editing or deleting one line of an outbound order; the caller sets PurMain
 * to the order's main record and PurList to the line before the form is shown. On load the line's
 * good is looked up and its catalog data bound through BindGoodInfo, then the line's own saved
 * values are bound over it by BindListModelToForm, which also records the line total that later
 * corrects the order total. Leaving the quantity, sale price or business price fields recomputes
 * the two line totals. Save or delete then reads the form back into PurList, corrects
 * PurMain.TotalAmt and calls the out-order service, using the adjustment methods when the main
 * order's ChkState is 1. A good can also be picked by a MonCode, matched by prefixes of several
 * lengths, and the caller reads DialogResult and IsUpdate afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class FrmOutList : frmEdit
    {

        #region 调整属性
        /// <summary>
        /// 标志 1:编辑进销存中销售单明细；2:编辑首营调整单明细
        /// </summary>
        private int _flag;
        /// <summary>
        /// Selects the mode applied by SetControlState: 1 shows save and delete, 0 hides both and
        /// disables the form with focus on the code entry, 2 locks good and unit. It must be set
        /// before the form loads.
        /// </summary>
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// 销售单明细表
        /// </summary>
        private JXC_Trd_OutList _purList;
        /// <summary>
        /// Line being edited. It must be set before Load, because the load handler reads its
        /// quantity, price, dates and good code without a null check. After a delete it becomes
        /// null; after a save it holds the values read back from the form.
        /// </summary>
        public JXC_Trd_OutList PurList
        {
            get { return _purList; }
            set { _purList = value; }
        }

        /// <summary>
        /// 销售单主表
        /// </summary>
        private JXC_Trd_OutMain _purMain;
        /// <summary>
        /// Main order record. Its ChkState picks the plain or adjustment service calls, and its
        /// TotalAmt is corrected in place on save and delete, so the caller sees the new total in
        /// the same object.
        /// </summary>
        public JXC_Trd_OutMain PurMain
        {
            get { return _purMain; }
            set { _purMain = value; }
        }

        #endregion

        #region 定义服务类
        /// <summary>
        /// 采购明细表服务类
        /// </summary>
        JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();

        /// <summary>
        /// 交易服务类
        /// </summary>
        TradeService trdService = new TradeService();

        /// <summary>
        /// 基础服务类(获取当前时间类)
        /// </summary>
        CommonService commonService = new CommonService();
        #endregion

        #region 变量
        /// <summary>
        /// 商品信息
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// 数量操作标记(用于查库存) 0：出现在保存时查库存(返回不变) 1：出现在保存时查库存(返回负数)  2：出现在删除时查库存 3：出现在单条输入数量后查库存(返回65535不弹提示) 4:独立操作删除数量，返回增加数量即可
        /// </summary>
        int goodFlag = 0;
        /// <summary>
        ///  编辑前 数量
        /// </summary>
        decimal oGoodCount = 0;
        /// <summary>
        /// 编辑前价格
        /// </summary>
        decimal oPrice = 0;
        /// <summary>
        /// 编辑前金额
        /// </summary>
        decimal oldTotalAmt_list = 0;
        #endregion
        /// <summary>
        /// Becomes true on save only when the sale price on the form differs from the one recorded
        /// when the good was bound; the caller can read it after the dialog closes.
        /// </summary>
        public bool IsUpdate = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOutList()
        {
            InitializeComponent();
        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPurchaseList_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                // Quantity and business price are captured before any control is filled, so delete
                // subtracts the line as it was loaded, not as edited.
                oGoodCount = PurList.Quantity;
                oPrice = PurList.BusiPrice;
                // Both price boxes take their decimal places from the global price setting,
                // replacing the designer's 2, before any value is bound.
                nudBusiPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                nudPriceSum.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // Binding runs before SetControlState, so the mode-specific enabling and the
                // checked-state label apply on top of the bound values.
                SetValueToControl();
                SetControlState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库明细初始化失败!", ex, true);
            }


        }
        #endregion

        #region 删除商品
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the quantity from load time, so the prompt and the total correction
                // describe the stored line even if the quantity box was edited.
                decimal oldQuantity = oGoodCount;
                if (CommonUtil.ShowQuestion(string.Format("将删除商品{0}{1}{2},是否继续?", PurList.GoodName, oldQuantity, PurList.Unit)))
                {
                    // ChkState 1 on the main order routes to the adjustment delete; any other
                    // value uses the plain delete. Both subtract the same amount: loaded quantity
                    // 5 at price 2.00 takes a total of 100.00 down to 90.00.
                    if (PurMain.ChkState == 1)
                    {
                        goodFlag = 4;
                        // The form is read back into PurList so the service receives the current
                        // Id and good fields.
                        PurList = GetListModelFromFrm();
                        PurMain.TotalAmt = PurMain.TotalAmt - oldQuantity * oPrice;
                        purchaseService.AdjDelPurchaseModel( PurMain, PurList);
                    }
                    else
                    {
                        goodFlag = 2;
                        PurList = GetListModelFromFrm();
                        PurMain.TotalAmt = PurMain.TotalAmt - oldQuantity * oPrice;
                        purchaseService.DelPurchaseModel(PurMain, PurList);
                    }
                    // Clearing PurList and returning OK tells the caller the line is gone; setting
                    // DialogResult closes a modal form.
                    PurList = null;
                    DialogResult = DialogResult.OK;

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库商品删除失败!", ex, true);
            }


        }
        #endregion

        #region 保存商品
        /// <summary>
        /// 保存商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Both totals are recomputed from the current fields first, so the values copied
                // into PurList match what is on screen even if no Leave event fired.
                SetTxtTotalAmtValue();
                SetTxtTotalAmtValueSum();
                // Validation runs before the confirmation; a failure or a refusal at the prompt
                // leaves PurList and PurMain untouched.
                if (ValidateList())
                {
                    if (!CommonUtil.ShowQuestion("此操作将直接更新采购信息，是否继续？"))
                    {
                        return;
                    }
                    if (PurMain.ChkState == 1)
                    {
                        goodFlag = 1;

                        PurList = GetListModelFromFrm();
                        // The main total is corrected by swapping the old line total for the new
                        // one: a total of 500.00 with an old line of 120.00 and a new one of
                        // 150.00 becomes 530.00.
                        PurMain.TotalAmt = PurMain.TotalAmt - oldTotalAmt_list + PurList.TotalAmt;
                        purchaseService.AdjUpdatePurchaseModel( PurMain, PurList);
                    }
                    else
                    {
                        goodFlag = 1;

                        PurList = GetListModelFromFrm();
                        PurMain.TotalAmt = PurMain.TotalAmt - oldTotalAmt_list + PurList.TotalAmt;
                        // Same correction as the adjustment branch; only the service method
                        // differs.
                        purchaseService.UpdatePurchaseModel(PurMain, PurList);
                    }
                    //批量销售价格调整
                    Evsatra.Common.UserDataCrl.QueryGood.JXC_Good_BaseInfoService service = new Evsatra.Common.UserDataCrl.QueryGood.JXC_Good_BaseInfoService();
                  
                    // Sale, member and the third price box are written for the good by its code
                    // after the line is stored, so these catalog prices change although the form
                    // edits an order line.
                    service.UpdateSql(SalePrice.Value, MemberPrice.Value, txt_OPrice.Value, goodSelectControl1.txtGoodCode.Text);
                    // The Tag holds the sale price set by BindGoodInfo, so IsUpdate reflects only
                    // a change made in this dialog.
                    if (SalePrice.Value != decimal.Parse(SalePrice.Tag.ToString()))
                    {
                        IsUpdate = true;
                    }
                    DialogResult = DialogResult.OK;

                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库商品保存失败!", ex, true);
            }
        }
        #endregion

        #region 重置
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds the fields from PurList, undoing edits not yet read into it by save or
                // delete. Focus then goes to whichever code entry is editable.
                BindListModelToForm(PurList);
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库商品重置失败!", ex, true);
            }

        }

        #endregion

        #region 关闭
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel and is the form's CancelButton, so both
            // a click and Escape end with Cancel for the caller.
            Close();
        }
        #endregion

        #region 商品Leave
        /// <summary>
        /// 商品Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // The select control exposes the good it resolved. When nothing was resolved, the
                // form keeps its current good and any error marks.
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (null != model)
                {
                    error.Clear();
                    //选定商品信息
                    BindGoodInfo(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }

        }
        #endregion

        #region 业务价格Leave
        /// <summary>
        /// 业务价格Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudBusiPrice_Leave(object sender, EventArgs e)
        {
            // Wired to the Leave of the business price and of the sale, member and third price
            // boxes, but only the business price enters this total.
            SetTxtTotalAmtValueSum();
        }
        #endregion

        #region 单品数量Leave
        /// <summary>
        /// 单品数量Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            // Quantity feeds both totals, so both are recomputed.
            SetTxtTotalAmtValue();
            SetTxtTotalAmtValueSum();
        }
        #endregion

        #region 回车事件 光标相应的跳转
        /// <summary>
        /// 回车事件 光标相应的跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves to the next control in tab order within the same parent; at the end
                // of that list nothing happens.
                Control cr = sender as Control;
                Control VargetControl = cr.Parent.GetNextControl(cr, true);
                if (VargetControl != null)
                {
                    // A disabled control is skipped by repeating the lookup from it, which walks
                    // on until an enabled control or the end of the list.
                    if (VargetControl.Enabled == false)
                    {
                        control_KeyDown(VargetControl, e);
                    }
                    else if (VargetControl is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        // For the good select control, the inner code box gets focus instead of
                        // the container.
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        // Error marks are cleared whenever focus advances normally.
                        error.Clear();
                        CommonUtil.SetControlFocus(VargetControl);
                    }
                }
            }
        }
        #endregion

        #region 计量单位选项改变
        /// <summary>
        /// 计量单位选项改变
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件对象及属性</param>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The unit is chosen by position: index 1 is the retail unit only when BindGoodInfo
            // added both units. The business price is then reset to the cached good's newest
            // retail or whole purchase price.
            try
            {
                //判断是否是拆零
                if (this.cbUnit.SelectedIndex == 1)
                {
                    if (baseInfoModel != null)
                    {
                        nudBusiPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    // The hidden checkbox carries the retail flag into GetListModelFromFrm and so
                    // into PurList.IsRetailUnit.
                    cbIsRetailUnit.Checked = true;
                }
                else
                {
                    if (baseInfoModel != null)
                    {
                        nudBusiPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    cbIsRetailUnit.Checked = false;
                }


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算不合格数量和合计金额出错!", ex, true);
            }
        }

        #endregion

        #region 通过监管码查询
        /// <summary>
        /// 通过监管码查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // Nothing happens unless the global setting enables MonCodes; an empty box is also
            // ignored.
            if (Global.GetInstance().IsUseMonCode)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        // The text must reach the start index plus the shortest part length.
                        // Shorter text is marked as an error and focus returns to the box.
                        int minLength = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength;
                        if (txtMonCode.Text.Trim().Length >= minLength)
                        {
                            //取机构监管码
                            string MonCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            // The mapping lookup tries the shortest part first.
                            List<JXC_B_MonCodeMap> mapList = trdService.GetMonCodeMapModel(MonCode);
                            //如果根据4位机构监管码取出来为空继续用6位和11位查询
                            if (mapList == null || (mapList != null && mapList.Count == 0))
                            {
                                // A longer part is tried only when no mapping was found and the
                                // text is long enough to cut it, so the first length that yields
                                // mappings wins.
                                if (!(txtMonCode.Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                                {
                                    MonCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                    mapList = trdService.GetMonCodeMapModel(MonCode);
                                }
                            }
                            // The last fallback uses the longest part under the same conditions.
                            if (mapList == null || (mapList != null && mapList.Count == 0))
                            {
                                if (!(txtMonCode.Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                                {
                                    MonCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                    mapList = trdService.GetMonCodeMapModel(MonCode);
                                }

                            }
                            if (mapList != null && mapList.Count > 0)
                            {
                                string qfFilter = "";
                                List<JXC_Good_BaseInfo> glist = new List<JXC_Good_BaseInfo>();
                                JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
                                // A single mapping gives an equality filter on its standard code.
                                if (mapList.Count == 1)
                                {
                                    qfFilter = string.Format(" GoodStdCode = '{0}' ", EscapeSql(mapList[0].GoodStdCode));

                                    glist = trdService.GetGoodList(qfFilter, "");
                                    // If no good matches, the handler stops with an error; one
                                    // match is used directly. Several matches open the query
                                    // dialog limited to this filter with search off, and
                                    // cancelling it stops with an error.
                                    if (null == glist || glist.Count <= 0)
                                    {
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else if (glist.Count == 1)
                                    {
                                        model = glist[0];
                                    }
                                    else
                                    {
                                        Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood(null);
                                        frm.qfFilter = qfFilter;
                                        frm.UseSearch = false;
                                        if (frm.ShowDialog() != DialogResult.OK)
                                        {
                                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                            return;
                                        }

                                        model = frm.Model;
                                    }
                                }
                                else
                                {
                                    foreach (var item in mapList)
                                    {
                                        // Each mapping adds an OR term, with its quotes doubled by
                                        // EscapeSql.
                                        qfFilter += string.Format(" GoodStdCode = '{0}' or", EscapeSql(item.GoodStdCode));
                                    }
                                    // The trailing " or" is removed by cutting the last three
                                    // characters: codes A and B give " GoodStdCode = 'A' or
                                    // GoodStdCode = 'B'".
                                    qfFilter = qfFilter.IndexOf("or") > 0 ? qfFilter.Substring(0, qfFilter.Length - 3) : "";
                                    glist = trdService.GetGoodList(qfFilter, "");
                                    if (null == glist || glist.Count <= 0)
                                    {
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else if (glist.Count == 1)
                                    {
                                        model = glist[0];
                                    }
                                    else
                                    {
                                        Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood(null);
                                        frm.qfFilter = qfFilter;
                                        frm.UseSearch = false;
                                        if (frm.ShowDialog() != DialogResult.OK)
                                        {
                                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                            return;
                                        }

                                        model = frm.Model;
                                    }
                                }
                                // Whichever branch chose the good, it is bound the same way as a
                                // pick from the select control.
                                BindGoodInfo(model);
                            }
                            else
                            {
                                CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                CommonHandle.SetMonCodeFocus(txtMonCode);
                            }

                        }
                        else
                        {
                            CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                            CommonHandle.SetMonCodeFocus(txtMonCode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "通过监管码获取商品失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a code can sit inside a quoted SQL literal; null passes
            // through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 方法
        #region 验证从表是否符合保存要求
        /// <summary>
        /// 验证从表是否符合保存要求
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks run in order and stop at the first failure, which is marked on its control
            // through the error provider.
            error.Clear();
            if (Global.GetInstance().IsUseMonCode)
           {
               // Here the threshold is the start index plus the middle part length, which is
               // stricter than the shortest length accepted on Leave; an empty box passes.
               int minLength = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
               if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < minLength)
                {

                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + minLength.ToString() + "位)！");
                    return false;
                }
            }
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {

                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The code must resolve to a good record; being non-empty is not enough.
            if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            if (txtQuantity.Value == 0)
            {

                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(cbUnit.Text))
            {

                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            else
            {
                // A zero business price is allowed only after the user confirms; declining sends
                // focus back to the price box.
                if (nudBusiPrice.Value == Convert.ToDecimal(0))
                {
                    if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                    {
                        CommonUtil.SetControlFocus(nudBusiPrice);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 商品绑定到表单
        /// <summary>
        /// 绑定商品明细数据实体对象到表单控件
        /// </summary>
        /// <param name="model">商品明细数据实体对象</param>
        public void BindListModelToForm(JXC_Trd_OutList model)
        {
            // The line Id rides on the code box's Tag, and GetListModelFromFrm reads it back from
            // there.
            goodSelectControl1.txtGoodCode.Tag = model.Id;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtStyle.Text = model.Style;
            txtDoesType.Text = model.DoesType;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            txtQuantity.Value = model.Quantity;
            // Setting Text selects an item only if BindGoodInfo loaded that unit; otherwise the
            // warning below asks the user to delete and re-add the line.
            cbUnit.Text = model.Unit;
            string tip="";
            if(cbUnit.FindStringExact(model.Unit) < 0)
            {
                tip+=String.Format("当前商品单位({0})不存在;\r\n",model.Unit);
            }
            if(!String.IsNullOrEmpty(tip))
            {
                CommonUtil.ShowWarning(String.Format("加载错误提示：\r\n{0}请删除后重新添加！",tip));
            }
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            nudPriceSum.Value = model.PriceSum;
            // The business price is assigned after the unit, because a unit change can reset it to
            // a catalog price; this order keeps the line's own price.
            nudBusiPrice.Value = model.BusiPrice;

            txtTotalAmt_list.Value = model.TotalAmt;
            txtPurNo.Text = model.PurNo;
            txtSupplier.Text = model.SupplierName;
            datePurTime.Value = model.PurTime;
            // Records the bound line total; save subtracts it from the main total before adding
            // the new one.
            oldTotalAmt_list = model.TotalAmt;
        }

        /// <summary>
        /// 从表单控件获取采购明细数据实体对象
        /// </summary>
        /// <returns>采购明细数据实体对象</returns>
        public JXC_Trd_OutList GetListModelFromFrm()
        {

            // When PurList exists it is filled in place, so the caller's object receives the
            // edits.
            if (PurList == null)
            {
                PurList = new JXC_Trd_OutList();
            }

            #region  赋值
            // An empty or missing Tag keeps the model's current Id.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                PurList.Id = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            PurList.GoodCode = goodSelectControl1.txtGoodCode.Text;
            PurList.GoodName = txtGoodName.Text;
            PurList.GoodStdCode = lbGoodStdCode.Text;
            PurList.BusiPrice = nudBusiPrice.Value;
            PurList.TotalAmt = txtTotalAmt_list.Value;
            PurList.PriceSum = this.nudPriceSum.Value;
            PurList.Price = this.txtPrice.Value;
            PurList.ProductName = "";
            PurList.Quantity = txtQuantity.Value;

            PurList.Style = txtStyle.Text;
            // ProductName, cleared above, is taken from the hidden label that BindGoodInfo fills.
            PurList.ProductName = lbProductName.Text;
            // GoodType is parsed from a hidden label, which the designer starts at "0".
            PurList.GoodType = Convert.ToInt32(lbGoodType.Text);
            PurList.IsRetailUnit = cbIsRetailUnit.Checked;
            PurList.Unit = cbUnit.Text;
            PurList.SalePrice = SalePrice.Value;
            // ChkState is only set to true here, when the status label shows the checked text;
            // otherwise the model keeps its existing value.
            if(lbChkState.Text.Equals("已审核"))
            {
                PurList.ChkState = true;
            }
            #endregion
            return PurList;
        }

        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock boxes are zeroed first, then refilled from the model.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // A null model is replaced by an empty one so the comparison below can run.
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // If the good matches the cached one, only stock is refreshed, leaving units, prices
            // and texts as the user has them.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = (decimal)model.StkQty;
                txtRetailStk.Value = (decimal)model.RetailStkQty;
            }
            else
            {
                // A different good becomes the cached model that the unit handler reads its prices
                // from.
                baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                txtStk.Value = (decimal)model.StkQty;
                txtRetailStk.Value = (decimal)model.RetailStkQty;
                nudBusiPrice.Value = model.NewPurcPrice;
                txtStyle.Text = model.Style;

                // The whole unit gets value 0 and the retail unit value 1, each only when present,
                // so the list can hold zero, one or two items.
                List<ComboBoxItem> unitList = new List<ComboBoxItem>();
                if (model.Unit != null)
                {
                    unitList.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.RetailUnit != null)
                {
                    unitList.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
                txtDoesType.Text = model.DoesType;
                txtApvNo.Text = model.ApvNo;
                txtFactoryAddr.Text = model.FactoryAddr;
                // Assigning DataSource can raise SelectedIndexChanged, which sets the business
                // price from the cached model assigned above.
                cbUnit.DataSource = unitList;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
                lbGoodStdCode.Text = model.GoodStdCode;
                lbGoodType.Text = model.GoodType.ToString();
                lbProductName.Text = model.ProductName;
                SalePrice.Value = model.SalePrice;
                // The Tag keeps the catalog sale price for the comparison in the save handler.
                SalePrice.Tag = model.SalePrice;
                MemberPrice.Value = model.MemberPrice;
                txt_OPrice.Value = model.OPrice;
            }
        }

        /// <summary>
        /// 获取批次明细数据实体对象
        /// </summary>
        /// <returns>批次明细数据实体对象</returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_OutList model)
        {
            // Builds a batch record for the line's good with zero stock in whichever unit the line
            // uses.
            JXC_Good_Batch batch = new JXC_Good_Batch();

            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            // Date accuracy settings are copied only when the good is found; otherwise they keep
            // the new object's defaults.
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseInfo != null)
            {
                //批次的日期精确度设置
                batch.MftDateAccuracy = baseInfo.MftDateAccuracy;
                batch.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }
            int batchstk = 0;
            batch.IsRetailUnit = model.IsRetailUnit;
            // The business price goes to the retail or the whole purchase price, depending on the
            // line's unit.
            if (model.IsRetailUnit)//拆零
            {
                batch.RetailsStkQty = batchstk;

                batch.NewRetailsPurcPrice = model.BusiPrice;
            }
            else//整零
            {
                batch.StkQty = batchstk;

                batch.NewPurcPrice = model.BusiPrice;
            }


            // One time value from CommonService is used for both the create and the modify time,
            // so the two are equal.
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;

            return batch;
        }

        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_OutList model)
        {
            // Builds a stock adjustment record with the line's codes and retail flag, the current
            // time from CommonService and a fixed trade type code.
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.AdjTime = commonService.GetNow();
            adjModel.Trdype = "GJ";
            adjModel.IsRetailUnit = model.IsRetailUnit;
            return adjModel;
        }

        /// <summary>
        /// 计算批发单价*数量
        /// </summary>
        /// <returns>计算结果批发单价*数量</returns>
        public decimal CalcSum()
        {
            decimal price = nudBusiPrice.Value;
            int num = 0;
            decimal result = 0;
            try
            {
                result = price * num;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return result;
        }

        public void ResetFrm()
        {
            // Clears the operation flag and the cached good, so BindGoodInfo treats the next good
            // as new.
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_OutList());
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // Unit items are removed, so no unit of the previous good can be chosen.
            cbUnit.DataSource = null;
            CommonHandle.SetMonCodeFocus(txtMonCode);
        }


        /// <summary>
        /// 设置控件状态
        /// </summary>
        public void SetControlState()
        {
            // The main section is made read-only in every mode.
            CommonUtil.SetContainerReadEable(gbMain, false);
            #region 如果是编辑出库主单中的销售单商品
            if (Flag == 1)
            {
                btnDelGood.Visible = true;
                btnSaveGood.Visible = true;
                goodSelectControl1.btnSelectGood.Enabled = true;
                txtMonCode.ReadOnly = true;


            }
            #endregion
            #region 如果是新增出库单
            else if (Flag == 0)
            {
                // In mode 0 the MonCode box is editable only when MonCodes are in use, and focus
                // goes to it or to the good code accordingly.
                txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                goodSelectControl1.btnSelectGood.Enabled = false;
                StyleSet.ControlEnabled(false, this);
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            #endregion

            #region 如果是编辑商品的数量
            else if (Flag == 2)
            {
                // Mode 2 locks the good and its unit; quantity and prices stay editable.
                goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                txtMonCode.ReadOnly = true;
                txtQuantity.Focus();
            }
            #endregion

            

           
            // Runs in every mode: a checked line shows the red status label with the text that
            // GetListModelFromFrm looks for.
            if (PurList.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }

        }
        /// <summary>
        /// 绑定值到控件
        /// </summary>
        public void SetValueToControl()
        {

            DateTime t = PurList.PurTime;
            // Dates are set only when later than the picker's MinDate, since a DateTimePicker
            // throws for values below it; earlier values leave the picker's default.
            if (PurList.PurTime > datePurTime.MinDate)
            {
                datePurTime.Value = PurList.PurTime;
            }

             t = PurList.FirstChkTime;
            if (PurList.FirstChkTime>dateFirstChkTime.MinDate)
            {
                dateFirstChkTime.Value = Convert.ToDateTime(PurList.FirstChkTime);
            }

            t = PurList.AdjSubmitTime;
            // Compared against the first-check picker's minimum, which the designer sets to the
            // same date as this picker's.
            if (PurList.AdjSubmitTime > dateFirstChkTime.MinDate)
            {
                dateAdjSubmitTime.Value = Convert.ToDateTime(PurList.AdjSubmitTime);
            }
            // oPrice is read from the line again; it matches the value captured on Load.
            oPrice = PurList.BusiPrice;
            // Catalog data is bound first so the unit list exists; the line's own values then
            // overwrite prices and texts.
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(PurList.GoodCode);
            if (baseInfo != null)
            {
                BindGoodInfo(baseInfo);
            }
            BindListModelToForm(PurList);

        }

        //计算单行金额
        public void SetTxtTotalAmtValue()
        {
            // The quantity is used as entered. The quantity control allows 4 decimal places, so
            // 2.5 counts as 2.5 in this total.
            decimal quantity = txtQuantity.Value;
            // Reads the control's Text, which holds what was typed, rather than Value. Quantity 3
            // and price 12.5 give 37.50 in the two-decimal sum box.
            decimal price = decimal.Parse(this.txtPrice.Text);
            decimal total = quantity * price;
            nudPriceSum.Value = total;
        }

        //计算合计金额
        public void SetTxtTotalAmtValueSum()
        {
            // This uses the same quantity as SetTxtTotalAmtValue, but
            // multiplies by the business price, and the result is what save adds to the order
            // total.
            decimal quantity = txtQuantity.Value;
            // Quantity 3 at business price 10.00 gives 30.00, which save then copies into
            // PurList.TotalAmt.
            decimal price = decimal.Parse(nudBusiPrice.Text);
            decimal total = quantity * price;
            txtTotalAmt_list.Value = total;
        }
        #endregion
        #endregion

        private void txtPrice_Leave(object sender, EventArgs e)
        {
            // Only the sale-price total depends on this field.
            SetTxtTotalAmtValue();
        }

        private void nudBusiPrice_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter copies the typed sale price into the business price and recomputes both
                // totals. It does not move focus, because this box is not wired to
                // control_KeyDown.
                this.nudBusiPrice.Value =decimal.Parse( txtPrice.Text);
                SetTxtTotalAmtValue();
                SetTxtTotalAmtValueSum();
            }
        }




    }
}
