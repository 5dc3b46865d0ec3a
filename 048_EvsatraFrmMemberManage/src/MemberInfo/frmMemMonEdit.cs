/*
 * Dialog that changes a member's stored money in one of two modes, chosen by OperType. The caller
 * sets Model and OperType before showing it. Load copies Model into the fields and keeps the
 * starting balance in QMonBalance. In mode 1 the user enters a recharge and a bonus amount; on
 * confirmation a history record is built from the fields and passed to the member service with the
 * model. The model is then reloaded, so a caller that reads Model after DialogResult.OK sees the
 * stored data. Any other mode overwrites the balance directly and, if the value changed, writes a
 * hidden log holding the before and after amounts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.MemberManage.MemberInfo {
    public class frmMemMonEdit : frmEdit {

        #region 属性
        /// <summary>
        /// 会员数据模型
        /// </summary>
        public JXC_B_Member Model { set; get; }
        /// <summary>
        /// 1充值2余额功能
        /// </summary>
        public int OperType { set; get; }
        #endregion

        #region 成员变量
        /// <summary>
        /// The single service instance behind the top-up, the balance update, the model reload and
        /// the hidden log.
        /// </summary>
        private JXC_B_MemberService memService = new JXC_B_MemberService();
        /// <summary>
        /// Balance as loaded, set by BindModelToForm. Balance mode compares it with the saved value
        /// to decide whether to log, and records it as the "before" amount.
        /// </summary>
        private decimal QMonBalance = 0;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemID;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemName;
        private System.Windows.Forms.Label lblRecharAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numRecharAmt;
        private System.Windows.Forms.Label lblPreAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numPreAmt;
        private System.Windows.Forms.Label lblRemark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        /// <summary>
        /// Disabled in the designer. It only changes through the two ValueChanged handlers, which
        /// set it to recharge plus bonus.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numTotalAmt;
        private System.Windows.Forms.Label lblTotalAmt;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
        /// <summary>
        /// Placed at the same spot as numRecharAmt. Each mode hides one of the two, so only one is
        /// ever visible.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numYE;
        private System.Windows.Forms.Label lblYE;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public frmMemMonEdit() {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        private void frmMemMonEdit_Load(object sender, System.EventArgs e) {
            try {
                StyleSet.SetfrmEdit(this);
                this.BindModelToForm();
                // Mode 1 hides the balance box that overlaps the recharge box and puts focus on
                // the recharge amount.
                if (this.OperType == 1) {
                    this.numYE.Visible = false;
                    this.lblYE.Visible = false;
                    CommonUtil.SetControlFocus(this.numRecharAmt);
                }
                else if (this.OperType == 2) {
                    // Mode 2 hides every top-up field, leaving the ID, the name and the editable
                    // balance.
                    this.lblPreAmt.Visible = false;
                    this.lblRecharAmt.Visible = false;
                    this.lblTotalAmt.Visible = false;
                    this.lblRemark.Visible = false;
                    this.numPreAmt.Visible = false;
                    this.numRecharAmt.Visible = false;
                    this.numTotalAmt.Visible = false;
                    this.txtRemark.Visible = false;
                }
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.frmMemMonEdit", "窗体初始化失败", ex, true);
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnBSave_Click(object sender, EventArgs e) {
            try {
                string msg = string.Empty;
                if (this.OperType == 1) {
                    // Only a positive total proceeds. For example, recharge 100 plus bonus 20
                    // gives a total of 120, which is shown in the confirmation text. If the user
                    // declines, nothing is saved and the dialog stays open.
                    if (this.numTotalAmt.Value > 0) {
                        msg = string.Format("会员编号为:{0}\r\n姓名为:{1}\r\n将充值{2}\r\n是否确认?", this.Model.ID, this.Model.Name, this.numTotalAmt.Value.ToString());
                        if (CommonUtil.ShowQuestion(msg)) {
                            JXC_Trd_MemMonHistory memmon = this.GetMemMonModel();
                            // A null record or a false result from UpdateMemMon both end in the
                            // same warning, and the dialog stays open.
                            if (memmon != null && this.memService.UpdateMemMon(this.Model, memmon)) {
                                // Reloading replaces the caller's Model with the stored row, so
                                // the new balance is whatever the service saved.
                                this.Model = this.memService.GetMemModel(this.Model.ID);//获取会员数据
                                DialogResult = DialogResult.OK;
                            }
                            else {
                                CommonUtil.ShowWarning("充值失败！");
                            }
                        }
                    }
                    else {
                        CommonUtil.ShowWarning("充值金额为0,请重新填写充值金额！");
                    }
                }
                else {
                    //更新
                    DateTime dtNow = new CommonService().GetNow();
                    // Model is changed before the update call. If UpdateMonBalance returns false,
                    // Model still holds the new balance even though it was not stored.
                    this.Model.MonBalance = Convert.ToDecimal(this.numYE.Value);
                    this.Model.EditTime = dtNow;
                    if (this.memService.UpdateMonBalance(this.Model)) {
                        // The operator's ID is nullable here; AddLogHidden turns null into 0.
                        JXC_S_User operSysUser = Global.GetInstance().UserInfo;
                        // A log is written only on a real change. For example, loaded 50 and saved
                        // 80 logs 50 and 80; saving 50 again logs nothing.
                        if (this.QMonBalance != this.Model.MonBalance) {
                            this.AddLogHidden(
                                operSysUser.ID,
                                operSysUser.UserName,
                                this.Model.ID,
                                this.QMonBalance,
                                this.Model.MonBalance
                                );
                        }
                        DialogResult = DialogResult.OK;
                    }
                    else {
                        CommonUtil.ShowWarning("充值余额更新失败！");
                    }
                }
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.frmMemMonEdit", "充值失败", ex, true);
            }
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 窗体绑定会员充值数据模型
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_MemMonHistory GetMemMonModel() {
            // Builds the top-up record from the fields, not from Model. Its time comes from
            // CommonService.GetNow, while the hidden log uses the local DateTime.Now.
            JXC_Trd_MemMonHistory mmH = new JXC_Trd_MemMonHistory();
            DateTime dtNow = new CommonService().GetNow();
            // The ID is parsed back from the read-only box filled by BindModelToForm. A
            // non-numeric value throws here, and the save handler catches and logs it.
            mmH.MemID = Convert.ToInt32(this.txtMemID.Text.Trim()); //会员ID
            mmH.MemName = this.txtMemName.Text.Trim();              //会员姓名              
            mmH.RecharAmt = Convert.ToDecimal(this.numRecharAmt.Value);//充值金额
            mmH.PreAmt = Convert.ToDecimal(this.numPreAmt.Value);      //赠送金额
            mmH.TotalAmt = Convert.ToDecimal(this.numTotalAmt.Value);  //总额
            mmH.TrdTime = dtNow;//当前时候
            mmH.TrdType = false;//充值
            mmH.Remark = this.txtRemark.Text.Trim();//备注
            return mmH;
        }
        /// <summary>
        /// 绑定会员充值相关表单
        /// </summary>
        public void BindModelToForm() {
            try {
                // If Model is null this line throws and the handler logs it, leaving all fields
                // empty.
                this.txtMemID.Text = this.Model.ID.ToString();
                this.txtMemName.Text = this.Model.Name;
                this.numYE.Value = this.Model.MonBalance;
                // Set after numYE. If assigning numYE throws, QMonBalance keeps its initial 0, and
                // a later balance save compares against 0.
                this.QMonBalance = this.Model.MonBalance;
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.frmMemMonEdit", "表单数据绑定失败", ex, true);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 回车,TAB事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e) {
            // Only wired to the recharge and bonus boxes. Enter moves to the next control in its
            // parent's tab order.
            if (e.KeyCode == Keys.Enter) {
                Control currCtl = sender as Control;
                Control nextCtl = currCtl.Parent.GetNextControl(currCtl, true);  //获取下一个控件(兼容GroupBox)
                // At the end of the parent's order nothing is found and focus stays where it is.
                if (nextCtl != null) {
                    // A disabled next control, such as the total box, is skipped by recursing with
                    // it as the sender. The search then continues from that control's place in the
                    // order.
                    if (nextCtl.Enabled == false) {
                        this.control_KeyDown(nextCtl, e);
                    }
                    else {
                        CommonUtil.SetControlFocus(nextCtl);
                    }
                }
            }
        }

        /// <summary>
        /// 充值金额与赠送金额发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numRecharAmt_ValueChanged(object sender, EventArgs e) {
            // Both handlers compute the same sum, so the total follows whichever box changes. For
            // example, 100 + 20.5 sets the total to 120.5.
            try {
                //计算
                this.numTotalAmt.Value = this.numRecharAmt.Value + this.numPreAmt.Value;
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.frmMemMonEdit", "计算总金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 充值金额与赠送金额发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numPreAmt_ValueChanged(object sender, EventArgs e) {
            try {
                //计算
                this.numTotalAmt.Value = this.numRecharAmt.Value + this.numPreAmt.Value;
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.frmMemMonEdit", "计算总金额出错!", ex, true);
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the remark box moves focus to the save button rather than to the next
            // control in tab order.
            if (e.KeyCode == Keys.Enter) {
                CommonUtil.SetControlFocus(this.btnBSave);
            }
        }
        #endregion


        #region 余额隐性日志
        /// <summary>
        /// 余额隐性
        /// </summary>
        private void AddLogHidden(
            int? operId,
            string operName,
            int memberID,
            decimal xgQMonBalance,
            decimal HMonBalance
            ) {
            // ID and RecordID each get their own new GUID. The member ID appears only inside the
            // Remark text.
            JXC_S_LogHidden log = new JXC_S_LogHidden();
            log.ID = CommonUtil.CreateGUID();
            // Convert.ToInt32 turns a null operator ID into 0.
            log.OperID = Convert.ToInt32(operId);
            log.OperName = operName;
            log.OperTime = DateTime.Now;
            log.OperType = "XGHYCZYE";
            log.RecordID = CommonUtil.CreateGUID();
            log.Remark = string.Format("修改会员[{0}]充值余额，修改前余额:{1},修改后余额:{2}!", memberID, xgQMonBalance, HMonBalance);
            this.memService.AddLogHidden(log);
        }
        #endregion

        #region 自动生成
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components holds the custom text and number boxes created with it in
            // InitializeComponent, so they are disposed along with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMemID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtMemName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblRecharAmt = new System.Windows.Forms.Label();
            this.numRecharAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lblPreAmt = new System.Windows.Forms.Label();
            this.numPreAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblTotalAmt = new System.Windows.Forms.Label();
            this.numTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.numYE = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lblYE = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecharAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPreAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYE)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.numYE);
            this.panelData.Controls.Add(this.lblYE);
            this.panelData.Controls.Add(this.numTotalAmt);
            this.panelData.Controls.Add(this.lblTotalAmt);
            this.panelData.Controls.Add(this.txtRemark);
            this.panelData.Controls.Add(this.lblRemark);
            this.panelData.Controls.Add(this.numPreAmt);
            this.panelData.Controls.Add(this.lblPreAmt);
            this.panelData.Controls.Add(this.numRecharAmt);
            this.panelData.Controls.Add(this.lblRecharAmt);
            this.panelData.Controls.Add(this.txtMemName);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.txtMemID);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Size = new System.Drawing.Size(425, 295);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 342);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员编号:";
            // 
            // txtMemID
            // 
            this.txtMemID.Location = new System.Drawing.Point(103, 24);
            this.txtMemID.Name = "txtMemID";
            this.txtMemID.ReadOnly = true;
            this.txtMemID.Size = new System.Drawing.Size(100, 21);
            this.txtMemID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "姓名:";
            // 
            // txtMemName
            // 
            this.txtMemName.Location = new System.Drawing.Point(103, 62);
            this.txtMemName.Name = "txtMemName";
            this.txtMemName.ReadOnly = true;
            this.txtMemName.Size = new System.Drawing.Size(191, 21);
            this.txtMemName.TabIndex = 3;
            // 
            // lblRecharAmt
            // 
            this.lblRecharAmt.AutoSize = true;
            this.lblRecharAmt.Location = new System.Drawing.Point(38, 103);
            this.lblRecharAmt.Name = "lblRecharAmt";
            this.lblRecharAmt.Size = new System.Drawing.Size(59, 12);
            this.lblRecharAmt.TabIndex = 4;
            this.lblRecharAmt.Text = "充值金额:";
            // 
            // numRecharAmt
            // 
            this.numRecharAmt.Location = new System.Drawing.Point(103, 101);
            this.numRecharAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numRecharAmt.Name = "numRecharAmt";
            this.numRecharAmt.Size = new System.Drawing.Size(100, 21);
            this.numRecharAmt.TabIndex = 5;
            this.numRecharAmt.ValueChanged += new System.EventHandler(this.numRecharAmt_ValueChanged);
            this.numRecharAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblPreAmt
            // 
            this.lblPreAmt.AutoSize = true;
            this.lblPreAmt.Location = new System.Drawing.Point(38, 141);
            this.lblPreAmt.Name = "lblPreAmt";
            this.lblPreAmt.Size = new System.Drawing.Size(59, 12);
            this.lblPreAmt.TabIndex = 21;
            this.lblPreAmt.Text = "赠送金额:";
            // 
            // numPreAmt
            // 
            this.numPreAmt.DecimalPlaces = 4;
            this.numPreAmt.Location = new System.Drawing.Point(103, 139);
            this.numPreAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numPreAmt.Name = "numPreAmt";
            this.numPreAmt.Size = new System.Drawing.Size(100, 21);
            this.numPreAmt.TabIndex = 7;
            this.numPreAmt.ValueChanged += new System.EventHandler(this.numPreAmt_ValueChanged);
            this.numPreAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(62, 217);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(35, 12);
            this.lblRemark.TabIndex = 23;
            this.lblRemark.Text = "备注:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(103, 214);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(310, 59);
            this.txtRemark.TabIndex = 11;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // lblTotalAmt
            // 
            this.lblTotalAmt.AutoSize = true;
            this.lblTotalAmt.Location = new System.Drawing.Point(38, 179);
            this.lblTotalAmt.Name = "lblTotalAmt";
            this.lblTotalAmt.Size = new System.Drawing.Size(59, 12);
            this.lblTotalAmt.TabIndex = 22;
            this.lblTotalAmt.Text = "充值总额:";
            // 
            // numTotalAmt
            // 
            this.numTotalAmt.DecimalPlaces = 4;
            this.numTotalAmt.Enabled = false;
            this.numTotalAmt.Location = new System.Drawing.Point(103, 177);
            this.numTotalAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTotalAmt.Name = "numTotalAmt";
            this.numTotalAmt.Size = new System.Drawing.Size(100, 21);
            this.numTotalAmt.TabIndex = 9;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(337, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 2;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(256, 8);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 1;
            this.btnBSave.Text = "确 定";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // numYE
            // 
            this.numYE.DecimalPlaces = 4;
            this.numYE.Location = new System.Drawing.Point(103, 101);
            this.numYE.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numYE.Name = "numYE";
            this.numYE.Size = new System.Drawing.Size(100, 21);
            this.numYE.TabIndex = 25;
            // 
            // lblYE
            // 
            this.lblYE.AutoSize = true;
            this.lblYE.Location = new System.Drawing.Point(39, 104);
            this.lblYE.Name = "lblYE";
            this.lblYE.Size = new System.Drawing.Size(59, 12);
            this.lblYE.TabIndex = 24;
            this.lblYE.Text = "现有余额:";
            // 
            // frmMemMonEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(426, 380);
            this.Name = "frmMemMonEdit";
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.frmMemMonEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecharAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPreAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYE)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
