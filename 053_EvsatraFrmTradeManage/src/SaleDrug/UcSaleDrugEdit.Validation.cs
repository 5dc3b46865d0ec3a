/*
 * Validates and assembles the prescription-sale entry form: header and line checks, stock
 * sufficiency, bill numbering, totals, and conversion of prescription rows into sale, batch and
 * stock-adjustment records. Validation methods clear the shared error provider `error`, mark the
 * first failing control and return false, so only one problem is reported per call. SaveMain
 * builds `mainModel` from the form, runs ValidateMain, then inserts or updates depending on
 * whether the number in txtRcpNo already exists. BindGoodInfo keeps `baseInfoModel` in step with
 * the selected good, and ValidateList reads its date accuracies, so a good must be bound before
 * its line is validated. ResetFrm clears the line-entry area and recomputes button states from
 * `mainModel` and the grid row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public partial class UcSaleDrugEdit : UserControl
    {

        /// <summary>
        /// Checks a 15-character identity number in three steps and stops at the first failure,
        /// putting the matching message in errMsg; errMsg is empty on success. The numeric test
        /// needs the whole text to parse as Int64 and be at least 10^14, so a leading zero or a
        /// minus sign fails it.
        /// </summary>
        private bool CheckIDCard15(String Id,out string errMsg)
        {
            Int64 n = 0;
            errMsg = "";
            if (Int64.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false; //数字验证
            }
            // Each two-digit code is separated by 'x', so a two-digit prefix can only match a
            // whole entry and never two halves of neighbouring ones.
            String address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // Id.Remove(2) keeps the first two characters; it is safe here because the numeric
            // check already guarantees 15 digits.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false; //省份验证
            }
            // Characters 6–11 are read as a yyMMdd date and dashed for parsing: "850312" becomes
            // "8503-12" and then "85-03-12". The order of the two Inserts matters, because
            // inserting at 2 first would shift the later position. Parsing uses DateTime.TryParse
            // with the current culture.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false; //生日验证
            }
            return true;
        }
        /// <summary>
        /// 验证处方单信息
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            // Clearing first means marks from an earlier failed run never stay on controls that
            // now pass.
            error.Clear();
            //处方医生
            if (rtnInnerRcp.Checked)
            {
                if (string.IsNullOrEmpty(cbDept.Text.Trim()))
                {
                    CommonUtil.SetError(error, cbDept, "请选择科室！");
                    CommonUtil.SetControlFocus(cbDept);
                    return false;
                }
                if (string.IsNullOrEmpty(cbDoct.Text.Trim()))
                {
                    CommonUtil.SetError(error, cbDoct, "请选择医生！");
                    CommonUtil.SetControlFocus(cbDoct);
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtClient.Text.Trim()))
            {
                CommonUtil.SetError(error, txtClient, "请填写客户！");
                CommonUtil.SetControlFocus(txtClient);
                return false;
            }
            else
            {
                // Identity documents are checked only when IsUseMonCode is on; with it off, any
                // non-empty client name is enough.
                if (Global.GetInstance().IsUseMonCode)
                {
                    // Index 0 of the bound ID-type list counts as "nothing chosen".
                    if (cbIDType.SelectedIndex == 0)
                    {
                        CommonUtil.SetError(error, cbIDType, "请选择证件类型！");
                        CommonUtil.SetControlFocus(cbIDType);
                        return false;
                    }
                    //验证客户证件
                    if (string.IsNullOrEmpty(txtIdentityCard.Text.Trim()) && cbIDType.SelectedValueEX_Int != 9)
                    {
                        CommonUtil.SetError(error, txtIdentityCard, "请录入证件号码！");
                        CommonUtil.SetControlFocus(txtIdentityCard);
                        return false;
                    }
                    else
                    {
                        // Type value 1 accepts only 15 or 18 trimmed characters: 15 goes to
                        // CheckIDCard15, 18 to CheckIDCard18, and any other length fails with the
                        // length message.
                        if (cbIDType.SelectedValueEX_Int == 1)
                        {//身份证
                            String strMsg = "";
                              // Length is measured on the trimmed text, which also goes to the
                              // checker.
                              if (txtIdentityCard.Text.Trim().Length==15)
                            {
                                if (!CheckIDCard15(txtIdentityCard.Text.Trim(), out strMsg))
                                {
                                    CommonUtil.SetError(error, txtIdentityCard, strMsg);
                                    CommonUtil.SetControlFocus(txtIdentityCard);
                                    return false;
                                }
                            }else
                              {
                                  if (txtIdentityCard.Text.Trim().Length!=18)
                                  {
                                      CommonUtil.SetError(error, txtIdentityCard, "身份证为15位或者18位！");
                                      CommonUtil.SetControlFocus(txtIdentityCard);
                                      return false;
                                  }
                                if (!CheckIDCard18(txtIdentityCard.Text.Trim(),out strMsg))
                                {
                                    CommonUtil.SetError(error, txtIdentityCard, strMsg);
                                    CommonUtil.SetControlFocus(txtIdentityCard);
                                    return false;
                                }
                              }
                             
                        }
                        else if (cbIDType.SelectedValueEX_Int == 4)
                        {//医保卡 
                            // This length test uses the untrimmed text, so surrounding spaces
                            // count toward the twelve characters.
                            if (txtIdentityCard.Text.Length!=12)
                            {
                                CommonUtil.SetError(error, txtIdentityCard, "医保卡为12位！");
                                CommonUtil.SetControlFocus(txtIdentityCard);
                                return false;
                            }
                        }
                    }
                }
                // Types other than 1 and 4 need no format check beyond the blank test above.
                return true;
            }
        }

        /// <summary>
        /// 处方单信息明细验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks run in a fixed order (supervision code, good, batch, dates, quantity, unit,
            // price), and only the first failure is marked.
            error.Clear();
            if (Global.GetInstance().IsUseMonCode)
            {
                // The minimum length is start index plus code length; with a start index of 3 and
                // a length of 20, a code shorter than 23 characters fails. An empty code is
                // allowed.
                int len = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < len)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + len + "位)！");
                    return false;
                }
            }
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            else
            {
                //验证生产日期
                DateTime systemDate = commonService.GetNow();
                // A false result is reported as a production date later than the current system
                // date.
                if (!CommonHandle.ValidateGoodDate(systemDate, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", systemDate.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                //验证商品效期
                if (!CommonHandle.ValidateGoodDate(systemDate, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
                {
                    // The date in this message is formatted with dateMftDate's format.
                    CommonUtil.SetError(error, dateUseMonth, string.Format("有效期不能小于当前系统日期{0}，请重新录入！", systemDate.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                if (txtRcpQty.Value == 0)
                {
                    CommonUtil.SetError(error, txtRcpQty, "数量不能为0!");
                    return false;
                }
                if (string.IsNullOrEmpty(cbUnit.Text))
                {
                    CommonUtil.SetError(error, cbUnit, "请选择单位!");
                    return false;
                }
                //验证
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

        }

        /// <summary>
        /// 验证商品库存是否大于0
        /// </summary>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_RcpList> list)
        {
            // Totals quantities by good, batch and name before checking stock, so several rows for
            // the same batch are checked together.
            string errmsg = "";
            //先把相同商品编码加起来，商品编码、批号不能一样
            Dictionary<string, int[]> dicList = new Dictionary<string, int[]>();
            foreach (var item in list)
            {
                if (dicList.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
                {
                    dicList[item.GoodCode + "," + item.BatchNo+ "," + item.GoodName][0] += item.IsRetailUnit ? 0 : item.Quantity;
                    dicList[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += item.IsRetailUnit ? item.Quantity : 0;
                }
                else
                {
                    dicList.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName, new int[] { item.IsRetailUnit ? 0 : item.Quantity, item.IsRetailUnit ? item.Quantity : 0 });
                }
            }
            // A non-empty string from trdService.ValidateGoodQuanty means at least one key would
            // fall below zero stock; empty means all keys are covered.
            errmsg += trdService.ValidateGoodQuanty(dicList);
            if (!string.IsNullOrEmpty(errmsg))
            {
                // When negative stock is not allowed the shortage is final. When it is allowed,
                // the user can still go ahead by confirming the question.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    errmsg = "执行此操作将出现负库存:\r\n" + errmsg;
                    CommonUtil.ShowError(errmsg);
                    return false;
                }
                errmsg = "执行此操作将出现负库存:\r\n" + errmsg + "是否继续？";
                //询问客户
                if (!CommonUtil.ShowQuestion(errmsg))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取当前需要产生的处方单号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // The prefix is "KF" plus the register number padded to two digits: register 3 gives
            // "KF03". The current maximum RcpNo in JXC_Trd_RcpMain for that prefix is fetched and
            // handed to CommonHandle.GetBillNo with the same prefix.
            object o = commonService.GetMaxBillNo("KF" + Global.GetInstance().RegisterNo.ToString("D2"),
                                          "JXC_Trd_RcpMain",
                                          "RcpNo");
            return CommonHandle.GetBillNo("KF" + Global.GetInstance().RegisterNo.ToString("D2"), o.ToString());
        }

        /// <summary>
        /// 获取处方单金额
        /// </summary>
        /// <returns></returns>
        public decimal GetSum()
        {
            // Totals come from the grid's bound list. Any other kind of data source, or none,
            // gives 0.
            List<JXC_Trd_RcpList> rcpList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
            decimal totalAmt = 0;
            if (rcpList != null)
            {
                // Decimal addition throws on overflow. The error is logged and the sum reached
                // before the failing row is returned.
                try
                {
                    foreach (JXC_Trd_RcpList model in rcpList)
                    {
                        totalAmt += model.TotalAmt;
                    }
                }
                catch(Exception e)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", e, true);
                }
            }
            return totalAmt;
        }

        /// <summary>
        /// 获取处方单积分
        /// </summary>
        /// <returns></returns>
        public decimal GetIntegralSum()
        {
            decimal totalIntegral = 0;
            // Same source as GetSum, but integral points are summed with no overflow handling.
            List<JXC_Trd_RcpList> rcpList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
            if (rcpList == null)
            {
                return totalIntegral;
            }
            foreach (JXC_Trd_RcpList model in rcpList)
            {
                totalIntegral += model.Integral;
            }
            return totalIntegral;
        }

        /// <summary>
        /// 计算当前处方金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            decimal price = txtPrice.Value;
            // Quantity is rounded to an int before multiplying, so a fractional quantity does not
            // reach the product.
            int count = Convert.ToInt32(txtQuantity.Value);
            decimal totalAmt = 0;
            try
            {
                // Only the multiplication is guarded; a failure is logged and 0 is returned.
                totalAmt = price * count;
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", e, true);
            }
            return totalAmt;
        }

        /// <summary>
        /// Fills the seller, doctor, department and ID-type lists. All four show the item's Text
        /// and return its Value. ValidateMain relies on the ID-type list's first entry being the
        /// "nothing chosen" slot.
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
            //销售人员
            List<ComboBoxItem> boxList = boxService.GetSalerUserList(0);
            cbSeller.DataSource = boxList;
            cbSeller.DisplayMember = "Text";
            cbSeller.ValueMember = "Value";
            boxList = boxService.GetDoctUserList(0,1);
            cbDoct.DataSource = boxList;
            cbDoct.DisplayMember = "Text";
            cbDoct.ValueMember = "Value";
            boxList = boxService.GetKeyList(0, "Dept");
            cbDept.DataSource = boxList;
            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";

            boxList = boxService.GetIDType(0);
            cbIDType.DataSource = boxList;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }

        public bool SaveMain()
        {
            // The model is taken from the form before validation, so mainModel holds the current
            // input even when validation fails.
            mainModel = GetMainModelFromFrm();
            if (ValidateMain() == false)
            {
                return false;
            }
            // The existence check reads txtRcpNo, so the number on the form decides between insert
            // and update.
            if (StkNoExist() == false)
            {
                return rcpService.AddRcpMain(mainModel);
            }
            else
            {
                // Records that are already checked go through UpdateEx. The others get a plain
                // update, and then their detail rows' MakeRcpTime is set to the header's.
                if (mainModel.ChkState == true)
                {
                    //处过  需要修改
                    return rcpService.UpdateEx(mainModel);
                }
                else
                {
                    bool b = rcpService.UpdateRcpMain(mainModel);
                    //更新制单时间
                    commonService.UpdateFieldValue("JXC_Trd_RcpList", "MakeRcpTime", "'" + mainModel.MakeRcpTime.ToString() + "'", string.Format("RcpNo='{0}'", (mainModel.RcpNo ?? "").Replace("'", "''")));
                    return b;
                }
            }
        }

        /// <summary>
        /// 检测处方单号是否存在
        /// </summary>
        /// <returns></returns>
        public bool StkNoExist()
        {
            //检测出来产品单号已经存在
            int count = rcpService.GetRcpMainCount(string.Format("RcpNo='{0}'", txtRcpNo.Text.Trim().Replace("'", "''")));
            return count > 0;
        }

        /// <summary>
        /// 显示商品相关信息
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // The stock boxes are zeroed first, so a good with no data never shows the previous
            // good's stock.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // A null good becomes an empty record, which clears the fields below rather than
            // throwing.
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // When the same good is passed again, only its stock figures are refreshed and the
            // user's other entries are kept. When both codes are null, the two counts as equal
            // too.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                this.baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                dateUseMonth.Tag = model.UseMonth;
                // The price is reset on every change of good, so no price carries over from the
                // previous good.
                txtPrice.Value = 0;
                lbGoodStdCode.Text = model.GoodStdCode;
                txtStyle.Text = model.Style;
                lbGoodType.Text = model.GoodType.ToString();
                lbGbCode.Text = model.GbCode;
                lbMinUnit.Text = model.MinUnit;
                lbMinUnitCount.Text = model.MinUnitCount.ToString();
                lbConvertRate.Text = model.ConvertRate.ToString();
                lbGradeRate.Text = model.GradeRate.ToString();
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                lbRetailRate.Text = model.RetailRate.ToString();
                // The unit list has value "0" for the normal unit and value "1" for the retail
                // unit. The retail unit is added only when the good allows retail sale and has a
                // retail unit.
                List<ComboBoxItem> boxList = new List<ComboBoxItem>();
                ////添加单位就按照计算单位
                if (model.Unit != null)
                {
                    boxList.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.IsCanRetail)
                {
                    if (model.RetailUnit != null)
                    {
                        boxList.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                    }
                }
                txtDoesType.Text = model.DoesType;
                cbUnit.DataSource = boxList;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
            }
        }
        /// <summary>
        /// 实例化销售主表对象
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_RcpMain model, string saleNo)
        {
            JXC_Trd_SaleMain smodel = new JXC_Trd_SaleMain();
            // An existing sale with this number is reused, so saving again overwrites its fields
            // instead of creating a second sale. With no match, a new record is built.
            smodel = rcpService.GetSaleMainModel(saleNo);
            if (smodel == null)
            {
                smodel = new JXC_Trd_SaleMain();
            }
            smodel.SaleNo = saleNo;
            smodel.RxSaleName = model.Client;
            smodel.IdentityCard = model.ClientCard;
            // The deal type is set to 4 in both the header and each sale line built below.
            smodel.DealType = 4;
            // One timestamp is used for both TrdTime and OperTime, so the two stay equal.
            DateTime datetime = commonService.GetNow();
            smodel.TrdTime = datetime;
            smodel.RcpNo = model.RcpNo;
            smodel.DueAmt = model.TotalAmt;
            smodel.FavorableAmt = model.FavorableAmt;
            smodel.Payment = model.Payment;
            smodel.PayType = model.PayType;
            smodel.SBPayAmt = model.SBPayAmt;
            smodel.PerPayAmt = model.PerPayAmt;
            // A missing member becomes 0.
            smodel.MemberID = model.MemberID == null ? 0 : Convert.ToInt32(model.MemberID);
            smodel.OperID = Global.GetInstance().UserInfo.ID.Value;
            smodel.OperName = Global.GetInstance().UserInfo.UserName;
            smodel.OperTime = datetime;
            smodel.Integral = Convert.ToSingle(model.Integral);
            smodel.RptStatus = model.RptStatus;
            smodel.RptFileName = model.RptFileName;
            smodel.RptBeforeStatus = model.RptBeforeStatus;
            smodel.Integral = Convert.ToSingle(model.Integral);
            return smodel;
        }

        /// <summary>
        /// 实例化销售明细对象
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_RcpList> rcpList, string saleNo)
        {
            JXC_B_Member member = null;
            List<JXC_Trd_SaleList> sList = new List<JXC_Trd_SaleList>();
            foreach (JXC_Trd_RcpList model in rcpList)
            {
                JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(model.GoodCode);
                // When txtMember.Tag holds a value, the member record is fetched again for each
                // row and passed to the price lookup. Otherwise member stays null.
                if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
                {
                    member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
                }
                JXC_Trd_SaleList slModel = new JXC_Trd_SaleList();
                // An existing sale line linked to this prescription row by RcpID is reused, so a
                // re-save updates it in place. Only the first match is taken.
                List<JXC_Trd_SaleList> s = rcpService.GetSaleGoodList(" RcpID='" + model.ID + "'", "");
                if (s.Count > 0)
                {
                    slModel = s[0];
                }
                slModel.SaleNo = saleNo;
                DateTime datetime = commonService.GetNow();
                slModel.TrdTime = datetime;
                slModel.MonCode = model.MonCode;
                slModel.GoodCode = model.GoodCode;
                // Code, type and classification fields come from the good's base record, while
                // name, product name, factory and batch come from the prescription row.
                slModel.GoodStdCode = goodModel.GoodStdCode;
                slModel.GBCode = goodModel.GbCode;
                slModel.GoodType = goodModel.GoodType;
                slModel.GoodBarCode = goodModel.GoodBarCode;
                slModel.GoodName = model.GoodName;
                slModel.ProductName = model.DrugName;
                slModel.Factory = model.Factory;
                slModel.DoCode = goodModel.DoCode;
                slModel.DoesType = goodModel.DoesType;
                slModel.Style = goodModel.Style;
                slModel.BatchNo = model.BatchNo;
                if (model.MftDate.HasValue)
                {
                    slModel.MftDate = new DateTime?((DateTime)model.MftDate);
                }
                if (model.UsefulDate.HasValue)
                {
                    slModel.UsefulDate = new DateTime?((DateTime)model.UsefulDate);
                }
                slModel.MftDateEx = model.MftDateEx;
                slModel.UsefulDateEx = model.UsefulDateEx;
                slModel.IsImport = goodModel.IsImport;
                slModel.FactoryAddr = goodModel.FactoryAddr;
                slModel.DrgType = goodModel.DrugType;
                slModel.ApvNo = goodModel.ApvNo;
                slModel.IsRetail = model.IsRetailUnit;
                slModel.Unit = model.Unit;
                slModel.Quantity = model.Quantity;
                slModel.Price = model.Price;
                slModel.Payment = model.TotalAmt;
                // The commission amount is worked out from the good, the row quantity and the row
                // price, not from the row's stored total.
                slModel.CommAmt = CommonHandle.getCommAmt(goodModel, model.Quantity, model.Price);
                slModel.Integral = model.Integral;
                slModel.RcpDrgType = goodModel.RcpDrgType;
                slModel.SBNo = goodModel.SBNo;
                slModel.YBDrgType = goodModel.YBDrgType.ToString();
                slModel.RxType = goodModel.RxType;
                // A seller or member that is not set is stored as 0.
                slModel.SellerID = cbSeller.SelectedValueEX_Int == null ? 0 : Convert.ToInt32(cbSeller.SelectedValueEX_Int);
                slModel.MemberID = txtMember.Tag == null ? 0 : Convert.ToInt32(txtMember.Tag);
                slModel.DealType = 4;
                string sPrice = "";
                string sRate = "";
                // Only sRate is used afterwards; it becomes the line's SaleType.
                CommonHandle.getTempPrice(goodModel, member, ref sPrice, model.Quantity, datetime, ref sRate, model.IsRetailUnit);
                slModel.SaleType = sRate;
                slModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                slModel.OperTime = datetime;
                slModel.RcpID = model.ID;
                slModel.MinUnit = model.MinUnit;
                slModel.MinUnitCount = model.MinUnitCount;
                slModel.ConvertRate = model.ConvertRate;
                slModel.RetailRate = model.RetailRate;
                //成本
                JXC_Good_Batch batch = trdService.GetGoodBatchModel(model.GoodCode, model.BatchNo);
                slModel.Cost = model.IsRetailUnit ? batch.NewRetailsPurcPrice : batch.NewPurcPrice;
                sList.Add(slModel);
            }
            return sList;
        }

        /// <summary>
        /// 实例化批次对象
        /// </summary>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RcpList model, int flag)
        {
            JXC_Good_Batch bmodel = new JXC_Good_Batch();
            // flag 6 turns the sign negative, so a quantity of 4 becomes -4 in the batch record.
            // Any other flag keeps it positive.
            int k = 1; //标志
            if (flag == 6)
            {
                k = -1;
            }
            bmodel.GoodCode = model.GoodCode;
            bmodel.GoodStdCode = model.GoodStdCode;
            bmodel.BatchNo = model.BatchNo;
            bmodel.MftDate = model.MftDate;
            bmodel.UsefulDate = model.UsefulDate;
            bmodel.MftDateEx = model.MftDateEx;
            bmodel.UsefulDateEx = model.UsefulDateEx;
            // The accuracy settings are copied only when the good's base record is found.
            // Otherwise they keep their defaults.
            JXC_Good_BaseInfo binfo = trdService.GetBaseInfoModel(model.GoodCode);
            if (binfo != null)
            {
                bmodel.MftDateAccuracy = binfo.MftDateAccuracy;
                bmodel.ValidPeriodAccuracy = binfo.ValidPeriodAccuracy;
            }
            bmodel.IsRetailUnit = model.IsRetailUnit;
            // The quantity and price go into either the retail-unit fields or the normal-unit
            // fields, never both, as chosen by the row's IsRetailUnit.
            if (model.IsRetailUnit)
            {
                //小包装库存
                bmodel.RetailsStkQty = model.Quantity * k;
                bmodel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                //计算单位库存
                bmodel.StkQty = model.Quantity * k;
                bmodel.NewPurcPrice = model.Price;
            }
            // Creation and modification times get the same value, and the latest sale time comes
            // from the row's MakeRcpTime.
            DateTime now = commonService.GetNow();
            bmodel.FirstCreateTime = now;
            bmodel.LastMdfTime = now;
            bmodel.LatelySaleTime = model.MakeRcpTime;
            return bmodel;
        }

        /// <summary>
        /// 实例化库存调整单对象
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RcpList model, int flag)
        {
            // A null row gives a null adjustment instead of throwing.
            if (model == null) return null;
            int k = 1; //标志
            // Same sign rule as GetBatchModel: flag 6 turns the adjusted quantity negative.
            if (flag == 6)
            {
                k = -1;
            }
            JXC_Trd_StkAdjust sModel = new JXC_Trd_StkAdjust();
            sModel.GoodCode = model.GoodCode;
            sModel.GoodStdCode = model.GoodStdCode;
            sModel.BatchNo = model.BatchNo;
            sModel.TrdMainID = model.RcpNo;
            sModel.TrdListID = model.ID;
            sModel.AdjTime = commonService.GetNow();
            // The trade type "KF" matches the bill-number prefix used by GetNo.
            sModel.Trdype = "KF";
            sModel.IsRetailUnit = model.IsRetailUnit;
            // As in GetBatchModel, only the field for the row's unit gets the quantity.
            if (model.IsRetailUnit)
            {
                //小包装调整库存
                sModel.RetailStcAdjQty = model.Quantity * k;
            }
            else
            {
                //计算单位调整库存
                sModel.AllStcAdjQty = model.Quantity * k;
            }
            return sModel;
        }

        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
            List<ComboBoxItem> boxList = new List<ComboBoxItem>();

            // With no filter, every batch of the good is listed. When negative stock is not
            // allowed, only batches with stock left in the chosen unit's column are shown.
            string whereStr = "";

            if (isRetail)
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    whereStr = " RetailsStkQty>0";
                }
            }
            else
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    whereStr = " StkQty>0";
                }
            }
            // The batches are looked up by the good code currently in the selector.
            boxList = boxService.GetBatchNoByGoodCode(0,
                                            goodSelectControl1.txtGoodCode.Text,
                                            whereStr);
            cbBatchNo.DataSource = boxList;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            // The first batch is preselected, so the user gets a batch without choosing one.
            cbBatchNo.SelectedIndex = 0;
        }

        public void ResetFrm()
        {
            txtMonCode.Text = "";
            goodSelectControl1.Model = null;
            // baseInfoModel is reset to an empty record instead of null, so ValidateList and
            // BindGoodInfo can still read it after a reset.
            baseInfoModel = new JXC_Good_BaseInfo();
            this.BindListModelToForm(new JXC_Trd_RcpList());
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            // Unbinding unit and batch lists stops choices from the previous good carrying over to
            // the next entry.
            cbUnit.DataSource = null;
            cbBatchNo.DataSource = null;
            // Times entry and cash are enabled only for an existing, unchecked prescription that
            // has rows. In any other case the times controls are off and cash depends only on
            // whether the grid has rows.
            if (mainModel != null && mainModel.ChkState == false && dgvRcpList.RowCount > 0)
            {
                txtTimes.Enabled = true;
                btnSureTimes.Enabled = true;
                btnCash.Enabled = true;
            }
            else
            {
                btnSureTimes.Enabled = false;
                txtTimes.Enabled = false;
                btnCash.Enabled = dgvRcpList.RowCount > 0;
            }
            SetDateTimeStyle();
        }

        /// <summary>
        /// When Flag is 0, the cash button is turned off; other values leave it unchanged.
        /// </summary>
        public void SetBtnState()
        {
            if (Flag==0)
            {
                btnCash.Enabled = false;
            }

        }
    }
}
