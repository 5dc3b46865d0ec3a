namespace Evsatra.Frm.AppSale.DataParam
{
    partial class frmTemplateSet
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
            this.groupBoxBase1 = new CCWin.SkinControl.SkinGroupBox();
            this.labelBase8 = new CCWin.SkinControl.SkinLabel();
            this.numWidth = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase5 = new CCWin.SkinControl.SkinLabel();
            this.lblInfo = new CCWin.SkinControl.SkinLabel();
            this.cmbPrinter = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblPrinterTitle = new CCWin.SkinControl.SkinLabel();
            this.lblMark = new CCWin.SkinControl.SkinLabel();
            this.cbInitial = new CCWin.SkinControl.SkinCheckBox();
            this.labelBase7 = new CCWin.SkinControl.SkinLabel();
            this.labelBase6 = new CCWin.SkinControl.SkinLabel();
            this.numTWitdh = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase3 = new CCWin.SkinControl.SkinLabel();
            this.numLeftRight = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase2 = new CCWin.SkinControl.SkinLabel();
            this.txtTName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new CCWin.SkinControl.SkinLabel();
            this.groupBoxBase2 = new CCWin.SkinControl.SkinGroupBox();
            this.pnlSet = new CCWin.SkinControl.SkinPanel();
            this.btnBCancel = new CCWin.SkinControl.SkinButton();
            this.btnSave = new CCWin.SkinControl.SkinButton();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTWitdh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeftRight)).BeginInit();
            this.groupBoxBase2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.groupBoxBase2);
            this.panelData.Controls.Add(this.groupBoxBase1);
            this.panelData.Size = new System.Drawing.Size(791, 576);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 623);
            this.panelBottom_Base.Size = new System.Drawing.Size(792, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(782, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(761, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(792, 47);
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBase1.BorderColor = System.Drawing.Color.Red;
            this.groupBoxBase1.Controls.Add(this.labelBase8);
            this.groupBoxBase1.Controls.Add(this.numWidth);
            this.groupBoxBase1.Controls.Add(this.labelBase5);
            this.groupBoxBase1.Controls.Add(this.lblInfo);
            this.groupBoxBase1.Controls.Add(this.cmbPrinter);
            this.groupBoxBase1.Controls.Add(this.lblPrinterTitle);
            this.groupBoxBase1.Controls.Add(this.lblMark);
            this.groupBoxBase1.Controls.Add(this.cbInitial);
            this.groupBoxBase1.Controls.Add(this.labelBase7);
            this.groupBoxBase1.Controls.Add(this.labelBase6);
            this.groupBoxBase1.Controls.Add(this.numTWitdh);
            this.groupBoxBase1.Controls.Add(this.labelBase3);
            this.groupBoxBase1.Controls.Add(this.numLeftRight);
            this.groupBoxBase1.Controls.Add(this.labelBase2);
            this.groupBoxBase1.Controls.Add(this.txtTName);
            this.groupBoxBase1.Controls.Add(this.labelBase1);
            this.groupBoxBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxBase1.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxBase1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.RectBackColor = System.Drawing.Color.White;
            this.groupBoxBase1.Size = new System.Drawing.Size(791, 62);
            this.groupBoxBase1.TabIndex = 0;
            this.groupBoxBase1.TabStop = false;
            this.groupBoxBase1.Text = "小票打印样式模板主信息";
            this.groupBoxBase1.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBoxBase1.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.BackColor = System.Drawing.Color.Transparent;
            this.labelBase8.BorderColor = System.Drawing.Color.White;
            this.labelBase8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase8.Location = new System.Drawing.Point(753, 19);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(32, 17);
            this.labelBase8.TabIndex = 27;
            this.labelBase8.Text = "毫米";
            // 
            // numWidth
            // 
            this.numWidth.Location = new System.Drawing.Point(678, 16);
            this.numWidth.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(66, 21);
            this.numWidth.TabIndex = 26;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.BackColor = System.Drawing.Color.Transparent;
            this.labelBase5.BorderColor = System.Drawing.Color.White;
            this.labelBase5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase5.Location = new System.Drawing.Point(607, 19);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(68, 17);
            this.labelBase5.TabIndex = 25;
            this.labelBase5.Text = "标准宽度：";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.BorderColor = System.Drawing.Color.White;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(315, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(71, 17);
            this.lblInfo.TabIndex = 24;
            this.lblInfo.Text = "labelBase5";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(96, 39);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.SelectedValueEX = null;
            this.cmbPrinter.SelectedValueEX_Int = null;
            this.cmbPrinter.SelectedValueEX_Str = "";
            this.cmbPrinter.Size = new System.Drawing.Size(202, 20);
            this.cmbPrinter.TabIndex = 23;
            this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.cmbPrinter_SelectedIndexChanged);
            // 
            // lblPrinterTitle
            // 
            this.lblPrinterTitle.AutoSize = true;
            this.lblPrinterTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinterTitle.BorderColor = System.Drawing.Color.White;
            this.lblPrinterTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrinterTitle.Location = new System.Drawing.Point(13, 42);
            this.lblPrinterTitle.Name = "lblPrinterTitle";
            this.lblPrinterTitle.Size = new System.Drawing.Size(80, 17);
            this.lblPrinterTitle.TabIndex = 22;
            this.lblPrinterTitle.Text = "选择打印机：";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.BackColor = System.Drawing.Color.Transparent;
            this.lblMark.BorderColor = System.Drawing.Color.White;
            this.lblMark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(221, 19);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(13, 17);
            this.lblMark.TabIndex = 21;
            this.lblMark.Text = "*";
            // 
            // cbInitial
            // 
            this.cbInitial.AutoSize = true;
            this.cbInitial.BackColor = System.Drawing.Color.Transparent;
            this.cbInitial.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cbInitial.DownBack = null;
            this.cbInitial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbInitial.Location = new System.Drawing.Point(662, 43);
            this.cbInitial.MouseBack = null;
            this.cbInitial.Name = "cbInitial";
            this.cbInitial.NormlBack = null;
            this.cbInitial.SelectedDownBack = null;
            this.cbInitial.SelectedMouseBack = null;
            this.cbInitial.SelectedNormlBack = null;
            this.cbInitial.Size = new System.Drawing.Size(123, 21);
            this.cbInitial.TabIndex = 20;
            this.cbInitial.Text = "是否设为默认模板";
            this.cbInitial.UseVisualStyleBackColor = true;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.BackColor = System.Drawing.Color.Transparent;
            this.labelBase7.BorderColor = System.Drawing.Color.White;
            this.labelBase7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase7.Location = new System.Drawing.Point(572, 19);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(32, 17);
            this.labelBase7.TabIndex = 10;
            this.labelBase7.Text = "毫米";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.BackColor = System.Drawing.Color.Transparent;
            this.labelBase6.BorderColor = System.Drawing.Color.White;
            this.labelBase6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase6.Location = new System.Drawing.Point(376, 19);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(49, 17);
            this.labelBase6.TabIndex = 9;
            this.labelBase6.Text = "0.1毫米";
            // 
            // numTWitdh
            // 
            this.numTWitdh.Location = new System.Drawing.Point(500, 16);
            this.numTWitdh.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTWitdh.Name = "numTWitdh";
            this.numTWitdh.Size = new System.Drawing.Size(66, 21);
            this.numTWitdh.TabIndex = 5;
            this.numTWitdh.ValueChanged += new System.EventHandler(this.numTWitdh_ValueChanged);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.BackColor = System.Drawing.Color.Transparent;
            this.labelBase3.BorderColor = System.Drawing.Color.White;
            this.labelBase3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.Location = new System.Drawing.Point(429, 19);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(68, 17);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "打印宽度：";
            // 
            // numLeftRight
            // 
            this.numLeftRight.Location = new System.Drawing.Point(304, 16);
            this.numLeftRight.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLeftRight.Name = "numLeftRight";
            this.numLeftRight.Size = new System.Drawing.Size(66, 21);
            this.numLeftRight.TabIndex = 3;
            this.numLeftRight.ValueChanged += new System.EventHandler(this.numLeftRight_ValueChanged);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.BackColor = System.Drawing.Color.Transparent;
            this.labelBase2.BorderColor = System.Drawing.Color.White;
            this.labelBase2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase2.Location = new System.Drawing.Point(233, 19);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(68, 17);
            this.labelBase2.TabIndex = 2;
            this.labelBase2.Text = "左右边距：";
            // 
            // txtTName
            // 
            this.txtTName.Location = new System.Drawing.Point(96, 16);
            this.txtTName.Name = "txtTName";
            this.txtTName.Size = new System.Drawing.Size(119, 21);
            this.txtTName.TabIndex = 1;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.BackColor = System.Drawing.Color.Transparent;
            this.labelBase1.BorderColor = System.Drawing.Color.White;
            this.labelBase1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase1.Location = new System.Drawing.Point(25, 19);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(68, 17);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "模板名称：";
            // 
            // groupBoxBase2
            // 
            this.groupBoxBase2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBase2.BorderColor = System.Drawing.Color.Red;
            this.groupBoxBase2.Controls.Add(this.pnlSet);
            this.groupBoxBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxBase2.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxBase2.Location = new System.Drawing.Point(0, 62);
            this.groupBoxBase2.Name = "groupBoxBase2";
            this.groupBoxBase2.RectBackColor = System.Drawing.Color.White;
            this.groupBoxBase2.Size = new System.Drawing.Size(791, 514);
            this.groupBoxBase2.TabIndex = 1;
            this.groupBoxBase2.TabStop = false;
            this.groupBoxBase2.Text = "具体样式";
            this.groupBoxBase2.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBoxBase2.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // pnlSet
            // 
            this.pnlSet.BackColor = System.Drawing.Color.White;
            this.pnlSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSet.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlSet.DownBack = null;
            this.pnlSet.Location = new System.Drawing.Point(192, 20);
            this.pnlSet.MouseBack = null;
            this.pnlSet.Name = "pnlSet";
            this.pnlSet.NormlBack = null;
            this.pnlSet.Size = new System.Drawing.Size(445, 488);
            this.pnlSet.TabIndex = 0;
            // 
            // btnBCancel
            // 
            this.btnBCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnBCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.DownBack = null;
            this.btnBCancel.Location = new System.Drawing.Point(697, 6);
            this.btnBCancel.MouseBack = null;
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.NormlBack = null;
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 26;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSave.DownBack = null;
            this.btnSave.Location = new System.Drawing.Point(616, 6);
            this.btnSave.MouseBack = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormlBack = null;
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmTemplateSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(792, 661);
            this.Name = "frmTemplateSet1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "小票打印样式设置";
            this.Load += new System.EventHandler(this.frmTemplateSet_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTWitdh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeftRight)).EndInit();
            this.groupBoxBase2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinGroupBox groupBoxBase1;
        private CCWin.SkinControl.SkinGroupBox groupBoxBase2;
        private CCWin.SkinControl.SkinLabel labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTName;
        private CCWin.SkinControl.SkinLabel labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numLeftRight;
        private CCWin.SkinControl.SkinLabel labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numTWitdh;
        private CCWin.SkinControl.SkinLabel labelBase6;
        private CCWin.SkinControl.SkinLabel labelBase7;
        private CCWin.SkinControl.SkinCheckBox cbInitial;
        private CCWin.SkinControl.SkinButton btnBCancel;
        private CCWin.SkinControl.SkinButton btnSave;
        private System.Windows.Forms.ErrorProvider error;
        private CCWin.SkinControl.SkinPanel pnlSet;
        private CCWin.SkinControl.SkinLabel lblMark;
        private CCWin.SkinControl.SkinLabel lblPrinterTitle;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbPrinter;
        private CCWin.SkinControl.SkinLabel lblInfo;
        private CCWin.SkinControl.SkinLabel labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numWidth;
        private CCWin.SkinControl.SkinLabel labelBase8;
    }
}
