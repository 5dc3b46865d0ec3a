/*
 * Moves a return-out bill between this edit control and its header and detail entities, checks
 * both, and saves the header. BindCmBox fills the dropdowns. BindMainModelToForm writes a header
 * onto the form, and GetMainModelFromFrm reads it back into the shared Model field. SaveMain then
 * validates it and either adds or updates it, depending on StkNoExist. For detail lines,
 * BindGoodInfo loads a product into the fields and into baseInfoModel, which ValidateList and
 * GetListModelFromFrm later read for date accuracy. GetListModelFromFrm also copies dates from
 * Model, so the header must be bound first. ValidateGoodQuanty and GetBatchModel prepare stock
 * checks and batch records from finished detail rows.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;



using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;

using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Busi;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    /// <summary>
    /// 退货出库录入
    /// </summary>
    public partial class UcRtnOutEdit : UserControl
    {

      
        #region 方法

        /// <summary>
        /// 绑定Main的Model到窗体
        /// </summary>
        /// <param name="model">退货出库主表实体类</param>
        public void BindMainModelToForm(JXC_Trd_RtnOutMain model)
        {
            // A null model is replaced by an empty entity, so passing null resets the header
            // fields to the entity defaults instead of throwing.
            if (model == null)
            {
                model = new JXC_Trd_RtnOutMain();
            }

            //经办人
            if (Global.GetInstance().IsDefaultPer)
            {
                // In default-person mode, the handler and inspector lists loaded by BindCmBox are
                // replaced by short lists. Each holds only the logged-in user and the person
                // already saved on the bill, so an existing bill still shows its stored person.
                ComboBoxItemService ser = new ComboBoxItemService();
                // The condition text goes to GetUserList as a filter, for example user 7 editing a
                // bill with OperID 12 gives " ID = '7' or ID = '12' ".
                string strWhere = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.OperID);
                List<ComboBoxItem> listOper = ser.GetUserList((int)EnumUse.ComboBoxDataType.所有, strWhere);
                cbOper.DataSource = listOper;
                cbOper.DisplayMember = "Text";
                cbOper.ValueMember = "Value";

                strWhere = string.Format(" ID = '{0}' or ID = '{1}' ",Global.GetInstance().UserInfo.ID,model.InspectorID);
                List<ComboBoxItem> listIns = ser.GetUserList((int)EnumUse.ComboBoxDataType.所有, strWhere);
                cbInspector.DataSource = listIns;
                cbInspector.DisplayMember = "Text";
                cbInspector.ValueMember = "Value";
            }

            //赋值
            txtRtnNo.Text = model.RtnNo;
            // A DateTimePicker throws when given a value below its MinDate, so an unset RtnTime
            // leaves the picker at its current value.
            if (model.RtnTime > dateRtnTime.MinDate)
            {
                dateRtnTime.Value = Convert.ToDateTime(model.RtnTime);
            }
            txtOBuyNo.Text = model.OBuyNo;
            txtInvoiceNo.Text = model.InvoiceNo;

            // The supplier ID lives in the text box Tag, where GetMainModelFromFrm and
            // GetListModelFromFrm read it back.
            txtSupplier.Tag = model.SupplierID;
            txtSupplier.Text = model.SupplierName;

            txtDueAmt.Text = model.DueAmt.ToString();

            cbReturnType.SelectedValueEX_Int = model.ReturnType;

            // The saved handler is selected first. In default-person mode that choice is then
            // overwritten with the logged-in user's ID and the box is locked, so such a user
            // cannot pick another handler.
            cbOper.SelectedValueEX = model.OperID;
            if (Global.GetInstance().IsDefaultPer)
            {
                cbOper.SelectedValueEX_Int = Global.GetInstance().UserInfo.ID;
                cbOper.Enabled=false;
            }

            cbInspector.SelectedValueEX = model.InspectorID;
            
            txtRemark.Text = model.Remark;

            cbBillType.SelectedValueEX_Int = model.BillType;
            txtBillFileNo.Text = model.BillFileNo;

            

                        
            // The label text carries the checked state. GetMainModelFromFrm and
            // GetListModelFromFrm compare it with "已审核" to rebuild ChkState and State, so changing
            // this wording changes what gets saved.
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
        /// 得主表Model从窗体
        /// </summary>
        /// <returns>退货出库主表实体类</returns>
        public JXC_Trd_RtnOutMain GetMainModelFromFrm()
        {
            // When Model is already set, that same instance is filled in place, so fields the form
            // never writes keep their values.
            JXC_Trd_RtnOutMain model = new JXC_Trd_RtnOutMain();
            if (Model != null)
            {
                model = Model;
            }

            //退货单号
            model.RtnNo = txtRtnNo.Text.Trim();
            //退货日期
            model.RtnTime = dateRtnTime.Value;
            //原进货单号
            model.OBuyNo = txtOBuyNo.Text.Trim();
            //发票号
            model.InvoiceNo = txtInvoiceNo.Text.Trim();

            //供应商ID及名称
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()) && !txtSupplier.Tag.Equals(0))
            {
                // A supplier counts as chosen only when the Tag is non-null, non-blank and not
                // equal to a boxed integer 0. Otherwise the ID becomes null and the name empty.
                model.SupplierID = txtSupplier.Tag.ToString();
                model.SupplierName = txtSupplier.Text.Trim();
            }
            else
            {
                model.SupplierID = null;
                model.SupplierName = "";
            }

            //退款方式
            model.ReturnType = cbReturnType.SelectedValueEX_Int;
            //总金额
            model.DueAmt = Convert.ToDecimal(txtDueAmt.Text);
            // The outstanding amount starts equal to the full due amount. DueAmt comes from
            // Convert.ToDecimal, which throws on empty or non-numeric text, so txtDueAmt must hold
            // a number before this runs.
            model.WaitPayAmt = model.DueAmt;
            //经办人ID及名称
            model.RePsnID = Global.GetInstance().UserInfo.ID;
            // The recorder is always the logged-in user, independent of the handler chosen in
            // cbOper.
            model.RePsnName = Global.GetInstance().UserInfo.LoginName;

            //经办人ID及名称
            model.OperID = cbOper.SelectedValueEX_Int;
            // Names are taken from the dropdowns' display text, so they match whatever item is
            // currently shown.
            model.OperName = cbOper.Text;

            //验收人ID及名称
            model.InspectorID = cbInspector.SelectedValueEX_Int;
            model.InspectorName = cbInspector.Text;

            //审核状态
            model.ChkState = true;

            //备注
            model.Remark = txtRemark.Text.Trim();

            //单据分类
            model.BillType = cbBillType.SelectedValueEX_Int;
            model.BillFileNo = txtBillFileNo.Text;

            //制单人及名称
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;

            //制单日期
            DateTime date = commonService.GetNow();
            // One server-time value from GetNow is reused, so MakeTime, FirstChkTime and
            // AdjSubmitTime come out identical. The maker and the auditor are both the logged-in
            // user.
            model.MakeTime = date;

            //审核人及名称
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = date;

            //入库批准日期
            model.AdjSubmitTime = date;
            // This line decides ChkState. The true assigned above is replaced by whether the label
            // reads "已审核", so a bill shown as unchecked is saved unchecked.
            model.ChkState = lbChkState.Text.Equals("已审核");
            return model;
        }
        /// <summary>
        /// 绑定List的Model到窗体
        /// </summary>
        /// <param name="model">退货出库明细表实体类</param>
        public void BindListModelToForm(JXC_Trd_RtnOutList model)
        {
            //ID
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            //药品编码
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            //药品本位码 
            lbGoodStdCode.Text = model.GoodStdCode;
            //药品剂型
            txtStyle.Text = model.Style;
            //药品剂型
            txtDoesType.Text = model.DoesType;
            //药品类型
            lbGoodType.Text = model.GoodType.ToString();
            //药品名称
            txtDrugName.Text = model.DrugName;
            //商品名
            txtGoodName.Text = model.GoodName;
            //厂家
            txtFactory.Text = model.Factory;

            //单位
            cbUnit.Text = model.Unit;
            //批号
            cbBatchNo.Text = model.BatchNo;
            //生产日期(使用月数)
            if (model.MftDate.HasValue)
            {
                // Dates are written only when present, so a row without MftDate or UsefulDate
                // leaves the picker showing its previous value.
                dateMftDate.Value = Convert.ToDateTime(model.MftDate);
            }
            //使用期限
            if (model.UsefulDate.HasValue)
            {
                dateUseMonth.Value = Convert.ToDateTime(model.UsefulDate);
            }
            //数量
            txtQuantity.Value = model.Quantity;
            //是否拆零
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            //价格
            txtPrice.Value = model.Price;
            //合计
            txtTotalAmt_list.Value = model.TotalAmt;

            // Packaging and conversion values are kept as label text. GetListModelFromFrm parses
            // them back with Convert.ToInt32, so they must stay integer strings.
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            
        }
        /// <summary>
        /// 得List的Model从窗体
        /// </summary>
        /// <returns>退货出库明细表实体类</returns>
        public JXC_Trd_RtnOutList GetListModelFromFrm()
        {
            // Each call builds a fresh detail entity, unlike the header reader, which reuses
            // Model.
            JXC_Trd_RtnOutList model = new JXC_Trd_RtnOutList();

            //ID
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                // The row ID comes from the good-code box Tag, which BindListModelToForm sets. A
                // line entered fresh keeps the entity's default ID.
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            //退货单号
            model.RtnNo = txtRtnNo.Text.Trim();

            //供应商ID及名称
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()))
            {
                // Unlike the header reader, there is no zero check and no else branch, so without
                // a supplier Tag these fields stay at their defaults.
                model.SupplierID = txtSupplier.Tag.ToString();
                model.SupplierName = txtSupplier.Text.Trim();
            }

            //退货单号
            model.RtnNo = txtRtnNo.Text.Trim();

            //药品编码
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            //药品本位码
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            //药品剂型
            model.Style = txtStyle.Text.Trim();

            //药品类型
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            //药品名称
            model.DrugName = txtDrugName.Text.Trim();
            //商品名称
            model.GoodName = txtGoodName.Text.Trim();
            //厂家
            model.Factory = txtFactory.Text.Trim();
            //批号
            if (cbBatchNo.Text != null)
            {
                model.BatchNo = cbBatchNo.Text.Trim();
            }

            //生产日期
            if (baseInfoModel != null)
            {
                // Goods whose type label is "5" take each date only when its picker checkbox is
                // ticked. All other types always take both dates. Without a loaded baseInfoModel,
                // no date is set at all.
                if (lbGoodType.Text!="5")
                {
                    // Each date is stored twice, as a DateTime and as a string, both shaped by the
                    // product's accuracy setting for that date.
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    //中药材
                    if (dateMftDate.Checked)
                    {
                        // For type 5, an unticked picker leaves that date pair at the entity
                        // default.
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }
                    if (dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                }
            }


            //数量
            model.Quantity = Convert.ToInt32(txtQuantity.Value);
            //单位
            model.Unit = cbUnit.Text;
            //是否拆零
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            //价格
            model.Price = txtPrice.Value;
            //合计
            model.TotalAmt = txtTotalAmt_list.Value;

            //门店系统下,已经监管的处方药才有监管码
            if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                // MonCode is only a flag. Any non-blank monitoring code sets it to true, and a
                // blank one leaves the default.
                model.MonCode = true;
            }

            //先取值，在扫码赋值，否则不冲突
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                // An empty label is skipped, so the entity default stays instead of
                // Convert.ToInt32 throwing on empty text.
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            if (lbChkState.Text.Equals("已审核"))
            {
                // State is only ever set to true here. An unchecked bill keeps the entity default.
                model.State = true;
            }
            // The dates are copied from the shared Model, so Model must already be assigned when
            // this runs, or a NullReferenceException follows.
            model.FirstChkTime = Model.FirstChkTime;
            model.AdjSubmitTime = Model.AdjSubmitTime;
            model.RtnTime = Model.RtnTime;
            model.GbCode = lbGbCode.Text;
            model.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            // RetailRate is parsed without an empty check, so lbRetailRate must already hold an
            // integer from BindGoodInfo or BindListModelToForm.
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            //剂型
            model.DoesType = txtDoesType.Text;
            return model;
        }
        /// <summary>
        /// 若当前行存在列表，并有修改，弹窗 放弃修改 确定/取消
        /// </summary>
        /// <returns>true-继续</returns>
        public bool IsRowChange()
        {
            // The question is shown unconditionally. The caller decides whether the row has
            // changed before asking.
            return CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？");
        }
        /// <summary>
        /// 验证主表
        /// </summary>
        /// <returns>true-允许 false-不允许</returns>
        public bool ValidateMain()
        {
            // Clears earlier marks, then stops at the first failure, marks that control and moves
            // focus. The supplier test reads the text, not the Tag.
            error.Clear();
            if (string.IsNullOrEmpty(txtSupplier.Text.Trim()))
            {
                CommonUtil.SetError(error,txtSupplier, "请选择供应商！");
                CommonUtil.SetControlFocus(btnSupplier);
                return false;
            }
            else if (Global.GetInstance().IsUseMonCode && this.cbReturnType.SelectedIndex == 0)
            {
                // With monitoring codes enabled, the first entry of the return-type list counts as
                // not chosen.
                CommonUtil.SetError(error, cbReturnType, "请选择退回类型！");
                CommonUtil.SetControlFocus(cbReturnType);
                return false;
            }

            return true;
        }
        /// <summary>
        /// 验证明细表
        /// </summary>
        /// <returns>true-允许 false-不允许</returns>
        public bool ValidateList()
        {
            error.Clear();

            //药品监管登记
            if (Global.GetInstance().IsUseMonCode)
            {
                // The minimum code length is start index plus code length, for example start 2 and
                // length 20 give 22. A blank code passes, and only a shorter non-blank code is
                // rejected.
                int min = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < min)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + min + "位)！");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                // The typed code must resolve to a product record through the service, not just be
                // non-empty.
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            else
            {
                // The manufacture date is checked against server time using baseInfoModel's
                // accuracy, so baseInfoModel must be set by BindGoodInfo before validation reaches
                // here. The message formats the date with the picker's own CustomFormat.
                DateTime sysdate = commonService.GetNow();
                if (!CommonHandle.ValidateGoodDate(sysdate, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", sysdate.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                
                

                // Zero quantity is rejected outright. A missing unit is caught next.
                if (this.txtQuantity.Value == 0)
                {
                    CommonUtil.SetError(error, txtQuantity, "数量不能为0!");
                    return false;
                }
                else if (string.IsNullOrEmpty(cbUnit.Text))
                {
                    CommonUtil.SetError(error, cbUnit, "请选择单位!");
                    return false;
                }

                // A zero price is allowed after the user confirms. Declining returns focus to the
                // price box and fails validation.
                if (this.txtPrice.Value == Convert.ToDecimal(0))
                {
                    if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                    {
                        CommonUtil.SetControlFocus(txtPrice);
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 验证数量
        /// </summary>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_RtnOutList> list)
        {
            // An empty message from the service means no shortage was reported.
            string msg = "";
            //合并
            Dictionary<string, int[]> dic = new Dictionary<string, int[]>();
            foreach (var item in list)
            {
                // Rows are merged by the key "code,batch,name" into an array of whole-unit
                // quantity then retail-unit quantity. For example, rows of 3 whole and 10 retail
                // for the same good and batch give {3, 10}, and two whole rows of 3 and 2 give {5,
                // 0}.
                if (dic.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
                {
                    dic[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][0] += item.IsRetailUnit ? 0 : item.Quantity;
                    dic[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += item.IsRetailUnit ? item.Quantity : 0;
                }
                else
                {
                    dic.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName, new int[] { item.IsRetailUnit ? 0 : item.Quantity, item.IsRetailUnit ? item.Quantity : 0 });
                }
            }

            // The whole merged dictionary is checked in one service call, so shortages are judged
            // on totals per good and batch rather than per row.
            msg += trdService.ValidateGoodQuanty(dic);
            if (!string.IsNullOrEmpty(msg))
            {
                // When negative stock is disallowed, the shortage message blocks the save. When it
                // is allowed, the user may confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                if (!CommonUtil.ShowQuestion(msg))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 验证七个监管数量
        /// </summary>
        /// <returns></returns>
        public bool ValidateGoodQuantyMonCode(JXC_Trd_RtnOutList model,int quanty)
        {
            string msg = "";
            // Single-row form of the check above: the caller supplies the quantity, and the row's
            // retail flag decides which stock is checked.
            msg += trdService.ValidateGoodQuanty(model.GoodCode, model.GoodName, model.BatchNo, model.IsRetailUnit,quanty);
            if (!string.IsNullOrEmpty(msg))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                if (!CommonUtil.ShowQuestion(msg))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 用于主表磁键盘的流水号
        /// </summary>
        public string GetNo()
        {
            // The bill prefix is "TC" plus the register number padded to two digits, for example
            // register 3 gives "TC03". The value the service returns for that prefix, table and
            // column is passed with the prefix to GetBillNo to form the number.
            object obj = commonService.GetMaxBillNo("TC" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_RtnOutMain", "RtnNo");
            return CommonHandle.GetBillNo("TC" + Global.GetInstance().RegisterNo.ToString("D2"), obj.ToString());
        }


        /// <summary>
        /// 计算主表总金额（从当前单据所有明细合计）
        /// </summary>
        /// <returns>金额</returns>
        public decimal GetSum()
        {
            // Totals only when the grid's data source is a List of detail rows. Any other source
            // yields 0. A decimal overflow is caught and logged, and the partial sum reached so
            // far is returned.
            List<JXC_Trd_RtnOutList> list = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
            decimal sum = 0;
            if (list != null)
            {
                try
                {
                    foreach (JXC_Trd_RtnOutList item in list)
                    {
                        sum += item.TotalAmt;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
                }
            }
            return sum;
        }

        /// <summary>
        /// 明细表中合计计算
        /// </summary>
        public decimal CalcSum()
        {
            // Quantity is converted with Convert.ToInt32, which rounds halves to even, for example
            // 2.5 becomes 2 and 3.5 becomes 4. On overflow in the multiplication, the logged
            // result is 0.
            decimal price = this.txtPrice.Value;
            int quantity = Convert.ToInt32(this.txtQuantity.Value);
            decimal sum = 0;
            try
            {
                sum = price * quantity;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sum;
        }

        /// <summary>
        /// 绑定下拉框数据
        /// </summary>
        public void BindCmBox()
        {
            //单据分类
            ComboBoxItemService ser = new ComboBoxItemService();
            // Bill-type and return-type lists come from one service instance, and the user lists
            // from another.
            List<ComboBoxItem> list = ser.GetKeyList((int)EnumUse.ComboBoxDataType.所有, "BillType");
            this.cbBillType.DataSource = list;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";

            //经手人
            ComboBoxItemService ser1 = new ComboBoxItemService();
            list = ser1.GetUserList((int)EnumUse.ComboBoxDataType.所有);
            this.cbOper.DataSource = list;
            this.cbOper.DisplayMember = "Text";
            this.cbOper.ValueMember = "Value";

            //验收人
            list = ser1.GetUserList((int)EnumUse.ComboBoxDataType.所有);
            // cbOper and cbInspector each get the result of a separate call instead of one shared
            // data source, so their selections stay independent. BindMainModelToForm may replace
            // both lists later.
            this.cbInspector.DataSource = list;
            this.cbInspector.DisplayMember = "Text";
            this.cbInspector.ValueMember = "Value";

            //退货类型
            list = ser.GetReturnType((int)EnumUse.ComboBoxDataType.所有);
            this.cbReturnType.DataSource = list;
            this.cbReturnType.DisplayMember = "Text";
            this.cbReturnType.ValueMember = "Value";
        }


        /// <summary>
        /// 保存主表
        /// 单据信息 的保存
        /// </summary>
        /// <returns></returns>
        public bool SaveMain()
        {
            // Model is refreshed from the form before validation, so it holds the form values even
            // when validation then fails.
            Model = GetMainModelFromFrm();

            if (!ValidateMain())
            {
                return false;
            }

            // A return number not yet in the database is added. An existing one is updated by
            // UpdateEx when checked, or by UpdateRtnOutMain otherwise.
            if (!StkNoExist())
            {
                return rtnService.AddRtnOutMain(Model);
            }
            if (Model.ChkState)
            {
                return rtnService.UpdateEx(Model);
            }
            else
            {
                //记录操作权限，修改后，用于审核时的判断
                bool result = rtnService.UpdateRtnOutMain(Model);

                //变更：修改明细表中对应记录的日期，
                string rtnNo = Model.RtnNo == null ? null : Model.RtnNo.Replace("'", "''");
                // Single quotes in the return number are doubled to fit the quoted condition, for
                // example A'1 becomes A''1. The date is written with ToString, so it follows the
                // current culture's format.
                commonService.UpdateFieldValue("JXC_Trd_RtnOutList", "RtnTime", "'" + Model.RtnTime.ToString() + "'", string.Format("RtnNo='{0}'", rtnNo));
                return result;
            }
        }

        /// <summary>
        /// 判断退货单号是否存在
        /// </summary>
        /// <returns></returns>
        public bool StkNoExist()
        {
            // Counts header rows with the typed return number, quotes doubled. Any count above
            // zero means the bill already exists.
            int count = rtnService.GetRtnOutMainCount(string.Format("RtnNo='{0}'", txtRtnNo.Text.Trim().Replace("'", "''")));
            return count > 0;
        }

        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // The stock boxes are zeroed first, so a failed lookup shows 0 stock.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;

            //返回空时，清空
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }

            // When the same product is picked again, only the stock figures are refreshed, keeping
            // edits to price and unit. baseInfoModel must already be non-null here, because its
            // GoodCode is read.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                //回显
                txtStk.Value = (decimal)model.StkQty;
                txtRetailStk.Value = (decimal)model.RetailStkQty;
            }
            else
            {
                // A different product becomes the new baseInfoModel. ValidateList and
                // GetListModelFromFrm use it for date accuracy.
                baseInfoModel = model;

                //药品编码
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                //商品名
                txtGoodName.Text = model.GoodName;
                //药品名
                txtDrugName.Text = model.ProductName;
                //厂家
                txtFactory.Text = model.Factory;
                //使用月数
                dateUseMonth.Tag = model.UseMonth;

                //价格
                txtPrice.Value = model.NewPurcPrice;

                //国药准字号
                lbGoodStdCode.Text = model.GoodStdCode;
                //剂型
                txtStyle.Text = model.Style;
                //药品类型
                lbGoodType.Text = model.GoodType.ToString();
                lbGbCode.Text = model.GbCode;

                //零售转换系数
                lbMinUnit.Text = model.MinUnit;
                lbMinUnitCount.Text = model.MinUnitCount.ToString();
                lbConvertRate.Text = model.ConvertRate.ToString();
                lbRetailRate.Text = model.RetailRate.ToString();

                txtStk.Value = (decimal)model.StkQty;
                txtRetailStk.Value = (decimal)model.RetailStkQty;

                // The unit list holds value "0" for the whole unit and "1" for the retail unit. A
                // unit that is null is left out.
                List<ComboBoxItem> listUnit = new List<ComboBoxItem>();
                if (model.Unit != null)
                {
                    listUnit.Add(new ComboBoxItem { Value = "0", Text = model.Unit});
                }
                if (model.RetailUnit != null)
                {
                    listUnit.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit});
                }
                txtDoesType.Text = model.DoesType;
                cbUnit.DataSource = listUnit;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";

                if (cbIsRetailUnit.Checked)
                {
                    // Only one of the two stock fields is updated, chosen by the retail checkbox
                    // at the moment the product loads.
                    retailStkQtk = model.RetailStkQty;
                }
                else
                {
                    stkQty = model.StkQty;
                }
                // Runs after the new product's fields are filled, passing the history-price
                // checkbox state.
                DisPlayHisPrc(cbHstPrice.Checked);

            }

        }

        /// <summary>
        /// 获取批次数据模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RtnOutList model,int flag)
        {
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            int m = 1;
            // Flag 6 negates the quantity, for example a quantity of 5 becomes -5 in the batch.
            // Every other flag keeps it positive.
            if (flag == 6)
            {
                m = -1;
            }
            //药品编码
            batchModel.GoodCode = model.GoodCode;
            //本位码
            batchModel.GoodStdCode = model.GoodStdCode;
            //批号
            batchModel.BatchNo = model.BatchNo;
            //生产日期
            batchModel.MftDate = model.MftDate;
            //有效日期
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;

            // Date accuracies come from the product record. If the code is not found, they keep
            // the batch defaults.
            JXC_Good_BaseInfo good = trdService.GetBaseInfoModel(model.GoodCode);
            if (good != null)
            {
                batchModel.MftDateAccuracy = good.MftDateAccuracy;//生产日期精度
                batchModel.ValidPeriodAccuracy = good.ValidPeriodAccuracy;//有效期精度
            }

            //是否拆零售价
            batchModel.IsRetailUnit = model.IsRetailUnit;
            // Only one side is filled: retail quantity, price and cost for retail rows, or
            // whole-unit quantity, price and cost otherwise. Both costs take the current costNew
            // field value.
            if (model.IsRetailUnit)
            {
                //零售价的情况
                //零售【收入直接】数量
                batchModel.RetailsStkQty = model.Quantity * m;
                batchModel.NewRetailsPurcPrice = model.Price;
                //零售【收入直接】成本
                batchModel.RetailCost = costNew;
            }
            else
            {
                //非零售价的情况

                //正品【收入直接】数量
                batchModel.StkQty = model.Quantity * m;
                //正品【收入直接】价格		--本次正品的价格
                batchModel.NewPurcPrice = model.Price;
                //正品【收入直接】成本
                batchModel.Cost = costNew;
            }

            
            // Creation time and last-modified time share one server timestamp.
            DateTime date = commonService.GetNow();
            batchModel.FirstCreateTime = date;
            batchModel.LastMdfTime = date;

            return batchModel;
        }

        #endregion
    }
}
