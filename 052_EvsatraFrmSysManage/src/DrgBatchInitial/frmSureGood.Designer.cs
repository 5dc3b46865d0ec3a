using System;
using System.ComponentModel;
using System.Drawing;
namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    partial class frmSureGood
    {
         /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrdcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName_Reg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory_Reg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style_Reg;
        private System.Windows.Forms.DataGridViewButtonColumn btnSureGood;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGood;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGood = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrdcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName_Reg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory_Reg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style_Reg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSureGood = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGood)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvGood);
            this.panelData.Size = new System.Drawing.Size(886, 382);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 429);
            this.panelBottom_Base.Size = new System.Drawing.Size(887, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(231, 14);
            this.lbTitle.Text = "双击或点击确认按钮确认匹配的商品";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(877, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(856, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(887, 47);
            // 
            // dgvGood
            // 
            this.dgvGood.AllowUserToAddRows = false;
            this.dgvGood.AllowUserToResizeRows = false;
            this.dgvGood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGood.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.PrdcName,
            this.ProductName_Reg,
            this.Factory,
            this.Factory_Reg,
            this.Style,
            this.Style_Reg,
            this.btnSureGood});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGood.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGood.EnableHeadersVisualStyles = false;
            this.dgvGood.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvGood.Location = new System.Drawing.Point(0, 0);
            this.dgvGood.MultiSelect = false;
            this.dgvGood.Name = "dgvGood";
            this.dgvGood.ReadOnly = true;
            this.dgvGood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGood.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGood.RowHeadersVisible = false;
            this.dgvGood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGood.RowTemplate.Height = 23;
            this.dgvGood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGood.Size = new System.Drawing.Size(886, 382);
            this.dgvGood.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvGood.TabIndex = 0;
            this.dgvGood.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGood_CellDoubleClick);
            this.dgvGood.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvGood_BindingDataSourceChanged);
            this.dgvGood.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGood_CellContentClick);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.FillWeight = 304.5685F;
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 40;
            // 
            // PrdcName
            // 
            this.PrdcName.DataPropertyName = "ProductName";
            this.PrdcName.FillWeight = 70.77592F;
            this.PrdcName.HeaderText = "通用名(本地)";
            this.PrdcName.Name = "ProductName";
            this.PrdcName.ReadOnly = true;
            this.PrdcName.Width = 160;
            // 
            // ProductName_Reg
            // 
            this.ProductName_Reg.DataPropertyName = "ProductName_Reg";
            this.ProductName_Reg.FillWeight = 70.77592F;
            this.ProductName_Reg.HeaderText = "通用名(标准)";
            this.ProductName_Reg.Name = "ProductName_Reg";
            this.ProductName_Reg.ReadOnly = true;
            this.ProductName_Reg.Width = 160;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.FillWeight = 70.77592F;
            this.Factory.HeaderText = "生产厂家(本地)";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 180;
            // 
            // Factory_Reg
            // 
            this.Factory_Reg.DataPropertyName = "Factory_Reg";
            this.Factory_Reg.FillWeight = 70.77592F;
            this.Factory_Reg.HeaderText = "生产厂家(标准)";
            this.Factory_Reg.Name = "Factory_Reg";
            this.Factory_Reg.ReadOnly = true;
            this.Factory_Reg.Width = 180;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.FillWeight = 70.77592F;
            this.Style.HeaderText = "规格(本地)";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 130;
            // 
            // Style_Reg
            // 
            this.Style_Reg.DataPropertyName = "Style_Reg";
            this.Style_Reg.FillWeight = 70.77592F;
            this.Style_Reg.HeaderText = "规格(标准)";
            this.Style_Reg.Name = "Style_Reg";
            this.Style_Reg.ReadOnly = true;
            this.Style_Reg.Width = 130;
            // 
            // btnSureGood
            // 
            this.btnSureGood.FillWeight = 75F;
            this.btnSureGood.HeaderText = "确 定";
            this.btnSureGood.Name = "btnSureGood";
            this.btnSureGood.ReadOnly = true;
            this.btnSureGood.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnSureGood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnSureGood.Text = "确 定";
            this.btnSureGood.ToolTipText = "确定匹配的商品";
            this.btnSureGood.UseColumnTextForButtonValue = true;
            this.btnSureGood.Width = 60;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(18, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(466, 3);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(417, 31);
            this.page.TabIndex = 3;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // frmSureGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 467);
            this.Name = "frmSureGood";
            this.Text = "确认可匹配商品";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSureGood_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGood)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
