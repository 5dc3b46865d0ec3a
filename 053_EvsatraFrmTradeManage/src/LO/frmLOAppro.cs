/*
 * Shows one stock loss or overflow line item (报损/报溢) for approval, so the user can fill in the
 * inspection report, department opinions and responsible people, and then saves it. The caller
 * sets loListModel before the form loads. Load fills every combo box and then copies that entity
 * into the controls. Save copies the controls back into the same entity and passes it to
 * loService.UpdateLOList. Values the user cannot edit travel through hidden labels and the goods
 * code box's Tag. When the global PerAutPwd setting is on, choosing someone other than the
 * logged-in user in a responsible-person combo requires that person's password.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.AutPwd;

namespace Evsatra.Frm.TradeManage.LO
{
    public partial class frmLOAppro : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region 成员变量

        /// <summary>
        /// Persists the edited line item through UpdateLOList when Save is clicked.
        /// </summary>
        JXC_Trd_LOService loService = new JXC_Trd_LOService();
        /// <summary>
        /// Used only to stamp ChkDate with the time it returns, instead of the local clock.
        /// </summary>
        CommonService commonService = new CommonService();
        /// <summary>
        /// 操作标志 1.新增；2.编辑
        /// </summary>
        public Int32 flag { set; get; }

        /// <summary>
        ///商品对象
        /// </summary>
        public JXC_Trd_LOList loListModel { set; get; }

        #endregion


        #region 构造方法
        public frmLOAppro()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 窗体加载时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLOAppro_Load(object sender, EventArgs e)
        {
            // Order matters here: decimal places are set before values are bound, and the combo
            // lists are filled before BindListModelToForm selects items in them by value.
            // loListModel must already be non-null, because the bind reads it directly.
            try
            {
                //设置小数位数
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                //执行窗体设置样式
                StyleSet.SetfrmEdit(this);
                BindCmBox();
                BindListModelToForm(loListModel);
                CommonUtil.SetControlFocus(txtLoRept);                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审批初始化失败!", ex, true);
            }
        }
        /// <summary>
        ///  保存损溢单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // When loListModel was non-null, GetListModelFromFrm returns that same object, so
                // this reassignment leaves the reference unchanged and the form's edits are
                // already written into it.
                loListModel = GetListModelFromFrm();
                // Only a true result shows the message, sets DialogResult.OK for the caller and
                // closes the form. On false, the form stays open and no message is shown.
                if (loService.UpdateLOList(loListModel))
                {
                    CommonUtil.ShowInformation("保存成功！");
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审批失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores the controls from loListModel as it is now. After a Save that did not
                // close the form, the entity already holds the edited values, so those values come
                // back rather than the ones from load.
                BindListModelToForm(loListModel);
                CommonUtil.SetControlFocus(txtLoRept);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "重置失败!", ex, true);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 控件Enter切换焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward in tab order within the sender's parent container. When no
            // next control exists there, nothing happens.
            if (e.KeyCode == Keys.Return)
            {
                Control ctrl = sender as Control;
                Control next = ctrl.Parent.GetNextControl(ctrl, true);

                if (next != null)
                {
                    // 跳过不启用的控件
                    if (!next.Enabled)
                    {
                        // Recurses with the disabled control as the new sender, so the search
                        // continues past a run of disabled controls until it reaches an enabled
                        // one or the end.
                        control_KeyDown(next, e);
                    }
                    else if (next is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        // The goods selector is a composite control, so focus goes to its inner
                        // code text box rather than to the container.
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        error.Clear();
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        #region 页面控件处理方法

        /// <summary>
        /// 绑定损溢商品列表到界面
        /// </summary>
        /// <param name="listModel">损溢商品列表Model</param>
        public void BindListModelToForm(JXC_Trd_LOList loListModel)
        {
            // Copies every shown field of the entity into the controls. It does not touch
            // dateEnterTime, which only SetValueToControl sets.
            txtLoNo.Text = loListModel.LoNo;

            // The state label changes only for checked items. For unchecked ones it keeps whatever
            // it showed before, which is the hidden "未审核" set in the designer on first load.
            if (loListModel.ChkState)
            {
                //审批状态
                if (loListModel.FirstChkTime > dateFirstChkTime.MinDate)
                {
                    // The MinDate guard keeps out unset times such as DateTime.MinValue. Assigning
                    // a value below MinDate (1900-01-01) to a DateTimePicker throws, so in that
                    // case the picker keeps its current value.
                    dateFirstChkTime.Value = loListModel.FirstChkTime;
                }
                if (loListModel.AdjSubmitTime > dateAdjSubmitTime.MinDate)
                {
                    dateAdjSubmitTime.Value = loListModel.AdjSubmitTime;
                }
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            //商品信息
            goodSelectControl1.txtGoodCode.Tag = loListModel.ID;
            goodSelectControl1.txtGoodCode.Text = loListModel.GoodCode;
            lbGoodStdCode.Text = loListModel.GoodStdCode;
            txtStyle.Text = loListModel.Style;
            // GoodType, PackLevel and PackRate are round-tripped as text in hidden labels and
            // parsed back with Convert.ToInt32 on save.
            lbGoodType.Text = loListModel.GoodType.ToString();
            txtDrugName.Text = loListModel.DrugName;
            txtGoodName.Text = loListModel.GoodName;
            txtFactory.Text = loListModel.Factory;
            txtBatchNo.Text = loListModel.BatchNo;
            if (loListModel.MftDate.HasValue)
            {
                dateMftDate.Value = (DateTime)loListModel.MftDate;
            }
            if (loListModel.UsefulDate.HasValue)
            {
                dateUseMonth.Value = (DateTime)loListModel.UsefulDate;
            }
            // NumericUpDown.Value throws when the value lies outside Minimum..Maximum. For
            // quantity that range is 0 to 99999999 from the designer, so a negative quantity would
            // fail here.
            txtQuantity.Value = loListModel.Quantity;
            txtUnit.Text = loListModel.Unit;
            cbIsRetailUnit.Checked = loListModel.IsRetailUnit;
            txtPrice.Value = loListModel.Price;
            txtTotalAmt_list.Value = loListModel.TotalAmt;
            txtMonCode.Text = loListModel.MonCode;
            lbPackLevel.Text = loListModel.PackLevel.ToString();
            lbPackRate.Text = loListModel.PackRate.ToString();

            // The ComboBoxEx value setters select by item value, so they depend on BindCmBox
            // having filled the lists first.
            cbLoType.SelectedValueEX_Int = loListModel.LoType;
            cbLoReason.SelectedValueEX_Str = loListModel.LoReason;
            cbMaster.SelectedValueEX_Int = loListModel.MasterID;
            cbStker.SelectedValueEX_Int = loListModel.StkerID;
            cmbLoRept.SelectedValueEX_Int = loListModel.LoRepterID;
            cmbFDeptOpinion.SelectedValueEX_Int = loListModel.FDeptOpinionerID;
            cmbQltyDeptOpinion.SelectedValueEX_Int = loListModel.QltyDeptOpinionerID;
            cmbSaleDeptOpinion.SelectedValueEX_Int = loListModel.SaleDeptOpinionerID;

            txtLoRept.Text = loListModel.LoRept;
            txtSaleDeptOpinion.Text = loListModel.SaleDeptOpinion;
            txtQltyDeptOpinion.Text = loListModel.QltyDeptOpinion;
            txtFDeptOpinion.Text = loListModel.FDeptOpinion;
            txtMngerOpinion.Text = loListModel.MngerOpinion;
            cbMnger.SelectedValueEX_Int = loListModel.MngerID;
        }

        /// <summary>
        /// 获取窗体的损溢商品列表实体对象 
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            // Starts from a fresh entity but switches to loListModel when one exists. Fields that
            // the form does not show therefore keep their loaded values in what is returned.
            JXC_Trd_LOList listModel = new JXC_Trd_LOList();
            if (loListModel != null)
            {
                listModel = loListModel;
            }
            //商品ID
            if (goodSelectControl1.txtGoodCode.Tag != null && !String.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                // An empty or whitespace Tag leaves the entity's existing ID unchanged.
                listModel.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            listModel.LoNo = txtLoNo.Text.Trim();
            listModel.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            listModel.GoodStdCode = lbGoodStdCode.Text.Trim();
            listModel.Style = txtStyle.Text;
            // Parsed unconditionally, so lbGoodType must hold an integer string.
            // BindListModelToForm always writes one from GoodType.ToString().
            listModel.GoodType = Convert.ToInt32(lbGoodType.Text);
            listModel.DrugName = txtDrugName.Text.Trim();
            listModel.GoodName = txtGoodName.Text.Trim();
            listModel.Factory = txtFactory.Text.Trim();
            listModel.BatchNo = txtBatchNo.Text.Trim();
            // The dates are overwritten only when the entity already had them, so a line loaded
            // without a manufacture or expiry date keeps null instead of taking the pickers'
            // default value.
            if (listModel.MftDate.HasValue)
            {
                listModel.MftDate = dateMftDate.Value;
            }
            if (listModel.UsefulDate.HasValue)
            {
                listModel.UsefulDate = dateUseMonth.Value;
            }
            // The quantity box has no decimal places, so the decimal converts to a whole number.
            listModel.Quantity = Convert.ToInt32(txtQuantity.Value);
            listModel.Unit = txtUnit.Text;
            listModel.IsRetailUnit = cbIsRetailUnit.Checked;
            listModel.Price = txtPrice.Value;
            listModel.TotalAmt = txtTotalAmt_list.Value;
            listModel.MonCode = txtMonCode.Text.Trim();
            if (!String.IsNullOrEmpty(lbPackLevel.Text))
            {
                listModel.PackLevel = Convert.ToInt32(lbPackLevel.Text);
            }
            if (!String.IsNullOrEmpty(lbPackRate.Text))
            {
                listModel.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }

            // This only ever sets ChkState to true. When the label reads anything else, the entity
            // keeps its loaded value.
            if (lbChkState.Text.Equals("已审核"))
            {
                listModel.ChkState = true;
            }

            listModel.FirstChkTime = dateFirstChkTime.Value;
            listModel.AdjSubmitTime = dateAdjSubmitTime.Value;
            listModel.EnterTime = listModel.EnterTime = dateEnterTime.Value;
            listModel.LoType = Convert.ToInt32(cbLoType.SelectedValueEX_Int);

            // From here on, fields are written straight to loListModel. When loListModel is
            // non-null this is the same object as listModel, so they end up in the returned
            // entity.
            loListModel.LoReason = cbLoReason.SelectedValueEX_Str;
            // MasterID and StkerID keep the combo's nullable value as it is. The IDs below pass
            // through Convert.ToInt32, which turns a null value into 0. For example, a manager
            // combo with nothing selected saves MngerID = 0.
            loListModel.MasterID = cbMaster.SelectedValueEX_Int;
            loListModel.MasterName = cbMaster.Text;
            loListModel.StkerID = cbStker.SelectedValueEX_Int;
            loListModel.StkerName = cbStker.Text;
            loListModel.LoRept = txtLoRept.Text;
            loListModel.SaleDeptOpinion = txtSaleDeptOpinion.Text;
            loListModel.QltyDeptOpinion = txtQltyDeptOpinion.Text;
            loListModel.FDeptOpinion = txtFDeptOpinion.Text;
            loListModel.MngerOpinion = txtMngerOpinion.Text;
            loListModel.MngerID = Convert.ToInt32(cbMnger.SelectedValueEX_Int);
            loListModel.MngerName = cbMnger.Text;

            loListModel.LoRepterID = Convert.ToInt32(cmbLoRept.SelectedValueEX_Int);
            loListModel.LoRepter = cmbLoRept.Text;

            loListModel.SaleDeptOpinionerID = Convert.ToInt32(cmbSaleDeptOpinion.SelectedValueEX_Int);
            loListModel.SaleDeptOpinioner = cmbSaleDeptOpinion.Text;

            loListModel.FDeptOpinionerID = Convert.ToInt32(cmbFDeptOpinion.SelectedValueEX_Int);
            loListModel.FDeptOpinioner = cmbFDeptOpinion.Text;

            loListModel.QltyDeptOpinionerID = Convert.ToInt32(cmbQltyDeptOpinion.SelectedValueEX_Int);
            loListModel.QltyDeptOpinioner = cmbQltyDeptOpinion.Text;
            // ChkDate is refreshed on every save, whether or not anything changed.
            loListModel.ChkDate = commonService.GetNow();
            return listModel;
        }

        /// <summary>
        /// 重置窗体
        /// </summary>
        public void ResetFrm()
        {
            // Binding a fresh entity clears the editable fields to its defaults. Because a fresh
            // entity has ChkState false, the state label is left as it was.
            BindListModelToForm(new JXC_Trd_LOList());
            CommonUtil.SetControlFocus(cbMaster);
        }

        /// <summary>
        /// 赋值到界面控件
        /// </summary>
        public void SetValueToControl()
        {
            // Fills dateEnterTime, which BindListModelToForm never sets, using the same MinDate
            // guard against unset times.
            txtLoNo.Text = loListModel.LoNo;
            if (loListModel.EnterTime > dateEnterTime.MinDate)
            {
                dateEnterTime.Value = Convert.ToDateTime(loListModel.EnterTime);
            }
            if (loListModel.FirstChkTime > dateFirstChkTime.MinDate)
            {
                dateFirstChkTime.Value = Convert.ToDateTime(loListModel.FirstChkTime);
            }
            if (loListModel.AdjSubmitTime > dateAdjSubmitTime.MinDate)
            {
                dateAdjSubmitTime.Value = Convert.ToDateTime(loListModel.AdjSubmitTime);
            }
            // The bind runs after the direct assignments. The check times may be set again there.
            BindListModelToForm(loListModel);
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        public void BindCmBox()
        {
            // Fills each combo's DataSource, DisplayMember and ValueMember. BindListModelToForm
            // then selects entries by value in these lists.
            ComboBoxItemService comboxSvc = new ComboBoxItemService();
            //损溢类型
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> listItem = new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>();
            // The placeholder sits at index 0. The selection handlers skip index 0 and fall back
            // to this text when a password check is cancelled.
            listItem.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem { Value = "-1", Text = "请选择" });
            listItem.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem { Value = 0, Text = "报损" });
            listItem.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem { Value = 1, Text = "报溢" });


            cbLoType.DataSource = listItem;
            cbLoType.DisplayMember = "Text";
            cbLoType.ValueMember = "Value";

            //损溢原因
            listItem = comboxSvc.GetKeyList(0, "LoReason");
            cbLoReason.DataSource = listItem;
            cbLoReason.DisplayMember = "Text";
            cbLoReason.ValueMember = "Value";

            //经管员
            listItem = comboxSvc.GetUserList(0);
            cbMaster.DataSource = listItem;
            cbMaster.DisplayMember = "Text";
            cbMaster.ValueMember = "Value";

            //经理
            listItem = comboxSvc.GetUserList(0);
            cbMnger.DataSource = listItem;
            cbMnger.DisplayMember = "Text";
            cbMnger.ValueMember = "Value";

            //保管员
            listItem = comboxSvc.GetUserList(0);
            cbStker.DataSource = listItem;
            cbStker.DisplayMember = "Text";
            cbStker.ValueMember = "Value";

            #region 损溢报告人
            listItem = comboxSvc.GetUserList(0);
            cmbLoRept.DataSource = listItem;
            cmbLoRept.DisplayMember = "Text";
            cmbLoRept.ValueMember = "Value";
            #endregion

            #region 各部门意见
            listItem = comboxSvc.GetUserList(0);
            cmbSaleDeptOpinion.DataSource = listItem;
            cmbSaleDeptOpinion.DisplayMember = "Text";
            cmbSaleDeptOpinion.ValueMember = "Value";

            listItem = comboxSvc.GetUserList(0);
            cmbQltyDeptOpinion.DataSource = listItem;
            cmbQltyDeptOpinion.DisplayMember = "Text";
            cmbQltyDeptOpinion.ValueMember = "Value";
            
            listItem = comboxSvc.GetUserList(0);
            cmbFDeptOpinion.DataSource = listItem;
            cmbFDeptOpinion.DisplayMember = "Text";
            cmbFDeptOpinion.ValueMember = "Value";
            #endregion
        }
        #endregion

        private void cbMaster_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs only when the global per-person password setting is on, and only for a real
            // entry (index above 0) whose name differs from the logged-in user's name after
            // trimming.
            if (Global.GetInstance().PerAutPwd)
            {
                if (cbMaster.SelectedIndex > 0)
                {
                    if (cbMaster.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        DialogResult dlgResult = new frmAutPwd { UserName = cbMaster.Text.Trim() }.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // Without an OK from the password dialog, the combo reverts by text to
                            // the name stored in loListModel, or to the placeholder. It does not
                            // revert to an earlier selection made on this form.
                            cbMaster.Text = string.IsNullOrEmpty(loListModel.MasterName) ? "请选择" : loListModel.MasterName;
                        }
                    }
                }
            }
        }

        private void cbStker_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check as the warehouse supervisor combo. The fallback is StkerName.
            if (Global.GetInstance().PerAutPwd)
            {
                if (cbStker.SelectedIndex > 0)
                {
                    if (cbStker.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        DialogResult dlgResult = new frmAutPwd { UserName = cbStker.Text.Trim() }.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            cbStker.Text = string.IsNullOrEmpty(loListModel.StkerName) ? "请选择" : loListModel.StkerName;
                        }
                    }
                }
            }
        }

        private void cmbLoRept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check. On cancel, the report person falls back to LoRepter from the
            // loaded entity.
            if (Global.GetInstance().PerAutPwd)
            {
                if (cmbLoRept.SelectedIndex > 0)
                {
                    if (cmbLoRept.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        DialogResult dlgResult = new frmAutPwd { UserName = cmbLoRept.Text.Trim() }.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            cmbLoRept.Text = string.IsNullOrEmpty(loListModel.LoRepter) ? "请选择" : loListModel.LoRepter;
                        }
                    }
                }
            }
        }

        private void cmbSaleDeptOpinion_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check for the sales department reviewer. The fallback is
            // SaleDeptOpinioner.
            if (Global.GetInstance().PerAutPwd)
            {
                if (cmbSaleDeptOpinion.SelectedIndex > 0)
                {
                    if (cmbSaleDeptOpinion.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        DialogResult dlgResult = new frmAutPwd { UserName = cmbSaleDeptOpinion.Text.Trim() }.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            cmbSaleDeptOpinion.Text = string.IsNullOrEmpty(loListModel.SaleDeptOpinioner) ? "请选择" : loListModel.SaleDeptOpinioner;
                        }
                    }
                }
            }
        }

        private void cmbQltyDeptOpinion_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check for the quality department reviewer. The fallback is
            // QltyDeptOpinioner.
            if (Global.GetInstance().PerAutPwd)
            {
                if (cmbQltyDeptOpinion.SelectedIndex > 0)
                {
                    if (cmbQltyDeptOpinion.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        DialogResult dlgResult = new frmAutPwd { UserName = cmbQltyDeptOpinion.Text.Trim() }.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            cmbQltyDeptOpinion.Text = string.IsNullOrEmpty(loListModel.QltyDeptOpinioner) ? "请选择" : loListModel.QltyDeptOpinioner;
                        }
                    }
                }
            }
        }

        private void cmbFDeptOpinion_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check for the finance department reviewer. The fallback is
            // FDeptOpinioner. The manager combo has no such handler, so any user can be picked
            // there without a password.
            if (Global.GetInstance().PerAutPwd)
            {
                if (cmbFDeptOpinion.SelectedIndex > 0)
                {
                    if (cmbFDeptOpinion.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        DialogResult dlgResult = new frmAutPwd { UserName = cmbFDeptOpinion.Text.Trim() }.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            cmbFDeptOpinion.Text = string.IsNullOrEmpty(loListModel.FDeptOpinioner) ? "请选择" : loListModel.FDeptOpinioner;
                        }
                    }
                }
            }
        }
    }
}
