using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    /// <summary>
    /// The part of the clinic prescription-sale editor (开方售药) that did not come. The editor is the dispensing
    /// editor over the prescription tables (JXC_Trd_RcpMain/RcpList, with the patient's sex, age and card): loading,
    /// the header and line to and from the form and the ID-card check as UcDrugDispEdit has them, column settings and
    /// key moves, the code-file lines as UcRcpEdit builds them, and the designer-wired handlers.
    /// </summary>
    public partial class UcSaleDrugEdit
    {
        /// <summary>
        /// 载入：Flag 0 新单，1 编辑，3 调整（已审核）
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                Size = new Size(790, 468);
                permissions = commonHandle.GetPermissionsByCode("0209");
                if (commonHandle.IsPermissionMatch(permissions, "新增") || commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnSaveBuyMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                btnEdit.Enabled = commonHandle.IsPermissionMatch(permissions, "修改");
                btnAddMain.Enabled = commonHandle.IsPermissionMatch(permissions, "新增");
                btnDel.Enabled = commonHandle.IsPermissionMatch(permissions, "删除");
                error.Clear();
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                dateMakeRcpTime.Enabled = Global.GetInstance().IsAllowEditTime;
                lbSignID.Visible = Global.GetInstance().IsUseMonCode;
                lbSignIDNum.Visible = Global.GetInstance().IsUseMonCode;
                BindCmBox();
                StyleSet.SetDataGridView(dgvRcpList);
                frmSetDgvCol.RefreshCoulums(dgvRcpList, "UcSaleDrugEdit_" + dgvRcpList.Name, StyleSet.dgvWidth_Emb);
                CommonUtil.SetControlFocus(txtClient);
                // Each mode below shows again only what it allows.
                btnAddMain.Visible = false;
                btnSureTimes.Enabled = false;
                txtTimes.Enabled = false;
                CommonUtil.SetContainerReadEable(gbDetail, false);
                bool canAdd = commonHandle.IsPermissionMatch(permissions, "新增");
                bool onEditTab = Parent != null && Parent.Name == "tpEdit";
                if (Flag == 0)
                {
                    btnAddMain.Visible = canAdd;
                    mainModel = new JXC_Trd_RcpMain { RcpNo = GetNo() };
                    txtMonCode.ReadOnly = true;
                }
                else if (Flag == 1 || Flag == 3)
                {
                    btnAddMain.Visible = onEditTab && canAdd;
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                if (!Global.GetInstance().CanRcpSltMember)
                {
                    txtMember.Text = "";
                    txtMember.Tag = null;
                    txtMember.ReadOnly = true;
                    btnSelectMember.Enabled = false;
                }
                if (!Global.GetInstance().CanRcpSltSalesman)
                {
                    cbSeller.SelectedValueEX_Int = 0;
                    cbSeller.Enabled = false;
                }
                if (mainModel != null && !string.IsNullOrEmpty(mainModel.RcpNo))
                {
                    txtTimes.Value = mainModel.Times;
                    BindMainModelToForm(mainModel);
                    if (Global.GetInstance().IsExternal && Flag == 0)
                    {
                        rtnOuterRcp.Checked = true;
                        txtHospital.Text = Global.GetInstance().Hospital;
                        txtDoct.Text = Global.GetInstance().Doct;
                    }
                }
                BindGoodList();
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.Visible = true;
                    ucMonCode1.strTrdNo = mainModel.RcpNo;
                    ucMonCode1.BindMonCode();
                }
                ResetFrm();
                UcSaleDrugEdit_Load(this, EventArgs.Empty); // 结账/取消结账 and 修改结账信息 follow the bill now loaded
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "开方售药单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 修改结账信息：结账后改过明细的单据重新结账（同处方单的修改销售金额）
        /// </summary>
        private void btnEditCash_Click(object sender, EventArgs e)
        {
            if (!isAgainSale || !mainModel.IsSale)
            {
                return;
            }
            try
            {
                frnInclInSale frm = new frnInclInSale();
                frm.Text = "修改结账信息";
                frm.Model = mainModel;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mainModel = frm.Model;
                    object saleNo = commonService.GetFieldValue("JXC_Trd_SaleMain", "SaleNo", string.Format("RcpNo='{0}'", EscapeSql(mainModel.RcpNo)));
                    rcpService.SureAgainSale(mainModel, GetSaleMainModel(mainModel, saleNo.ToString()), Global.GetInstance().RegisterNo);
                    isAgainSale = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改结账信息失败!", ex, true);
            }
        }

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    BindGoodInfo(model);
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息!", ex, true);
            }
        }

        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    return;
                }
                JXC_Good_Batch model = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                if (model == null)
                {
                    dateMftDate.Value = DateTime.Now;
                    dateUseMonth.Value = DateTime.Now;
                    return;
                }
                // The batch's date accuracies replace the good's, for checking and saving alike.
                baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                dateMftDate.Checked = model.MftDate.HasValue;
                if (model.MftDate.HasValue)
                {
                    dateMftDate.Value = model.MftDate.Value;
                }
                dateUseMonth.Checked = model.UsefulDate.HasValue;
                if (model.UsefulDate.HasValue)
                {
                    dateUseMonth.Value = model.UsefulDate.Value;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            txtTotalAmt_list.Value = CalcSum();
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            txtTotalAmt_list.Value = CalcSum();
        }

        /// <summary>
        /// 每剂数量 × 剂数 = 数量（剂数为 0 或无主单时按 1）
        /// </summary>
        private void txtRcpQty_ValueChanged(object sender, EventArgs e)
        {
            int times = mainModel != null && mainModel.Times != 0 ? mainModel.Times : 1;
            txtQuantity.Value = times * txtRcpQty.Value;
        }

        /// <summary>
        /// 单位：0 整装、1 拆零；换单位重取批次和价格
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbUnit.SelectedIndex == 0 || cbUnit.SelectedIndex == 1)
                {
                    cbIsRetailUnit.Checked = cbUnit.SelectedIndex == 1;
                    BindBatch(cbIsRetailUnit.Checked);
                }
                else
                {
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                }
                UpdatePrice();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        /// <summary>
        /// 按会员、时间和单位取售价
        /// </summary>
        private void UpdatePrice()
        {
            JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text);
            if (model == null)
            {
                return;
            }
            JXC_B_Member member = null;
            if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
            {
                member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
            }
            string promotType = "";
            string remind = "";
            txtPrice.Value = string.IsNullOrEmpty(cbUnit.Text) ? 0
                : CommonHandle.getTempPrice(model, member, ref promotType, 0, DateTime.Now, ref remind, cbIsRetailUnit.Checked);
            txtTotalAmt_list.Value = CalcSum();
        }

        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            // Entering the scan box undoes the lock of a previous scan.
            if (Global.GetInstance().IsUseMonCode)
            {
                txtMonCode.Text = "";
                goodSelectControl1.txtGoodCode.ReadOnly = false;
                goodSelectControl1.btnSelectGood.Enabled = true;
                txtQuantity.Enabled = true;
            }
        }

        /// <summary>
        /// 内部处方选科室、医生；外部处方填医院、医生
        /// </summary>
        private void rtnInnerRcp_CheckedChanged(object sender, EventArgs e)
        {
            SetRcpPlace(rtnInnerRcp.Checked);
        }

        private void rtnOuterRcp_CheckedChanged(object sender, EventArgs e)
        {
            SetRcpPlace(!rtnOuterRcp.Checked);
        }

        private void SetRcpPlace(bool inner)
        {
            cbDept.Visible = inner;
            cbDoct.Visible = inner;
            txtHospital.Visible = !inner;
            txtDoct.Visible = !inner;
        }

        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember f = new Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember();
            f.Text = "会员选择";
            f.lbTitle.Text = "请选择会员";
            f.filter = " ";
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtMember.Text = f.Model.Name;
                txtMember.Tag = f.Model.ID;
            }
            f.Dispose();
        }

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            JXC_Trd_RcpList line = dgvRcpList.GetModelByRow<JXC_Trd_RcpList>(dgvRcpList.CurrentRow);
            if (line == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            new frmGoodDetail
            {
                OperType = 1,
                IsCanContinue = false,
                EntityGoodInfo = trdService.GetBaseInfoModel(line.GoodCode)
            }.ShowDialog();
        }

        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            new frmGoodInfo { WindowState = FormWindowState.Maximized }.ShowDialog();
        }

        public void BindMainModelToForm(JXC_Trd_RcpMain model)
        {
            // A loaded mainModel takes priority over the passed model.
            if (mainModel != null)
            {
                model = mainModel;
            }

            this.txtRcpNo.Text = model.RcpNo;
            // The picker throws for values below MinDate, so older or default times leave the
            // current value in place.
            if (model.MakeRcpTime > dateMakeRcpTime.MinDate)
            {
                dateMakeRcpTime.Value = model.MakeRcpTime;
            }


            this.txtNotepaperNo.Text = model.NotepaperNo;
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
            // Index 0 stands for ClientSex true. GetMainModelFromFrm reads it back with the same
            // mapping.
            this.cbSex.SelectedIndex = model.ClientSex == true ? 0 : 1;
            this.txtAge.Value = (decimal)model.ClientAge;

            this.txtTotalAmt.Text = model.TotalAmt.ToString();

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
            // With supervision codes on and no ID type stored, the global default type and number
            // are shown instead of the record's.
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

            this.txtMember.Tag = model.MemberID;
            this.txtMember.Text = model.MemberName;
        }

        /// <summary>
        /// 从表头获取数据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RcpMain GetMainModelFromFrm()
        {
            var main = new JXC_Trd_RcpMain();
            // The loaded mainModel is filled in place, so fields not set below keep their loaded
            // values and the caller gets the same instance.
            if (mainModel != null)
            {
                main = mainModel;
            }
            main.RcpNo = txtRcpNo.Text.Trim();
            if (dateMakeRcpTime.Value > DateTime.MinValue)
            {
                main.MakeRcpTime = dateMakeRcpTime.Value;
            }

            main.NotepaperNo = txtNotepaperNo.Text.Trim();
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

            // Convert.ToDecimal throws if the total text is empty or not a number.
            main.TotalAmt = Convert.ToDecimal(txtTotalAmt.Text.Trim());
            // The payment is the full total, and every discount, insurance, card and points field
            // is reset to zero or empty on each call.
            main.Payment = main.TotalAmt;
            main.FavorableAmt = 0;
            main.SBPayAmt = 0;
            main.PerPayAmt = 0;
            main.CashPayAmt = 0;
            main.CardPayAmt = 0;
            main.CardType = "";
            main.CardNo = "";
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
                main.MemberID = Convert.ToInt32(this.txtMember.Tag);
                main.MemberName = this.txtMember.Text.Trim();
            }

            // The current user is written as both maker and auditor. All three times come from one
            // server-time call, so they are equal.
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
        public void BindListModelToForm(JXC_Trd_RcpList model)
        {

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
            // RetailRate is taken from the label before it is written back, so the label keeps its
            // current value and the model's own RetailRate is replaced.
            model.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);
            // The points rate is reset to 0 on every bind, so Integral in GetListModelFromFrm is 0
            // unless the label is changed elsewhere.
            this.lbGradeRate.Text = "0";
            lbRetailRate.Text = model.RetailRate.ToString();
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RcpList GetListModelFromFrm()
        {
            var list = new JXC_Trd_RcpList();
            // The ID is copied only when the code box carries a non-blank tag, which
            // BindListModelToForm sets from the line's ID.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                list.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            list.RcpNo = txtRcpNo.Text.Trim();
            list.Client = txtClient.Text.Trim();
            list.RcpNo = txtRcpNo.Text.Trim();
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
            if (baseInfoModel != null)
            {
                // For goods of type other than "5", both dates are always stored. For type "5",
                // each date is stored only when its picker is checked. If there is no
                // baseInfoModel, no dates are set at all.
                if (lbGoodType.Text != "5")
                {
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
            // Convert.ToInt32 rounds to the nearest even number on a .5 fraction. For example, 2.5
            // becomes 2.
            list.Quantity = Convert.ToInt32(txtQuantity.Value);
            list.Unit = cbUnit.Text;
            list.IsRetailUnit = cbIsRetailUnit.Checked;
            list.Price = txtPrice.Value;
            list.TotalAmt = txtTotalAmt_list.Value;
            // For example, a rate of 0.1 on an amount of 50 gives 5 points.
            list.Integral = Convert.ToDecimal(lbGradeRate.Text) * list.TotalAmt;//计算积分=积分换算系数*金额
            list.RcpQty = Convert.ToInt32(txtRcpQty.Value);

            // Any non-blank supervision code marks the line. The code text itself is not stored
            // here.
            if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                list.MonCode = true;
            }


            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                list.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }

            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                list.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }

            // The check state is read back from the label text that BindMainModelToForm writes, so
            // both must use the same text.
            if (lbChkState.Text.Equals("已审核"))
            {
                list.ChkState = true;
            }

            // mainModel must be set before this is called.
            list.FirstChkTime = mainModel.FirstChkTime;
            list.AdjSubmitTime = mainModel.AdjSubmitTime;
            list.MakeRcpTime = dateMakeRcpTime.Value;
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
        private bool CheckIDCard18(string Id, out string errMsg)
        {
            Int64 n = 0;
            errMsg = "";
            // The first parse rejects non-digits or a leading zero in the first 17 characters,
            // because a value below 10^16 means a shorter number. The second parse maps 'x' or 'X'
            // to 0 so that a letter is accepted only where the digits are already proven, which is
            // the last position.
            if (Int64.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || Int64.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // Entries are separated by 'x', and the two-character prefix is already known to be
            // digits. A match can therefore only be one whole listed code, never a span across two
            // entries.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Characters 6 to 13 are read as yyyyMMdd. The dash at 6 goes in before the dash at 4
            // so the first insert does not shift the second position. For example, "19900101"
            // becomes "1990-01-01".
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
            string[] Wi = "7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2".Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // Each of the first 17 digits is multiplied by its weight in Wi, and the sum mod 11 (0
            // to 10) indexes arrVarifyCode. For example, a remainder of 2 expects 'x'. The last
            // character is lowercased first, so 'X' passes too.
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

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // Any failure while opening or applying the column settings is logged and shown
            // through ErrorHandler, so the edit screen stays open.
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvRcpList);
                // The settings key is prefixed with this control's name, so this grid's saved
                // layout is kept apart from other screens that reuse the same grid name.
                frm.OuterDgvName = "UcSaleDrugEdit_" + dgvRcpList.Name;
                DialogResult rs = frm.ShowDialog();

                // The grid is only re-laid out when the dialog is confirmed. Cancelling leaves the
                // current columns as they are.
                if (rs == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRcpList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 按回车后焦点跳到下一输入框
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter moves focus. Other keys pass through untouched.
            if (e.KeyCode == Keys.Return)
            {
                Control ctb = sender as Control;
                // Looks for the next control in tab order within the same parent as the sender.
                Control next = ctb.Parent.GetNextControl(ctb, true);
                if (next != null)
                {
                    //如果下一个输入框失效或不能获得焦点 则继续使另一个()
                    if (next.Enabled == false || next.TabStop == false)
                    {
                        // Recurses with the skipped control as sender, so a run of disabled or
                        // non-tab-stop controls is walked past until a focusable one is found or
                        // the list ends.
                        control_KeyDown(next, e);
                    }
                    else if (next is GoodSelectControl)
                    {
                        //如果下一个控件 是快速选则框 则 让文本框自动 获得焦点
                        goodSelectControl1.txtGoodCode.Select();
                        // When product selection is locked, for example after a supervision code
                        // has loaded the product, focus goes on to the unit box instead of staying
                        // in the code box.
                        if (!goodSelectControl1.btnSelectGood.Enabled)
                        {
                            CommonUtil.SetControlFocus(cbUnit);
                        }
                    }
                    else if (next.Name.Equals("cbSex") && Global.GetInstance().IsQuickSave)
                    {
                        // In quick-save mode the sex field and what follows it are skipped, and
                        // focus continues from the remark box.
                        control_KeyDown(txtRemark, e);
                    }
                    else if (next.Name.Equals("txtPrice") && Global.GetInstance().IsQuickSave)
                    {
                        // In quick-save mode the price field is skipped, and focus continues from
                        // the line total box.
                        control_KeyDown(txtTotalAmt_list, e);
                    }
                    else
                    {
                        // Clears earlier validation marks before normal focus moves, so a stale
                        // error icon does not stay on a field already left.
                        error.Clear();
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }


        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RcpMain model)
        {
            // Single quotes are doubled so RcpNo is a valid SQL string literal. A null RcpNo
            // matches an empty TrdNo.
            string strWhere = string.Format(" {0}='{1}' ", "TrdNo", (model.RcpNo ?? "").Replace("'", "''"));
            List<JXC_Trd_MonCode> lstMonCode = trdService.GetMonCodeList(strWhere, "");
            if (lstMonCode != null && lstMonCode.Count > 0)
            {
                List<MonCodeInfo> listInfo = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode item in lstMonCode)
                {
                    // Stored rows with an empty code are skipped, so the returned list can be
                    // empty even when rows exist.
                    if (!string.IsNullOrEmpty(item.MonCode))
                    {
                        listInfo.Add(new MonCodeInfo() { Code = item.MonCode, CustomerID = model.ClientCard, CustomerIDType = model.IDType.ToString() });
                    }
                }

                return listInfo;
            }
            else
            {
                // null, not an empty list, means no rows were found. Callers check for both.
                return null;
            }
        }
    }
}
