/*
 * A WinForms user control for creating and editing a store bill: a main record (code, name,
 * mnemonic code, remark, state) plus a grid of goods lines, all read and written through
 * JXC_Good_StoreMainService. LoadEdit runs first; it enables buttons by permission, restores the
 * grid columns, binds the main record (or a new one that takes the cached bill number), loads the
 * lines and clears the goods-detail group. Lines can only be added after the main record exists in
 * the store, which GStroeCodeExist checks. The shared state is Model (the current main record),
 * _flag (new or edit), baseInfoModel (the goods shown in the detail group) and the bill number
 * cached in Global.DicBillNo under bType. btnAddGoodStoreMain_Click clears Model and the cached
 * number and reruns LoadEdit to start a fresh bill; it is also used after a successful audit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.GoodStore
{
    /// <summary>
    /// 商品急救药库
    /// </summary>
    public partial class UcGoodStoreEdit : UserControl
    {
        /// <summary>
        /// Service for every main-record and line operation here: list query, existence count,
        /// insert, update, add line, delete line and audit.
        /// </summary>
        JXC_Good_StoreMainService storeMainService = new JXC_Good_StoreMainService();
        /// <summary>
        /// Used to look up goods base information by goods code, both when validating a line and
        /// when opening the goods editor.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// Supplies the current time (GetNow) for the timestamps and the bill number (GetBillNo)
        /// for GetNo.
        /// </summary>
        CommonService commonService = new CommonService();
        /// <summary>
        /// Used only for the permission lookup and matching in LoadEdit.
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();
        //权限
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// 是否加载时使用
        /// </summary>
        public bool IsLoadUse { get; set; } = true;

        /// <summary>
        /// The main record being edited; null means a new bill. GetMainModelFromFrm reuses this
        /// instance when it is set, and GetListModelFromFrm reads its State and times without a
        /// null check, so it must be assigned before a line is built.
        /// </summary>
        public JXC_Good_StoreMain Model
        {
            get { return model; }
            set { model = value; }
        }
        private JXC_Good_StoreMain model;
        /// <summary>
        /// LoadEdit branches on this value; btnAddGoodStoreMain_Click writes the backing field
        /// directly to start a new bill.
        /// </summary>
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private int _flag;  //为0是新建状态，1是修改状态
        public UcGoodStoreEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Goods currently shown in the detail group; cbIsRetailUnit_CheckedChanged reads its Unit
        /// and RetailUnit, so BindGDetailFrm must assign it before the checkbox can change.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// Bill type key: it indexes Global.DicBillNo and is passed to GetBillNo.
        /// </summary>
        string bType = "YK";
        /// <summary>
        /// The permission code "0217" gates the buttons. The designer starts these buttons
        /// disabled, and this method only switches them on, so a later call keeps whatever an
        /// earlier call enabled.
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                this.Size = new Size(790, 468);
                //权限
                permissions = commonHandle.GetPermissionsByCode("0217");
                // Either "新增" or "修改" enables both save buttons, so holding one of them is enough
                // to save the main record and its lines.
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddGoodStoreMain.Enabled = true;
                    btnSaveGStoreMain.Enabled = true;
                    btnSaveGStoreList.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSaveGStoreMain.Enabled = true;
                    btnSaveGStoreList.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                //dgv颜色
                StyleSet.SetDataGridView(dgvGStoreList);
                //刷新表格列
                frmSetDgvCol.RefreshCoulums(dgvGStoreList, "UcGoodStoreEdit_" + dgvGStoreList.Name, StyleSet.dgvWidth_Emb);

                // For a new bill the detail group is disabled until the main record is saved;
                // btnSaveGStoreMain_Click re-enables it.
                if (Flag == 0)
                {
                    //GroupBox内所有控件
                    CommonUtil.SetContainerReadEable(gbDetail, false);
                    // The code set here is replaced inside BindMainModelToForm, which writes
                    // GetNo() into StoreCode for any model other than the loaded Model. The text
                    // box therefore shows the cached bill number.
                    var model = new JXC_Good_StoreMain();
                    model.StoreCode = GetStoreCodeNo();
                    BindMainModelToForm(model);
                }
                else if (Flag == 1)
                {
                    // Reads Parent without a null check; when the host container has a different
                    // name, the add and audit buttons are hidden for edit mode.
                    if (Parent.Name != "tbGStoreListAdd")
                    {
                        btnAddGoodStoreMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                }
                // Binding the loaded Model keeps its own StoreCode, because BindMainModelToForm
                // only replaces the code when the model passed in is not Model.
                if (Model != null && !string.IsNullOrEmpty(Model.StoreCode))
                {
                    BindMainModelToForm(Model);
                }
                // BindGoodList queries by the code now in txtGStoreCode, so it must come after the
                // main record is bound.
                BindGoodList();
                RestGDetailFrm();

                // The first call resets the control to a new bill. IsLoadUse is cleared before the
                // click handler runs, so the nested LoadEdit that the handler triggers skips this
                // block and the recursion stops after one level.
                if (IsLoadUse)
                {
                    IsLoadUse = false;
                    btnAddGoodStoreMain_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged with the caption text instead of propagating
                // to the host.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药库初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置商品明细
        /// </summary>
        public void RestGDetailFrm()
        {
            // The audit button's Enabled state follows the row count: on with one or more lines,
            // off with none, replacing what the permission check set.
            goodSelectControl1.Model = null;
            cbIsRetailUnit.Checked = false;
            btnAudit.Enabled = dgvGStoreList.RowCount > 0;
            BindGDetailFrm(new JXC_Good_BaseInfo());
        }

        /// <summary>
        /// Fills the read-only detail fields from one goods record; RestGDetailFrm passes an empty
        /// record to clear them, and goodSelectControl1_Leave passes the selected goods.
        /// </summary>
        private void BindGDetailFrm(JXC_Good_BaseInfo goodInfoModel)
        {
            baseInfoModel = goodInfoModel;
            // Splitting into retail units is offered only when the goods allows it; setting
            // Checked afterwards may fire CheckedChanged, but txtUnit is overwritten below with
            // the base unit anyway.
            cbIsRetailUnit.Enabled = baseInfoModel.IsCanRetail;
            cbIsRetailUnit.Checked = false;
            // Quantity restarts at 0, which ValidateList rejects, so the user has to enter a
            // quantity for each line.
            txtQuantity.Value = 0;
            goodSelectControl1.txtGoodCode.Text = baseInfoModel.GoodCode;
            txtStyle.Text = baseInfoModel.Style;
            txtDoesType.Text = baseInfoModel.DoesType;
            txtApvNo.Text = baseInfoModel.ApvNo;
            txtFactoryAddr.Text = baseInfoModel.FactoryAddr;
            txtGoodName.Text = baseInfoModel.GoodName;
            txtFactory.Text = baseInfoModel.Factory;
            txtUnit.Text = baseInfoModel.Unit;

            txtProductName.Text = baseInfoModel.ProductName;
            txtRemarkList.Text = "";
        }

        /// <summary>
        /// 采购单主信息绑定到窗体
        /// </summary>
        public void BindMainModelToForm(JXC_Good_StoreMain curModel)
        {
            // A null argument is treated as an empty record, which then receives the cached bill
            // number.
            if (curModel == null) curModel = new JXC_Good_StoreMain();
            // The passed model is changed in place: unless it is the loaded Model, its StoreCode
            // becomes the cached bill number from GetNo.
            if (curModel != Model) curModel.StoreCode = GetNo();

            txtGStoreCode.Text = curModel.StoreCode;
            txtGStoreName.Text = curModel.StoreName;
            txtRemark.Text = curModel.Remark;
            txtDoCode.Text = curModel.DoCode;

            // Any State above 0 counts as audited and shows the red label; 0 or less hides it.
            if (curModel.State > 0)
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
        /// 获取编码
        /// </summary>
        /// <returns></returns>
        private string GetNo()
        {
            // The number is fetched once per bill type and cached, so repeated calls return the
            // same code until btnAddGoodStoreMain_Click blanks the cache entry.
            if (string.IsNullOrEmpty(Global.DicBillNo[bType]))
                Global.DicBillNo[bType] = commonService.GetBillNo(bType, 1, 3);
            return Global.DicBillNo[bType];

        }

        /// <summary>
        /// 绑定主单数据
        /// </summary>
        public void BindGoodList()
        {
            // With no bill code the grid is bound to an empty list; the list type matters because
            // the add and edit handlers cast DataSource back to List<JXC_Good_StoreList>.
            List<JXC_Good_StoreList> dataSource = new List<JXC_Good_StoreList>();

            if (!string.IsNullOrEmpty(txtGStoreCode.Text.Trim()))
            {
                // The code is inserted into a where fragment with single quotes doubled, so a code
                // such as A'B is sent as 'A''B'.
                string strWhere = string.Format(" StoreCode ='{0}' ", txtGStoreCode.Text.Trim().Replace("'", "''"));
                // Ordering comes from the grid's Sort pair; with the designer value it becomes
                // "CreateTime desc".
                dataSource = storeMainService.GetGoodStoreList(strWhere, this.dgvGStoreList.Sort[0] + " " + this.dgvGStoreList.Sort[1]);
            }
            dgvGStoreList.DataSource = dataSource;
        }

        /// <summary>
        /// 获取药单编码
        /// </summary>
        /// <returns></returns>
        private string GetStoreCodeNo()
        {
            string code = storeMainService.GetMaxStoreCode();
            return code;
        }
        /// <summary>
        /// 从窗体获取主单Model
        /// </summary>
        /// <returns></returns>
        private JXC_Good_StoreMain GetMainModelFromFrm()
        {
            // When Model is set, that same instance is reused and changed in place; only a new
            // bill gets maker information, the creation time and MinValue for the audit and modify
            // times.
            DateTime nowDate = commonService.GetNow();
            JXC_Good_StoreMain model = new JXC_Good_StoreMain();
            model.State = 0;
            if (Model != null)
            {
                model = Model;
            }
            else
            {
                model.State = 0;
                model.FirstTime = nowDate;
                model.MakerID = Global.GetInstance().UserInfo.ID;
                model.MakerName = Global.GetInstance().UserInfo.LoginName;
                model.MakerTime = nowDate;
                model.ChkTime = DateTime.MinValue;
                model.ModifyTime = DateTime.MinValue;
            }
            //修改状态下
            if (model.State == 1)
            {
                model.ModifyID = Global.GetInstance().UserInfo.ID;
                model.ModifyName = Global.GetInstance().UserInfo.LoginName;
                model.ModifyTime = nowDate;
            }

            // The form fields always overwrite code, name, mnemonic code and remark, whichever
            // branch was taken.
            model.StoreCode = txtGStoreCode.Text;
            model.StoreName = txtGStoreName.Text;
            model.DoCode = txtDoCode.Text;
            model.Remark = txtRemark.Text;
            return model;
        }

        /// <summary>
        /// 从窗体获取审核主单Model
        /// </summary>
        /// <returns></returns>
        private JXC_Good_StoreMain GetAuditMainModelFromFrm()
        {
            // Builds a new record instead of reusing Model, so the audit call gets only the form
            // fields plus the audit and modify stamps, with State set to 1.
            DateTime nowDate = commonService.GetNow();
            JXC_Good_StoreMain model = new JXC_Good_StoreMain();
            model.State = 1;
            model.AuditID = Global.GetInstance().UserInfo.ID;
            model.AuditName = Global.GetInstance().UserInfo.LoginName;
            model.ChkTime = nowDate;
            model.ModifyID = Global.GetInstance().UserInfo.ID;
            model.ModifyName = Global.GetInstance().UserInfo.LoginName;
            model.ModifyTime = nowDate;

            model.StoreCode = txtGStoreCode.Text;
            model.StoreName = txtGStoreName.Text;
            model.DoCode = txtDoCode.Text;
            model.Remark = txtRemark.Text;
            return model;
        }

        /// <summary>
        /// 从窗体获取明细Model
        /// </summary>
        /// <returns></returns>
        public JXC_Good_StoreList GetListModelFromFrm()
        {
            // Relies on the goods picker's Model and on the form's Model both being set;
            // btnSaveGStoreList_Click calls GetMainModelFromFrm just before to assign Model.
            DateTime nowDate = commonService.GetNow();
            JXC_Good_BaseInfo model = goodSelectControl1.Model;
            // Quantity goes through the decimal's text, so a value of 12 parses as 12. Unit comes
            // from txtUnit, which shows the retail or base unit depending on the checkbox. State
            // and the first, audit and modify times are copied from the main record, while
            // CreateTime is the server's current time.
            var listModel = new JXC_Good_StoreList
            {
                StoreCode = txtGStoreCode.Text.Trim(),
                GoodCode = model.GoodCode,
                GoodBarCode = model.GoodBarCode,
                GoodStdCode = model.GoodStdCode,
                GBCode = model.GbCode,
                GoodName = model.GoodName,
                ProductName = model.ProductName,
                DoCode = model.DoCode,
                GoodType = model.GoodType,
                DrgType = model.DrugType,
                SpecialDrgType = model.SpecialDrgType,
                Factory = model.Factory,
                Style = model.Style,
                Quantity = int.Parse(txtQuantity.Value.ToString() ?? ""),
                Unit = txtUnit.Text,
                IsRetailUnit = cbIsRetailUnit.Checked,
                DoesType = model.DoesType,
                ApvNo = model.ApvNo,
                FactoryAddr = model.FactoryAddr,
                Remark = txtRemarkList.Text.Trim(),
                IsImport = model.IsImport ? 1 : 0,
                RcpDrgType = model.RcpDrgType,
                RxType = model.RxType,
                MinUnit = model.MinUnit,
                MinUnitCount = model.MinUnitCount,
                RetailRate = model.RetailRate,
                State = Model.State,
                ConvertRate = model.ConvertRate,
                FirstTime = Model.FirstTime,
                CreateTime = nowDate,
                ChkTime = Model.ChkTime,
                ModifyTime = Model.ModifyTime
            };
            return listModel;
        }

        /// <summary>
        /// 验证主单
        /// </summary>
        /// <returns></returns>
        private bool ValidateMain()
        {
            // Errors are cleared first, and the checks stop at the first failure, so only one
            // field is marked at a time.
            error.Clear();
            if (string.IsNullOrEmpty(txtGStoreCode.Text.Trim()))
            {
                // A missing code means bill-number generation failed; focus still goes to the name
                // box, because the code box is read-only.
                CommonUtil.SetError(error, txtGStoreCode, "药单编号生成失败！");
                CommonUtil.SetControlFocus(txtGStoreName);
                return false;
            }
            if (string.IsNullOrEmpty(txtGStoreName.Text.Trim()))
            {
                CommonUtil.SetError(error, txtGStoreName, "药单名称不能为空!");
                CommonUtil.SetControlFocus(txtGStoreName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 采购单编码是否已存在
        /// </summary>
        /// <returns></returns>
        private bool GStroeCodeExist()
        {
            // True when at least one main record has the form's code; quotes are doubled the same
            // way as in BindGoodList.
            int count = storeMainService.GetGoodStoreMainCount(string.Format("StoreCode='{0}'", txtGStoreCode.Text.Trim().Replace("'", "''")));
            return count > 0;
        }

        /// <summary>
        /// 保存主单
        /// </summary>
        /// <returns></returns>
        private bool SaveMain()
        {
            // Model is replaced by the form's values before validation, so it keeps them even when
            // validation fails.
            Model = GetMainModelFromFrm();
            if (!ValidateMain())
                return false;

            bool flag;
            // A code not yet stored is inserted. A stored audited bill (State 1) is updated
            // through UpdateAdjStoreMainEx and then reloaded by code; any other stored bill goes
            // through UpdateGoodStoreMain.
            if (!GStroeCodeExist()) //不存在执行插入；
            {
                //采购单Model为新建状态
                flag = storeMainService.AddGoodStoreMain(Model);
            }
            else
            {
                if (Model.State == 1)
                {
                    flag = storeMainService.UpdateAdjStoreMainEx(Model);
                    Model = storeMainService.GetGoodStoreMainModel(Model.StoreCode);
                }
                else
                {
                    flag = storeMainService.UpdateGoodStoreMain(Model);
                }
            }
            return flag;

        }

        /// <summary>
        /// 采购单验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateList()
        {
            // The checks run in order (code present, goods exists, quantity not zero, no
            // duplicate), and only the first failure is reported.
            error.Clear();
            bool flag = true;
            string goodcode = goodSelectControl1.txtGoodCode.Text.Trim();
            if (string.IsNullOrEmpty(goodcode))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                flag = false;
            }
            else if (trdService.GetBaseInfoModel(goodcode) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                flag = false;
            }
            else if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "数量不能为0!");
                flag = false;
            }
            else
            {
                List<JXC_Good_StoreList> dataSource = dgvGStoreList.GetAllRow<JXC_Good_StoreList>().ToList();
                // A duplicate means the same goods code with the same retail flag: goods A once as
                // a whole unit and once split is allowed, but A split twice is rejected.
                if (dataSource.Any(s => s.GoodCode == goodcode && s.IsRetailUnit == cbIsRetailUnit.Checked))
                {
                    CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品【" + goodcode + "】已存在!");
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// 增加采购单按钮
        /// </summary>
        private void btnAddGoodStoreMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Blanking the cached number makes the next GetNo fetch a new bill number; Model
                // null and flag 0 make LoadEdit take the new-bill path. LoadEdit and a successful
                // audit call this with null arguments.
                Global.DicBillNo[bType] = "";
                Model = null;
                _flag = 0;
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药库单失败!", ex, true);
            }
        }

        /// <summary>
        /// 失去焦点时绑定商品明细
        /// </summary>
        /// <param name="sender">失去的控件</param>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                JXC_Good_BaseInfo goodInfoModel = goodSelectControl1.Model;

                // Nothing happens unless the picker resolved a goods record; after binding, focus
                // moves to the next control in the detail group's tab order.
                if (goodInfoModel != null)
                {
                    error.Clear();
                    BindGDetailFrm(goodInfoModel);
                    Control firstControl = gbDetail.GetNextControl(goodSelectControl1, true);
                    CommonUtil.SetControlFocus(firstControl);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更新商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 窗体中回车控件改变改变焦点
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along the parent's tab order. Disabled controls and controls
            // without TabStop are skipped by recursing with the next control as the sender, and
            // the goods picker gets its code box selected.
            Control thisControl = sender as Control;

            if (e.KeyCode == Keys.Return) //判断是否按下回车键
            {
                Control nextControl = thisControl.Parent.GetNextControl(thisControl, true);
                // Enter in the main remark box jumps to the goods code box in the detail group.
                if (thisControl.Name == "txtRemark")
                {
                    goodSelectControl1.txtGoodCode.Select();
                }
                if (nextControl != null)
                {
                    if (thisControl.Name == "gbDetail")
                    {
                        nextControl.Focus();
                        return;
                    }

                    if (!nextControl.Enabled)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else if (nextControl is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    if (!nextControl.TabStop)       //如果下一个控件不可以Tab那么回继续查找TabIndex
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else
                    {
                        error.Clear();

                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        private void btnSaveGStoreList_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                // Lines can only be added to a main record that already exists in the store, so
                // the main record must be saved first.
                if (GStroeCodeExist() == false)
                {
                    CommonUtil.ShowWarning("请先保存主信息!");
                    CommonUtil.SetControlFocus(txtGStoreCode);
                }
                else
                {
                    if (!ValidateList())
                        return;

                    // Model is rebuilt from the form because GetListModelFromFrm copies its state
                    // and times into the line.
                    Model = GetMainModelFromFrm();
                    var model = GetListModelFromFrm();
                    var lstGood = dgvGStoreList.DataSource as List<JXC_Good_StoreList>;
                    // This repeats the duplicate test against the grid's bound list, with the same
                    // rule of goods code plus retail flag.
                    if (lstGood.Any(a => a.GoodCode == model.GoodCode && a.IsRetailUnit == model.IsRetailUnit))
                    {
                        CommonUtil.ShowWarning("当前商品已存在!");
                        return;
                    }
                    // For an audited bill (State 1) the line goes through AdjAddGoodStoreList
                    // instead of AddGoodStoreList.
                    if (Model.State == 1)
                    {
                        storeMainService.AdjAddGoodStoreList(Model, model);   //只是添加调价药单明细表
                    }
                    else
                    {
                        storeMainService.AddGoodStoreList(Model, model);
                    }
                    // The new line is appended at the end of the grid and selected, and the detail
                    // group is then cleared for the next goods.
                    dgvGStoreList.AddRow(dgvGStoreList.RowCount, model);

                    //选中新增行
                    dgvGStoreList.SetCurrentRow(dgvGStoreList.RowCount - 1);
                    RestGDetailFrm();
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);   //重置商品明细
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "添加商品失败!", ex, true);
            }
        }
        /// <summary>
        /// 重置商品明细Panel
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            RestGDetailFrm();
        }
        private void btnSaveGStoreMain_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                // Saving the main record is what unlocks the detail group, which LoadEdit disabled
                // for a new bill.
                bool flag = SaveMain();
                if (flag)
                {
                    CommonUtil.ShowInformation("保存采购单主信息成功！");
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    CommonHandle.SetMonCodeFocus(goodSelectControl1.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存药单失败!", ex, true);
            }
        }

        /// <summary>
        /// 审核从明细Grid中取值
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                //审核
                if (dgvGStoreList.RowCount > 0)
                {
                    //药品名称和数量不能为空,
                    bool flag = false;
                    // Each line is checked before confirmation: a missing goods code stops the
                    // loop and is reported after it, and a fractional quantity stops the audit at
                    // once. For example, 2.5 % 1 = 0.5 triggers the message, while 3 % 1 = 0
                    // passes.
                    for (int i = 0; i < dgvGStoreList.RowCount; i++)
                    {
                        // A null cell counts as an empty goods code.
                        string goodCode = dgvGStoreList.Rows[i].Cells["GoodCode"].Value == null ? "" : dgvGStoreList.Rows[i].Cells["GoodCode"].Value.ToString();
                        if (string.IsNullOrEmpty(goodCode))
                        {
                            flag = true;
                            break;
                        }
                        //拆零成小单位销售不需要再拆入库（批发零售拆零尾数不够一盒则提示拆零拆成零售出售）。
                        var nbrQuantity = dgvGStoreList.Rows[i].Cells["Quantity"].Value == null ? 0 : decimal.Parse(dgvGStoreList.Rows[i].Cells["Quantity"].Value.ToString().TrimEnd());
                        if (nbrQuantity % 1 > 0)
                        {
                            MessageBox.Show("请先对商品[" + dgvGStoreList.Rows[i].Cells["GoodName"].Value.ToString().TrimEnd() + "]进行拆零操作");
                            return;
                        }

                    }
                    if (!flag)
                    {
                        if (CommonUtil.ShowQuestion("药单审核后不能修改，是否继续？"))
                        {
                            var auditResult = false;
                            // System users audit directly; other users also need permission code
                            // "021204" in the global permission list.
                            if (Global.GetInstance().UserInfo.IsSys)
                            {
                                JXC_Good_StoreMain auditMain = GetAuditMainModelFromFrm();
                                auditResult = storeMainService.Audit(auditMain);       //审核
                            }
                            else
                            {
                                if (!Global.Instance.Permissions.Any(a => a.PermissionCode == "021204"))
                                {
                                    CommonUtil.ShowInformation("此人员无审核权限，如需审核请更换人员进行审核！");
                                    return;
                                }
                                JXC_Good_StoreMain auditMain = GetAuditMainModelFromFrm();
                                auditResult = storeMainService.Audit(auditMain);      //审核
                            }

                            // After a successful audit the control resets to a fresh bill with a
                            // new number.
                            if (auditResult)                      //审核成功后将窗体置空
                            {
                                btnAddGoodStoreMain_Click(null, null);
                            }
                            else
                                CommonUtil.ShowWarning("药单审核失败!");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("商品明细列表中存在无商品编码的商品，如需审核请先维护商品编码再进行审核！");
                        return;
                    }
                }
                // With an empty grid nothing is audited, and only the focus moves.
                CommonUtil.SetControlFocus(txtGStoreCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "审核药单失败!", ex, true);
            }

        }
        /// <summary>
        /// 弹出设置列页面
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog works on this grid; when it returns OK, the layout is reapplied under
                // the same key that LoadEdit uses.
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(dgvGStoreList);
                frmSetDgvCol.OuterDgvName = "UcGoodStoreEdit_" + dgvGStoreList.Name;
                DialogResult rs = frmSetDgvCol.ShowDialog();
                if (rs == DialogResult.OK)
                {
                    //刷新表格列
                    frmSetDgvCol.RefreshCoulums(dgvGStoreList, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设置列出错!", ex, true);
            }
        }
        /// <summary>
        /// 修改按钮，弹出窗体
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvGStoreList.Rows.Count == 0 || dgvGStoreList.CurrentRow == null) return;
            try
            {
                // The dialog gets the whole bound list plus the selected line; Flag 2 is passed
                // for an audited bill (State 1), otherwise 1.
                JXC_Good_StoreList curModel = dgvGStoreList.GetModelByRow<JXC_Good_StoreList>(dgvGStoreList.CurrentRow);
                Model = GetMainModelFromFrm();
                var lstGood = dgvGStoreList.DataSource as List<JXC_Good_StoreList>;
                FrmGoodStoreList frm = new FrmGoodStoreList(lstGood);
                if (Model.State == 1)       //调价状态
                {
                    frm.Flag = 2;
                }
                else
                {
                    frm.Flag = 1;
                }
                frm.GStoreMain = Model;
                frm.GStoreList = curModel;
                DialogResult rs = frm.ShowDialog();
                if (rs == DialogResult.OK)
                {
                    // This handler calls no service itself. On OK, a null GStoreList from the
                    // dialog removes the selected row, and any other value replaces it in the
                    // grid.
                    Model = frm.GStoreMain;
                    if (frm.GStoreList == null)
                    {
                        dgvGStoreList.RemoveRow<JXC_Good_StoreList>(dgvGStoreList.CurrentRow.Index);
                    }
                    else
                    {
                        dgvGStoreList.UpdateRow<JXC_Good_StoreList>(dgvGStoreList.CurrentRow.Index, frm.GStoreList);
                    }
                }
                CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑药单出错!", ex, true);
            }

        }

        /// <summary>
        /// 删除商品
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                if (dgvGStoreList.Rows.Count == 0 || dgvGStoreList.CurrentRow == null) return;
                // The confirmation text joins goods name, quantity and unit with no separators; on
                // yes, the line is deleted through the service, and the grid row is then removed.
                JXC_Good_StoreList curModel = dgvGStoreList.GetModelByRow<JXC_Good_StoreList>(dgvGStoreList.CurrentRow);
                if (CommonUtil.ShowQuestion("将删除商品" + curModel.GoodName + curModel.Quantity + curModel.Unit + ",是否继续?"))
                {
                    storeMainService.DelStoreModel(Model, curModel);
                    dgvGStoreList.RemoveRow<JXC_Good_StoreList>(dgvGStoreList.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 该按钮用来修改当前选中单个商品的商品资料
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // A warning is shown instead of opening the editor when no row is selected.
            if (dgvGStoreList.Rows.Count == 0 || dgvGStoreList.CurrentRow == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Good_StoreList tempList = dgvGStoreList.GetModelByRow<JXC_Good_StoreList>(dgvGStoreList.CurrentRow);
            // Opens the goods editor with OperType 1 for the selected line's goods; the grid is
            // not reloaded after the dialog closes.
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(tempList.GoodCode);
            frmGoodDetail frmgoodinfo = new frmGoodDetail()
            {
                OperType = 1,
                IsCanContinue = false,
                EntityGoodInfo = baseInfo
            };
            frmgoodinfo.ShowDialog();
        }

        /// <summary>
        /// 进入商品信息管理Form
        /// </summary>
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens the full goods management form as a maximized modal window.
            frmGoodInfo frm = new frmGoodInfo();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
        }
        /// <summary>
        /// 获取名称拼音首字母作为助记码
        /// </summary>
        private void txtGStoreName_Leave(object sender, EventArgs e)
        {
            // Runs on every leave, so the mnemonic code is recomputed from the name each time and
            // any manual edit to it is replaced. A blank name clears it.
            string strSpell = txtGStoreName.Text.Trim();
            if (string.IsNullOrWhiteSpace(strSpell))
            {
                txtDoCode.Text = "";
                return;
            }
            txtDoCode.Text = ConvertToPy.GetSpellStringLower(strSpell, true);
        }

        /// <summary>
        /// Turns stored values into display text by the column's DataPropertyName; any error is
        /// logged rather than thrown out of the paint path.
        /// </summary>
        private void dgvGStoreList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvGStoreList.Rows.Count > 0)
                {
                    if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        // Only an explicit false shows "否"; true or a null value shows "是".
                        if (e.Value != null && !(bool)e.Value)
                            e.Value = "否";
                        else
                            e.Value = "是";
                    }
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "DrgType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // The category text depends on the same row's GoodType cell, so a
                            // column with that name must exist in the grid.
                            var type = dgvGStoreList.Rows[e.RowIndex].Cells["GoodType"].Value;
                            if (type != null)
                            {
                                // For GoodType 1, the codes "1" to "3" map to device classes (for
                                // example "2" shows "II类器械"), and any other code shows blank.
                                // Other goods types are looked up by number, with blank shown when
                                // no type is found.
                                if (Convert.ToInt32(type) == 1)
                                {
                                    var str = e.Value.ToString().Trim();
                                    if (str.Equals("1"))
                                    {
                                        e.Value = "I类器械";
                                    }
                                    else if (str.Equals("2"))
                                    {
                                        e.Value = "II类器械";
                                    }
                                    else if (str.Equals("3"))
                                    {
                                        e.Value = "III类器械";
                                    }
                                    else
                                    {
                                        e.Value = string.Empty;
                                    }
                                }
                                else
                                {
                                    JXC_B_GoodsType temptype = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                                    if (temptype != null)
                                        e.Value = temptype.Name;
                                    else
                                    {
                                        e.Value = "";
                                    }
                                }
                            }
                        }
                    }
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "IsImport")
                    {
                        // Only the value 1 shows "是"; null or any other value shows "否".
                        if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                        {
                            e.Value = "是";
                        }
                        else
                        {
                            e.Value = "否";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        //清空药单中的所有商品
        private void but_Clear_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                if (dgvGStoreList != null)
                {
                    string strerrorList = "";
                    // The index moves forward only when a delete fails, because a removed row
                    // shifts the next row into the same index. With rows A, B, C where B fails: A
                    // is removed at index 0, B fails and the index becomes 1, C is removed, and
                    // the loop ends with only B left.
                    for (int i = 0; i < dgvGStoreList.RowCount;)
                    {
                        JXC_Good_StoreList nModel = dgvGStoreList.GetModelByRow<JXC_Good_StoreList>(dgvGStoreList.Rows[i]);
                        bool flag = storeMainService.DelStoreModel(Model, nModel);
                        if (flag)
                        {
                            dgvGStoreList.RemoveRow<JXC_Good_StoreList>(dgvGStoreList.Rows[i].Index);
                        }
                        else
                        {
                            strerrorList += nModel.GoodName + "、";
                            i++;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(strerrorList))
                    {
                        // Failed names are joined with "、", and the final separator is dropped
                        // before the warning is shown.
                        strerrorList = strerrorList.Substring(0, strerrorList.Length - 1);
                        CommonUtil.ShowWarning("药品[" + strerrorList + "]删除失败!");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "药单商品删除失败!", ex, true);
            }
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            // The unit switches only when the checkbox is enabled, meaning the goods can be split:
            // checked shows the retail unit, unchecked shows the base unit.
            if (cbIsRetailUnit.Enabled)
                txtUnit.Text = cbIsRetailUnit.Checked ? baseInfoModel?.RetailUnit : baseInfoModel?.Unit;
        }
    }
}
