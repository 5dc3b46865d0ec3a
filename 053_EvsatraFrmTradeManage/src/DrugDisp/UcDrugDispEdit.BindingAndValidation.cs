/*
 * Moves dispensing-bill data between this edit control's fields and the JXC_Trd_DrugDispMain
 * header and JXC_Trd_DrugDispList line entities, and checks user input before saving. Each Bind
 * method fills controls from an entity, and the matching Get method builds an entity back from the
 * same controls. Some controls therefore carry hidden state between the two: Tag properties hold
 * the member ID and the line ID, and the check-state label's text decides ChkState. The validation
 * methods stop at the first failing field and mark it through the shared error provider. Stock
 * checks, bill numbering and totals go through trdService, commonService and the grid's data
 * source.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using System.Collections.Generic;

using Evsatra.Busi.Entity;

using System.Linq;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    public partial class UcDrugDispEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 绑定表头数据
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_DrugDispMain model)
        {
            // When the mainModel field is set it replaces the argument, so the form shows the
            // loaded header rather than the object passed in.
            if (mainModel != null)
            {
                model = mainModel;
            }

            this.txtRcpNo.Text = model.DrugDispNo;
            // Dates at or below the picker's MinDate are skipped, because assigning them to Value
            // would throw; the picker then keeps its current date.
            if (model.DrugDispTime > dateMakeRcpTime.MinDate)
            {
                dateMakeRcpTime.Value = model.DrugDispTime;
            }


            this.txtNotepaperNo.Text = model.NotepaperNo;
            // Inner prescriptions pick department and doctor from combo boxes by ID, while outer
            // ones use free-text hospital and doctor name. GetMainModelFromFrm reads these back
            // from whichever controls match the radio button set here.
            if (model.IsInnerRcp)
            {
                this.rtnInnerRcp.Checked = true;
                cbDept.SelectedValueEX_Int = model.DeptID;
                cbDoct.SelectedValueEX_Int = model.DoctID;
            }
            else
            {
                this.rtnOuterRcp.Checked = true;
                this.txtHospital.Text = model.Hospital;
                this.txtDoct.Text = model.DoctName;
            }
            this.txtClient.Text = model.Client;
            // Index 0 stands for ClientSex true and index 1 for false or null; GetMainModelFromFrm
            // maps it back with SelectedIndex == 0.
            this.cbSex.SelectedIndex = model.ClientSex == true ? 0 : 1;
            this.txtAge.Value = (decimal)model.ClientAge;

            this.txtTotalAmt.Text = model.TotalAmt.ToString();

            // The label's text, not only its visibility, records the check state:
            // GetListModelFromFrm sets ChkState on a line only when this text reads "已审核".
            if (model.ChkState == true)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            else
            {
                this.lbChkState.Visible = false;
                this.lbChkState.Text = "未审核";
            }
            this.txtRemark.Text = model.Remark;
            this.cbSeller.SelectedValueEX_Int = model.SellerID;
            // With IsUseMonCode on and no ID type stored (null or 0), the ID type and number are
            // prefilled from the global IDTypec and IDNumc values instead of the model.
            if (Global.GetInstance().IsUseMonCode && (!model.IDType.HasValue || model.IDType == 0))
            {
                cbIDType.SelectedValueEX_Int = Global.GetInstance().IDTypec;
                txtIdentityCard.Text = Global.GetInstance().IDNumc;
            }
            else
            {
                cbIDType.SelectedValueEX_Int = model.IDType;
                txtIdentityCard.Text = model.ClientCard;
            }

            // The Tag carries the member ID for GetMainModelFromFrm, which treats a null or empty
            // Tag as no member.
            this.txtMember.Tag = model.MemberID;
            this.txtMember.Text = model.MemberName;
        }

        /// <summary>
        /// 从表头获取数据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_DrugDispMain GetMainModelFromFrm()
        {
            // When mainModel is set, that same instance is filled and returned, so the loaded
            // header object is changed in place rather than copied.
            var main = new JXC_Trd_DrugDispMain();
            if (mainModel != null)
            {
                main = mainModel;
            }
            main.DrugDispNo = txtRcpNo.Text.Trim();
            if (dateMakeRcpTime.Value > DateTime.MinValue)
            {
                main.DrugDispTime = dateMakeRcpTime.Value;
            }

            main.NotepaperNo = txtNotepaperNo.Text.Trim();
            // The radio button decides where the doctor comes from: combo box ID and text for
            // inner prescriptions, free-text hospital and doctor name otherwise. The department is
            // read from its combo box in both cases.
            main.IsInnerRcp = rtnInnerRcp.Checked;
            if (main.IsInnerRcp)
            {
                main.DeptID = cbDept.SelectedValueEX_Int;
                main.DeptName = cbDept.Text;

                main.DoctID = cbDoct.SelectedValueEX_Int;
                main.DoctName = cbDoct.Text;
            }
            else
            {
                main.DeptID = cbDept.SelectedValueEX_Int;
                main.DeptName = cbDept.Text;
                main.Hospital = txtHospital.Text;
                main.DoctName = txtDoct.Text;
            }

            main.Client = txtClient.Text;
            main.ClientAge = Convert.ToInt32(txtAge.Value);
            main.ClientSex = cbSex.SelectedIndex == 0;
            main.ClientCard = txtIdentityCard.Text.Trim();
            main.IDType = cbIDType.SelectedValueEX_Int;
            main.Hospital = txtHospital.Text.Trim();

            // Convert.ToDecimal parses the total box's text and throws if it is empty or not a
            // number. The payable amount is set equal to it, and every discount, insurance and
            // card payment field is reset to zero or empty.
            main.TotalAmt = Convert.ToDecimal(txtTotalAmt.Text.Trim());
            main.Payment = main.TotalAmt;
            main.FavorableAmt = 0;
            main.SBPayAmt = 0;
            main.PerPayAmt = 0;
            main.CashPayAmt = 0;
            main.CardPayAmt = 0;
            main.CardType = "";
            main.CardNo = "";
            main.IsSale = true;
            main.Integral = 0;
            main.Remark = txtRemark.Text.Trim();

            main.SellerID = cbSeller.SelectedValueEX_Int;
            main.SellerName = cbSeller.Text;
            if (this.txtMember.Tag == null || string.IsNullOrEmpty(this.txtMember.Tag.ToString()))
            {
                main.MemberID = null;
                main.MemberName = "";
            }
            else
            {
                // Convert.ToInt32 needs the Tag to hold a number; a non-empty non-numeric Tag
                // would throw here.
                main.MemberID = Convert.ToInt32(this.txtMember.Tag);
                main.MemberName = this.txtMember.Text.Trim();
            }

            // The current user is recorded as both maker and auditor. A single time read from
            // commonService.GetNow stamps MakeTime, FirstChkTime and AdjSubmitTime, so all three
            // match.
            main.MakerID = Global.GetInstance().UserInfo.ID;
            main.MakerName = Global.GetInstance().UserInfo.LoginName;
            var dt = commonService.GetNow();
            main.MakeTime = dt;
            main.AuditorID = Global.GetInstance().UserInfo.ID;
            main.AuditorName = Global.GetInstance().UserInfo.LoginName;
            main.FirstChkTime = dt;
            main.AdjSubmitTime = dt;


            return main;
        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_DrugDispList model)
        {

            // The line's ID is kept in the good-code box's Tag so that GetListModelFromFrm can
            // copy it back onto the rebuilt line.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            this.cbUnit.Text = model.Unit;
            this.cbBatchNo.Text = model.BatchNo;
            // A null manufacture or expiry date leaves its picker unchanged rather than clearing
            // it.
            if (model.MftDate != null) { this.dateMftDate.Value = (DateTime)model.MftDate; }
            if (model.UsefulDate != null) { this.dateUseMonth.Value = (DateTime)model.UsefulDate; }
            this.txtQuantity.Value = (decimal)model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;
            this.txtRcpQty.Value = (decimal)model.RcpQty;
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();

            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            // The points rate is reset to "0" here, so while the label keeps that value
            // GetListModelFromFrm computes Integral as 0 × TotalAmt = 0.
            this.lbGradeRate.Text = "0";
            lbRetailRate.Text = model.RetailRate.ToString();
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_DrugDispList GetListModelFromFrm()
        {
            var list = new JXC_Trd_DrugDispList();
            // A blank or missing Tag leaves ID at its default value.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                list.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            list.DrugDispNo = txtRcpNo.Text.Trim();
            list.Client = txtClient.Text.Trim();
            list.DrugDispNo = txtRcpNo.Text.Trim();
            list.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            list.GoodStdCode = lbGoodStdCode.Text.Trim();
            list.Style = txtStyle.Text.Trim();
            list.GoodType = Convert.ToInt32(lbGoodType.Text);
            list.DrugName = txtDrugName.Text.Trim();
            list.GoodName = txtGoodName.Text.Trim();
            list.Factory = txtFactory.Text.Trim();
            if (cbBatchNo.Text != null)
            {
                list.BatchNo = cbBatchNo.Text.Trim();
            }
            // Dates are written only when baseInfoModel is loaded, and its accuracy settings shape
            // both the DateTime and the display string. For good type "5", each date is taken only
            // if its picker is checked, so either may stay blank; all other types always take both
            // picker values. Without baseInfoModel, both dates keep their defaults.
            if (baseInfoModel != null)
            {
                if (lbGoodType.Text != "5")
                {
                    // The true argument marks the manufacture date and false the expiry date when
                    // CommonHandle applies the accuracy.
                    list.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    list.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    list.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    list.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked)
                    {
                        list.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        list.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }
                    if (dateUseMonth.Checked)
                    {
                        list.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        list.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                }
            }
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so 2.5
            // becomes 2 and 3.5 becomes 4.
            list.Quantity = Convert.ToInt32(txtQuantity.Value);
            list.Unit = cbUnit.Text;
            list.IsRetailUnit = cbIsRetailUnit.Checked;
            list.Price = txtPrice.Value;
            list.TotalAmt = txtTotalAmt_list.Value;
            // For example, a rate of 0.5 and an amount of 40 give 20 points; lbGradeRate must hold
            // a number or Convert.ToDecimal throws.
            list.Integral = Convert.ToDecimal(lbGradeRate.Text) * list.TotalAmt;//计算积分=积分换算系数*金额
            list.RcpQty = Convert.ToInt32(txtRcpQty.Value);

            // MonCode only records that some code text was entered; the code itself is not copied
            // to the line.
            if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                list.MonCode = true;
            }


            // Empty labels leave PackLevel, PackRate, MinUnitCount and ConvertRate at their
            // defaults instead of being converted.
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                list.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }

            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                list.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }

            if (lbChkState.Text.Equals("已审核"))
            {
                list.ChkState = true;
            }

            // Check and submit times come from the mainModel field, so it must be set before lines
            // are read.
            list.FirstChkTime = mainModel.FirstChkTime;
            list.AdjSubmitTime = mainModel.AdjSubmitTime;
            list.DrugDispTime = dateMakeRcpTime.Value;
            list.GbCode = lbGbCode.Text;
            list.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                list.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }

            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                list.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            list.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);
            list.DoesType = this.txtDoesType.Text;

            return list;
        }

        /// <summary>
        /// 判断行数是否有改变
        /// </summary>
        /// <returns></returns>
        public bool IsRowChange()
        {
            // Returns the user's answer to the discard prompt: true means go on and drop unsaved
            // edits, false means stay.
            return CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？");
        }



        #region="身份证验证"

        /// <summary>
        /// 18位身份证号验证
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool CheckIDCard18(string Id, out string errMsg)
        {
            // The first 17 characters must parse as an Int64 of at least 10^16, which means 17
            // digits with a non-zero first digit. The whole string must also parse once x or X is
            // replaced by 0, so only the last position may hold x.
            Int64 n = 0;
            errMsg = "";
            if (Int64.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || Int64.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;
            }
            // The first two characters must occur in this fixed x-separated list; otherwise the
            // province error is returned.
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Characters 7–14 hold the birth date as yyyyMMdd. Inserting at index 6 before index 4
            // keeps the earlier index valid, e.g. "19800115" → "198001-15" → "1980-01-15", which
            // DateTime.TryParse must accept.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            //获取身份证中生日字符串 必须为年月日
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            //生日字符串转换为时间格式
            string[] arrVarifyCode = "1,0,x,9,8,7,6,5,4,3,2".Split(',');
            // The check character comes from a weighted sum: each of the first 17 digits is
            // multiplied by its weight in Wi, the total is taken mod 11, and the remainder indexes
            // arrVarifyCode. A remainder of 2 requires a final "x" (compared in lower case, so "X"
            // also passes), and a remainder of 0 requires "1".
            string[] Wi = "7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2".Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // DivRem writes sum mod 11 into y, always 0–10, which matches the 11 entries of
            // arrVarifyCode.
            Math.DivRem(sum, 11, out y);
            
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 15位身份证号验证
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            Int64 n = 0;
            errMsg = "";
            // A 15-character number must parse as an Int64 of at least 10^14, meaning 15 digits
            // with a non-zero first digit; this format has no check character.
            if (Int64.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Characters 7–12 hold the birth date as yyMMdd, e.g. "800115" → "8001-15" →
            // "80-01-15", which DateTime.TryParse must accept.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 验证表头数据
        /// </summary>
        public bool ValidateMain()
        {
            // Clears earlier marks first so only the field failing in this run is flagged; each
            // check returns false at the first failure and moves focus to that field.
            error.Clear();
            if (string.IsNullOrEmpty(this.txtClient.Text.Trim()))
            {
                CommonUtil.SetError(error, txtClient, "请选择客户！");
                CommonUtil.SetControlFocus(txtClient);
                return false;
            }
            // ID checks apply only with IsUseMonCode on; otherwise only the client name is
            // required.
            if (Global.GetInstance().IsUseMonCode)//启用了监管码
            {
                // Index 0 is the "please choose" entry, so an actual ID type must be picked.
                if (cbIDType.SelectedIndex == 0)//请选择
                {
                    CommonUtil.SetError(error, cbIDType, "请选择证件类型！");
                    CommonUtil.SetControlFocus(cbIDType);
                    return false;
                }
                // Type 9 is the only ID type allowed with an empty number.
                if (string.IsNullOrEmpty(txtIdentityCard.Text.Trim()) && cbIDType.SelectedValueEX_Int != 9)
                {
                    CommonUtil.SetError(error, txtIdentityCard, "请录入证件号码！");
                    CommonUtil.SetControlFocus(txtIdentityCard);
                    return false;
                }

                // ID type 1 accepts 15 or 18 characters after trimming and runs the matching
                // check; that check's error text is shown on the field.
                if (cbIDType.SelectedValueEX_Int == 1)//身份证
                {
                    string errMsg = "";
                    if (txtIdentityCard.Text.Trim().Length == 15)
                    {
                        if (!CheckIDCard15(txtIdentityCard.Text.Trim(), out errMsg))
                        {
                            CommonUtil.SetError(error, txtIdentityCard, errMsg);
                            CommonUtil.SetControlFocus(txtIdentityCard);
                            return false;
                        }
                    }
                    else if (txtIdentityCard.Text.Trim().Length == 18)
                    {
                        if (!CheckIDCard18(txtIdentityCard.Text.Trim(), out errMsg))
                        {
                            CommonUtil.SetError(error, txtIdentityCard, errMsg);
                            CommonUtil.SetControlFocus(txtIdentityCard);
                            return false;
                        }
                    }
                    else
                    {
                        CommonUtil.SetError(error, txtIdentityCard, "身份证为15位或者18位！");
                        CommonUtil.SetControlFocus(txtIdentityCard);
                        return false;
                    }
                }

                // Type 4 requires exactly 12 characters, counted on the untrimmed text.
                if (cbIDType.SelectedValueEX_Int == 4)//医保卡
                {
                    if (txtIdentityCard.Text.Length != 12)
                    {
                        CommonUtil.SetError(error, txtIdentityCard, "医保卡为12位！");
                        CommonUtil.SetControlFocus(txtIdentityCard);
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// 验证列表数据
        /// </summary>
        public bool ValidateList()
        {
            error.Clear();

            if (Global.GetInstance().IsUseMonCode)//启用了监管码
            {
                // The minimum code length is the start index plus the code length from Global,
                // e.g. 10 + 20 = 30, so a 29-character code fails. An empty code passes.
                int total = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()) && this.txtMonCode.Text.Trim().Length < total)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + total + "位)！");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }

            // The good code must resolve to base info through trdService; the date checks below
            // read accuracies from the baseInfoModel field.
            if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            if (string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            // Both dates are compared with the time from commonService.GetNow at the accuracy
            // stored for the good. The manufacture date may not be later than it, and the expiry
            // date may not be earlier.
            DateTime dt = commonService.GetNow();

            if (!CommonHandle.ValidateGoodDate(dt, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", dt.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            if (!CommonHandle.ValidateGoodDate(dt, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
            {
                CommonUtil.SetError(error, dateUseMonth, string.Format("有效期不能小于当前系统日期{0}，请重新录入！", dt.ToString(dateMftDate.CustomFormat)));
                return false;
            }

            // The zero check is on txtRcpQty, while amounts and the saved Quantity come from
            // txtQuantity.
            if (this.txtRcpQty.Value == 0)
            {
                CommonUtil.SetError(error, txtRcpQty, "数量不能为0!");
                return false;
            }
            if (string.IsNullOrEmpty(this.cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            // A zero price is accepted only after the user confirms; declining returns false and
            // moves focus to the price.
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

        /// <summary>
        /// 校验药品数量
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_DrugDispList> list)
        {
            string msg = "";
            // Lines are grouped by good code, batch number and good name joined with commas. Slot
            // 0 sums non-retail-unit quantities and slot 1 sums retail-unit ones. For example, two
            // rows of one good and batch, 2 non-retail and 5 retail, give [2, 5] under one key. A
            // non-empty message from trdService means a shortfall.
            Dictionary<string, int[]> items = new Dictionary<string, int[]>();
            foreach (var item in list)
            {
                if (items.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
                {
                    items[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][0] += item.IsRetailUnit == false ? item.Quantity : 0;
                    items[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += item.IsRetailUnit == true ? item.Quantity : 0;
                }
                else
                {
                    items.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName,
                        new int[] { item.IsRetailUnit == false ? item.Quantity : 0,
                            item.IsRetailUnit == true ? item.Quantity : 0});
                }
            }
            msg += trdService.ValidateGoodQuanty(items);
            if (!string.IsNullOrEmpty(msg))
            {
                // With CanNgtvStk false the shortfall is shown as an error and false is returned;
                // otherwise the user may confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                if (!CommonUtil.ShowQuestion(msg)) { return false; }
            }
            return true;
        }

        /// <summary>
        /// 校验药品数量
        /// </summary>
        /// <param name="model"></param>
        /// <param name="quanty"></param>
        /// <returns></returns>
        public bool ValidateGoodQuantyMonCode(JXC_Trd_DrugDispList model, int quanty)
        {
            string msg = "";
            // Checks one line with an explicit quantity instead of the line's own, under the same
            // CanNgtvStk rule as ValidateGoodQuanty.
            msg += trdService.ValidateGoodQuanty(model.GoodCode, model.GoodName, model.BatchNo, model.IsRetailUnit, quanty);
            if (!string.IsNullOrEmpty(msg))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                if (!CommonUtil.ShowQuestion(msg)) { return false; }
            }
            return true;
        }

        /// <summary>
        /// 获取下一个单据号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // The bill prefix is "FY" plus RegisterNo padded to two digits, e.g. register 3 gives
            // "FY03". The current maximum DrugDispNo for that prefix is passed to
            // CommonHandle.GetBillNo to form the next number.
            object maxNumber = commonService.GetMaxBillNo("FY"+Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_DrugDispMain", "DrugDispNo");
            return CommonHandle.GetBillNo("FY" + Global.GetInstance().RegisterNo.ToString("D2"), maxNumber.ToString());
        }

        /// <summary>
        /// 获取销售金额合计
        /// </summary>
        /// <returns></returns>
        public decimal GetSum()
        {
            // Only a grid bound to a List<JXC_Trd_DrugDispList> is summed; any other or null data
            // source gives 0.
            List<JXC_Trd_DrugDispList> list = this.dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;
            decimal result = 0;
            if (list != null)
            {
                // Decimal overflow is caught and logged, and the amount accumulated before the
                // overflowing line is returned.
                try
                {
                    foreach (JXC_Trd_DrugDispList item in list)
                    {
                        result += item.TotalAmt;
                    }
                }
                catch (Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
                }
            }
            return result;
        }

        /// <summary>
        /// 获取积分合计
        /// </summary>
        /// <returns></returns>
        public decimal GetIntegralSum()
        {
            decimal Integral = 0;
            // Uses the same data-source rule as GetSum but without overflow handling.
            List<JXC_Trd_DrugDispList> list = this.dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;
            if (list != null)
            {
                foreach (JXC_Trd_DrugDispList item in list)
                {
                    Integral += item.Integral;
                }
            }
            return Integral;
        }

        /// <summary>
        /// 计算单品行小计金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            Decimal price = txtPrice.Value;
            // Quantity is rounded by Convert.ToInt32 (ties to even) before multiplying, e.g. price
            // 12.50 × quantity 3 = 37.50. An overflowing product is logged and 0 is returned.
            int quantity = Convert.ToInt32(txtQuantity.Value);
            decimal totalAmt = 0;
            try
            {
                totalAmt = price * quantity;
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return totalAmt;
        }
    }
}
