/*
 * Edits one clearing-and-review record in a form whose Flag selects add, edit or view mode. On
 * load, both person combo boxes are filled from the user list. For Flag 1 or 2, Model is also
 * copied into the controls, and Flag 2 then disables the controls and hides the save button, the
 * picker button and the red required markers. The "..." button opens a goods query filtered on
 * GoodType and copies the chosen good's name, style, origin and maker into the text boxes. Saving
 * copies the controls back into Model, requires a good name, and calls Add or Update on the
 * service depending on Flag. Picking a person other than the logged-in user can demand that
 * person's password when PerAutPwd is on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.AutPwd;

namespace Evsatra.Frm.GSPManage.ClearupBucket
{
    /// <summary>
    /// 添加清斗复核记录登记窗口
    /// </summary>
    public partial class FrmClearupEdit : frmEdit
    {
        /// <summary>
        /// 标志
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// 存储清斗复核记录信息
        /// </summary>
        public JXC_Gsp_ClearupBucket Model { get; set; }

        /// <summary>
        /// Service that persists the record; Add is used when Flag is 0 and Update otherwise.
        /// </summary>
        private ClearupBucketService bll = new ClearupBucketService();
        private ComboBoxItemService BLLItem = new ComboBoxItemService();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmClearupEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选取商品窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The query dialog receives a filter string, here " GoodType = 5 ", so only goods
                // of that type are offered.
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                frm.qfFilter = string.Format(" {0} = {1} ",
                    "GoodType", 5);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // OK with no model clears only the name and leaves style, origin and maker as
                    // they were; since the name box is read-only, the user must pick again before
                    // saving.
                    if (frm.Model != null)
                    {
                        this.txtGoodName.Text = frm.Model.GoodName;
                        this.txtStyle.Text = frm.Model.Style;
                        this.txtFactoryAddr.Text = frm.Model.FactoryAddr;
                        this.txtFactory.Text = frm.Model.Factory;
                        CommonUtil.SetControlFocus(txtGoodName);
                    }
                    else
                    {
                        this.txtGoodName.Text = "";
                        CommonUtil.SetControlFocus(txtGoodName);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodName);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 窗体保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Model is filled from the controls before validation, so a failed check still
                // leaves the typed values in Model.
                GetClearup();

                //条件验证
                if (string.IsNullOrEmpty(Model.GoodName))
                {
                    CommonUtil.ShowInformation("中药名称不能为空！");
                    return;
                }

                //执行保存
                bool left = false;
                // Flag 0 inserts a new record; any other value updates the Model supplied by the
                // caller.
                if (this.Flag == 0)
                {
                    left = bll.Add(this.Model);
                }
                else
                {
                    left = bll.Update(this.Model);
                }

                if (left)
                {
                    CommonUtil.ShowInformation("清斗复核记录保存成功！");
                    // Setting DialogResult on a modal form closes it and returns OK to the caller
                    // of ShowDialog; on failure the form stays open for another try.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("清斗复核记录保存失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "保存失败", ex, true);
            }
        }

        /// <summary>
        ///关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmClearupEdit_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                BindCmb();
                // BindClearup reads Model directly, so the caller must set Model before showing
                // the form with Flag 1 or 2; otherwise the exception is caught and logged below.
                if (this.Flag == 1)
                {
                    //窗口为修改时，绑定原记录数据
                    BindClearup();
                }
                else if (this.Flag == 2)
                {
                    //窗口为查看时，绑定原记录数据、创建设置成不可编辑控件
                    BindClearup();
                    // View mode disables every control first, then hides the save button and
                    // picker so the record cannot be changed or resaved.
                    StyleSet.ControlEnabled(false, this);
                    this.lblGoodName.Visible = false;
                    this.lblQuantity.Visible = false;
                    this.btnSave.Visible = false;
                    this.btnSelGood.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Enter按键出发Tab键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return; sending Tab moves focus to the next control in
            // tab order.
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// 添加窗口数据绑定
        /// </summary>
        private void BindClearup()
        {
            this.dtDBData.Value = this.Model.DBData;
            this.txtGoodName.Text = this.Model.GoodName;
            this.txtBatchNo.Text = this.Model.BatchNo;
            this.txtFactory.Text = this.Model.Factory;
            this.txtFactoryAddr.Text = this.Model.FactoryAddr;
            this.txtQuantity.Value = this.Model.Quantity;
            this.txtStyle.Text = this.Model.Style;
            // An empty name shows the placeholder "请选择"; GetClearup maps that placeholder back to
            // an empty string, so the pair round-trips.
            this.cmbBOperName.Text = string.IsNullOrEmpty(this.Model.OperName) ? "请选择" : this.Model.OperName;
            this.cmbBRePsnName.Text = string.IsNullOrEmpty(this.Model.RePsnName) ? "请选择" : this.Model.RePsnName;
        }

        /// <summary>
        /// 取得Clearup
        /// </summary>
        private void GetClearup()
        {
            // In add mode Model starts null and is created here on the first save.
            if (this.Model == null) this.Model = new JXC_Gsp_ClearupBucket();
            // Only the date part is stored, so the time of day is always midnight.
            this.Model.DBData = this.dtDBData.Value.Date;
            this.Model.GoodName = this.txtGoodName.Text;
            this.Model.BatchNo = this.txtBatchNo.Text;
            this.Model.Factory = this.txtFactory.Text;
            this.Model.FactoryAddr = this.txtFactoryAddr.Text;
            // Convert.ToInt32 rounds a decimal to the nearest even integer, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            this.Model.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            this.Model.Style = this.txtStyle.Text;
            this.Model.OperName = (this.cmbBOperName.Text == "请选择" ? string.Empty : this.cmbBOperName.Text);
            this.Model.RePsnName = (this.cmbBRePsnName.Text == "请选择" ? string.Empty : this.cmbBRePsnName.Text);
        }

        /// <summary>
        /// 用户列表加载
        /// </summary>
        /// <returns></returns>
        private List<ComboBoxItem> BindRsn()
        {
            List<ComboBoxItem> items = new List<ComboBoxItem>();
            // When IsControlApvMan is set, the list is filtered to the current user's ID, so only
            // that user can be chosen as either person.
            if (Global.GetInstance().IsControlApvMan)
            {
                string str = string.Format(" ID='{0}' ",
                    Global.GetInstance().UserInfo.ID);
                items = BLLItem.GetUserList(0, str);
            }
            else
            {
                items = BLLItem.GetUserList(0);
            }
            return items;
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        private void BindCmb()
        {
            this.cmbBOperName.DataSource = BindRsn();
            this.cmbBOperName.DisplayMember = "Text";
            this.cmbBOperName.ValueMember = "Value";
            // Each combo gets its own list from a separate call; binding both to one list object
            // would make them share a currency manager and move their selections together.
            this.cmbBRePsnName.DataSource = BindRsn();
            this.cmbBRePsnName.DisplayMember = "Text";
            this.cmbBRePsnName.ValueMember = "Value";
        }

        /// <summary>
        /// 清斗人选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBOperName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().PerAutPwd)
            {
                // Index 0 and no selection (-1) skip the password check.
                if (this.cmbBOperName.SelectedIndex > 0)
                {
                    string RbRePsnName = Global.GetInstance().UserInfo.UserName;
                    string LbRePsnName = this.cmbBOperName.Text.Trim();
                    // Names are compared after trimming, so choosing yourself needs no password.
                    if (LbRePsnName != RbRePsnName.Trim())
                    {
                        frmAutPwd aut = new frmAutPwd();
                        aut.UserName = LbRePsnName;
                        DialogResult result = aut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On a failed or cancelled check the combo reverts to the saved
                            // operator name, or to the placeholder in add mode where Model is
                            // still null.
                            this.cmbBOperName.Text = (this.Model == null || string.IsNullOrEmpty(this.Model.OperName)) ? "请选择" : this.Model.OperName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 复核人选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBRePsnName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().PerAutPwd)
            {
                // Same rule as the operator combo: entries after the first that name another user
                // require that user's password.
                if (this.cmbBRePsnName.SelectedIndex > 0)
                {
                    string RbRePsnName = Global.GetInstance().UserInfo.UserName;
                    string LbRePsnName = this.cmbBRePsnName.Text.Trim();
                    if (LbRePsnName != RbRePsnName.Trim())
                    {
                        frmAutPwd aut = new frmAutPwd();
                        aut.UserName = LbRePsnName;
                        DialogResult result = aut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // Reverts to the saved reviewer name, or to the placeholder when Model
                            // is null or the name is empty.
                            this.cmbBRePsnName.Text = (this.Model == null || string.IsNullOrEmpty(this.Model.RePsnName)) ? "请选择" : this.Model.RePsnName;
                        }
                    }
                }
            }
        }
    }
}
