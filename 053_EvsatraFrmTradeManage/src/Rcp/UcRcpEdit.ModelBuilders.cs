/*
 * Holds the validation, lookup and model-building logic of the prescription editing control.
 * ValidateList checks the line-entry fields one by one and stops at the first failure, marking
 * that control through the shared error provider. ValidateGoodQuanty and ValidateGoodQuantyMonCode
 * ask trdService whether stock would go negative, and then either refuse or ask the user,
 * depending on the global CanNgtvStk setting. SaveMain reads the header from the form into
 * mainModel, validates it, and then inserts or updates depending on whether the RcpNo already
 * exists. The remaining builders copy prescription lines into sale, batch and stock-adjust
 * entities, relying on baseInfoModel, mainModel and the grid's List<JXC_Trd_RcpList> data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using Evsatra.Frm.TradeManage.Rcp;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.Rcp
{
    /// <summary>
    ///     处方编辑
    /// </summary>
    public partial class UcRcpEdit : UserControl
    {
        #region 验证单据主表数据有效性

        /// <summary>
        ///     验证单据主表数据字段
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Clears earlier marks so that only the field failing this run is flagged; because
            // each check below returns on its first failure, at most one control carries an error
            // afterwards.
            error.Clear();

            if (Global.GetInstance().IsUseMonCode)
            {
                // When monitor codes are in use, a non-empty code must be at least start index
                // plus length characters long; for example, a start index of 2 and a length of 20
                // require 22 characters. An empty code passes this check.
                int monCodeLength = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < monCodeLength)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + monCodeLength + "位)！");
                    return false;
                }
            }
            // The goods code must be filled in and must also resolve to a base-info record through
            // trdService, so a typed code that matches no good is rejected here.
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim())) //药品编码
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else
            {
                if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
                {
                    CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                    return false;
                }
            }

            // The batch number is required; whitespace-only text counts as empty because of the
            // Trim.
            if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            // Dates are compared against the time returned by commonService, not the local clock.
            // The accuracy values come from baseInfoModel, so baseInfoModel must already hold the
            // selected good, which BindGoodInfo sets.
            DateTime now = commonService.GetNow();
            if (!CommonHandle.ValidateGoodDate(now,
                dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！",
                    now.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            // The false flag selects the other direction of the check for the expiry date, which,
            // as the message says, must not lie before the current date.
            if (!CommonHandle.ValidateGoodDate(now,
                dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
            {
                CommonUtil.SetError(error, dateUseMonth, string.Format("有效期不能小于当前系统日期{0}，请重新录入！",
                     now.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            // Only an exact zero is rejected here; the sign of the quantity is not checked.
            if (txtRcpQty.Value == 0) //数量
            {
                CommonUtil.SetError(error, txtRcpQty, "数量不能为0!");
                return false;
            }
            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }

            // A zero price is not an error. The user confirms it, and answering no moves focus to
            // the price box and fails validation.
            if (txtPrice.Value == Convert.ToDecimal(0)) //单价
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
        #region 验证库存

        /// <summary>
        ///     验证库存
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_RcpList> list)
        {
            // The trdService result text is collected here; an empty string means no stock
            // shortfall was reported.
            string result = "";
            // Totals the lines per key of goods code, batch and name joined by commas. Index 0
            // holds the whole-unit quantity and index 1 the retail-unit quantity. For example, a
            // line of 3 whole units and a line of 5 retail units for the same good and batch give
            // {3, 5}. Summing the duplicate lines lets the stock check see the total demand of the
            // list, not each line alone.
            Dictionary<string, int[]> dic = new Dictionary<string, int[]>();

            foreach (var m in list)
            {
                if (dic.Keys.Contains(m.GoodCode + "," + m.BatchNo + "," + m.GoodName))
                {
                    dic[m.GoodCode + "," + m.BatchNo + "," + m.GoodName][0] += m.IsRetailUnit ? 0 : m.Quantity;
                    dic[m.GoodCode + "," + m.BatchNo + "," + m.GoodName][1] += m.IsRetailUnit ? m.Quantity : 0;
                }
                else
                {
                    dic.Add(m.GoodCode + "," + m.BatchNo + "," + m.GoodName,
                        new[] { m.IsRetailUnit ? 0 : m.Quantity, m.IsRetailUnit ? m.Quantity : 0 });
                }
            }

            // The service checks the aggregated totals and returns a description of any shortfall.
            result += trdService.ValidateGoodQuanty(dic);

            if (!string.IsNullOrEmpty(result))
            {
                // With negative stock disallowed, the shortfall is shown as an error and the
                // operation is refused. Otherwise, it becomes a warning, and the user's answer
                // decides the result.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    result = "执行此操作将出现负库存:\r\n" + result;
                    CommonUtil.ShowError(result);
                    return false;
                }
                result = "执行此操作将出现负库存:\r\n" + result + "是否继续？";
                if (!CommonUtil.ShowQuestion(result))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     验证库存,监管码专用
        /// </summary>
        /// <param name="model"></param>
        /// <param name="quanty"></param>
        /// <returns></returns>
        public bool ValidateGoodQuantyMonCode(JXC_Trd_RcpList model, int quanty)
        {
            string result = "";

            // Checks a single line against an explicit quantity from the caller instead of summing
            // a whole list; the confirm-or-refuse handling that follows matches
            // ValidateGoodQuanty.
            result += trdService.ValidateGoodQuanty(model.GoodCode, model.GoodName, model.BatchNo, model.IsRetailUnit, quanty);

            if (!string.IsNullOrEmpty(result))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    result = "执行此操作将出现负库存:\r\n" + result;
                    CommonUtil.ShowError(result);
                    return false;
                }
                result = "执行此操作将出现负库存:\r\n" + result + "是否继续？";
                if (!CommonUtil.ShowQuestion(result))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        ///     获取单号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // The prefix is "CF" plus RegisterNo padded to two digits, so register 3 gives "CF03".
            // The current maximum RcpNo in JXC_Trd_RcpMain for that prefix is handed to
            // CommonHandle.GetBillNo, which builds the returned number from it.
            object no = commonService.GetMaxBillNo("CF" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_RcpMain", "RcpNo");
            return CommonHandle.GetBillNo("CF" + Global.GetInstance().RegisterNo.ToString("D2"), no.ToString());
        }

        /// <summary>
        ///     处方总额
        /// </summary>
        /// <returns></returns>
        public decimal GetSum()
        {
            // If the grid is unbound or bound to another list type, the cast yields null and the
            // total is 0.
            List<JXC_Trd_RcpList> list = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
            decimal sum = 0;
            if (list != null)
            {
                // Decimal addition throws OverflowException when the result exceeds decimal's
                // range. The error is logged, and the partial sum reached so far is returned.
                try
                {
                    foreach (JXC_Trd_RcpList model in list)
                    {
                        sum += model.TotalAmt;
                    }
                }
                catch (Exception e)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", e, true);
                }
            }
            return sum;
        }

        /// <summary>
        ///     累计积分
        /// </summary>
        /// <returns></returns>
        public decimal GetIntegralSum()
        {
            decimal sum = 0;
            // Same grid read as GetSum. A missing or differently typed data source gives 0, and
            // the loop has no overflow guard.
            List<JXC_Trd_RcpList> list = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
            if (list != null)
            {
                foreach (JXC_Trd_RcpList model in list)
                {
                    sum += model.Integral;
                }
            }
            return sum;
        }

        /// <summary>
        ///     处方列表中当前行，小计金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            decimal price = txtPrice.Value;
            // The quantity box value is converted to an integer before multiplying; for example, a
            // price of 12.50 and a quantity of 3 give 37.50.
            int num = Convert.ToInt32(txtQuantity.Value);
            decimal sum = 0;
            // If the multiplication overflows, the error is logged and 0 is returned.
            try
            {
                sum = price * num;
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", e, true);
            }
            return sum;
        }

        /// <summary>
        ///     绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            // Every box is filled with ComboBoxItem lists and bound to their Text and Value
            // properties. The DataSource is assigned before the member names in each case.
            ComboBoxItemService service = new ComboBoxItemService();
            List<ComboBoxItem> data = null;
            //获取营业员列表
            data = service.GetSalerUserList(0);
            cbSeller.DataSource = data;
            cbSeller.DisplayMember = "Text";
            cbSeller.ValueMember = "Value";

            //处验师列表
            data = service.GetDoctUserList(0, 1);
            cbDoct.DataSource = data;
            cbDoct.DisplayMember = "Text";
            cbDoct.ValueMember = "Value";

            //门店列表
            data = service.GetKeyList(0, "Dept");
            cbDept.DataSource = data;
            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";
            //证件类型
            data = service.GetIDType(0);
            cbIDType.DataSource = data;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";

            // The saler list is fetched a second time to fill cbExDeploy, rather than reusing the
            // list bound to cbSeller.
            data = service.GetSalerUserList(0);
            cbExDeploy.DataSource = data;
            cbExDeploy.DisplayMember = "Text";
            cbExDeploy.ValueMember = "Value";
        }

        /// <summary>
        ///     保存单据主表数据
        /// </summary>
        /// <returns></returns>
        public bool SaveMain()
        {
            // mainModel is replaced with the form values before validation, so it holds the edited
            // header even when validation fails.
            mainModel = GetMainModelFromFrm();
            if (!ValidateMain())
            {
                return false;
            }
            else
            {
                // A RcpNo that is not yet stored leads to an insert, and this path returns without
                // rebinding the goods grid.
                if (!StkNoExist())
                {
                    return rcpService.AddRcpMain(mainModel);
                }
                else
                {
                    bool result;
                    // Checked bills (ChkState true) go through UpdateEx, while unchecked bills use
                    // UpdateRcpMain.
                    if (mainModel.ChkState)
                    {
                        result = rcpService.UpdateEx(mainModel);
                    }
                    else
                    {
                        result = rcpService.UpdateRcpMain(mainModel);
                        // After an unchecked header update, MakeRcpTime and Client are written
                        // into every JXC_Trd_RcpList row with the same RcpNo, so the detail rows
                        // keep the header's values. The string values go through EscapeSqlValue
                        // before being placed in the quoted filter and value.
                        commonService.UpdateFieldValue("JXC_Trd_RcpList", "MakeRcpTime", "'" + mainModel.MakeRcpTime + "'", string.Format("RcpNo='{0}'", EscapeSqlValue(mainModel.RcpNo)));
                        commonService.UpdateFieldValue("JXC_Trd_RcpList", "Client", "'" + EscapeSqlValue(mainModel.Client) + "'", string.Format("RcpNo='{0}'", EscapeSqlValue(mainModel.RcpNo)));
                    }
                    // The goods grid is reloaded after either update path so it shows the stored
                    // lines.
                    BindGoodList();
                    return result;
                }
            }
        }

        /// <summary>
        ///     单据是否存在
        /// </summary>
        /// <returns></returns>
        public bool StkNoExist()
        {
            // Existence is tested with the RcpNo in the text box, not mainModel.RcpNo; SaveMain
            // relies on the two being equal.
            int count = rcpService.GetRcpMainCount(string.Format("RcpNo='{0}'", EscapeSqlValue(txtRcpNo.Text.Trim())));
            return count > 0;
        }

        /// <summary>
        ///     转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so that the value stays inside a quoted SQL literal; for
            // example, O'Neil becomes O''Neil. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the entry area from a goods record. Stock boxes are reset first, and a null model
        /// is replaced by an empty one. When the code matches the current baseInfoModel, only the
        /// stock figures are refreshed, keeping the user's price and unit. Otherwise, baseInfoModel
        /// is replaced, the descriptive fields are copied, the price is reset to 0 and the unit
        /// list is rebuilt.
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                baseInfoModel = model;

                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                dateUseMonth.Tag = model.UseMonth;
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

                // Unit values encode the kind of unit: "0" for the whole unit and "1" for the
                // retail unit. The retail unit is offered only when the good allows retail and has
                // a retail unit name, so a box-only good yields a single item.
                List<ComboBoxItem> unitList = new List<ComboBoxItem>();
                if (model.Unit != null)
                {
                    unitList.Add(new ComboBoxItem { Value = "0", Text = model.Unit });
                }
                if (model.IsCanRetail)
                {
                    if (model.RetailUnit != null)
                    {
                        unitList.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit });
                    }
                }

                txtDoesType.Text = model.DoesType;
                cbUnit.DataSource = unitList;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
            }
        }

        /// <summary>
        ///     由单据主表实体类生成销售单据主表实体类
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_RcpMain model, string saleNo)
        {
            // An existing sale header for saleNo is reused when found, so converting the same
            // prescription again overwrites that record instead of starting blank.
            JXC_Trd_SaleMain mainModel = new JXC_Trd_SaleMain();
            mainModel = rcpService.GetSaleMainModel(saleNo);
            if (mainModel == null)
            {
                mainModel = new JXC_Trd_SaleMain();
            }
            mainModel.SaleNo = saleNo;
            // DealType 2 is also set on every sale line built by GetSaleModelList.
            mainModel.DealType = 2;
            // A single server time stamps both TrdTime and OperTime, so they are identical.
            DateTime time = commonService.GetNow();

            mainModel.TrdTime = time;
            mainModel.RcpNo = model.RcpNo;
            mainModel.DueAmt = model.TotalAmt;
            mainModel.FavorableAmt = model.FavorableAmt;
            mainModel.Payment = model.Payment;
            mainModel.PayType = model.PayType;
            mainModel.SBPayAmt = model.SBPayAmt;
            mainModel.PerPayAmt = model.PerPayAmt;
            // A prescription without a member is stored as member ID 0.
            mainModel.MemberID = !model.MemberID.HasValue ? 0 : Convert.ToInt32(model.MemberID);
            mainModel.OperID = Global.GetInstance().UserInfo.ID.Value;
            mainModel.OperName = Global.GetInstance().UserInfo.UserName;
            mainModel.OperTime = time;
            mainModel.Integral = Convert.ToSingle(model.Integral);
            mainModel.RptStatus = model.RptStatus;
            mainModel.RptFileName = model.RptFileName;
            mainModel.RptBeforeStatus = model.RptBeforeStatus;
            return mainModel;
        }

        /// <summary>
        ///     由处方明细生成销售单据细表
        /// </summary>
        /// <param name="rcpList"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_RcpList> rcpList, string saleNo)
        {
            // Builds one sale line per prescription line. Each iteration looks up the goods base
            // info and, when txtMember.Tag holds a value, the member record; otherwise member
            // stays null for the pricing call.
            JXC_B_Member member = null;
            List<JXC_Trd_SaleList> saleList = new List<JXC_Trd_SaleList>();
            foreach (JXC_Trd_RcpList model in rcpList)
            {
                JXC_Good_BaseInfo good = trdService.GetBaseInfoModel(model.GoodCode);
                if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
                {
                    member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
                }
                JXC_Trd_SaleList saleModel = new JXC_Trd_SaleList();
                // A sale line already linked to this prescription line through RcpID is reused, so
                // a repeated conversion updates it rather than creating a duplicate.
                var findSaleList = rcpService.GetSaleGoodList(" RcpID='" + model.ID + "'", "");
                if (findSaleList.Count > 0)
                {
                    saleModel = findSaleList[0];
                }
                saleModel.SaleNo = saleNo;
                DateTime time = commonService.GetNow();

                saleModel.TrdTime = time;
                saleModel.MonCode = model.MonCode;
                saleModel.GoodCode = model.GoodCode;
                saleModel.GoodStdCode = good.GoodStdCode;
                saleModel.GBCode = good.GbCode;
                saleModel.GoodType = good.GoodType;
                saleModel.GoodBarCode = good.GoodBarCode;
                saleModel.GoodName = model.GoodName;
                saleModel.ProductName = model.DrugName;
                saleModel.Factory = model.Factory;
                saleModel.DoCode = good.DoCode;
                saleModel.DoesType = good.DoesType;
                saleModel.Style = good.Style;
                saleModel.BatchNo = model.BatchNo;
                // Dates are copied only when present; otherwise a reused sale line keeps its
                // earlier values.
                if (model.MftDate.HasValue)
                {
                    saleModel.MftDate = model.MftDate.Value;
                }
                if (model.UsefulDate.HasValue)
                {
                    saleModel.UsefulDate = model.UsefulDate.Value;
                }
                saleModel.MftDateEx = model.MftDateEx;
                saleModel.UsefulDateEx = model.UsefulDateEx;

                saleModel.IsImport = good.IsImport;
                saleModel.FactoryAddr = good.FactoryAddr;
                saleModel.DrgType = good.DrugType;
                saleModel.ApvNo = good.ApvNo;
                saleModel.IsRetail = model.IsRetailUnit;
                saleModel.Unit = model.Unit;
                saleModel.Quantity = model.Quantity;
                saleModel.Price = model.Price;
                saleModel.Payment = model.TotalAmt;
                saleModel.CommAmt = CommonHandle.getCommAmt(good, model.Quantity, model.Price);
                saleModel.Integral = model.Integral;
                saleModel.RcpDrgType = good.RcpDrgType; //处方类型
                saleModel.SBNo = good.SBNo; //医保编码
                saleModel.YBDrgType = good.YBDrgType.ToString(); //处方类型
                saleModel.RxType = good.RxType;
                // An unselected seller or a missing member tag is stored as 0.
                saleModel.SellerID = !(cbSeller.SelectedValueEX_Int).HasValue ? 0 : Convert.ToInt32(cbSeller.SelectedValueEX_Int);
                saleModel.MemberID = txtMember.Tag == null || string.IsNullOrEmpty(txtMember.Tag.ToString()) ? 0 : Convert.ToInt32(txtMember.Tag);
                saleModel.DealType = 2;
                string tempPrice = "";
                string saleType = "";
                // The pricing helper receives the good, the member, the quantity, the time and the
                // unit kind, and its saleType output is stored on the line.
                CommonHandle.getTempPrice(good, member, ref tempPrice, model.Quantity, time, ref saleType, model.IsRetailUnit);
                saleModel.SaleType = saleType;

                saleModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                saleModel.OperTime = time;
                saleModel.RcpID = model.ID;

                saleModel.MinUnit = model.MinUnit;
                saleModel.MinUnitCount = model.MinUnitCount;
                saleModel.ConvertRate = model.ConvertRate;
                saleModel.RetailRate = model.RetailRate;
                //单价
                JXC_Good_Batch batch = trdService.GetGoodBatchModel(model.GoodCode, model.BatchNo);
                saleModel.Cost = model.IsRetailUnit ? batch.NewRetailsPurcPrice : batch.NewPurcPrice;

                saleList.Add(saleModel);
            }
            return saleList;
        }

        /// <summary>
        ///     生成调用批次表model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RcpList model, int flag)
        {
            // The stock quantity carries a sign of 1, or -1 when flag is the Drawback form type.
            // Only the field for the line's unit kind is set. For example, 4 retail units on a
            // Drawback give RetailsStkQty -4 and leave StkQty untouched.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            int type = 1;
            if (flag == (int)EnumList.FormBillsType.Drawback)
            {
                type = -1;
            }
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            // Date accuracies are copied only when the good is found; otherwise the new batch
            // keeps its defaults.
            var good = trdService.GetBaseInfoModel(model.GoodCode);
            if (good != null)
            {
                batchModel.MftDateAccuracy = good.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = good.ValidPeriodAccuracy;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = model.Quantity * type;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = model.Quantity * type;
                batchModel.NewPurcPrice = model.Price;
            }
            // Creation and modification times share one server time, and the latest sale time
            // comes from the prescription's MakeRcpTime.
            DateTime time = commonService.GetNow();
            batchModel.FirstCreateTime = time;
            batchModel.LastMdfTime = time;
            batchModel.LatelySaleTime = model.MakeRcpTime;//最后送货时间
            return batchModel;
        }

        /// <summary>
        ///     生成库存调整表model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RcpList model, int flag)
        {
            // A null line yields null instead of an adjustment.
            if (model == null)
            {
                return null;
            }
            // Uses the same sign rule as GetBatchModel, so a Drawback produces negative adjustment
            // quantities.
            int type = 1;
            if (flag == (int)EnumList.FormBillsType.Drawback)
            {
                type = -1;
            }
            JXC_Trd_StkAdjust stkModel = new JXC_Trd_StkAdjust();
            stkModel.GoodCode = model.GoodCode;
            stkModel.GoodStdCode = model.GoodStdCode;
            stkModel.BatchNo = model.BatchNo;
            // The adjustment is linked back through RcpNo and line ID, and it is tagged with type
            // "CF", the same prefix used for prescription bill numbers.
            stkModel.TrdMainID = model.RcpNo;
            stkModel.TrdListID = model.ID;
            stkModel.AdjTime = commonService.GetNow();
            stkModel.Trdype = "CF";
            stkModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                stkModel.RetailStcAdjQty = model.Quantity * type;
            }
            else
            {
                stkModel.AllStcAdjQty = model.Quantity * type;
            }
            return stkModel;
        }

        /// <summary>
        ///     生成调用批次表model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModelMonCode(JXC_Trd_RcpList model, int quanty)
        {
            // Mirrors GetBatchModel but stores the caller's quantity as given, without applying a
            // sign, so the caller decides the direction. LatelySaleTime is not set here.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            var good = trdService.GetBaseInfoModel(model.GoodCode);
            if (good != null)
            {
                batchModel.MftDateAccuracy = good.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = good.ValidPeriodAccuracy;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = quanty;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = quanty;
                batchModel.NewPurcPrice = model.Price;
            }
            DateTime time = commonService.GetNow();
            batchModel.FirstCreateTime = time;
            batchModel.LastMdfTime = time;
            return batchModel;
        }

        /// <summary>
        ///     生成库存调整表model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModelMonCode(JXC_Trd_RcpList model, int quanty)
        {
            // Mirrors GetAdjustModel, using the caller's quantity as given without applying a
            // sign; a null line still yields null.
            if (model == null)
            {
                return null;
            }
            JXC_Trd_StkAdjust stkModel = new JXC_Trd_StkAdjust();
            stkModel.GoodCode = model.GoodCode;
            stkModel.GoodStdCode = model.GoodStdCode;
            stkModel.BatchNo = model.BatchNo;
            stkModel.TrdMainID = model.RcpNo;
            stkModel.TrdListID = model.ID;
            stkModel.AdjTime = commonService.GetNow();
            stkModel.Trdype = "CF";
            stkModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                stkModel.RetailStcAdjQty = quanty;
            }
            else
            {
                stkModel.AllStcAdjQty = quanty;
            }
            return stkModel;
        }

        /// <summary>
        ///     绑定批号下拉框
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            // When negative stock is disallowed, only batches with positive stock in the chosen
            // unit column are listed: the retail column for retail units and the whole-unit column
            // otherwise. When it is allowed, no filter is applied.
            ComboBoxItemService service = new ComboBoxItemService();
            List<ComboBoxItem> data = new List<ComboBoxItem>();
            string where = "";
            if (isRetail)
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    where = " RetailsStkQty>0";
                }
            }
            else
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    where = " StkQty>0";
                }
            }
            // Batches are looked up by the goods code currently in the selector, and the first one
            // is selected after binding.
            data = service.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, where);
            cbBatchNo.DataSource = data;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            cbBatchNo.SelectedIndex = 0;
        }

        /// <summary>
        ///     重置
        /// </summary>
        public void ResetFrm()
        {
            // Clears the entry area for a new line. The selector, baseInfoModel, the line fields,
            // the stock boxes and the unit and batch lists are all emptied, so ValidateList would
            // fail until a good is chosen again.
            txtMonCode.Text = "";
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_RcpList());
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbUnit.DataSource = null;
            // Audit is first enabled from the row count, but only for users holding the "审核"
            // permission.
            if (commonhandle.IsPermissionMatch(permissions, "审核"))
            {
                btnAudit.Enabled = dgvRcpList.RowCount > 0;
            }
            // The sale button depends only on whether the grid has rows.
            btnIsSale.Enabled = dgvRcpList.RowCount > 0;
            cbBatchNo.DataSource = null;
            // The times controls and the audit button stay active only for an unchecked header
            // with at least one row. In every other case all three are switched off, overriding
            // the earlier audit setting even for permitted users.
            if (mainModel != null && !mainModel.ChkState && dgvRcpList.RowCount > 0)
            {
                txtTimes.Enabled = true;
                btnSureTimes.Enabled = true;
                if (commonhandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
            }
            else
            {
                btnSureTimes.Enabled = false;
                txtTimes.Enabled = false;
                btnAudit.Enabled = false;
            }
            SetDateTimeStyle();
        }

        /// <summary>
        ///  设置按钮状态
        /// </summary>
        public void SetBtnState()
        {
            //判断功能权限
            if (Flag == EnumList.FormBillsType.List)
            {
               // In list mode, audit is disabled regardless of permissions or grid contents.
               btnAudit.Enabled = false;
            }
        }
    }
}
