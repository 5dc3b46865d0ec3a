using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
namespace Evsatra.Common.UserDataCrl.QueryMember
{
    partial class frmQueryMember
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.txtCardNo = new TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtZjhm = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtId = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.dgvExUser = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btAddMember = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvExUser);
            this.panelData.Controls.Add(this.pnlQuery);
            this.panelData.Controls.Add(this.ucQuery);
            this.panelData.Size = new System.Drawing.Size(924, 373);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btAddMember);
            this.panelBottom_Base.Controls.Add(this.btnBSetCol);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 420);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 40);
            this.panelBottom_Base.TabIndex = 0;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSetCol, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btAddMember, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(926, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(916, 0);
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.txtCardNo);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Controls.Add(this.txtZjhm);
            this.pnlQuery.Controls.Add(this.btnSearchEx);
            this.pnlQuery.Controls.Add(this.labelBase2);
            this.pnlQuery.Controls.Add(this.btnSearch);
            this.pnlQuery.Controls.Add(this.txtId);
            this.pnlQuery.Controls.Add(this.labelBase1);
            this.pnlQuery.Controls.Add(this.txtNo);
            this.pnlQuery.Controls.Add(this.labelBase3);
            this.pnlQuery.Controls.Add(this.txtUserName);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(904, 61);
            this.pnlQuery.TabIndex = 0;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(317, 35);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(148, 21);
            this.txtCardNo.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "卡 号:";
            // 
            // txtZjhm
            // 
            this.txtZjhm.Location = new System.Drawing.Point(591, 8);
            this.txtZjhm.Name = "txtZjhm";
            this.txtZjhm.Size = new System.Drawing.Size(148, 21);
            this.txtZjhm.TabIndex = 2;
            this.txtZjhm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(673, 32);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(68, 23);
            this.btnSearchEx.TabIndex = 4;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            this.btnSearchEx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(530, 12);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 30;
            this.labelBase2.Text = "证件号码:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(618, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(49, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(317, 8);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(148, 21);
            this.txtId.TabIndex = 1;
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(282, 12);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(35, 12);
            this.labelBase1.TabIndex = 28;
            this.labelBase1.Text = "编号:";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(85, 34);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(148, 21);
            this.txtNo.TabIndex = 0;
            this.txtNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(17, 37);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "固话/手机:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(85, 8);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(148, 21);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "用户名:";
            // 
            // dgvExUser
            // 
            this.dgvExUser.AllowUserToOrderColumns = true;
            this.dgvExUser.AllowUserToResizeRows = false;
            this.dgvExUser.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExUser.EnableHeadersVisualStyles = false;
            this.dgvExUser.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExUser.Location = new System.Drawing.Point(0, 61);
            this.dgvExUser.MultiSelect = false;
            this.dgvExUser.Name = "dgvExUser";
            this.dgvExUser.ReadOnly = true;
            this.dgvExUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExUser.RowHeadersVisible = false;
            this.dgvExUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExUser.RowTemplate.Height = 23;
            this.dgvExUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExUser.Size = new System.Drawing.Size(904, 312);
            this.dgvExUser.Sort = new string[] {
        "ID",
        null};
            this.dgvExUser.TabIndex = 1;
            this.dgvExUser.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExUser_BindingDataSourceChanged);
            this.dgvExUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExUser_CellFormatting);
            this.dgvExUser.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExUser_CellMouseDoubleClick);
            this.dgvExUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExUser_KeyDown);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.FullText;
            this.page.Location = new System.Drawing.Point(497, 4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(412, 27);
            this.page.TabIndex = 2;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextLeftImageRight;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageUser_PageIndexChanged);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(904, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 373);
            this.ucQuery.TabIndex = 28;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(108, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关  闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSure.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSure.Location = new System.Drawing.Point(26, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 0;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(189, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 3;
            this.btnBSetCol.Text = "设置列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btAddMember
            // 
            this.btAddMember.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btAddMember.ForeColor = System.Drawing.Color.Red;
            this.btAddMember.Location = new System.Drawing.Point(303, 8);
            this.btAddMember.Name = "btAddMember";
            this.btAddMember.Size = new System.Drawing.Size(75, 23);
            this.btAddMember.TabIndex = 4;
            this.btAddMember.Text = "添加会员";
            this.btAddMember.UseVisualStyleBackColor = true;
            this.btAddMember.Click += new System.EventHandler(this.btAddMember_Click);
            // 
            // frmQueryMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(926, 460);
            this.Name = "frmQueryMember";
            this.Text = "会员查询";
            this.Load += new System.EventHandler(this.frmQueryMember_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlQuery;
        private Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch;
        private Base.UserCrl.BaseCrl.DataGridViewEx dgvExUser;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Base.UserCrl.BaseCrl.TextBoxEx txtZjhm;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        /// <summary>
        /// 编号
        /// </summary>
        public Base.UserCrl.BaseCrl.TextBoxEx txtId;
        private UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnBSetCol;
        /// <summary>
        /// 固话/手机
        /// </summary>
        private Base.UserCrl.BaseCrl.TextBoxEx txtNo;
        private System.Windows.Forms.Label labelBase3;
        /// <summary>
        /// 卡号
        /// </summary>
        private TextBoxEx txtCardNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btAddMember;
    }
}
