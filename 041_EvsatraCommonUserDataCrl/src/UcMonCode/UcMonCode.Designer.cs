namespace Evsatra.Common.UserDataCrl.UcMonCode
{
    partial class UcMonCode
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMonCode = new System.Windows.Forms.GroupBox();
            this.dgvMonCode = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.MonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.gbMonCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonCode)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMonCode
            // 
            this.gbMonCode.BackColor = System.Drawing.SystemColors.Control;
            this.gbMonCode.Controls.Add(this.dgvMonCode);
            this.gbMonCode.Controls.Add(this.btnUp);
            this.gbMonCode.Controls.Add(this.btnDown);
            this.gbMonCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbMonCode.Location = new System.Drawing.Point(0, 0);
            this.gbMonCode.Name = "gbMonCode";
            this.gbMonCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbMonCode.Size = new System.Drawing.Size(161, 195);
            this.gbMonCode.TabIndex = 0;
            this.gbMonCode.TabStop = false;
            this.gbMonCode.Text = "监管码";
            // 
            // dgvMonCode
            // 
            this.dgvMonCode.AllowUserToAddRows = false;
            this.dgvMonCode.AllowUserToDeleteRows = false;
            this.dgvMonCode.AllowUserToResizeRows = false;
            this.dgvMonCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMonCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMonCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMonCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MonCode,
            this.ID,
            this.TrdNo,
            this.TrdID,
            this.Quantity});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMonCode.EnableHeadersVisualStyles = false;
            this.dgvMonCode.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvMonCode.Location = new System.Drawing.Point(3, 20);
            this.dgvMonCode.MultiSelect = false;
            this.dgvMonCode.Name = "dgvMonCode";
            this.dgvMonCode.ReadOnly = true;
            this.dgvMonCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonCode.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMonCode.RowHeadersVisible = false;
            this.dgvMonCode.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMonCode.RowTemplate.Height = 23;
            this.dgvMonCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonCode.Size = new System.Drawing.Size(155, 170);
            this.dgvMonCode.Sort = new string[] {
        "MonCode",
        ""};
            this.dgvMonCode.TabIndex = 0;
            this.dgvMonCode.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMonCode_DataError);
            this.dgvMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMonCode_KeyDown);
            // 
            // MonCode
            // 
            this.MonCode.DataPropertyName = "MonCode";
            this.MonCode.HeaderText = "监管码";
            this.MonCode.Name = "MonCode";
            this.MonCode.ReadOnly = true;
            this.MonCode.Width = 150;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // TrdNo
            // 
            this.TrdNo.DataPropertyName = "TrdNo";
            this.TrdNo.HeaderText = "交易单号";
            this.TrdNo.Name = "TrdNo";
            this.TrdNo.ReadOnly = true;
            this.TrdNo.Visible = false;
            // 
            // TrdID
            // 
            this.TrdID.DataPropertyName = "TrdID";
            this.TrdID.HeaderText = "交易明细ID";
            this.TrdID.Name = "TrdID";
            this.TrdID.ReadOnly = true;
            this.TrdID.Visible = false;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUp.Location = new System.Drawing.Point(141, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(20, 20);
            this.btnUp.TabIndex = 1;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDown.Location = new System.Drawing.Point(141, 0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(20, 20);
            this.btnDown.TabIndex = 1;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // UcMonCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.gbMonCode);
            this.Name = "UcMonCode";
            this.Size = new System.Drawing.Size(161, 210);
            this.Load += new System.EventHandler(this.UcMonCode_Load);
            this.gbMonCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMonCode;
        public Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrdNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
    }
}
