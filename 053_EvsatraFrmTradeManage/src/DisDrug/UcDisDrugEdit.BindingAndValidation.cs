/*
 * Handles the form side of the UcDisDrugEdit control. It copies a detail line between a
 * JXC_Trd_DisDrugList and the edit controls, validates the header and the current line before
 * submit, checks stock, numbers and totals the bill, saves the main record and builds a sale
 * record from it. BindGoodInfo stores the selected good in baseInfoModel, and GetListModelFromFrm
 * and ValidateList then read its date accuracies, so a good must be bound before a line is read or
 * validated. The header model lives in Model, which SaveMain refills from the form before
 * validating. Validation methods clear and set the shared error provider and stop at the first
 * failing check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Common.SysCommon;
using System.Linq;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// UcDisDrugEdit
    /// </summary>
    public partial class UcDisDrugEdit : UserControl
    {
        #region //BindListModelToForm 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_DisDrugList model)
        {
            //形成列表
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            // The line's ID is kept in the good code box's Tag, not shown as text;
            // GetListModelFromFrm reads it back from there to keep the line's identity.
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;
            // With a stored date, the picker shows it, trimmed to the first of the month when the
            // picker works by month. With no date, the picker is moved only in month mode;
            // otherwise it keeps whatever value it had.
            if (model.MftDate != null)
            {
                dateMftDate.Value = Convert.ToDateTime(model.MftDate);

                // In month mode the day is dropped so the value matches what the user can see and
                // pick; for example a stored 17th becomes the 1st of the same month.
                if (dateMftDate.CustomFormat == "yyyy-MM")
                {
                    dateMftDate.Value = new DateTime(dateMftDate.Value.Year, dateMftDate.Value.Month, 1);
                }
            }
            else
            {
                // The current time comes from commonService rather than the local clock, so an
                // empty date defaults to the service's current month.
                DateTime now = commonService.GetNow();
                if (dateMftDate.CustomFormat == "yyyy-MM")
                {
                    dateMftDate.Value = new DateTime(now.Year, now.Month, 1);
                }
            }

            // Same rule as the production date: a stored value is shown, cut to the 1st in month
            // mode, and an empty one defaults to the current month only in month mode.
            if (model.UsefulDate != null)
            {
                dateUseMonth.Value = Convert.ToDateTime(model.UsefulDate);
                if (dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    dateUseMonth.Value = new DateTime(dateUseMonth.Value.Year, dateUseMonth.Value.Month, 1);
                }
            }
            else
            {
                DateTime now = commonService.GetNow();
                if (dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    dateUseMonth.Value = new DateTime(now.Year, now.Month, 1);
                }
            }
            
            txtQuantity.Value = model.Quantity;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;           
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
        }
        #endregion

        #region //GetListModelFromForm 获取实体
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <returns>实体</returns>
        public JXC_Trd_DisDrugList GetListModelFromFrm()
        {
            // Builds a new line entity on every call, so fields not set below keep the entity's
            // defaults, for example MonCode and State stay at their defaults unless the conditions
            // below set them.
            JXC_Trd_DisDrugList model = new JXC_Trd_DisDrugList();
            // The ID is copied only when the Tag holds non-blank text, so a line entered fresh
            // leaves ID at its default.
            if (this.goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            model.DisDrugNo = txtDisDrugNo.Text.Trim();

            // Supplier ID and name are taken together, and only when a supplier was picked and put
            // its key in the Tag; typed text alone is not enough.
            if (this.txtSupplier.Tag != null && !string.IsNullOrEmpty(this.txtSupplier.Tag.ToString().Trim()))
            {
                model.SupplierID = this.txtSupplier.Tag.ToString();
                model.SupplierName = this.txtSupplier.Text.Trim();
            }

            model.DisDrugNo = txtDisDrugNo.Text.Trim();
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.Style = txtStyle.Text.Trim();
            // The type label must hold integer text here, as filled by BindGoodInfo or
            // BindListModelToForm.
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();

            if (this.cbBatchNo.Text != null)
            {
                model.BatchNo = this.cbBatchNo.Text.Trim();
            }

            // Dates are filled only once a good has been bound; without baseInfoModel the line
            // keeps default dates.
            if (this.baseInfoModel != null)
            {
                // For any good type other than "5" both dates are always taken. For type "5" a
                // date is taken only when its picker is checked, so an unchecked picker leaves
                // that date empty.
                if (this.lbGoodType.Text != "5")
                {
                    // The good's accuracy setting decides how much of the picker value is kept.
                    // The true/false flag separates the production date (true) from the
                    // valid-until date (false), and each date gets a DateTime and a string form.
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);

                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                }
                else
                {
                    if (this.dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    }
                    if (this.dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    }
                }
              

            }

            // The quantity box is converted to int, so any fraction is rounded by
            // Convert.ToInt32's to-even rule, for example 2.5 becomes 2.
            model.Quantity = Convert.ToInt32( this.txtQuantity.Value);
            model.Unit = cbUnit.Text;
            model.IsRetailUnit = this.cbIsRetailUnit.Checked;
            model.Price = txtPrice.Value;
            model.TotalAmt = this.txtTotalAmt_list.Value;
            // A non-empty supervision code marks the line as code-tracked; an empty box leaves
            // MonCode at its default.
            if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()))
            {
                model.MonCode = true;
            }           
            // Pack level and rate are parsed only when their labels have text, so an unbound good
            // leaves them at their defaults.
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
          
            // State is set only when the audit label reads 已审核 exactly; any other text leaves it
            // at the default.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.State = true;
            }
            //时间
            model.FirstChkTime = this.Model.FirstChkTime;
            // These times come from the header in Model, so Model must already be set before a
            // line is read.
            model.AdjSubmitTime = this.Model.AdjSubmitTime;
            model.DisDrugTime = this.Model.DisDrugTime;
            //商品信息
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
            // Unlike the counts above, the retail rate label is converted without an empty check,
            // so it must hold integer text.
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            //剂型
            model.DoesType = this.txtDoesType.Text;
            
            return model;
        }
        #endregion

        #region IsRowChanged 已经修改过了
        /// <summary>
        /// 已经修改过了
        /// </summary>        
        public bool IsRowChange()
        {
            // Returns true when the user agrees to drop unsaved edits, so a caller goes on only on
            // true.
            if (!CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？"))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region //CheckIDCard18 校验身份证号码是否正确类别
        /// <summary>
        /// 校验身份证号码是否正确类别
        /// </summary>
        /// <param name="Id">身份证号</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        bool CheckIDCard18(string Id, out string errMsg)
        {
            // Checks an 18-character ID in four stages, number, region prefix, birth date and
            // check digit, and stops at the first failure with its message in errMsg. The caller
            // has already made sure the length is 18, which Remove(17) and Substring(17, 1) need.
            long n = 0;
            errMsg = "";
            // The first 17 characters must parse as a number of at least 10^16, so they are 17
            // digits with no leading zero. The whole ID must also parse once any x or X is read as
            // 0, which allows a letter X only as the check character.
            if (long.TryParse(Id.Remove(17), out n) == false
               || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;
            }
            // The first two characters must appear in this list. Each entry is two digits between
            // x separators, so a two-digit prefix can only match a whole entry.
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // The eight characters after the region block are the birth date. For "19900101",
            // Insert(6) gives "199001-01" and Insert(4) gives "1990-01-01", which TryParse must
            // accept as a real date, so a 30th of February fails.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            // Weighted MOD 11 check: each of the first 17 digits is multiplied by its weight in Wi
            // and summed, and the remainder picks the expected last character from this table. For
            // example, remainder 0 expects "1" and remainder 2 expects "x".
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // DivRem gives the remainder 0..10, which is always a valid index into the 11-entry
            // table.
            Math.DivRem(sum, 11, out y);
            // The last character is lowered before comparing, so "X" and "x" both match the
            // table's "x".
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;
            }
            return true;
        }
        #endregion

        #region //CheckIDCard15 校验身份证号码是否正确类别
        /// <summary>
        /// 校验身份证号码是否正确类别
        /// </summary>
        /// <param name="Id">身份证号</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        bool CheckIDCard15(string Id, out string errMsg)
        {
            // The older 15-character form has no check digit, so only the number, region prefix
            // and birth date are checked.
            long n = 0;
            errMsg = "";
            // All 15 characters must parse as a number of at least 10^14, so every character is a
            // digit and the first is not 0.
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;
            }//数字验证
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }//省份验证
            // Six birth digits, for example "900101", become "9001-01" and then "90-01-01". The
            // two-digit year is read by DateTime.TryParse under the current culture.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }//生日验证
            return true;//符合15位身份证标准
        }
        #endregion

        #region//ValidateMain 提交之前主表验证
        /// <summary>
        /// 提交之前主表验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            // Clearing first drops marks from an earlier run, so only the check that fails now is
            // flagged.
            error.Clear();
            // A header needs a supplier, and focus goes to the picker button because the supplier
            // box is filled by picking.
            if (string.IsNullOrEmpty(this.txtSupplier.Text.Trim()))
            {
                CommonUtil.SetError(error, txtSupplier, "请选择诊所！");
                CommonUtil.SetControlFocus(btnSupplier);
                return false;
            }
            //监管码判断
            if (Global.GetInstance().IsUseMonCode)
            {
                #region //判断监管码

                // Index 0 of the ID-type list counts as nothing chosen.
                if (cbIDType.SelectedIndex == 0)
                {
                    CommonUtil.SetError(error, cbIDType, "请选择证件类型！");
                    CommonUtil.SetControlFocus(cbIDType);
                    return false;
                }
                // An ID number is required for every chosen type except value 9.
                if (string.IsNullOrEmpty(txtIDNum.Text.Trim()) && cbIDType.SelectedValueEX_Int != 9)
                {
                    CommonUtil.SetError(error, txtIDNum, "请录入证件号码！");
                    CommonUtil.SetControlFocus(txtIDNum);
                    return false;
                }

                // Type 1 is checked as a 15- or 18-character ID through CheckIDCard15 or
                // CheckIDCard18. Type 4 must be exactly 12 characters. Other types have only the
                // presence check above.
                if (cbIDType.SelectedValueEX_Int == 1)
                {
                    string errorMsg = "";
                    // Length is taken from the trimmed text, as are the checks below.
                    if (txtIDNum.Text.Trim().Length == 15)
                    {
                        if (!CheckIDCard15(this.txtIDNum.Text.Trim(), out errorMsg))
                        {
                            CommonUtil.SetError(error, txtIDNum, errorMsg);
                            CommonUtil.SetControlFocus(txtIDNum);
                            return false;
                        }
                    }
                    else
                    {
                        if (txtIDNum.Text.Trim().Length != 18)
                        {
                            CommonUtil.SetError(error, txtIDNum, "身份证为15位或者18位！");
                            CommonUtil.SetControlFocus(txtIDNum);
                            return false;
                        }
                        else
                        {
                            if (!CheckIDCard18(this.txtIDNum.Text.Trim(), out errorMsg))
                            {
                                CommonUtil.SetError(error, txtIDNum, errorMsg);
                                CommonUtil.SetControlFocus(txtIDNum);
                                return false;
                            }
                        }
                    }
                }
                else if (cbIDType.SelectedValueEX_Int == 4 && txtIDNum.Text.Length != 12)
                {
                    CommonUtil.SetError(error, txtIDNum, "医保卡为12位！");
                    CommonUtil.SetControlFocus(txtIDNum);
                    return false;
                }

                #endregion

            }      
            return true;
        }
        #endregion

        #region//ValidateList 提交之前明细表验证
        /// <summary>
        /// 提交之前明细表验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks the line in order: supervision code length, good code, that the good exists,
            // batch, production date, quantity, unit, then price. The first failure marks its
            // control and returns false.
            error.Clear();

            //监管码判断
            if (Global.GetInstance().IsUseMonCode)
            {
                #region 监管码位数判断

                // The minimum length is the code's start offset plus its length in the global
                // settings. For example, start 4 and length 20 reject any non-empty code shorter
                // than 24 characters; an empty code is allowed.
                int leng = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;

                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()) && this.txtMonCode.Text.Trim().Length < leng)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + leng + "位)！");
                    return false;
                }                
                #endregion
                 

            }
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The good code is looked up through the trade service, so a code typed by hand must
            // exist in the base data.
            if (trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            if (string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            // The production date is checked against the service time at the bound good's
            // accuracy. The message shows that time in the picker's own format.
            DateTime now = this.commonService.GetNow();
            // Reads baseInfoModel, so BindGoodInfo must have run for the current good before this
            // check.
            if (!CommonHandle.ValidateGoodDate(now, this.dateMftDate.Value, this.baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, this.dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(this.dateMftDate.CustomFormat)));
                return false;
            }
            // Only zero is rejected; a negative quantity passes this check.
            if (this.txtQuantity.Value == (decimal)0)
            {
                CommonUtil.SetError(error, txtQuantity, "数量不能为0!");
                return false;
            }

            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            // A zero price is allowed, but only after the user confirms; if they refuse, focus
            // returns to the price box.
            if (this.txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region //ValidateGoodQuanty 检查库存
        /// <summary>
        /// 检查库存
        /// </summary>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_DisDrugList> list)
        {
            // Totals the list per good, batch and name before one stock check. Lines with the same
            // key are merged, and quantities in retail units are kept apart from the rest.
            string goodNames = "";
            Dictionary<string, int[]> dic = new Dictionary<string, int[]>();
            foreach (JXC_Trd_DisDrugList i in list)
            {               
                // The key joins code, batch and name with commas. Slot 0 of the value adds
                // quantities not in retail units and slot 1 adds retail-unit quantities. For
                // example, 3 boxes and then 5 retail units of one batch give {3, 5}.
                if (dic.Keys.Contains(i.GoodCode + "," + i.BatchNo + "," + i.GoodName))
                {
                    dic[i.GoodCode + "," + i.BatchNo + "," + i.GoodName][0] += i.IsRetailUnit ? 0 : i.Quantity;
                    dic[i.GoodCode + "," + i.BatchNo + "," + i.GoodName][1] += i.IsRetailUnit ? i.Quantity : 0;
                }
                else
                {
                    dic.Add(i.GoodCode + "," + i.BatchNo + "," + i.GoodName, new int[] { i.IsRetailUnit ? 0 : i.Quantity, i.IsRetailUnit ? i.Quantity : 0 });
                }
            }

            // The service returns the text of goods that would go below zero; an empty result
            // means stock covers the whole list.
            goodNames += this.trdService.ValidateGoodQuanty(dic);
            if (!string.IsNullOrEmpty(goodNames))
            {
                // If negative stock is not allowed, the shortfall is shown as an error and the
                // check fails. Otherwise the user decides whether to go on.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    goodNames = "执行此操作将出现负库存:\r\n" + goodNames;
                    CommonUtil.ShowError(goodNames);
                    return false;
                }
                else
                {
                    goodNames = "执行此操作将出现负库存:\r\n" + goodNames + "是否继续？";
                    if (!CommonUtil.ShowQuestion(goodNames))
                    {
                        return false;
                    }
                }
            }
            return true;
        }  
        /// <summary>
        /// 验证商品监管码库存
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool ValidateGoodQuantyMonCode(JXC_Trd_DisDrugList model, int quanty)
        {
            string goodNames = "";
            // Checks one line at a time with a quantity passed in by the caller instead of the
            // line's own quantity. Both the result and the negative-stock rules are the same as
            // the list check above.
            goodNames += this.trdService.ValidateGoodQuanty(model.GoodCode, model.GoodName, model.BatchNo, model.IsRetailUnit, quanty);
            if (!string.IsNullOrEmpty(goodNames))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    goodNames = "执行此操作将出现负库存:\r\n" + goodNames;
                    CommonUtil.ShowError(goodNames);
                    return false;
                }
                else
                {
                    goodNames = "执行此操作将出现负库存:\r\n" + goodNames + "是否继续？";
                    if (!CommonUtil.ShowQuestion(goodNames))
                    {
                        return false;
                    }
                }
            }
            return true;
        } 
        #endregion

        #region//GetNo 自动获取单据编号
        /// <summary>
        /// 自动获取单据编号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // The prefix is "CK" plus the register number padded to two digits, so register 3
            // gives "CK03". The current highest DisDrugNo for that prefix is read from the main
            // table.
            object no = this.commonService.GetMaxBillNo("CK"+Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_DisDrugMain", "DisDrugNo");

            // CommonHandle.GetBillNo builds the number from the same prefix and the highest number
            // found.
            return CommonHandle.GetBillNo( "CK"+Global.GetInstance().RegisterNo.ToString("D2"), no.ToString());
        }
        #endregion

        #region//GetSum 计算单据总金额
        /// <summary>
        /// 计算单据总金额
        /// </summary>
        /// <returns>总计金额</returns>
        public decimal GetSum()
        {
            // Totals only when the grid is bound to a list of detail lines; any other data source
            // gives 0.
            List<Evsatra.Busi.Entity.JXC_Trd_DisDrugList> list = this.dgvDisDrugList.DataSource as List<Evsatra.Busi.Entity.JXC_Trd_DisDrugList>;
            decimal sum = 0;
            if (list != null)
            {
                // If adding overflows decimal, the error is logged and the total summed so far is
                // returned.
                try
                {
                    foreach (Evsatra.Busi.Entity.JXC_Trd_DisDrugList item in list)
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
        /// 计算当前输入信息的总金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            decimal price = this.txtPrice.Value;
            // The quantity is cut to int the same way as in GetListModelFromFrm, so this total
            // matches what is saved for the line.
            int num = Convert.ToInt32(this.txtQuantity.Value);
            decimal sum = 0;
            try
            {
                // On overflow the error is logged and 0 is returned.
                sum = price * num;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sum;
        }
        #endregion

        #region //BindCmBox 绑定Combobox
        /// <summary>
        /// 绑定Combobox
        /// </summary>
        public void BindCmBox()
        {
            // Fills four combos from the item service, each showing Text and keeping Value.
            // Operator and inspector each get their own user list from a separate call.
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            List<ComboBoxItem> list = comboBoxItemService.GetKeyList(0, "BillType");
            this.cbBillType.DataSource = list;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";

            ComboBoxItemService userItemService = new ComboBoxItemService();
            list = userItemService.GetUserList(0);
            this.cbOper.DataSource = list;
            this.cbOper.DisplayMember = "Text";
            this.cbOper.ValueMember = "Value";

            list = userItemService.GetUserList(0);
            this.cbInspector.DataSource = list;
            this.cbInspector.DisplayMember = "Text";
            this.cbInspector.ValueMember = "Value";

            list = comboBoxItemService.GetIDType(0);
            this.cbIDType.DataSource = list;
            this.cbIDType.DisplayMember = "Text";
            this.cbIDType.ValueMember = "Value";
           
        }
        #endregion

        #region//SaveMain 提交主表
        /// <summary>
        /// 提交主表
        /// </summary>
        /// <returns></returns>
        public bool SaveMain()
        {
            // The header is rebuilt from the form before validation, so Model holds the entered
            // values even when validation fails.
            Model = GetMainModelFromFrm();

            if (!ValidateMain())
            {
                return false;
            }

            // A bill number not yet in the main table is inserted as a new header; an existing one
            // is updated.
            if (!StkNoExist())
            {
                return rtnService.AddDisDrugMain(Model);
            }
            else
            {
                // Already-audited headers go through UpdateEx. Others use the normal update and
                // then copy the header's DisDrugTime onto every detail row with the same bill
                // number.
                if (this.Model.ChkState)
                {
                    return rtnService.UpdateEx(Model);
                }
                else
                {
                    bool result = rtnService.UpdateDisDrugMain(Model);
                    // Quotes in the bill number are doubled because it is put into a SQL literal.
                    // Only the header update's result is returned; the detail update's result is
                    // not.
                    commonService.UpdateFieldValue("JXC_Trd_DisDrugList", "DisDrugTime", "'" + this.Model.DisDrugTime.ToString() + "'",string.Format("DisDrugNo='{0}'", (this.Model.DisDrugNo ?? "").Replace("'", "''")));
                    return result;
                }
            }
        }
        #endregion

        #region StkNoExist
        public bool StkNoExist()
        {
            // Uses the number in the text box, trimmed and with quotes doubled. Any matching row
            // counts as existing.
            int count = rtnService.GetDisDrugMainCount(string.Format("DisDrugNo='{0}'", this.txtDisDrugNo.Text.Trim().Replace("'", "''")));
            if (count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region BindGoodInfo
        /// <summary>
        /// Binds a good chosen for the current line. Stock boxes are reset first, and a null good
        /// is replaced by an empty one. baseInfoModel must already be set, because its code is
        /// compared first.
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // Picking the same good again only refreshes stock and returns, so the price, unit
            // list and names the user has already set are kept.
            if (model.GoodCode == this.baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                return;
            }
            this.baseInfoModel = model;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.txtGoodName.Text = model.GoodName;
            this.txtDrugName.Text = model.ProductName;
            this.txtFactory.Text = model.Factory;
            this.dateUseMonth.Tag = model.UseMonth;
            // Choosing a new good resets the price to the good's latest purchase price.
            this.txtPrice.Value = model.NewPurcPrice;

            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            lbGoodType.Text = model.GoodType.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            txtStk.Value = model.StkQty;
            txtRetailStk.Value = model.RetailStkQty;

            // The unit combo gets at most two entries: value "0" for the main unit and "1" for the
            // retail unit, each added only if the good has it.
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            if (model.Unit != null)
            {
                list.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
            }
            if (model.RetailUnit != null)
            {
                list.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
            }
            this.cbUnit.DataSource = list;
            this.cbUnit.DisplayMember = "Text";
            this.cbUnit.ValueMember = "Value";

            // Only the stock field for the unit mode now checked is updated; the other keeps its
            // earlier value.
            if (this.cbIsRetailUnit.Checked)
            {
                retailStkQtk = model.RetailStkQty;
            }
            else
            {
                stkQty = model.StkQty;
            }
            this.DisPlayHisPrc(cbHstPrice.Checked);

            txtDoesType.Text = model.DoesType;
        }
        #endregion

        #region  销售
        /// <summary>
        /// Builds the sale header for a dispensing bill. An existing sale with this number is
        /// loaded and overwritten; otherwise a new one is made. Type 6 marks the deal, and times
        /// come from the service clock.
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_DisDrugMain model, string saleNo)
        {
            JXC_Trd_SaleMain bean = new JXC_Trd_SaleMain();
            bean = rtnService.GetSaleMainModel(saleNo);
            if (bean == null)
            {
                bean = new JXC_Trd_SaleMain();
            }
            bean.SaleNo = saleNo;
            bean.DealType = 6;
          
            DateTime now = commonService.GetNow();
            bean.TrdTime = now;
            bean.RcpNo = model.DisDrugNo;
            // The whole payment is treated as paid by the person: no discount and no insurance
            // share, so due, paid and personal amounts are all the bill's Payment.
            bean.DueAmt = model.Payment;
            bean.FavorableAmt = 0;
            bean.Payment = model.Payment;
            bean.PayType = 0;
            bean.SBPayAmt = 0;
            bean.PerPayAmt = model.Payment;
            bean.MemberID = 0;
            // The operator is the logged-in user, so UserInfo.ID must have a value.
            bean.OperID = Global.GetInstance().UserInfo.ID.Value;
            bean.OperName = Global.GetInstance().UserInfo.UserName;
            bean.OperTime = now;
            bean.Integral = 0;
            // The report status, file name and previous status are copied from the dispensing
            // bill, so the sale keeps the same reporting state.
            bean.RptStatus = model.RptStatus;
            bean.RptFileName = model.RptFileName;
            bean.RptBeforeStatus = model.RptBeforeStatus;
           
            return bean;
        }
        #endregion
    }
}
