namespace Evsatra.Frm.GSPManage.DrugHumiture
{
    partial class frmDrugHumiture
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnOutPutExcel = new System.Windows.Forms.Button();
            this.timQurey = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnPrintShow = new System.Windows.Forms.Button();
            this.btnSeach = new System.Windows.Forms.Button();
            this.btnSetColmun = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pager = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelBase5 = new System.Windows.Forms.Panel();
            this.dgvTemperatureDamp = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBase5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemperatureDamp)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnOutPutExcel);
            this.panelTop.Controls.Add(this.timQurey);
            this.panelTop.Controls.Add(this.btnPrintShow);
            this.panelTop.Controls.Add(this.btnSeach);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(782, 44);
            this.panelTop.TabIndex = 3;
            // 
            // btnOutPutExcel
            // 
            this.btnOutPutExcel.Location = new System.Drawing.Point(432, 10);
            this.btnOutPutExcel.Name = "btnOutPutExcel";
            this.btnOutPutExcel.Size = new System.Drawing.Size(75, 23);
            this.btnOutPutExcel.TabIndex = 4;
            this.btnOutPutExcel.Text = "导出报表";
            this.btnOutPutExcel.UseVisualStyleBackColor = true;
            this.btnOutPutExcel.Click += new System.EventHandler(this.btnOutPutExcel_Click);
            // 
            // timQurey
            // 
            this.timQurey.BackColor = System.Drawing.Color.Transparent;
            this.timQurey.customFormat = "yyyy-MM-dd";
            this.timQurey.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.timQurey.Location = new System.Drawing.Point(7, 7);
            this.timQurey.Margin = new System.Windows.Forms.Padding(0);
            this.timQurey.Name = "timQurey";
            this.timQurey.Size = new System.Drawing.Size(260, 29);
            this.timQurey.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.timQurey.TabIndex = 3;
            // 
            // btnPrintShow
            // 
            this.btnPrintShow.Location = new System.Drawing.Point(351, 10);
            this.btnPrintShow.Name = "btnPrintShow";
            this.btnPrintShow.Size = new System.Drawing.Size(75, 23);
            this.btnPrintShow.TabIndex = 3;
            this.btnPrintShow.Text = "打  印";
            this.btnPrintShow.UseVisualStyleBackColor = true;
            this.btnPrintShow.Click += new System.EventHandler(this.btnPrintShow_Click);
            // 
            // btnSeach
            // 
            this.btnSeach.Location = new System.Drawing.Point(270, 10);
            this.btnSeach.Name = "btnSeach";
            this.btnSeach.Size = new System.Drawing.Size(75, 23);
            this.btnSeach.TabIndex = 2;
            this.btnSeach.Text = "查  询";
            this.btnSeach.UseVisualStyleBackColor = true;
            this.btnSeach.Click += new System.EventHandler(this.btnSeach_Click);
            // 
            // btnSetColmun
            // 
            this.btnSetColmun.Location = new System.Drawing.Point(313, 6);
            this.btnSetColmun.Name = "btnSetColmun";
            this.btnSetColmun.Size = new System.Drawing.Size(75, 23);
            this.btnSetColmun.TabIndex = 14;
            this.btnSetColmun.Text = "设 置 列";
            this.btnSetColmun.UseVisualStyleBackColor = true;
            this.btnSetColmun.Click += new System.EventHandler(this.btnSetColmun_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(2, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(80, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(235, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 13;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(158, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 12;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pager);
            this.panelBottom.Controls.Add(this.btnSetColmun);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 380);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(782, 35);
            this.panelBottom.TabIndex = 4;
            // 
            // pager
            // 
            this.pager.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.pager.BtnTextNext = "下页";
            this.pager.BtnTextPrevious = "上页";
            this.pager.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.pager.Dock = System.Windows.Forms.DockStyle.Right;
            this.pager.Location = new System.Drawing.Point(378, 0);
            this.pager.Name = "pager";
            this.pager.PageCount = 0;
            this.pager.PageSize = 15;
            this.pager.RecordCount = 0;
            this.pager.Size = new System.Drawing.Size(404, 35);
            this.pager.TabIndex = 2;
            this.pager.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageAndTextVertical;
            this.pager.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pager_PageIndexChanged);
            // 
            // panelBase5
            // 
            this.panelBase5.Controls.Add(this.dgvTemperatureDamp);
            this.panelBase5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase5.Location = new System.Drawing.Point(0, 44);
            this.panelBase5.Name = "panelBase5";
            this.panelBase5.Size = new System.Drawing.Size(782, 336);
            this.panelBase5.TabIndex = 5;
            // 
            // dgvTemperatureDamp
            // 
            this.dgvTemperatureDamp.AllowDrop = true;
            this.dgvTemperatureDamp.AllowUserToAddRows = false;
            this.dgvTemperatureDamp.AllowUserToDeleteRows = false;
            this.dgvTemperatureDamp.AllowUserToOrderColumns = true;
            this.dgvTemperatureDamp.AllowUserToResizeRows = false;
            this.dgvTemperatureDamp.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTemperatureDamp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTemperatureDamp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemperatureDamp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTemperatureDamp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTemperatureDamp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTemperatureDamp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemperatureDamp.EnableHeadersVisualStyles = false;
            this.dgvTemperatureDamp.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvTemperatureDamp.Location = new System.Drawing.Point(0, 0);
            this.dgvTemperatureDamp.MultiSelect = false;
            this.dgvTemperatureDamp.Name = "dgvTemperatureDamp";
            this.dgvTemperatureDamp.ReadOnly = true;
            this.dgvTemperatureDamp.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemperatureDamp.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTemperatureDamp.RowHeadersVisible = false;
            this.dgvTemperatureDamp.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvTemperatureDamp.RowTemplate.Height = 23;
            this.dgvTemperatureDamp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemperatureDamp.Size = new System.Drawing.Size(782, 336);
            this.dgvTemperatureDamp.Sort = new string[] {
        "RecordID",
        ""};
            this.dgvTemperatureDamp.TabIndex = 1;
            this.dgvTemperatureDamp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemperatureDamp_CellDoubleClick);
            this.dgvTemperatureDamp.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvTemperatureDamp_BindingDataSourceChanged);
            // 
            // frmDrugHumiture
            // 
            this.AcceptButton = this.btnSeach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 415);
            this.Controls.Add(this.panelBase5);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmDrugHumiture";
            this.Text = "药品陈列储存环境温湿度记录";
            this.Load += new System.EventHandler(this.frmDrugHumiture_Load);
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBase5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemperatureDamp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 上面Panel
        /// </summary>
        private System.Windows.Forms.Panel panelTop;
        /// <summary>
        /// 下面Panel
        /// </summary>
        private System.Windows.Forms.Panel panelBottom;
        /// <summary>
        /// 中间Panel
        /// </summary>
        private System.Windows.Forms.Panel panelBase5;
        /// <summary>
        /// 温湿度养护记录Grid
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvTemperatureDamp;
        /// <summary>
        /// 新增按钮
        /// </summary>
        public System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// 编辑按钮
        /// </summary>
        public System.Windows.Forms.Button btnEdit;
        /// <summary>
        /// 查看按钮
        /// </summary>
        public System.Windows.Forms.Button btnDetail;
        /// <summary>
        /// 删除按钮
        /// </summary>
        public System.Windows.Forms.Button btnDel;
        /// <summary>
        /// 查询按钮
        /// </summary>
        public System.Windows.Forms.Button btnSeach;
        /// <summary>
        /// 起始结束时间控件
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timQurey;
        /// <summary>
        /// 设置列按钮
        /// </summary>
        private System.Windows.Forms.Button btnSetColmun;
        /// <summary>
        /// 分页控件
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pager;
        /// <summary>
        /// 报表导出按钮
        /// </summary>
        private System.Windows.Forms.Button btnOutPutExcel;
        /// <summary>
        /// 打印预览
        /// </summary>
        private System.Windows.Forms.Button btnPrintShow;
    }
}
