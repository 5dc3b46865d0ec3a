using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
namespace Evsatra.Common.UserDataCrl.IffyGoods
{
    partial class frmQueryIffyGoods
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtProductName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbbDealType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.cmbState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbPart = new System.Windows.Forms.RadioButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.dgvExSeller = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.clmGoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDealType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDealMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDealOrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelDGV = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSeller)).BeginInit();
            this.panelDGV.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(660, 13);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.Text = "导出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(8, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关  闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(6, 18);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(77, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "商品通用名：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(579, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(89, 15);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(140, 21);
            this.txtProductName.TabIndex = 5;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(360, 18);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 7;
            this.labelBase4.Text = "类别：";
            // 
            // cbbDealType
            // 
            this.cbbDealType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDealType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbbDealType.FormattingEnabled = true;
            this.cbbDealType.Location = new System.Drawing.Point(407, 15);
            this.cbbDealType.Name = "cbbDealType";
            this.cbbDealType.SelectedValueEX = null;
            this.cbbDealType.SelectedValueEX_Int = null;
            this.cbbDealType.SelectedValueEX_Str = "";
            this.cbbDealType.Size = new System.Drawing.Size(69, 20);
            this.cbbDealType.TabIndex = 8;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(235, 18);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 9;
            this.labelBase2.Text = "状态：";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(282, 15);
            this.cmbState.Name = "cmbState";
            this.cmbState.SelectedValueEX = null;
            this.cmbState.SelectedValueEX_Int = null;
            this.cmbState.SelectedValueEX_Str = "";
            this.cmbState.Size = new System.Drawing.Size(72, 20);
            this.cmbState.TabIndex = 10;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(492, 8);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 16);
            this.rbAll.TabIndex = 11;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "所有";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbPart
            // 
            this.rbPart.AutoSize = true;
            this.rbPart.Location = new System.Drawing.Point(492, 26);
            this.rbPart.Name = "rbPart";
            this.rbPart.Size = new System.Drawing.Size(71, 16);
            this.rbPart.TabIndex = 12;
            this.rbPart.TabStop = true;
            this.rbPart.Text = "本店销售";
            this.rbPart.UseVisualStyleBackColor = true;
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.rbPart);
            this.pnlQuery.Controls.Add(this.rbAll);
            this.pnlQuery.Controls.Add(this.btnExcel);
            this.pnlQuery.Controls.Add(this.cmbState);
            this.pnlQuery.Controls.Add(this.labelBase2);
            this.pnlQuery.Controls.Add(this.cbbDealType);
            this.pnlQuery.Controls.Add(this.labelBase4);
            this.pnlQuery.Controls.Add(this.txtProductName);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.labelBase1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1009, 48);
            this.pnlQuery.TabIndex = 0;
            // 
            // dgvExSeller
            // 
            this.dgvExSeller.AllowUserToAddRows = false;
            this.dgvExSeller.AllowUserToDeleteRows = false;
            this.dgvExSeller.AllowUserToOrderColumns = true;
            this.dgvExSeller.AllowUserToResizeRows = false;
            this.dgvExSeller.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExSeller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExSeller.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSeller.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExSeller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExSeller.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGoodStdCode,
            this.clmProductName,
            this.clmBatchNo,
            this.State,
            this.clmDealType,
            this.clmStartTime,
            this.clmEndTime,
            this.clmDealMemo,
            this.clmDealOrgName,
            this.ModifyTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExSeller.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExSeller.EnableHeadersVisualStyles = false;
            this.dgvExSeller.GridColor = System.Drawing.Color.CornflowerBlue;
            this.dgvExSeller.Location = new System.Drawing.Point(0, 0);
            this.dgvExSeller.MultiSelect = false;
            this.dgvExSeller.Name = "dgvExSeller";
            this.dgvExSeller.ReadOnly = true;
            this.dgvExSeller.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSeller.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExSeller.RowHeadersVisible = false;
            this.dgvExSeller.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExSeller.RowTemplate.Height = 23;
            this.dgvExSeller.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExSeller.Size = new System.Drawing.Size(1009, 515);
            this.dgvExSeller.Sort = new string[] {
        "GoodStdCode",
        ""};
            this.dgvExSeller.TabIndex = 0;
            this.dgvExSeller.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExSeller_BindingDataSourceChanged);
            this.dgvExSeller.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExSellerList_CellFormatting);
            // 
            // clmGoodStdCode
            // 
            this.clmGoodStdCode.DataPropertyName = "GoodStdCode";
            this.clmGoodStdCode.HeaderText = "标准码";
            this.clmGoodStdCode.Name = "clmGoodStdCode";
            this.clmGoodStdCode.ReadOnly = true;
            // 
            // clmProductName
            // 
            this.clmProductName.DataPropertyName = "ProductName";
            this.clmProductName.HeaderText = "商品通用名";
            this.clmProductName.Name = "clmProductName";
            this.clmProductName.ReadOnly = true;
            this.clmProductName.Width = 146;
            // 
            // clmBatchNo
            // 
            this.clmBatchNo.DataPropertyName = "BatchNo";
            this.clmBatchNo.HeaderText = "批号";
            this.clmBatchNo.Name = "clmBatchNo";
            this.clmBatchNo.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Width = 60;
            // 
            // clmDealType
            // 
            this.clmDealType.DataPropertyName = "DealType";
            this.clmDealType.HeaderText = "类型";
            this.clmDealType.Name = "clmDealType";
            this.clmDealType.ReadOnly = true;
            // 
            // clmStartTime
            // 
            this.clmStartTime.DataPropertyName = "StartTime";
            this.clmStartTime.HeaderText = "开始时间";
            this.clmStartTime.Name = "clmStartTime";
            this.clmStartTime.ReadOnly = true;
            // 
            // clmEndTime
            // 
            this.clmEndTime.DataPropertyName = "EndTime";
            this.clmEndTime.HeaderText = "结束时间";
            this.clmEndTime.Name = "clmEndTime";
            this.clmEndTime.ReadOnly = true;
            // 
            // clmDealMemo
            // 
            this.clmDealMemo.DataPropertyName = "DealMemo";
            this.clmDealMemo.HeaderText = "说明";
            this.clmDealMemo.Name = "clmDealMemo";
            this.clmDealMemo.ReadOnly = true;
            // 
            // clmDealOrgName
            // 
            this.clmDealOrgName.DataPropertyName = "DealOrgName";
            this.clmDealOrgName.HeaderText = "发布机构";
            this.clmDealOrgName.Name = "clmDealOrgName";
            this.clmDealOrgName.ReadOnly = true;
            // 
            // ModifyTime
            // 
            this.ModifyTime.DataPropertyName = "ModifyTime";
            this.ModifyTime.HeaderText = "发布时间";
            this.ModifyTime.Name = "ModifyTime";
            this.ModifyTime.ReadOnly = true;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Number;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(561, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 40);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageAfterText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelDGV
            // 
            this.panelDGV.Controls.Add(this.dgvExSeller);
            this.panelDGV.Controls.Add(this.panelBottom);
            this.panelDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDGV.Location = new System.Drawing.Point(0, 48);
            this.panelDGV.Name = "panelDGV";
            this.panelDGV.Size = new System.Drawing.Size(1009, 555);
            this.panelDGV.TabIndex = 2;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 515);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1009, 40);
            this.panelBottom.TabIndex = 2;
            // 
            // frmQueryIffyGoods
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1009, 603);
            this.Controls.Add(this.panelDGV);
            this.Controls.Add(this.pnlQuery);
            this.Name = "frmQueryIffyGoods";
            this.Text = "问题药品查询";
            this.Load += new System.EventHandler(this.frmQueryIffyGoods_Load);
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSeller)).EndInit();
            this.panelDGV.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnExcel;
        private Label labelBase1;
        private Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtProductName;
        private Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbbDealType;
        private Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbState;
        private RadioButton rbAll;
        private RadioButton rbPart;
        private Panel pnlQuery;
        private DataGridViewEx dgvExSeller;
        private WinFormPager page_list;
        private Panel panelDGV;
        private Panel panelBottom;
        public Button btnClose;
        private DataGridViewTextBoxColumn clmGoodStdCode;
        private DataGridViewTextBoxColumn clmProductName;
        private DataGridViewTextBoxColumn clmBatchNo;
        private DataGridViewTextBoxColumn State;
        private DataGridViewTextBoxColumn clmDealType;
        private DataGridViewTextBoxColumn clmStartTime;
        private DataGridViewTextBoxColumn clmEndTime;
        private DataGridViewTextBoxColumn clmDealMemo;
        private DataGridViewTextBoxColumn clmDealOrgName;
        private DataGridViewTextBoxColumn ModifyTime;
    }
}
