namespace Evsatra.Frm.CCSystem.CollaborativeCommerceSystem
{
    partial class frmDownLoadMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvPurMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.clmORDER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSALER_ORGID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBAK_SALER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSEND_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRECEIVE_TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvPurMain);
            this.panelData.Size = new System.Drawing.Size(792, 437);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(67, 14);
            this.lbTitle.Text = "选择订单";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOk);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 484);
            this.panelBottom_Base.Size = new System.Drawing.Size(794, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(794, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(765, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(784, 0);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(23, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(104, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvPurMain
            // 
            this.dgvPurMain.AllowUserToAddRows = false;
            this.dgvPurMain.AllowUserToDeleteRows = false;
            this.dgvPurMain.AllowUserToResizeRows = false;
            this.dgvPurMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurMain.ColumnHeadersHeight = 40;
            this.dgvPurMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmORDER_ID,
            this.clmSALER_ORGID,
            this.clmBAK_SALER_NAME,
            this.clmSEND_DATE,
            this.clmRECEIVE_TOTAL});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPurMain.EnableHeadersVisualStyles = false;
            this.dgvPurMain.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvPurMain.Location = new System.Drawing.Point(0, 0);
            this.dgvPurMain.MultiSelect = false;
            this.dgvPurMain.Name = "dgvPurMain";
            this.dgvPurMain.ReadOnly = true;
            this.dgvPurMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurMain.RowHeadersVisible = false;
            this.dgvPurMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPurMain.RowTemplate.Height = 23;
            this.dgvPurMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPurMain.Size = new System.Drawing.Size(792, 437);
            this.dgvPurMain.Sort = new string[] {
        "GoodCode",
        " "};
            this.dgvPurMain.TabIndex = 4;
            this.dgvPurMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPurMain_BindingDataSourceChanged);
            this.dgvPurMain.DoubleClick += new System.EventHandler(this.dgvPurMain_DoubleClick);
            // 
            // clmORDER_ID
            // 
            this.clmORDER_ID.DataPropertyName = "ORDER_ID";
            this.clmORDER_ID.HeaderText = "订单id";
            this.clmORDER_ID.Name = "clmORDER_ID";
            this.clmORDER_ID.ReadOnly = true;
            this.clmORDER_ID.Width = 200;
            // 
            // clmSALER_ORGID
            // 
            this.clmSALER_ORGID.DataPropertyName = "SALER_ORGID";
            this.clmSALER_ORGID.HeaderText = "供应商id";
            this.clmSALER_ORGID.Name = "clmSALER_ORGID";
            this.clmSALER_ORGID.ReadOnly = true;
            this.clmSALER_ORGID.Visible = false;
            // 
            // clmBAK_SALER_NAME
            // 
            this.clmBAK_SALER_NAME.DataPropertyName = "BAK_SALER_NAME";
            this.clmBAK_SALER_NAME.HeaderText = "供应商名称";
            this.clmBAK_SALER_NAME.Name = "clmBAK_SALER_NAME";
            this.clmBAK_SALER_NAME.ReadOnly = true;
            this.clmBAK_SALER_NAME.Width = 300;
            // 
            // clmSEND_DATE
            // 
            this.clmSEND_DATE.DataPropertyName = "SEND_DATE";
            this.clmSEND_DATE.HeaderText = "发货日期";
            this.clmSEND_DATE.Name = "clmSEND_DATE";
            this.clmSEND_DATE.ReadOnly = true;
            this.clmSEND_DATE.Width = 150;
            // 
            // clmRECEIVE_TOTAL
            // 
            this.clmRECEIVE_TOTAL.DataPropertyName = "RECEIVE_TOTAL";
            this.clmRECEIVE_TOTAL.HeaderText = "总金额";
            this.clmRECEIVE_TOTAL.Name = "clmRECEIVE_TOTAL";
            this.clmRECEIVE_TOTAL.ReadOnly = true;
            // 
            // frmDownLoadMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 524);
            this.Name = "frmDownLoadMain";
            this.Text = "下载企业备货主单";
            this.Load += new System.EventHandler(this.frmDownLoadMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPurMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmORDER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSALER_ORGID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBAK_SALER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSEND_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRECEIVE_TOTAL;
    }
}
