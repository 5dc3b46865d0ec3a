namespace Evsatra.Frm.GSPManage.MaintainDevice
{
    partial class frmMaintPlanEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.cbIsApparatusMaint = new System.Windows.Forms.CheckBox();
            this.cbIsHumiture = new System.Windows.Forms.CheckBox();
            this.cbIsNearEffDrugTable = new System.Windows.Forms.CheckBox();
            this.cbIsDrugDisConQue = new System.Windows.Forms.CheckBox();
            this.cbIsDrugQualityArc = new System.Windows.Forms.CheckBox();
            this.cbIsApparatusReg = new System.Windows.Forms.CheckBox();
            this.cbIsDrugMaint = new System.Windows.Forms.CheckBox();
            this.dtPassTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtPlanCycle = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lbPlanCycle = new System.Windows.Forms.Label();
            this.cbIsAllPass = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelContent);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(593, 294);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 341);
            this.panelBottom_Base.Size = new System.Drawing.Size(594, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(584, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(563, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(594, 47);
            // 
            // cbIsApparatusMaint
            // 
            this.cbIsApparatusMaint.AutoSize = true;
            this.cbIsApparatusMaint.BackColor = System.Drawing.Color.Transparent;
            this.cbIsApparatusMaint.Location = new System.Drawing.Point(288, 70);
            this.cbIsApparatusMaint.Name = "cbIsApparatusMaint";
            this.cbIsApparatusMaint.Size = new System.Drawing.Size(150, 16);
            this.cbIsApparatusMaint.TabIndex = 0;
            this.cbIsApparatusMaint.Text = "是否完成 仪器设备养护";
            this.cbIsApparatusMaint.UseVisualStyleBackColor = false;
            this.cbIsApparatusMaint.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIsHumiture
            // 
            this.cbIsHumiture.AutoSize = true;
            this.cbIsHumiture.BackColor = System.Drawing.Color.Transparent;
            this.cbIsHumiture.Location = new System.Drawing.Point(288, 20);
            this.cbIsHumiture.Name = "cbIsHumiture";
            this.cbIsHumiture.Size = new System.Drawing.Size(234, 16);
            this.cbIsHumiture.TabIndex = 0;
            this.cbIsHumiture.Text = "是否完成 药品陈列储存环境温湿度记录";
            this.cbIsHumiture.UseVisualStyleBackColor = false;
            this.cbIsHumiture.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIsNearEffDrugTable
            // 
            this.cbIsNearEffDrugTable.AutoSize = true;
            this.cbIsNearEffDrugTable.BackColor = System.Drawing.Color.Transparent;
            this.cbIsNearEffDrugTable.Location = new System.Drawing.Point(288, 120);
            this.cbIsNearEffDrugTable.Name = "cbIsNearEffDrugTable";
            this.cbIsNearEffDrugTable.Size = new System.Drawing.Size(174, 16);
            this.cbIsNearEffDrugTable.TabIndex = 0;
            this.cbIsNearEffDrugTable.Text = "是否完成 近效期药品催销表";
            this.cbIsNearEffDrugTable.UseVisualStyleBackColor = false;
            this.cbIsNearEffDrugTable.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIsDrugDisConQue
            // 
            this.cbIsDrugDisConQue.AutoSize = true;
            this.cbIsDrugDisConQue.BackColor = System.Drawing.Color.Transparent;
            this.cbIsDrugDisConQue.Location = new System.Drawing.Point(36, 170);
            this.cbIsDrugDisConQue.Name = "cbIsDrugDisConQue";
            this.cbIsDrugDisConQue.Size = new System.Drawing.Size(210, 16);
            this.cbIsDrugDisConQue.TabIndex = 0;
            this.cbIsDrugDisConQue.Text = "是否完成 药品陈列与条件检查记录";
            this.cbIsDrugDisConQue.UseVisualStyleBackColor = false;
            this.cbIsDrugDisConQue.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIsDrugQualityArc
            // 
            this.cbIsDrugQualityArc.AutoSize = true;
            this.cbIsDrugQualityArc.BackColor = System.Drawing.Color.Transparent;
            this.cbIsDrugQualityArc.Location = new System.Drawing.Point(36, 120);
            this.cbIsDrugQualityArc.Name = "cbIsDrugQualityArc";
            this.cbIsDrugQualityArc.Size = new System.Drawing.Size(150, 16);
            this.cbIsDrugQualityArc.TabIndex = 0;
            this.cbIsDrugQualityArc.Text = "是否完成 药品质量档案";
            this.cbIsDrugQualityArc.UseVisualStyleBackColor = false;
            this.cbIsDrugQualityArc.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIsApparatusReg
            // 
            this.cbIsApparatusReg.AutoSize = true;
            this.cbIsApparatusReg.BackColor = System.Drawing.Color.Transparent;
            this.cbIsApparatusReg.Location = new System.Drawing.Point(36, 70);
            this.cbIsApparatusReg.Name = "cbIsApparatusReg";
            this.cbIsApparatusReg.Size = new System.Drawing.Size(150, 16);
            this.cbIsApparatusReg.TabIndex = 0;
            this.cbIsApparatusReg.Text = "是否完成 仪器设备登记";
            this.cbIsApparatusReg.UseVisualStyleBackColor = false;
            this.cbIsApparatusReg.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbIsDrugMaint
            // 
            this.cbIsDrugMaint.AutoSize = true;
            this.cbIsDrugMaint.BackColor = System.Drawing.Color.Transparent;
            this.cbIsDrugMaint.Location = new System.Drawing.Point(36, 20);
            this.cbIsDrugMaint.Name = "cbIsDrugMaint";
            this.cbIsDrugMaint.Size = new System.Drawing.Size(150, 16);
            this.cbIsDrugMaint.TabIndex = 0;
            this.cbIsDrugMaint.Text = "是否完成 药品养护管理";
            this.cbIsDrugMaint.UseVisualStyleBackColor = false;
            this.cbIsDrugMaint.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // dtPassTime
            // 
            this.dtPassTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPassTime.Location = new System.Drawing.Point(401, 43);
            this.dtPassTime.Name = "dtPassTime";
            this.dtPassTime.Size = new System.Drawing.Size(112, 21);
            this.dtPassTime.TabIndex = 2;
            // 
            // txtPlanCycle
            // 
            this.txtPlanCycle.CustomMaxDecimalLength = 0;
            this.txtPlanCycle.CustomMaxIntegerLength = 9;
            this.txtPlanCycle.CustomMinDecimalLength = 0;
            this.txtPlanCycle.CustomMinIntegerLength = 0;
            this.txtPlanCycle.Location = new System.Drawing.Point(149, 14);
            this.txtPlanCycle.Name = "txtPlanCycle";
            this.txtPlanCycle.Size = new System.Drawing.Size(129, 21);
            this.txtPlanCycle.TabIndex = 1;
            this.txtPlanCycle.Text = "0";
            this.txtPlanCycle.Value = 1M;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(288, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "养护计划完成时间：";
            // 
            // lbPlanCycle
            // 
            this.lbPlanCycle.AutoSize = true;
            this.lbPlanCycle.Location = new System.Drawing.Point(36, 18);
            this.lbPlanCycle.Name = "lbPlanCycle";
            this.lbPlanCycle.Size = new System.Drawing.Size(113, 12);
            this.lbPlanCycle.TabIndex = 0;
            this.lbPlanCycle.Text = "养护计划生成周期：";
            // 
            // cbIsAllPass
            // 
            this.cbIsAllPass.AutoSize = true;
            this.cbIsAllPass.BackColor = System.Drawing.Color.Transparent;
            this.cbIsAllPass.Location = new System.Drawing.Point(36, 45);
            this.cbIsAllPass.Name = "cbIsAllPass";
            this.cbIsAllPass.Size = new System.Drawing.Size(144, 16);
            this.cbIsAllPass.TabIndex = 0;
            this.cbIsAllPass.Text = "养护计划是否全部完成";
            this.cbIsAllPass.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(351, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(438, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.dtPassTime);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtPlanCycle);
            this.panelTop.Controls.Add(this.cbIsAllPass);
            this.panelTop.Controls.Add(this.lbPlanCycle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(593, 80);
            this.panelTop.TabIndex = 2;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.Transparent;
            this.panelContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelContent.Controls.Add(this.cbIsHumiture);
            this.panelContent.Controls.Add(this.cbIsDrugMaint);
            this.panelContent.Controls.Add(this.cbIsApparatusMaint);
            this.panelContent.Controls.Add(this.cbIsApparatusReg);
            this.panelContent.Controls.Add(this.cbIsDrugQualityArc);
            this.panelContent.Controls.Add(this.cbIsNearEffDrugTable);
            this.panelContent.Controls.Add(this.cbIsDrugDisConQue);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 80);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(593, 214);
            this.panelContent.TabIndex = 3;
            // 
            // frmMaintPlanEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 379);
            this.Name = "frmMaintPlanEdit";
            this.Text = "养护计划";
            this.Load += new System.EventHandler(this.frmMaintPlanEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbIsApparatusMaint;
        private System.Windows.Forms.CheckBox cbIsHumiture;
        private System.Windows.Forms.CheckBox cbIsNearEffDrugTable;
        private System.Windows.Forms.CheckBox cbIsDrugDisConQue;
        private System.Windows.Forms.CheckBox cbIsDrugQualityArc;
        private System.Windows.Forms.CheckBox cbIsApparatusReg;
        private System.Windows.Forms.CheckBox cbIsDrugMaint;
        private System.Windows.Forms.Label lbPlanCycle;
        private Base.UserCrl.BaseCrl.NumTextBox txtPlanCycle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbIsAllPass;
        private Base.UserCrl.BaseCrl.DateTimeEx dtPassTime;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelContent;
    }
}
