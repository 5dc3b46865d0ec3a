/*
 * Drives the goods detail form: filling its combo boxes, recording price changes, locking or
 * relabelling controls by operation and good type, handling its buttons, and reloading the form.
 * Most handlers work on shared form state: OperType, GoodType, EntityGoodInfo, IsCanContinue and
 * IsReload. The three continue buttons each end up back in ReLoad or the load handler, and ReLoad
 * resets the form in a fixed order. ReLoad detaches the cmbBGoodType and chkBFirstApvTable change
 * handlers first, binds lists before values, and reattaches the handlers last, so filling controls
 * in code does not fire them. Failures are caught per handler and passed to ErrorHandler.LogError
 * rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Frm.BaseInfoForm.PresentSet;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Common.Query;
using Evsatra.Common.WCF;
using Evsatra.Common.UserDataCrl.CheckDayAndWeek;
using Evsatra.Common.UserDataCrl.QueryGood;
namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : frmEdit
    {
        /// <summary>
        /// 下拉框非字典值绑定
        /// </summary>
        private void BindSelfDefinedValue()
        {
            // Fills the combo boxes whose items come from BllCmbItem or a fixed list, not from the
            // dictionary. An exception stops binding at the failing box, leaves later boxes
            // unbound, and is logged, not thrown.
            try
            {
                List<ComboBoxItem> cbData = new List<ComboBoxItem>();

                // GoodType holds the integer value of a GoodTypeEnum.DrugType member. The 非药品 type
                // takes its drug type list from GetQXDrugType, and every other type uses
                // GetGoodsTypeList.
                if (GoodType == Convert.ToInt32(GoodTypeEnum.DrugType.非药品))
                {
                    cmbBDrugType.DataSource = BllCmbItem.GetQXDrugType(0);
                    // Each list item must expose Text and Value properties, because DisplayMember
                    // and ValueMember name them by string.
                    cmbBDrugType.DisplayMember = "Text";
                    cmbBDrugType.ValueMember = "Value";
                }
                else
                {
                    cmbBDrugType.DataSource = BllCmbItem.GetGoodsTypeList(0);
                    cmbBDrugType.DisplayMember = "Text";
                    cmbBDrugType.ValueMember = "Value";
                }
                //特殊药品类型
                cbSpecialDrug.DataSource = BllCmbItem.GetSpecialDrugType(0);
                cbSpecialDrug.DisplayMember = "Text";
                cbSpecialDrug.ValueMember = "Value";
                //处方类别
                cmbBRxType.DataSource = BllCmbItem.GetRxType(0, GoodType);
                // GetRxType is the only list call here that also receives GoodType, so the
                // prescription categories can differ per good type.
                cmbBRxType.DisplayMember = "Text";
                cmbBRxType.ValueMember = "Value";
                //存储条件
                cmbBStorageCdtion.DataSource = BllCmbItem.GetStorageCondition(0);
                cmbBStorageCdtion.DisplayMember = "Text";
                cmbBStorageCdtion.ValueMember = "Value";
                //养护方式
                cmbBCuringWay.DataSource = BllCmbItem.GetCuringWay();
                cmbBCuringWay.DisplayMember = "Text";
                cmbBCuringWay.ValueMember = "Value";
                //单价精度
                cmbBMdfAccuracy.DataSource = BllCmbItem.GetMdfAccuracy(0);
                cmbBMdfAccuracy.DisplayMember = "Text";
                cmbBMdfAccuracy.ValueMember = "Value";
                //金额精度
                cmbBPeriodAccuracy.DataSource = BllCmbItem.GetPeriodAccuracy(0);
                cmbBPeriodAccuracy.DisplayMember = "Text";
                cmbBPeriodAccuracy.ValueMember = "Value";
                //定价方式
                cbData = new List<ComboBoxItem>();
                // The pricing mode list is built locally: -1 is the prompt entry, and 0 and 1 are
                // the two real modes, so a SelectedValue of -1 means nothing was chosen.
                cbData.Add(new ComboBoxItem { Value = -1, Text = "请选择" });
                cbData.Add(new ComboBoxItem { Value = 0, Text = "购销" });
                cbData.Add(new ComboBoxItem { Value = 1, Text = "代销" });
                cmbBStmMode.DataSource = cbData;
                cmbBStmMode.DisplayMember = "Text";
                cmbBStmMode.ValueMember = "Value";
                //经营分类
                cmbGoodABC.DataSource = BllCmbItem.GetGoodABC(0);
                cmbGoodABC.DisplayMember = "Text";
                cmbGoodABC.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                // The last argument is true here, as in most handlers in this form; tab switching
                // is the one place that passes false.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框非字典值绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// 设置修改药品基础信息表中相对应的药品价格。
        /// </summary>
        private void setPrice()
        {
            // Compares the stored record with the edited entity field by field and queues one log
            // entry per changed price, at most eight. Nothing here writes the prices themselves;
            // only the log entries are stored.
            List<JXC_S_LogHidden> lstLogHidden = new List<JXC_S_LogHidden>();
            // The stored record must still hold the earlier values, so this has to run before the
            // edited record replaces it. If no record exists for the code, for example a good not
            // yet saved, e is null and nothing is logged.
            JXC_Good_BaseInfo e = BLLBaseInfo.GetModel(this.EntityGoodInfo.GoodCode);
            if (e!=null)
            {
                // The current user's ID and name are read once and copied into every entry.
                JXC_S_User userInfo = Global.GetInstance().UserInfo;
                // Example: a stored SalePrice of 12.50 and an edited one of 13.00 give one entry
                // whose Remark reads 修改商品[code],原零售价:12.50,修改后价格:13.00!.
                if (e.SalePrice != this.EntityGoodInfo.SalePrice)
                {
                    JXC_S_LogHidden lhL = new JXC_S_LogHidden();
                    lhL = AddLogHidden(userInfo.ID, userInfo.UserName, "零售价", this.EntityGoodInfo.GoodCode, e.SalePrice, this.EntityGoodInfo.SalePrice);
                    lstLogHidden.Add(lhL);
                }


                if (e.RetailPrice != this.EntityGoodInfo.RetailPrice)
                {
                    JXC_S_LogHidden lhO = new JXC_S_LogHidden();
                    lhO = AddLogHidden(userInfo.ID, userInfo.UserName, "拆零价", this.EntityGoodInfo.GoodCode, e.RetailPrice, this.EntityGoodInfo.RetailPrice);
                    lstLogHidden.Add(lhO);
                }

                if (e.MinSalePrice != this.EntityGoodInfo.MinSalePrice)
                {
                    JXC_S_LogHidden lhMin = new JXC_S_LogHidden();
                    lhMin = AddLogHidden(userInfo.ID, userInfo.UserName, "最低售价", this.EntityGoodInfo.GoodCode, e.MinSalePrice, this.EntityGoodInfo.MinSalePrice);
                    lstLogHidden.Add(lhMin);
                }

                if (e.MemberPrice != this.EntityGoodInfo.MemberPrice)
                {
                    JXC_S_LogHidden lhMe = new JXC_S_LogHidden();
                    lhMe = AddLogHidden(userInfo.ID, userInfo.UserName, "会员价", this.EntityGoodInfo.GoodCode, e.MemberPrice, this.EntityGoodInfo.MemberPrice);
                    lstLogHidden.Add(lhMe);
                }


                if (e.OPrice != this.EntityGoodInfo.OPrice)
                {
                    JXC_S_LogHidden lhOl = new JXC_S_LogHidden();
                    lhOl = AddLogHidden(userInfo.ID, userInfo.UserName, "老年价", this.EntityGoodInfo.GoodCode, e.OPrice, this.EntityGoodInfo.OPrice);
                    lstLogHidden.Add(lhOl);
                }

                if (e.TimePrice != this.EntityGoodInfo.TimePrice)
                {
                    JXC_S_LogHidden lhTime = new JXC_S_LogHidden();
                    lhTime = AddLogHidden(userInfo.ID, userInfo.UserName, "时段特价", this.EntityGoodInfo.GoodCode, e.TimePrice, this.EntityGoodInfo.TimePrice);
                    lstLogHidden.Add(lhTime);
                }

                //日特价
                if (e.DaySpcPrice != this.EntityGoodInfo.DaySpcPrice)
                {
                    JXC_S_LogHidden lhDay = new JXC_S_LogHidden();
                    lhDay = AddLogHidden(userInfo.ID, userInfo.UserName, "日特价", this.EntityGoodInfo.GoodCode, e.DaySpcPrice, this.EntityGoodInfo.DaySpcPrice);
                    lstLogHidden.Add(lhDay);
                }
                // SpecialOfferValue is compared and logged in the same way as the price fields,
                // under the label 周期特价.
                if (e.SpecialOfferValue != this.EntityGoodInfo.SpecialOfferValue)
                {
                    JXC_S_LogHidden lhWeek = new JXC_S_LogHidden();
                    lhWeek = AddLogHidden(userInfo.ID, userInfo.UserName, "周期特价", this.EntityGoodInfo.GoodCode, e.SpecialOfferValue, this.EntityGoodInfo.SpecialOfferValue);
                    lstLogHidden.Add(lhWeek);
                }
            }

            // The batch insert is skipped when no price changed, so an unchanged save writes no
            // log rows.
            if (lstLogHidden.Count>0)
            {
                BLLBaseInfo.AddLogHidden(lstLogHidden);
            }
        }
        /// <summary>
        /// 记录日志。
        /// </summary>
        private JXC_S_LogHidden AddLogHidden(Int32? operId, string operName, string priceType, string GoodCode, decimal Qprice,decimal Hprice)
        {
            // Only builds the entry; the caller collects entries and saves them together. Qprice
            // is the old value and Hprice the new one, which is the order the Remark prints them
            // in.
            JXC_S_LogHidden lh = new JXC_S_LogHidden();
            // ID and RecordID are two separate new GUIDs, so the good is identified only by the
            // code inside Remark.
            lh.ID = CommonUtil.CreateGUID();
            // Convert.ToInt32 on a null Int32? returns 0, so a missing user ID is logged as 0.
            lh.OperID = Convert.ToInt32(operId);
            lh.OperName = operName;
            lh.OperTime = DateTime.Now;
            // Every entry built by this method carries this same OperType code.
            lh.OperType = "SPJG";
            lh.RecordID = CommonUtil.CreateGUID();
            // The decimals are formatted with the current culture's default format.
            lh.Remark = string.Format("修改商品[{0}],原{1}:{2},修改后价格:{3}!", GoodCode, priceType, Qprice, Hprice);
            return lh;
        }
        /// <summary>
        /// 根据操作类型设置操作按钮是否可见。
        /// </summary>
        private void SetOperBtnEnable()
        {
            // All three continue buttons are hidden first, and then only the one matching OperType
            // is shown. Any OperType other than 0, 1 or 2 leaves all three hidden.
            this.btnBEditNxt.Visible = false;
            this.btnBAddNxt.Visible = false;
            this.btnBSeeNxt.Visible = false;
            // The note label is the reverse of IsCanContinue: it shows whenever continuing is not
            // allowed.
            this.lblBNote.Visible = !this.IsCanContinue;
            if (OperType == 2)
            {//查看商品
                this.btnBSeeNxt.Visible = true;
                this.btnBSeeNxt.Enabled = IsCanContinue;
                // View mode disables all seven document upload buttons.
                this.btnuploadBfirstSuppReport.Enabled = false;//因为查看的时候采购人员提交证件
                this.btnUploadBPecReport.Enabled = false;
                this.btnUploadHGZ.Enabled = false;
                this.btnuploadlBPriceApproval.Enabled = false;
                this.btnUploadPackingbox.Enabled = false;
                this.btnUploadQltStandard.Enabled = false;
                this.btnUploadRegNo.Enabled = false;
            }
            else if (OperType == 1)
            {//编辑商品
                this.btnBEditNxt.Visible = true;
                // The continue button is shown for the current operation but stays disabled unless
                // IsCanContinue is true.
                this.btnBEditNxt.Enabled = IsCanContinue;
            }
            else if (OperType == 0)
            {//新增商品
                this.btnBAddNxt.Visible = true;
                this.btnBAddNxt.Enabled = IsCanContinue;
            }
        }
        /// <summary>
        /// 根据新增类型设置文本框属性
        /// </summary>
        private void SetCtrlByAddType(int AddType)
        {
            // These controls are first made editable again, so a previous call with a different
            // creation type does not leave them locked. Each branch then locks its own set of
            // controls.
            this.txtBDrgName.ReadOnly = false;
            this.txtBFactory.ReadOnly = false;
            this.txtBFactoryAddr.ReadOnly = false;
            this.txtBStyle.ReadOnly = false;
            this.txtBBaseStyle.ReadOnly = false;
            this.cmbBMainUnit.Enabled = true;
            this.nUDConvertRate.Enabled = true;
            this.cmbBDoesType.Enabled = true;

            this.lblBGoodName.Visible = true;
            this.lblBUnit.Visible = true;
            // Standard-based creation locks the name, factory, base spec, both units, conversion
            // rate, dosage form and approval number, and hides lblBGoodName and lblBUnit.
            if (AddType == Convert.ToInt32(addType.按标准建档))
            {//按国标建档
                this.nUDMinUnitCount.Enabled = false;
                this.cmbBMinUnit.Enabled = false;
                this.txtBDrgName.ReadOnly = true;
                this.txtBFactory.ReadOnly = true;
                this.txtBBaseStyle.ReadOnly = true;
                this.cmbBMainUnit.Enabled = false;//按国家标准建档只要有一种单位就可以了
                this.nUDConvertRate.Enabled = false;
                this.cmbBDoesType.Enabled = isNullStyle;
                this.cmbBDoesType.Enabled = false;
                this.txtBApvNo.ReadOnly = true;
                this.lblBGoodName.Visible = false;
                this.lblBUnit.Visible = false;
            }
            else if (AddType == Convert.ToInt32(addType.按生产厂家建档))
            {//按生产厂家建档
                this.txtBDrgName.ReadOnly = true;
                this.txtBFactory.ReadOnly = true;
                this.txtBBaseStyle.ReadOnly = true;
                this.txtBApvNo.ReadOnly = true;
                this.lblBGoodName.Visible = true;
                this.lblBUnit.Visible = true;
            }//自定义建档
            else
            {
                this.lblBGoodName.Visible = true;
                this.lblBUnit.Visible = true;
            }
            // SetCtrlName runs last, so its good-type rules override the ones above. For example,
            // txtBDrgName becomes editable again for goods outside the two drug types even after a
            // standard-based lock.
            SetCtrlName();
        }
        /// <summary>
        /// 控件名称切换
        /// </summary>
        private void SetCtrlName()
        {
            // Only 中西成药 and 中药饮片 count as drug types here; every other type gets an editable name
            // box and a disabled drug type label.
            if (GoodType != Convert.ToInt32(GoodTypeEnum.DrugType.中西成药) && GoodType != Convert.ToInt32(GoodTypeEnum.DrugType.中药饮片))
            {
                this.lblBDrgType.Enabled = false;
                this.txtBDrgName.ReadOnly = false;
            }
            else
            {
                this.cmbBDrugType.Enabled = true;
                this.lblBDrgType.Text = "药品分类";
            }
            // 经营部门入驻商品 goods may change their good type here, and the unit marker is hidden.
            if (GoodType == Convert.ToInt32(GoodTypeEnum.DrugType.经营部门入驻商品))
            {
                this.cmbBGoodType.Enabled = true;
                this.lblBUnit.Visible = false;
            }
            // Non-drug goods relabel the spec, approval number and type fields, and disable the
            // dosage form label.
            if (GoodType == Convert.ToInt32(GoodTypeEnum.DrugType.非药品))
            {
                this.lblBDoesType.Enabled = false;
                this.lblBDrgType.Enabled = true;
                this.lblBStyle.Text = "规格型号";
                this.lblBApvNo.Text = "注册证号";
                this.lblBDrgType.Text = "管理分类";
                this.cmbBDrugType.Enabled = true;
                this.lblBUnit.Visible = false;
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A plain save clears IsReload, while the continue buttons set it to true before
                // calling BindFrmToModel.
                this.IsReload = false;
                // The boolean result of BindFrmToModel is not used here. Exceptions are logged
                // with an add or update message, chosen by OperType.
                BindFrmToModel();
            }
            catch (Exception ex)
            {
                if (OperType == Convert.ToInt32(OperTypeEnum.新增))
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品添加失败！", ex, true);
                else
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品更新失败！", ex, true);
            }

        }
        /// <summary>
        /// 设置提成方式
        /// </summary>
        private void rdBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The commission method comes from the sender's name: the first six characters are
                // dropped and the rest is lowercased. For example, six prefix characters followed
                // by Amt give "amt". A name shorter than six characters throws and is logged.
                RadioButton rdBtn = sender as RadioButton;
                string CName = rdBtn.Name.Substring(6);
                switch (CName.ToLower())
                {
                    case "none":
                        // CommMethod and the radio group always receive the same enum value. An
                        // unknown suffix changes neither.
                        this.CommMethod = Convert.ToInt32(DragUpSalePorfitCalcMehtod.不提成);
                        SetRdBtnGp(Convert.ToInt32(DragUpSalePorfitCalcMehtod.不提成));
                        break;
                    case "rate":
                        this.CommMethod = Convert.ToInt32(DragUpSalePorfitCalcMehtod.比率);
                        SetRdBtnGp(Convert.ToInt32(DragUpSalePorfitCalcMehtod.比率));
                        break;
                    case "amt":
                        this.CommMethod = Convert.ToInt32(DragUpSalePorfitCalcMehtod.金额);
                        SetRdBtnGp(Convert.ToInt32(DragUpSalePorfitCalcMehtod.金额));
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "提成方式设置失败！", ex, true);
            }
        }


        private void btnBGiftSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The gift settings form is opened modeless, and nothing is read back from it.
                frmPresentInfo fPresentSet = new frmPresentInfo();
                fPresentSet.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "赠品设置窗体加载失败！", ex, true);
            }
        }
        /// <summary>
        /// 设置使用状态
        /// </summary>
        private void rdB_Click(object sender, EventArgs e)
        {
            try
            {
                // The button name must match exactly. Any unknown name falls back to the same
                // state as rdBNP, and Tips() runs after every change.
                RadioButton rdBtn = sender as RadioButton;
                string sName = rdBtn.Name;
                switch (sName)
                {
                    case "rdBNP": this.UsedState = Convert.ToInt32(UsedStateEnum.未启用); break;
                    case "rdBP": this.UsedState = Convert.ToInt32(UsedStateEnum.启用); break;
                    case "rdBLmtUse": this.UsedState = Convert.ToInt32(UsedStateEnum.限制使用); break;
                    case "rdBNUse": this.UsedState = Convert.ToInt32(UsedStateEnum.停用); break;
                    default: this.UsedState = Convert.ToInt32(UsedStateEnum.未启用); break;
                }
                Tips();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "状态切换失败！", ex, true);
            }
        }
        /// <summary>
        /// 首营审批信息
        /// </summary>
        private void btnBFirstDrg_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives a fresh model built from the current form values plus the
                // entity's code, not EntityGoodInfo itself. BindEntity runs before EntityFstApvT
                // is handed over.
                JXC_Good_BaseInfo goodInfo = new JXC_Good_BaseInfo();
                goodInfo = BindCommonInfo(goodInfo);//基本信息
                goodInfo.GoodCode = EntityGoodInfo.GoodCode;
                frmDrgFstApv fFstApvInfo = new frmDrgFstApv();
                fFstApvInfo.IsFstApv = IsFstApv;
                fFstApvInfo.OperType = OperType;
                fFstApvInfo.EntityGoodInfo = goodInfo;
                fFstApvInfo.GoodType = GoodType;
                BindEntity();
                fFstApvInfo.EntityFirstApv = EntityFstApvT;
                // A good that has no code yet, such as a new one, uses the code typed into
                // txtBGoodCode instead.
                fFstApvInfo.EntityFirstApv.GoodCode = string.IsNullOrEmpty(EntityGoodInfo.GoodCode) ? txtBGoodCode.Text : EntityGoodInfo.GoodCode;
                // Only an OK result copies the approval data and the first-approval flag back.
                if (fFstApvInfo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    EntityFstApvT = fFstApvInfo.EntityFirstApv;
                    // The handler is detached while Checked is set in code, so this change does
                    // not run chkBFirstApvTable_CheckedChanged, and it is reattached right after.
                    this.chkBFirstApvTable.CheckedChanged -= new EventHandler(chkBFirstApvTable_CheckedChanged);
                    this.chkBFirstApvTable.Checked = fFstApvInfo.EntityGoodInfo.IsFirstApvTable;
                    this.chkBFirstApvTable.CheckedChanged += new EventHandler(chkBFirstApvTable_CheckedChanged);
                    // IsClicked records that the approval dialog was confirmed.
                    IsClicked = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "首营审批信息加载失败！", ex, true);
            }
        }
        /// <summary>
        /// 新增并继续
        /// </summary>
        private void btnBAddNxt_Click(object sender, EventArgs e)
        {
            // The form reloads only when BindFrmToModel reports success; a failed save leaves the
            // entered values in place.
            this.IsReload = true;
            if (BindFrmToModel())
            {
                this.ReLoad();
            }
        }
        /// <summary>
        /// 新增并查看
        /// </summary>
        private void btnBSeeNxt_Click(object sender, EventArgs e)
        {
            // Nothing is saved here. When continuing is allowed, panelData is rebuilt, fGInfo
            // moves on with BindNxtValues(false), and the load handler runs again.
            this.IsReload = true;
            if (this.IsCanContinue)
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    // The loop stops at the first top-level control for which ClearControls
                    // returns true.
                    if (ClearControls(this.Controls[i]))
                        break;
                }
                fGInfo.BindNxtValues(false);
                // The load handler is called directly, with null for both sender and event args.
                frmGoodDetail_Load(null, null);
            }
        }

        /// <summary>
        /// 打开选择选择特价日(周)对话框
        /// </summary>
        private void btnCheckDayAndWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits against EntityGoodInfo, and on OK only SpecialOfferList is
                // copied back.
                FrmCheckDayAndWeek fCheckDayAndWeek = new FrmCheckDayAndWeek();
                fCheckDayAndWeek.EntityGoodInfo = EntityGoodInfo;
                var result = fCheckDayAndWeek.ShowDialog();
                if (result == DialogResult.OK)
                {
                    EntityGoodInfo.SpecialOfferList = fCheckDayAndWeek.EntityGoodInfo.SpecialOfferList;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "打开选择特价日(周)对话框失败！", ex, true);
            }   
        }
        /// <summary>
        /// 修改并继续
        /// </summary>
        private void btnBEditNxt_Click(object sender, EventArgs e)
        {
            // Saves first, then reloads only if both the save succeeded and IsCanContinue is true.
            this.IsReload = true;
            if (BindFrmToModel())
            {
                if (this.IsCanContinue)
                {
                    fGInfo.BindNxtValues(false);//清空属性
                    ReLoad();//加载控件
                    //清空库存表格、控件
                    this.dgvChkList.DataSource = null;
                    // The stock grid is unbound and refreshed before StockInit, so rows from the
                    // previous good are not shown.
                    this.dgvChkList.Refresh();
                    StockInit();
                }
            }
            
        }
        /// <summary>
        /// 添加禁忌药品
        /// </summary>
        private void btnAddI_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGoods f = new frmQueryGoods();
                // Stored codes are separated by '|', but the query dialog receives them separated
                // by ','. A null list is treated as empty.
                f.GoodCodes = (this.EntityGoodInfo.Incompatibility == null ? "" : this.EntityGoodInfo.Incompatibility).Replace('|', ',');
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var tempDgdArray = f.GetAdjPrcGoodList;
                    string tmpGoodCode = (this.EntityGoodInfo.Incompatibility == null ? "" : this.EntityGoodInfo.Incompatibility);
                    string tmpGoodName = txtIncompatibility.Text;
                    // Splitting an empty string gives one empty element, which matches no real
                    // code.
                    List<string> tempCodeList = tmpGoodCode.Split('|').ToList();
                   foreach (var tempgood in tempDgdArray)
                   {               
                      // Only codes not already stored are appended, so picking a good twice does
                      // not duplicate it. Example: "A01" with text "X", picking A01 and B02 named
                      // Y, gives "A01|B02" and "X、Y".
                      if (!tempCodeList.Contains(tempgood.GoodCode))
                      {
                          tmpGoodCode+="|"+tempgood.GoodCode;
                          tmpGoodName = tmpGoodName + "、" + tempgood.GoodName;
                      }
                     }
                    // A leading '|' appears only when the list started empty. Example: "" becomes
                    // "|B02" and "、Y", and dropping the first character of each gives "B02" and
                    // "Y".
                    if (tmpGoodCode.Length > 0 && tmpGoodName.Length > 0 && tmpGoodCode.StartsWith("|"))
                    {
                        tmpGoodCode = tmpGoodCode.Substring(1, tmpGoodCode.Length - 1);
                        tmpGoodName = tmpGoodName.Substring(1, tmpGoodName.Length - 1);
                    }
                    this.EntityGoodInfo.Incompatibility = tmpGoodCode;//禁忌药品
                    this.txtIncompatibility.Text = tmpGoodName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "新增禁忌药品异常！", ex, true);
            }
        }
        /// <summary>
        /// 修改禁忌药品
        /// </summary>
        private void btnEditI_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing requires a non-empty list; otherwise the user is told to add goods
                // first.
                if (this.txtIncompatibility.Text.Trim().Length < 1)
                {
                    CommonUtil.ShowInformation("尚未添加禁忌药品，请新增禁忌药品！");
                    return;
                }
                frmQueryGoods f = new frmQueryGoods();
                f.GoodCodes = (this.EntityGoodInfo.Incompatibility == null ? "" : this.EntityGoodInfo.Incompatibility).Replace('|', ',');
                // Unlike adding, the dialog here receives Flag = 1.
                f.Flag = 1;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var tempDgdArray = f.GetAdjPrcGoodList;
                    // The list is rebuilt from scratch from the dialog's result, replacing the
                    // stored set instead of merging with it. An empty result stores "" in both the
                    // codes and the text.
                    string tmpGoodCode = "";
                    string tmpGoodName = "";
                    foreach (var tempgood in tempDgdArray)
                    {
                        tmpGoodCode = tmpGoodCode + "|" + tempgood.GoodCode;
                        tmpGoodName = tmpGoodName + "、" + tempgood.GoodName;
                    }
                    if (tmpGoodCode.Length > 0 && tmpGoodName.Length > 0 && tmpGoodCode.StartsWith("|"))
                    {
                        tmpGoodCode = tmpGoodCode.Substring(1, tmpGoodCode.Length - 1);
                        tmpGoodName = tmpGoodName.Substring(1, tmpGoodName.Length - 1);
                    }
                    this.EntityGoodInfo.Incompatibility = tmpGoodCode;//禁忌药品
                    this.txtIncompatibility.Text = tmpGoodName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "修改禁忌药品异常！", ex, true);
            }
        }
        /// <summary>
        /// 清空禁忌药品
        /// </summary>
        private void btnDelI_Click(object sender, EventArgs e)
        {
            try
            {
                // The text and the stored codes are cleared together, so they stay in step.
                this.txtIncompatibility.Text = "";
                this.EntityGoodInfo.Incompatibility = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "清空禁忌药品异常！", ex, true);
            }
        }
        /// <summary>
        /// 选项卡切换
        /// </summary>
        private void tcGoodDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // On every tab change, view mode disables all controls in the tab control again,
                // and other modes reapply the read-only colouring. This way a newly shown page
                // gets the same look.
                if (this.OperType == Convert.ToInt32(OperTypeEnum.查看))
                    StyleSet.ControlEnabled(false, this.tcGoodDetail);
                else
                    StyleSet.SetRdOnlyColor(this.tcGoodDetail);
                // The stock tab reruns StockInit each time it is selected.
                if (this.tcGoodDetail.SelectedTab == tpKCCSH)
                {
                    StockInit();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "goodDetail,选项卡切换失败", ex, false);
            }

        }

        private void nTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only NumTextBox senders are normalised through CommonHandle.ValidPrc. Any
                // exception is swallowed silently, leaving the value unchanged.
                if (sender is NumTextBox)
                {
                    NumTextBox addNTxt = sender as NumTextBox;
                    addNTxt.Value = CommonHandle.ValidPrc(addNTxt.Value);
                }
            }
            catch { }
        }

        /// <summary>
        /// 基本信息tab
        /// </summary>
        /// <param name="parentControl">Form</param>
        /// <returns>true:清除成功,false:清除失败</returns>
        private bool ClearControls(Control parentControl)
        {
            // Searches depth first for a Panel named panelData. When found, it empties the panel,
            // runs InitializeComponent again on the whole form, and returns true. The recursive
            // result is not returned, so only a panelData that is a direct child of parentControl
            // makes this call return true.
            for (int i = 0; i < parentControl.Controls.Count; i++)
            {
                Control ctl = parentControl.Controls[i];
                if (ctl is Panel && ctl.Name=="panelData")
                {
                    ctl.Controls.Clear();
                    this.InitializeComponent();
                    return true;
                }
                ClearControls(ctl);
            }
            return false;
        }

       /// <summary>
        ///  重新加载本窗体
        /// </summary>
        public void ReLoad()
        {
            try
            {
                // Both change handlers are detached here and reattached at the end, so selecting
                // and checking values while loading does not fire them.
                this.chkBFirstApvTable.CheckedChanged -= new EventHandler(chkBFirstApvTable_CheckedChanged);
                StyleSet.SetfrmEdit(this);
                // A null entity is replaced by an empty one, and GoodType and DataAddType are then
                // read from it.
                if (EntityGoodInfo == null) EntityGoodInfo = new JXC_Good_BaseInfo();
                GoodType = EntityGoodInfo.GoodType;
                DataAddType = EntityGoodInfo.AddType;
                GoodTypeName = Global.GetGoodTypeName(GoodType);
                this.cmbBGoodType.SelectedIndexChanged -= new EventHandler(cmbBGoodType_SelectedIndexChanged);
                DupArray = BLLBaseInfo.GetDupRegValidInfo(EntityGoodInfo.GoodCode);
                cmbBBType.Focus();
                this.CenterToScreen();
                // The combo lists are bound before BindFrmInfo runs in the branches below, so the
                // stored values have items to select.
                BindCmB();
                BindSelfDefinedValue();
                SetPicExists();

                lblBRetailO.Visible = false;
                this.txtBGoodCode.ReadOnly = true;
                // The code box is read-only by default. Edit mode reopens it only for goods in the
                // 未启用 state, and new mode always reopens it.
                if (OperType == Convert.ToInt32(OperTypeEnum.查看))
                {
                    BindFrmInfo(EntityGoodInfo);
                    BindFstApv(CommonUtil.InputText(EntityGoodInfo.GoodCode));
                    SetCtrlName();
                    lblBRetailUnitFlag.Visible = false;
                    lblBGoodName.Visible = false;
                    lblBUnit.Visible = false;
                    this.btnBSave.Visible = false;
                    lblBDoCodeDouble.Visible = false;
                    lblBMdf.Visible = false;
                    lblBPeriod.Visible = false;
                    lblBStmType.Visible = false;
                    this.Text = string.Format("商品({0})-详细信息", this.GoodTypeName);
                    lbTitle.Text = "商品详细信息";
                    // View mode disables every control on the form after binding, and also hides
                    // the save button and the required-field markers.
                    StyleSet.ControlEnabled(false, this);
                }
                else if (OperType == Convert.ToInt32(OperTypeEnum.编辑))
                {
                    // An AddType of -1 shows an error and closes and disposes the form.
                    if (DataAddType == -1)
                    {
                        CommonUtil.ShowError("参数配置错误，该功能无法使用");
                        this.Close();
                        this.Dispose();
                    }
                    RetailEdit();
                    IsFstApv = EntityGoodInfo.IsFirstApvTable;
                    BindFrmInfo(EntityGoodInfo);
                    DataAddType = EntityGoodInfo.AddType;
                    // The stored state is kept in oUsedState; the good code is editable only while
                    // that state is 未启用.
                    oUsedState = EntityGoodInfo.State;
                    if (oUsedState == Convert.ToInt32(UsedStateEnum.未启用))
                        this.txtBGoodCode.ReadOnly = false;
                    SetCtrlByAddType(DataAddType);
                    this.Text = string.Format("商品({0})-修改", this.GoodTypeName);
                    // The retail unit marker follows the retail sale checkbox as bound from the
                    // entity.
                    lblBRetailUnitFlag.Visible = chkBRetailSale.Checked;
                }
                else if (OperType == Convert.ToInt32(OperTypeEnum.新增))
                {
                    // A new good starts from a fresh entity carrying the current GoodType and the
                    // code returned by GetMaxGoodCode.
                    JXC_Good_BaseInfo entity = new JXC_Good_BaseInfo();
                    entity.GoodType = GoodType;
                    entity.GoodCode = BLLBaseInfo.GetMaxGoodCode(GoodType);
                    this.Text = string.Format("商品({0})-新增", this.GoodTypeName);
                    this.txtBGoodCode.ReadOnly = false;
                    // For these three client names, the conversion rate defaults to 1 before
                    // binding.
                    if ((this.strClientName == "XJ") || (this.strClientName == "65000000") || (this.strClientName == "WW"))
                        entity.ConvertRate = 1;
                    BindFrmInfo(entity);
                    // Both accuracy combos default to their second entry, and the grade rate comes
                    // from the GlobalSale singleton.
                    cmbBMdfAccuracy.SelectedIndex = 1;
                    cmbBPeriodAccuracy.SelectedIndex = 1;
                    chkBFavourable.Checked = true;
                    ntxtGradeRate.Value = GlobalSale.GetInstance().GradeRate;
                    SetCtrlByAddType(DataAddType);
                }
                // The continue buttons are set after the mode branch, whatever the mode.
                SetOperBtnEnable();
                // 中药饮片 goods relabel the factory address field and show the extra certificate and
                // report labels.
                if (GoodType == Convert.ToInt32(GoodTypeEnum.DrugType.中药饮片))
                {
                    lblBFactoryAddr.Text = "产地";
                    labzyypHgz.Visible = true;
                    lalHGZ.Visible = true;
                    lblQltStandard.Visible = true;
                    lblBPecReport.Visible = true;
                    lblBPriceApproval.Visible = true;
                }
                if (GoodType == Convert.ToInt32(GoodTypeEnum.DrugType.经营部门入驻商品))
                    this.cmbBGoodType.Enabled = true;
                // The base spec field is hidden by default and shown only for 中西成药 goods.
                lblBBaseStyle.Visible = false;
                txtBBaseStyle.Visible = false;
                if (GoodType == Convert.ToInt32(GoodTypeEnum.DrugType.中西成药))
                {
                    lblBBaseStyle.Visible = true;
                    txtBBaseStyle.Visible = true;
                }
                // The first-approval checkbox is always disabled; it changes only through the
                // approval dialog opened by btnBFirstDrg.
                chkBFirstApvTable.Enabled = false;
                this.cmbBGoodType.SelectedIndexChanged += new EventHandler(cmbBGoodType_SelectedIndexChanged);
                this.chkBFirstApvTable.CheckedChanged += new EventHandler(chkBFirstApvTable_CheckedChanged);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "基本值设定失败！", ex, true);
            }
        }

    }
}
