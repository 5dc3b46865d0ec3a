/*
 * Shows one detail row of a stored medicine list beside its read-only main record, and lets the
 * user change, save or delete that row. The caller passes the sibling rows to the constructor and
 * sets GStoreMain, GStoreList and Flag before the form loads. Load then binds the main record,
 * binds the row and applies the Flag-driven control state, in that order. Picking another good in
 * the picker rebinds the detail fields from the picker's model. Saving rebuilds GStoreList from
 * the form, rejects a duplicate good and unit pair among the siblings, and calls the adjust or
 * plain update service according to the main record's state; a successful save or delete sets
 * DialogResult to OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using System.Linq;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.GoodStore
{
    public partial class FrmGoodStoreList : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// 药单主信息
        /// </summary>
        public JXC_Good_StoreMain GStoreMain { get; set; }

        /// <summary>
        /// 药单明细信息
        /// </summary>
        public JXC_Good_StoreList GStoreList { get; set; }

        /// <summary>
        /// Read only by SetControlState: 0 hides save and delete and disables the form, 1 enables
        /// the good picker and both buttons, 2 keeps the buttons but locks the good code; any other
        /// value leaves the controls as the designer set them.
        /// </summary>
        public int Flag { get; set; } = 0;// 状态，0：查看，1：更改; 2:更改(详细信息界面进行编辑)

        private JXC_Good_StoreMainService storeMianService = new JXC_Good_StoreMainService();

        private TradeService trdService = new TradeService();

        private CommonService commonService = new CommonService();

        /// <summary>
        /// Good record looked up by the row's code on the first bind and kept afterwards, so a
        /// reset reuses it without another lookup; it supplies the Unit and RetailUnit put into the
        /// picker model.
        /// </summary>
        private JXC_Good_BaseInfo initGoodsModel;

        /// <summary>
        /// Good data currently behind the detail fields; rebuilt from the row on bind and replaced
        /// by the picker's model when another good is chosen.
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        /// <summary>
        /// Rows of the same list, used when saving to find a second row with the same good code and
        /// unit kind; the constructor stores the caller's list reference.
        /// </summary>
        private List<JXC_Good_StoreList> listStoreList;

        /// <summary>
        /// GStoreMain and GStoreList are not set here; the caller must assign both before the form
        /// is shown, because Load dereferences them.
        /// </summary>
        public FrmGoodStoreList(List<JXC_Good_StoreList> listStoreList)
        {
            InitializeComponent();

            this.listStoreList = listStoreList;
        }

        #region   Load相关方法

        /// <summary>
        /// 主信息绑定
        /// </summary>
        private void BindMainModelToFrm()
        {

            txtGStoreCode.Text = GStoreMain.StoreCode;
            txtGStoreName.Text = GStoreMain.StoreName;
            txtDoCode.Text = GStoreMain.DoCode;
            txtRemark.Text = GStoreMain.Remark;
            // Used only for a record that is not yet checked, in which case both date pickers show
            // the current time.
            var nowtime = commonService.GetNow();
            // A checked record must carry both ChkTime and ModifyTime, since .Value on an empty
            // nullable throws and the rest of Load is then skipped.
            if (GStoreMain.State == (int)CommonData.EntityState.CheckYes)
            {
                dateFirstChkTime.Value = GStoreMain.ChkTime.Value;
                dateAdjSubmitTime.Value = GStoreMain.ModifyTime.Value;
            }
            else
            {
                dateFirstChkTime.Value = nowtime;
                dateAdjSubmitTime.Value = nowtime;
            }
        }

        /// <summary>
        /// 药单明细信息绑定
        /// </summary>
        private void BindListModelToFrm(JXC_Good_StoreList model)
        {
            //如果商品信息为空，根据model里的商品码取得相关信息
            if (initGoodsModel == null)
            {                
                // Runs once per form instance; if the code is unknown the result stays null and
                // Unit and RetailUnit below become null.
                initGoodsModel = trdService.GetBaseInfoModel(model.GoodCode);
                
            }
            // Built from the stored row, not from initGoodsModel, so the picker reflects what was
            // saved; GoodType, DrgType, SpecialDrgType, MinUnitCount, RetailRate and ConvertRate
            // must each hold a value or .Value throws.
            baseInfoModel = new JXC_Good_BaseInfo
            {              
                GoodCode = model.GoodCode,
                GoodBarCode=model.GoodCode,
                GoodStdCode=model.GoodStdCode,
                GbCode = model.GBCode,
                GoodName = model.GoodName,
                ProductName = model.ProductName,
                DoCode = model.DoCode,
                GoodType = model.GoodType.Value,
                DrugType = model.DrgType.Value,
                SpecialDrgType = model.SpecialDrgType.Value,
                Factory = model.Factory,
                Style = model.Style,
                DoesType = model.DoesType,
                ApvNo = model.ApvNo,
                FactoryAddr = model.FactoryAddr,
                RcpDrgType = model.RcpDrgType,
                RxType = model.RxType,
                MinUnit = model.MinUnit,
                MinUnitCount = model.MinUnitCount.Value,
                RetailRate = model.RetailRate.Value,
                ConvertRate = model.ConvertRate.Value,
                //商品单位要取以前的模型中的单位，首营入库的时候，商品表还没有生成
                Unit=initGoodsModel?.Unit,
                RetailUnit = initGoodsModel?.RetailUnit
            };
            goodSelectControl1.Model = baseInfoModel;
            // The row ID rides on the code box's Tag; GetListModelFromFrm reads it back so a save
            // or delete targets this row.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtProductName.Text = model.ProductName;
            txtStyle.Text = model.Style;
            txtFactory.Text = model.Factory;
            txtDoesType.Text = model.DoesType;
            txtApvNo.Text = model.ApvNo;
            txtFactoryAddr.Text = model.FactoryAddr;
            lbGoodStdCode.Text = model.GoodStdCode;
            lbGoodType.Text = model.GoodType.ToString();
            txtUnit.Text = model.Unit;
            // Quantity must be non-null on the stored row.
            txtQuantity.Value = model.Quantity.Value;
            txtRemarkList.Text = model.Remark;
            // Set after txtUnit: if this changes the checkbox, cbIsRetailUnit_CheckedChanged runs
            // and replaces the stored unit text with Unit or RetailUnit from the picker model
            // assigned above; if the value does not change, the stored text stays.
            cbIsRetailUnit.Checked = model.IsRetailUnit;   

        }

        private void BindGDetailFrm(JXC_Good_BaseInfo goodInfoModel)
        {

            // Called after the user picks another good; quantity is reset to 0 and the remark
            // cleared, and ValidateList then demands a nonzero quantity before saving. The hidden
            // lbGoodStdCode and lbGoodType labels are not refreshed here.
            baseInfoModel = goodInfoModel;
            txtQuantity.Value = 0;
            goodSelectControl1.txtGoodCode.Text = baseInfoModel.GoodCode;
            txtStyle.Text = baseInfoModel.Style;
            txtDoesType.Text = baseInfoModel.DoesType;
            txtApvNo.Text = baseInfoModel.ApvNo;
            txtFactoryAddr.Text = baseInfoModel.FactoryAddr;
            txtGoodName.Text = baseInfoModel.GoodName;
            txtFactory.Text = baseInfoModel.Factory;
            //单位选择
            if (cbIsRetailUnit.Checked)
            {
                // Unit follows the current retail checkbox, the same choice
                // cbIsRetailUnit_CheckedChanged makes when the box is toggled.
                txtUnit.Text = baseInfoModel.RetailUnit;
            }
            else
            {
                txtUnit.Text = baseInfoModel.Unit;
            }
            txtProductName.Text = baseInfoModel.ProductName;
            txtRemarkList.Text = "";

        }

        /// <summary>
        /// 设置界面状态
        /// </summary>
        private void SetControlState()
        {
            //主信息控件只读
            CommonUtil.SetContainerReadEable(this.gbMain, false);

            // gbMain has just been made read-only whatever the Flag value.
            if (Flag == 1)
            {
                //可编辑
                btnDelGood.Visible = true;
                btnSaveGood.Visible = true;
                
                goodSelectControl1.btnSelectGood.Enabled = true;

            }
            else if (Flag == 0)
            {
                //不可编辑
                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                goodSelectControl1.btnSelectGood.Enabled = false;
                StyleSet.ControlEnabled(false, this);
                CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
            }
            else if (Flag == 2)
            {
                //不能编辑商品码
                goodSelectControl1.btnSelectGood.Enabled = false;
                // Mode 2 leaves save and delete as designed but fixes the good, so only quantity,
                // unit kind and remark can change.
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                txtQuantity.Focus();
            }

            //审核完毕
            if (GStoreMain.State==(int)CommonData.EntityState.CheckYes)
            {
                // Shown only for a checked record; otherwise the designer keeps the label hidden.
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }


        }
        #endregion

        #region   详细信息相关事件


        /// <summary>
        /// 明细信息验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateList()
        {
            // Clears earlier marks; the checks stop at the first failure, so only one error is
            // shown at a time.
            error.Clear();
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else
            {
                // Confirms the typed code exists; the looked-up record is then discarded and the
                // save uses goodSelectControl1.Model instead.
                var goodInfoModel = trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim());
                if (goodInfoModel == null)
                {
                    CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                    return false;
                }
            }

            // Only zero is rejected here.
            if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "数量不能为0!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 从明细UI获取实体
        /// </summary>
        /// <returns></returns>
        private JXC_Good_StoreList GetListModelFromFrm()
        {
            //GStoreList 可能为空 或 不为空
            bool isNewModel = false;
            // When the caller passed no row, a new one is created and treated as an insert, which
            // also stamps FirstTime and CreateTime below.
            if (GStoreList == null)
            {
                GStoreList = new JXC_Good_StoreList();
                isNewModel = true;
            }

            //明细信息
            
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                // A missing or blank Tag leaves the existing ID untouched.
                GStoreList.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            var nowtime = commonService.GetNow();
            // Good fields come from the picker's model, not from the text boxes, so the model must
            // be set or the next line throws.
            var goodInfoModel = goodSelectControl1.Model;
            GStoreList.StoreCode = txtGStoreCode.Text.Trim();
            GStoreList.GoodCode = goodInfoModel.GoodCode;
            GStoreList.GoodBarCode = goodInfoModel.GoodCode;
            GStoreList.GoodStdCode = goodInfoModel.GoodStdCode;
            GStoreList.GBCode = goodInfoModel.GbCode;
            GStoreList.GoodName = goodInfoModel.GoodName;

            GStoreList.ProductName = goodInfoModel.ProductName;
            GStoreList.DoCode = goodInfoModel.DoCode;
            GStoreList.GoodType = goodInfoModel.GoodType;
            GStoreList.DrgType = goodInfoModel.DrugType;
            GStoreList.SpecialDrgType = goodInfoModel.SpecialDrgType;
            GStoreList.Factory = goodInfoModel.Factory;
            GStoreList.Style = goodInfoModel.Style;
            // Goes through the decimal's text: a value of 12 gives "12" and parses to 12.
            GStoreList.Quantity = int.Parse(txtQuantity.Value.ToString() ?? "");
            GStoreList.Unit = txtUnit.Text;
            GStoreList.IsRetailUnit = cbIsRetailUnit.Checked;
            GStoreList.DoesType = goodInfoModel.DoesType;
            GStoreList.ApvNo = goodInfoModel.ApvNo;
            GStoreList.FactoryAddr = goodInfoModel.FactoryAddr;
            GStoreList.Remark = txtRemarkList.Text.Trim();
            // The bool flag is stored as 1 or 0.
            GStoreList.IsImport = goodInfoModel.IsImport ? 1 : 0;
            GStoreList.RcpDrgType = goodInfoModel.RcpDrgType;
            GStoreList.RxType = goodInfoModel.RxType;
            GStoreList.MinUnit = goodInfoModel.MinUnit;
            GStoreList.MinUnitCount = goodInfoModel.MinUnitCount;
            GStoreList.RetailRate = goodInfoModel.RetailRate;
            // Row state and check time are copied from the main record on each call.
            GStoreList.State = GStoreMain.State;
            GStoreList.ConvertRate = goodInfoModel.ConvertRate;

            if (isNewModel)
            {
                GStoreList.FirstTime = GStoreMain.FirstTime;
                GStoreList.CreateTime = nowtime;
            }
            // ModifyTime is refreshed on every call, for new and existing rows alike.
            GStoreList.ChkTime = GStoreMain.ChkTime;
            GStoreList.ModifyTime = nowtime;
            return GStoreList;
        }

        #endregion

        #region  UI事件
        private void FrmGoodStoreList_Load(object sender, EventArgs e)
        {
            // Skips binding inside the designer, where GStoreMain and GStoreList are unset.
            if (this.DesignMode)
                return;

            // A failure in any of the three steps below is logged and the remaining steps are
            // skipped, leaving the form partly bound.
            try
            {
                StyleSet.SetfrmEdit(this);

                //主信息初始化
                BindMainModelToFrm();

                //明细信息初始化
                BindListModelToFrm(GStoreList);

                //控件状态设置
                SetControlState();
            }
            catch (Exception ce)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "药单明细初始化失败!", ce, true);
            }

        }

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            //重新绑定信息
            try
            {
                // The picker's model after the user finishes choosing; when it is null the detail
                // fields keep their values.
                var goodInfoModel = goodSelectControl1.Model;
                if (goodInfoModel != null)
                {
                    error.Clear();
                    BindGDetailFrm(goodInfoModel);
                    // Moves focus to the control after the picker in gbDetail's tab order.
                    CommonUtil.SetControlFocus(gbDetail.GetNextControl(goodSelectControl1, true));
                }
            }
            catch (Exception ce)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更新商品信息出错!", ce, true);
            }
        }

        /// <summary>
        /// 商品查询控件中Enter键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control control = sender as Control;
                // Next control in the sender's parent's tab order; at the end of that order it is
                // null and Enter does nothing.
                Control nextCtrl = control.Parent.GetNextControl(control, true);
                if (nextCtrl != null)
                {
                    // When the group box itself raised the event, focus goes straight to the next
                    // control.
                    if (control.Name == "gbDetail")
                    {
                        nextCtrl.Focus();
                        return;
                    }
                    // A disabled next control is skipped by recursing with it as the sender, so
                    // focus lands on the first enabled control after it.
                    if (!nextCtrl.Enabled)
                    {
                        control_KeyDown(nextCtrl, e);
                        //直接执行下一个控件的焦点设置代码
                        return;
                    }
                    //商品相关的控件得到焦点前执行代码(重置)
                    if (nextCtrl is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        // Focus goes into the picker's code box rather than the picker itself, and
                        // existing error marks are kept.
                        this.goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        error.Clear();
                        CommonUtil.SetControlFocus(nextCtrl);
                    }

                }
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds from GStoreList, discarding unsaved edits; initGoodsModel is reused
                // because it was cached on load.
                BindListModelToFrm(GStoreList);
                CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
            }
            catch (Exception ce)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品重置失败!", ce, true);
            }
        }

        /// <summary>
        /// 保存商品修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateList())
                {
                    if (CommonUtil.ShowQuestion("此操作将直接更新采购信息，是否继续？"))
                    {
                        // GStoreList is overwritten with the form values before the duplicate
                        // check below, so it already holds them if that check returns early. The
                        // check excludes the row's own ID and allows one good twice only with
                        // different unit kinds: rows A (code X, retail) and B (code X, not retail)
                        // may coexist, but saving another row with code X and retail against A is
                        // refused.
                        var goodStoreListModel = GetListModelFromFrm();
                        //商品是否已存在判断
                        if (listStoreList.Any(
                            a => a.GoodCode == goodStoreListModel.GoodCode && a.IsRetailUnit == goodStoreListModel.IsRetailUnit&& a.ID != goodStoreListModel.ID))
                        {
                            CommonUtil.ShowWarning("当前商品已存在!");
                            return;
                        }

                        bool isSucc = false;

                        //修改审核完毕的药单
                        if (GStoreMain.State == (int)CommonData.EntityState.CheckYes)
                        {
                            // A checked list goes through the adjust update; any other state uses
                            // the plain update.
                            isSucc = storeMianService.AdjUpdateGoodStoreList(GStoreMain, goodStoreListModel);
                        }
                        else
                        {
                            isSucc = storeMianService.UpdateGoodStoreList(GStoreMain, goodStoreListModel);
                        }



                        if (isSucc)
                        {
                            // Setting DialogResult ends the dialog with OK when it is shown
                            // modally.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowError("修改失败！");
                        }
                    }
                }
            }
            catch (Exception ce)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品保存失败!", ce, true);
            }
        }

        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt reads GStoreList.GoodName, so GStoreList must be non-null here.
                if (CommonUtil.ShowQuestion("将删除商品" + GStoreList.GoodName + txtQuantity.Value + txtUnit.Text + ",是否继续?"))
                {
                    // The row is rebuilt from the form first so it carries the ID from the code
                    // box's Tag; the service result is not checked, GStoreList is then cleared and
                    // the dialog ends with OK.
                    GStoreList = GetListModelFromFrm();
                    storeMianService.DelStoreModel(GStoreMain, GStoreList);
                    GStoreList = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ce)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品删除失败!", ce, true);
            }
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            // With no picker model there is no unit to switch to, so the text is left alone.
            if (goodSelectControl1.Model == null)
            {
                return;
            }
            //切换拆零与非拆零，单位也相应切换
            if (cbIsRetailUnit.Checked)
            {
                // Toggling the box takes RetailUnit or Unit from the picker's model, the same rule
                // BindGDetailFrm applies.
                txtUnit.Text = goodSelectControl1.Model.RetailUnit;
            }
            else
            {
                txtUnit.Text = goodSelectControl1.Model.Unit;
            }
        }
        #endregion
    }
}
