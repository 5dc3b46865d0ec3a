namespace Evsatra.Frm.GSPManage.CleanRecord
{
    partial class frmCleanRecordEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.cbisRoad = new System.Windows.Forms.CheckBox();
            this.cbisTrash = new System.Windows.Forms.CheckBox();
            this.cbisYinAndYang = new System.Windows.Forms.CheckBox();
            this.cbisBusiness = new System.Windows.Forms.CheckBox();
            this.cbisBillboard = new System.Windows.Forms.CheckBox();
            this.cbisCounter = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelContent = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBSalesClerk = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBQualityManager = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBCorpPerson = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblSecond = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelContent);
            this.panelData.Size = new System.Drawing.Size(593, 305);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 352);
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
            // cbisRoad
            // 
            this.cbisRoad.AutoSize = true;
            this.cbisRoad.BackColor = System.Drawing.Color.Transparent;
            this.cbisRoad.Location = new System.Drawing.Point(34, 20);
            this.cbisRoad.Name = "cbisRoad";
            this.cbisRoad.Size = new System.Drawing.Size(150, 16);
            this.cbisRoad.TabIndex = 0;
            this.cbisRoad.Text = "是否符合标准 环境道路";
            this.cbisRoad.UseVisualStyleBackColor = false;
            this.cbisRoad.MouseEnter += new System.EventHandler(this.cbisRoad_MouseEnter);
            // 
            // cbisTrash
            // 
            this.cbisTrash.AutoSize = true;
            this.cbisTrash.BackColor = System.Drawing.Color.Transparent;
            this.cbisTrash.Location = new System.Drawing.Point(286, 20);
            this.cbisTrash.Name = "cbisTrash";
            this.cbisTrash.Size = new System.Drawing.Size(138, 16);
            this.cbisTrash.TabIndex = 0;
            this.cbisTrash.Text = "是否符合标准 垃圾桶";
            this.cbisTrash.UseVisualStyleBackColor = false;
            this.cbisTrash.MouseEnter += new System.EventHandler(this.cbisTrash_MouseEnter);
            // 
            // cbisYinAndYang
            // 
            this.cbisYinAndYang.AutoSize = true;
            this.cbisYinAndYang.BackColor = System.Drawing.Color.Transparent;
            this.cbisYinAndYang.Location = new System.Drawing.Point(34, 70);
            this.cbisYinAndYang.Name = "cbisYinAndYang";
            this.cbisYinAndYang.Size = new System.Drawing.Size(138, 16);
            this.cbisYinAndYang.TabIndex = 0;
            this.cbisYinAndYang.Text = "是否符合标准 阴阳沟";
            this.cbisYinAndYang.UseVisualStyleBackColor = false;
            this.cbisYinAndYang.MouseEnter += new System.EventHandler(this.cbisYinAndYang_MouseEnter);
            // 
            // cbisBusiness
            // 
            this.cbisBusiness.AutoSize = true;
            this.cbisBusiness.BackColor = System.Drawing.Color.Transparent;
            this.cbisBusiness.Location = new System.Drawing.Point(34, 120);
            this.cbisBusiness.Name = "cbisBusiness";
            this.cbisBusiness.Size = new System.Drawing.Size(150, 16);
            this.cbisBusiness.TabIndex = 0;
            this.cbisBusiness.Text = "是否符合标准 营业场所";
            this.cbisBusiness.UseVisualStyleBackColor = false;
            this.cbisBusiness.MouseEnter += new System.EventHandler(this.cbisBusiness_MouseEnter);
            // 
            // cbisBillboard
            // 
            this.cbisBillboard.AutoSize = true;
            this.cbisBillboard.BackColor = System.Drawing.Color.Transparent;
            this.cbisBillboard.Location = new System.Drawing.Point(286, 70);
            this.cbisBillboard.Name = "cbisBillboard";
            this.cbisBillboard.Size = new System.Drawing.Size(174, 16);
            this.cbisBillboard.TabIndex = 0;
            this.cbisBillboard.Text = "是否符合标准 广告牌、招牌";
            this.cbisBillboard.UseVisualStyleBackColor = false;
            this.cbisBillboard.MouseEnter += new System.EventHandler(this.cbisBillboard_MouseEnter);
            // 
            // cbisCounter
            // 
            this.cbisCounter.AutoSize = true;
            this.cbisCounter.BackColor = System.Drawing.Color.Transparent;
            this.cbisCounter.Location = new System.Drawing.Point(286, 120);
            this.cbisCounter.Name = "cbisCounter";
            this.cbisCounter.Size = new System.Drawing.Size(186, 16);
            this.cbisCounter.TabIndex = 0;
            this.cbisCounter.Text = "是否符合标准 陈列货架、柜台";
            this.cbisCounter.UseVisualStyleBackColor = false;
            this.cbisCounter.MouseEnter += new System.EventHandler(this.cbisCounter_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(416, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(503, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.Transparent;
            this.panelContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelContent.Controls.Add(this.label4);
            this.panelContent.Controls.Add(this.label3);
            this.panelContent.Controls.Add(this.cmbBSalesClerk);
            this.panelContent.Controls.Add(this.label2);
            this.panelContent.Controls.Add(this.cmbBQualityManager);
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Controls.Add(this.cmbBCorpPerson);
            this.panelContent.Controls.Add(this.lblSecond);
            this.panelContent.Controls.Add(this.cbisTrash);
            this.panelContent.Controls.Add(this.cbisRoad);
            this.panelContent.Controls.Add(this.cbisBillboard);
            this.panelContent.Controls.Add(this.cbisYinAndYang);
            this.panelContent.Controls.Add(this.cbisBusiness);
            this.panelContent.Controls.Add(this.cbisCounter);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(593, 305);
            this.panelContent.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(42, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(240, 16);
            this.label4.TabIndex = 79;
            this.label4.Text = "     2.清洁卫生每天检查一次。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(34, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(328, 16);
            this.label3.TabIndex = 78;
            this.label3.Text = "备注：1.按标准检查符合标准在复选框打钩。";
            // 
            // cmbBSalesClerk
            // 
            this.cmbBSalesClerk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSalesClerk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSalesClerk.FormattingEnabled = true;
            this.cmbBSalesClerk.Location = new System.Drawing.Point(112, 207);
            this.cmbBSalesClerk.Name = "cmbBSalesClerk";
            this.cmbBSalesClerk.SelectedValueEX = null;
            this.cmbBSalesClerk.SelectedValueEX_Int = null;
            this.cmbBSalesClerk.SelectedValueEX_Str = "";
            this.cmbBSalesClerk.Size = new System.Drawing.Size(100, 20);
            this.cmbBSalesClerk.TabIndex = 77;
            this.cmbBSalesClerk.SelectionChangeCommitted += new System.EventHandler(this.cmbBSalesClerk_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 76;
            this.label2.Text = "营业员签字：";
            // 
            // cmbBQualityManager
            // 
            this.cmbBQualityManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBQualityManager.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBQualityManager.FormattingEnabled = true;
            this.cmbBQualityManager.Location = new System.Drawing.Point(385, 163);
            this.cmbBQualityManager.Name = "cmbBQualityManager";
            this.cmbBQualityManager.SelectedValueEX = null;
            this.cmbBQualityManager.SelectedValueEX_Int = null;
            this.cmbBQualityManager.SelectedValueEX_Str = "";
            this.cmbBQualityManager.Size = new System.Drawing.Size(121, 20);
            this.cmbBQualityManager.TabIndex = 75;
            this.cmbBQualityManager.SelectionChangeCommitted += new System.EventHandler(this.cmbBQualityManager_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(286, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 74;
            this.label1.Text = "质量管理员签字：";
            // 
            // cmbBCorpPerson
            // 
            this.cmbBCorpPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCorpPerson.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBCorpPerson.FormattingEnabled = true;
            this.cmbBCorpPerson.Location = new System.Drawing.Point(112, 163);
            this.cmbBCorpPerson.Name = "cmbBCorpPerson";
            this.cmbBCorpPerson.SelectedValueEX = null;
            this.cmbBCorpPerson.SelectedValueEX_Int = null;
            this.cmbBCorpPerson.SelectedValueEX_Str = "";
            this.cmbBCorpPerson.Size = new System.Drawing.Size(100, 20);
            this.cmbBCorpPerson.TabIndex = 73;
            this.cmbBCorpPerson.SelectionChangeCommitted += new System.EventHandler(this.cmbBCorpPerson_SelectionChangeCommitted);
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(34, 167);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(77, 12);
            this.lblSecond.TabIndex = 72;
            this.lblSecond.Text = "企业负责人：";
            // 
            // frmCleanRecordEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(594, 390);
            this.Name = "frmCleanRecordEdit";
            this.Text = "清洁卫生检查记录";
            this.Load += new System.EventHandler(this.frmCleanRecordEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbisBillboard;
        private System.Windows.Forms.CheckBox cbisTrash;
        private System.Windows.Forms.CheckBox cbisCounter;
        private System.Windows.Forms.CheckBox cbisBusiness;
        private System.Windows.Forms.CheckBox cbisYinAndYang;
        private System.Windows.Forms.CheckBox cbisRoad;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelContent;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSalesClerk;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBQualityManager;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBCorpPerson;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
