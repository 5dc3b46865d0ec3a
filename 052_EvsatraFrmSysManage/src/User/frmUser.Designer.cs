namespace Evsatra.Frm.SysManage.User
{
    partial class frmUser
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMain = new System.Windows.Forms.Panel();
            this.dgvExUser = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.chkBShowDelRecord = new System.Windows.Forms.CheckBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnBResetPass = new System.Windows.Forms.Button();
            this.pageUser = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBDetail = new System.Windows.Forms.Button();
            this.btnSDel = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dgvExUser);
            this.panelMain.Controls.Add(this.panelTop);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.Controls.Add(this.ucQuery);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(892, 411);
            this.panelMain.TabIndex = 26;
            // 
            // dgvExUser
            // 
            this.dgvExUser.AllowDrop = true;
            this.dgvExUser.AllowUserToOrderColumns = true;
            this.dgvExUser.AllowUserToResizeRows = false;
            this.dgvExUser.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExUser.EnableHeadersVisualStyles = false;
            this.dgvExUser.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExUser.Location = new System.Drawing.Point(0, 31);
            this.dgvExUser.MultiSelect = false;
            this.dgvExUser.Name = "dgvExUser";
            this.dgvExUser.ReadOnly = true;
            this.dgvExUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExUser.RowHeadersVisible = false;
            this.dgvExUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExUser.RowTemplate.Height = 23;
            this.dgvExUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExUser.Size = new System.Drawing.Size(882, 340);
            this.dgvExUser.Sort = new string[] { "ID", null };
            this.dgvExUser.TabIndex = 30;
            this.dgvExUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExUser_CellDoubleClick);
            this.dgvExUser.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExUser_BindingDataSourceChanged);
            this.dgvExUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExUser_CellFormatting);
            this.dgvExUser.SelectionChanged += new System.EventHandler(this.dgvExUser_SelectionChanged);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.chkBShowDelRecord);
            this.panelTop.Controls.Add(this.txtUserName);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.btnSearchEx);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(882, 31);
            this.panelTop.TabIndex = 28;
            // 
            // chkBShowDelRecord
            // 
            this.chkBShowDelRecord.AutoSize = true;
            this.chkBShowDelRecord.Location = new System.Drawing.Point(230, 5);
            this.chkBShowDelRecord.Name = "chkBShowDelRecord";
            this.chkBShowDelRecord.Size = new System.Drawing.Size(84, 16);
            this.chkBShowDelRecord.TabIndex = 8;
            this.chkBShowDelRecord.Text = "已禁用用户";
            this.chkBShowDelRecord.UseVisualStyleBackColor = true;
            this.chkBShowDelRecord.CheckedChanged += new System.EventHandler(this.chkBShowDelRecord_CheckedChanged);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(63, 3);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(148, 21);
            this.txtUserName.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "用户名:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(426, 2);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 2;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(350, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.btnBResetPass);
            this.panelBottom.Controls.Add(this.pageUser);
            this.panelBottom.Controls.Add(this.btnBDetail);
            this.panelBottom.Controls.Add(this.btnSDel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Controls.Add(this.btnBSetCol);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 371);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(882, 40);
            this.panelBottom.TabIndex = 27;
            // 
            // btnBResetPass
            // 
            this.btnBResetPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBResetPass.Location = new System.Drawing.Point(340, 8);
            this.btnBResetPass.Name = "btnBResetPass";
            this.btnBResetPass.Size = new System.Drawing.Size(75, 23);
            this.btnBResetPass.TabIndex = 5;
            this.btnBResetPass.Text = "初始化密码";
            this.btnBResetPass.UseVisualStyleBackColor = true;
            this.btnBResetPass.Click += new System.EventHandler(this.btnBResetPass_Click);
            // 
            // pageUser
            // 
            this.pageUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageUser.BackColor = System.Drawing.Color.Transparent;
            this.pageUser.BtnTextNext = "下页";
            this.pageUser.BtnTextPrevious = "上页";
            this.pageUser.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Anye;
            this.pageUser.Location = new System.Drawing.Point(458, 5);
            this.pageUser.Name = "pageUser";
            this.pageUser.PageCount = 0;
            this.pageUser.PageSize = 15;
            this.pageUser.RecordCount = 0;
            this.pageUser.Size = new System.Drawing.Size(426, 31);
            this.pageUser.TabIndex = 9;
            this.pageUser.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.pageUser.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageUser_PageIndexChanged);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new System.Drawing.Point(230, 8);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new System.Drawing.Size(75, 23);
            this.btnBDetail.TabIndex = 6;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Click += new System.EventHandler(this.btnBDetail_Click);
            // 
            // btnSDel
            // 
            this.btnSDel.Enabled = false;
            this.btnSDel.Location = new System.Drawing.Point(152, 8);
            this.btnSDel.Name = "btnSDel";
            this.btnSDel.Size = new System.Drawing.Size(75, 23);
            this.btnSDel.TabIndex = 4;
            this.btnSDel.Text = "删  除";
            this.btnSDel.UseVisualStyleBackColor = true;
            this.btnSDel.Click += new System.EventHandler(this.btnSDel_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(152, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "启 禁 用";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(76, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(0, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(306, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 7;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(882, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(10, 411);
            this.ucQuery.TabIndex = 0;
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(892, 411);
            this.Controls.Add(this.panelMain);
            this.Name = "frmUser";
            this.ShowIcon = false;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.frmUserManager_Load);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExUser)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBDetail;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnBResetPass;
        private System.Windows.Forms.Button btnAdd;
        private Base.UserCrl.BaseCrl.DataGridViewEx dgvExUser;
        private Base.UserCrl.BaseCrl.WinFormPager pageUser;
        private System.Windows.Forms.CheckBox chkBShowDelRecord;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Button btnSDel;
        private Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
    }
}
