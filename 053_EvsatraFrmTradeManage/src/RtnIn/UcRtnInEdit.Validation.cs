/*
 * Turns the return-in edit form's controls into entity models and checks them before they are
 * saved. GetListModelFromFrm builds a detail row from the goods fields, taking its cost from the
 * good's batch record or, failing that, from baseInfoModel. ValidateMain checks the header fields
 * and, when monitor codes are on, the ID type and number through the two ID-card checkers.
 * ValidateList checks a detail row and its dates through CommonHandle or the local
 * ValidateGoodDate. SaveMain reads the header into Model before validating it, then adds or
 * updates it depending on whether StkNoExist finds the return number already stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Frm.BaseInfoForm;
using DevExpress.XtraGrid.Views.Base;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.TelService;
using Evsatra.Frm.MemberManage;
using DevExpress.XtraEditors.Controls;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.WCF;
using Evsatra.Base.DrugCode;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class UcRtnInEdit : UserControl
    {

        /// <summary>
        /// Builds a detail row from the current form values. It returns a new entity and does not
        /// touch the grid's data source. lbGoodType and lbRetailRate must hold integer text,
        /// because Convert.ToInt32 throws on other text.
        /// </summary>
        public JXC_Trd_RtnInList GetListModelFromFrm()
        {
            JXC_Trd_RtnInList model = new JXC_Trd_RtnInList();

            // The good's ID is carried in the code box's Tag. It is copied only when the Tag is
            // non-null and not blank, so the model's ID otherwise keeps its default.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();//商品ID
            }
            model.RtnNo = txtRtnNo.Text.Trim();	//退单号
            model.ClientID = cbClient.SelectedValueEX_Int;
            model.ClientName = cbClient.Text;
            model.RtnNo = txtRtnNo.Text.Trim();
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();	//商品编码
            model.GoodStdCode = lbGoodStdCode.Text.Trim();	//通用名编号
            model.Style = txtStyle.Text.Trim();		//规格
            model.GoodType = Convert.ToInt32(lbGoodType.Text);	//药品类型
            model.DrugName = txtDrugName.Text.Trim();	//商品名
            model.GoodName = txtGoodName.Text.Trim();	//通用名称
            model.Factory = txtFactory.Text.Trim();	//生产厂家
            // An empty batch number is stored as "--". GetGoodBatchModel below is then queried
            // with that same placeholder.
            model.BatchNo = string.IsNullOrEmpty(txtBatchNo.Text.Trim()) ? "--" : txtBatchNo.Text.Trim();		//批号

            if (baseInfoModel != null)
            {
                // When the good type is "5", a date is stored only if its picker is checked. For
                // every other type both dates are always stored. The accuracy value decides how
                // the picked date is truncated, both into the DateTime and into the extended
                // string.
                if (lbGoodType.Text != "5" || dateMftDate.Checked)
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);		//生产日期
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);			//生产日期(拓展)
                }
                if (lbGoodType.Text != "5" || dateUseMonth.Checked)
                {
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);		//有效期
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);		//有效期(拓展)
                }
            }
            model.Quantity = Convert.ToInt32(txtQuantity.Value);	//数量
            model.Unit = cbUnit.Text;		//单位
            model.IsRetailUnit = cbIsRetailUnit.Checked;//零售单位
            model.Price = txtPrice.Value;		//单价
            model.TotalAmt = txtTotalAmt_list.Value;	//总额

            // MonCode is a flag that is set only when some monitor code text was entered. The code
            // text itself is not copied into the row.
            if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                model.MonCode = true;	//监管码
            }

            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());	//包装级别
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());	//进销换算倍率
            }

            // The check state is read back from the label's display text, so the label text
            // decides the flag.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;					//审核状态
            }
            // These three times are copied from the header Model, so every detail row built here
            // shares the header's audit and return times.
            model.FirstChkTime = Model.FirstChkTime;	//首笔审核时间
            model.AdjSubmitTime = Model.AdjSubmitTime;	//调价审核时间
            model.RtnTime = Model.RtnTime;					//退库时间
            model.GbCode = lbGbCode.Text;				//国标编号
            model.MinUnit = lbMinUnit.Text;			//最小单位
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);	//最小单位数量
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);	//最小单位换算倍率
            }
            model.QltyCase = cbQltyCase.SelectedValueEX_Str;			//质量情况
            model.VerifyRst = cbVerifyRst.SelectedValueEX_Str;			//验证结果
            model.RtnRsn = cbRtnRsn.SelectedValueEX_Str;				//退货原因
            model.Result = cbResult.SelectedValueEX_Str;		//结果
            model.Pretreatment = cbPretreatment.SelectedValueEX_Str;	//出库前情况
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);	//零售换算倍率

            // The cost price prefers the batch record for this good code and batch, and falls back
            // to baseInfoModel. In both sources a zero cost is replaced by the newest purchase
            // price. Retail units use the retail variants, e.g. IsRetailUnit with RetailCost 0 and
            // NewRetailsPurcPrice 8.5 gives a Cost of 8.5.
            JXC_Good_Batch gbModel = trdService.GetGoodBatchModel(model.GoodCode, model.BatchNo);
            if (gbModel != null && !string.IsNullOrEmpty(gbModel.GoodCode))
            {
                model.Cost = model.IsRetailUnit ? (gbModel.RetailCost == 0 ? gbModel.NewRetailsPurcPrice : gbModel.RetailCost) : (gbModel.Cost == 0 ? gbModel.NewPurcPrice : gbModel.Cost);//成本价
            }
            else
            {
                model.Cost = model.IsRetailUnit ? (baseInfoModel.RetailCost == 0 ? baseInfoModel.NewRetailPurcPrice : baseInfoModel.RetailCost) : (baseInfoModel.Cost == 0 ? baseInfoModel.NewPurcPrice : baseInfoModel.Cost);//成本价
            }

            model.DoesType = txtDoesType.Text;	//剂型
            model.CommAmt = txtCommAmt.Value;
            // When no seller is selected, SellerID is set to -1.
            model.SellerID = cbSaler.SelectedValueEX_Int == null ? -1 : cbSaler.SelectedValueEX_Int.Value;
            return model;
        }

        /// <summary>
        /// Returns the user's answer to the "discard unsaved changes?" prompt: true to continue,
        /// false to stay.
        /// </summary>
        public bool IsRowChange()
        {
            if (!CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks whether returning this quantity would drive stock negative. The retail-unit flag
        /// comes from the grid's focused row, not from the parameters, so a row must be focused and
        /// the data source must be a List of detail rows. A non-empty message from the service
        /// means a shortfall.
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty)
        {
            string errMsg = "";
            List<JXC_Trd_RtnInList> dataSource = (List<JXC_Trd_RtnInList>)(dgvRtnList.DataSource);
            JXC_Trd_RtnInList selectModel = dataSource[dgvRtnList.FocusedRowHandle];
            JXC_Trd_RtnInList model = selectModel;
            errMsg += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, model.IsRetailUnit, quanty);

            if (!string.IsNullOrEmpty(errMsg))
            {
                // If negative stock is not allowed, the shortfall is shown as an error and the
                // check fails. If it is allowed, the user is asked whether to go on, and the check
                // fails only if they decline.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    errMsg = "执行此操作将出现负库存:\r\n" + errMsg;
                    CommonUtil.ShowError(errMsg);
                    return false;
                }
                errMsg = "执行此操作将出现负库存:\r\n" + errMsg + "是否继续？";
                if (!CommonUtil.ShowQuestion(errMsg))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same negative-stock check as ValidateGoodQuanty, but every value, including the
        /// retail-unit flag, comes from the given model instead of the focused grid row.
        /// </summary>
        public bool ValidateGoodQuantyMonCode(JXC_Trd_RtnInList model, int quanty)
        {
            string errMsg = "";
            errMsg += trdService.ValidateGoodQuanty(model.GoodCode, model.GoodName, model.BatchNo, model.IsRetailUnit, quanty);

            if (!string.IsNullOrEmpty(errMsg))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    errMsg = "执行此操作将出现负库存:\r\n" + errMsg;
                    CommonUtil.ShowError(errMsg);
                    return false;
                }
                errMsg = "执行此操作将出现负库存:\r\n" + errMsg + "是否继续？";
                if (!CommonUtil.ShowQuestion(errMsg))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates an 18-character ID number in four stages, each returning false with its own
        /// message: digits, region prefix, birth date, check character. The caller passes trimmed
        /// text of exactly 18 characters.
        /// </summary>
        private bool CheckIDCard18(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            // The first 17 characters must parse as a number of at least 10^16, which rules out a
            // leading zero or a sign. The whole string must also parse once x or X is replaced by
            // 0, so only the last position may be a letter.
            if (long.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The first two characters must occur in the region list string. The entries are
            // separated by x, so a pair of digits can only match a whole entry.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;//省份验证
            }
            // Characters 7 to 14 are taken as YYYYMMDD, and dashes are inserted at offset 6 and
            // then 4 to give YYYY-MM-DD. Inserting the later dash first keeps the earlier offset
            // valid.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;//生日验证
            }
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            // Each of the first 17 digits is multiplied by its weight and the products are added.
            // The sum modulo 11 indexes the check-character array. The ID's last character is
            // lowercased before the comparison, so X and x both match.
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }

        /// <summary>
        /// Validates a 15-digit ID number: all digits with no leading zero, a known region prefix,
        /// and a valid YYMMDD birth date. There is no check character.
        /// </summary>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;//省份验证
            }
            // Characters 7 to 12 are taken as YYMMDD and become YY-MM-DD. The two-digit year is
            // left to DateTime.TryParse to interpret.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;//生日验证
            }
            return true;//符合15位身份证标准
        }

        /// <summary>
        /// Validates the header fields in a fixed order and stops at the first failure, marking
        /// that control and focusing it. Earlier error marks are cleared first, so only the current
        /// problem shows.
        /// </summary>
        public bool ValidateMain()
        {
            error.Clear();

            if (string.IsNullOrEmpty(cbClient.Text.Trim()))
            {
                CommonUtil.SetError(error, cbClient, "请选择客户！");
                CommonUtil.SetControlFocus(cbClient);
                return false;
            }
            if (string.IsNullOrEmpty(cbOper.Text.Trim()))
            {
                CommonUtil.SetError(error, cbOper, "请选择经手人！");
                CommonUtil.SetControlFocus(cbOper);
                return false;
            }
            // ID checks apply only when monitor codes are in use. Index 0 of both combos counts as
            // "not chosen". A number is required unless the ID type value is 9.
            if (Global.GetInstance().IsUseMonCode)
            {
                if (cbReturnType.SelectedIndex == 0)
                {
                    CommonUtil.SetError(error, cbReturnType, "请选择退回类型！");
                    CommonUtil.SetControlFocus(cbReturnType);
                    return false;
                }
                if (cbIDType.SelectedIndex == 0)
                {
                    CommonUtil.SetError(error, cbIDType, "请选择证件类型！");
                    CommonUtil.SetControlFocus(cbIDType);
                    return false;
                }
                if (string.IsNullOrEmpty(txtIDNum.Text.Trim()) && cbIDType.SelectedValueEX_Int != 9)
                {
                    CommonUtil.SetError(error, txtIDNum, "请录入证件号码！");
                    CommonUtil.SetControlFocus(txtIDNum);
                    return false;
                }

                if (cbIDType.SelectedValueEX_Int == 1 && cbIDType.SelectedValueEX_Int != null)//身份证
                {
                    string errMsg = "";
                    // Length is taken from the trimmed text, as are the checks below.
                    if (txtIDNum.Text.Trim().Length == 15)//15位
                    {
                        if (!(CheckIDCard15(txtIDNum.Text.Trim(), out errMsg)))
                        {
                            CommonUtil.SetError(error, txtIDNum, errMsg);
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

                        if (!(CheckIDCard18(txtIDNum.Text.Trim(), out errMsg)))
                        {
                            CommonUtil.SetError(error, txtIDNum, errMsg);
                            CommonUtil.SetControlFocus(txtIDNum);
                            return false;
                        }
                    }
                }
                else if (cbIDType.SelectedValueEX_Int == 4 && cbIDType.SelectedValueEX_Int != null)//医保卡
                {
                    // The medical-card length is taken from the untrimmed text, unlike the ID-card
                    // branch above.
                    if (txtIDNum.Text.Length != 12)
                    {
                        CommonUtil.SetError(error, txtIDNum, "医保卡为12位！");
                        CommonUtil.SetControlFocus(txtIDNum);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the detail-row fields in a fixed order and stops at the first failure. Apart
        /// from the zero-price prompt, failures mark the control but do not move focus.
        /// </summary>
        public bool ValidateList()
        {
            error.Clear();
            if (Global.GetInstance().IsUseMonCode)//使用监管码
            {
                // A non-empty monitor code must be at least start index plus code length long,
                // e.g. start 2 and length 20 require 22 characters. An empty code passes.
                int count = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < count)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + count + "位)！");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            if (string.IsNullOrEmpty(txtBatchNo.Text.Trim()) && lbGoodType.Text != "5")
            {
                CommonUtil.SetError(error, txtBatchNo, "请选择批号！");
                return false;
            }
            // The good code is looked up again through the service, so a code typed by hand but
            // not in the base info fails here.
            if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            // Dates are compared against the service's current time, not the local clock. For good
            // type "5", the local overload also skips any date whose picker is unchecked.
            DateTime now = commonService.GetNow();
            if (lbGoodType.Text != "5")
            {
                if (!CommonHandle.ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                if (!CommonHandle.ValidateGoodDate(now, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
                {
                    CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
            }
            else
            {
                if (!ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true, dateMftDate.Checked))
                {
                    CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                if (!ValidateGoodDate(now, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Checked))
                {
                    CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
            }

            if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "数量不能为0!");
                return false;
            }
            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            // A zero price is allowed only if the user confirms it. Declining puts focus back on
            // the price.
            if (txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when a date is acceptable for the given accuracy. An accuracy other than 0
        /// or 1, a null accuracy, or an unchecked picker always passes. Accuracy 0 compares whole
        /// days and 1 compares only year and month, using fixed-width strings so that ordinal order
        /// matches date order.
        /// </summary>
        public bool ValidateGoodDate(DateTime dt, DateTime dtGood, int? accurate, bool isMft, bool dTCtrChecked)
        {
            if (accurate != 0 && accurate != 1)
            {
                return true;
            }
            if (isMft)//日期
            {
                if (!dTCtrChecked)
                {
                    return true;
                }

                // A production date must not be after now, so a date in the current month passes
                // at month accuracy even if its day is later.
                if (accurate == 0 && dtGood.ToString("yyyy-MM-dd").CompareTo(dt.ToString("yyyy-MM-dd")) <= 0)
                {
                    return true;
                }
                if (accurate == 1 && dtGood.ToString("yyyy-MM").CompareTo(dt.ToString("yyyy-MM")) <= 0)
                {
                    return true;
                }
            }
            else//月份
            {
                if (!dTCtrChecked)
                {
                    return true;
                }

                // An expiry date must not be before now, so at month accuracy an expiry in the
                // current month still passes.
                if (accurate == 0 && dtGood.ToString("yyyy-MM-dd").CompareTo(dt.ToString("yyyy-MM-dd")) >= 0)
                {
                    return true;
                }
                if (accurate == 1 && dtGood.ToString("yyyy-MM").CompareTo(dt.ToString("yyyy-MM")) >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The bill number prefix is "TR" plus the register number padded to two digits, e.g.
        /// register 3 gives "TR03". The current largest RtnNo in the main table under that prefix
        /// is passed to GetBillNo to build the next number.
        /// </summary>
        public string GetNo()
        {
            object max = commonService.GetMaxBillNo("TR" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_RtnInMain", "RtnNo");
            return CommonHandle.GetBillNo("TR" + Global.GetInstance().RegisterNo.ToString("D2"), max.ToString());
        }

        /// <summary>
        /// Adds up TotalAmt over the grid rows and returns 0 when the data source is not a List of
        /// detail rows. If a decimal overflow occurs, it is logged and the total accumulated before
        /// the overflow is returned.
        /// </summary>
        public decimal GetSum()
        {
            List<JXC_Trd_RtnInList> dataSource = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;
            decimal sum = 0;
            if (dataSource != null)
            {
                try
                {
                    foreach (JXC_Trd_RtnInList model in dataSource)
                    {
                        sum += model.TotalAmt;
                    }
                }
                catch (Exception exp)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", exp, true);
                }
            }
            return sum;

        }

        /// <summary>
        /// Line total is price times the quantity converted to int. If the product overflows, the
        /// error is logged and 0 is returned.
        /// </summary>
        public decimal CalcSum()
        {
            decimal price = txtPrice.Value;
            int quanty = Convert.ToInt32(txtQuantity.Value);
            decimal sum = 0;
            try
            {
                sum = price * quanty;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", exp, true);
            }
            return sum;
        }

        /// <summary>
        /// Commission by method: 1 scales price times quantity by CommQty, e.g. 10 x 3 x 0.05 gives
        /// 1.5, and 2 uses CommQty as a fixed amount. Any other method leaves txtCommAmt unchanged,
        /// and baseInfoModel must be loaded first.
        /// </summary>
        public void CommAmtSum()
        {
            if (baseInfoModel.CommMethod == 1)
            {
                txtCommAmt.Value = txtPrice.Value * txtQuantity.Value * baseInfoModel.CommQty;
            }
            else if (baseInfoModel.CommMethod == 2)
            {
                txtCommAmt.Value = baseInfoModel.CommQty;
            }
        }

        /// <summary>
        /// Fills every lookup combo from ComboBoxItemService, showing Text and binding Value. The
        /// user list is requested separately for each of the four user combos.
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService cbiService = new ComboBoxItemService();
            List<ComboBoxItem> list = cbiService.GetKeyList(0, "Client");
            cbClient.DataSource = list;
            cbClient.DisplayMember = "Text";
            cbClient.ValueMember = "Value";

            list = cbiService.GetUserList(0);
            cbSMan.DataSource = list;
            cbSMan.DisplayMember = "Text";
            cbSMan.ValueMember = "Value";

            list = cbiService.GetUserList(0);
            cbOper.DataSource = list;
            cbOper.DisplayMember = "Text";
            cbOper.ValueMember = "Value";

            list = cbiService.GetUserList(0);
            cbInspector.DataSource = list;
            cbInspector.DisplayMember = "Text";
            cbInspector.ValueMember = "Value";

            list = cbiService.GetKeyList(0, "QltyCase");
            cbQltyCase.DataSource = list;
            cbQltyCase.DisplayMember = "Text";
            cbQltyCase.ValueMember = "Value";

            list = cbiService.GetKeyList(0, "VerifyRst");
            cbVerifyRst.DataSource = list;
            cbVerifyRst.DisplayMember = "Text";
            cbVerifyRst.ValueMember = "Value";

            list = cbiService.GetKeyList(0, "RtnRsn");
            cbRtnRsn.DataSource = list;
            cbRtnRsn.DisplayMember = "Text";
            cbRtnRsn.ValueMember = "Value";

            list = cbiService.GetKeyList(0, "Pretreatment");
            cbPretreatment.DataSource = list;
            cbPretreatment.DisplayMember = "Text";
            cbPretreatment.ValueMember = "Value";

            list = cbiService.GetKeyList(0, "Result");
            cbResult.DataSource = list;
            cbResult.DisplayMember = "Text";
            cbResult.ValueMember = "Value";

            list = cbiService.GetReturnType(0);
            cbReturnType.DataSource = list;
            cbReturnType.DisplayMember = "Text";
            cbReturnType.ValueMember = "Value";

            list = cbiService.GetIDType(0);
            cbIDType.DataSource = list;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";

            list = cbiService.GetUserList(0);
            cbSaler.DataSource = list;
            cbSaler.DisplayMember = "Text";
            cbSaler.ValueMember = "Value";
        }

        /// <summary>
        /// Model is replaced from the form before validation, so it holds the form values even when
        /// validation fails. An RtnNo not yet stored is added. A checked bill goes through
        /// UpdateEx. Otherwise the header is updated and its RtnTime is copied onto all detail rows
        /// with that RtnNo.
        /// </summary>
        public bool SaveMain()
        {
            Model = GetMainModelFromFrm();
            if (!ValidateMain())
            {
                return false;
            }
            if (!StkNoExist())
            {
                return rtnService.AddRtnInMain(Model);
            }
            else if (Model.ChkState)
            {
                return rtnService.UpdateEx(Model);
            }
            else
            {
                bool retVal = rtnService.UpdateRtnInMain(Model);
                // Single quotes in RtnNo are doubled before it is placed in the filter. The result
                // of this field update is not part of the return value, which is the header
                // update's result.
                commonService.UpdateFieldValue("JXC_Trd_RtnInList", "RtnTime", "'" + Model.RtnTime.ToString() + "'", string.Format("RtnNo='{0}'", (Model.RtnNo ?? "").Replace("'", "''")));
                return retVal;//更新退库时间
            }
        }

        /// <summary>
        /// True when at least one main record already has the trimmed RtnNo from the text box, with
        /// single quotes doubled for the filter.
        /// </summary>
        public bool StkNoExist()
        {
            int cnt = rtnService.GetRtnInMainCount(string.Format("RtnNo='{0}'", txtRtnNo.Text.Trim().Replace("'", "''")));
            return cnt > 0;
        }
    }
}
