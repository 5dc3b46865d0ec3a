using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.GSPManage.DrugApv
{
    /// <summary>
    /// 首营药品审批管理界面
    /// </summary>
    partial class frmDrugApv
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

        #region 代码生成器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.dgvExGoodApvInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.btnBase3 = new System.Windows.Forms.Button();
            this.txtBCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBase2 = new System.Windows.Forms.Button();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.btnBBSearch = new System.Windows.Forms.Button();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBDetail = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodApvInfo)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            this.txtBCode.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(770, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(12, 486);
            this.ucQuery.TabIndex = 0;
            // 
            // dgvExGoodApvInfo
            // 
            this.dgvExGoodApvInfo.AllowDrop = true;
            this.dgvExGoodApvInfo.AllowUserToOrderColumns = true;
            this.dgvExGoodApvInfo.AllowUserToResizeRows = false;
            this.dgvExGoodApvInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGoodApvInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGoodApvInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            DataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodApvInfo.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.dgvExGoodApvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGoodApvInfo.DefaultCellStyle = DataGridViewCellStyle2;
            this.dgvExGoodApvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGoodApvInfo.EnableHeadersVisualStyles = false;
            this.dgvExGoodApvInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGoodApvInfo.Location = new System.Drawing.Point(0, 41);
            this.dgvExGoodApvInfo.MultiSelect = false;
            this.dgvExGoodApvInfo.Name = "dgvExGoodApvInfo";
            this.dgvExGoodApvInfo.ReadOnly = true;
            this.dgvExGoodApvInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodApvInfo.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.dgvExGoodApvInfo.RowHeadersVisible = false;
            this.dgvExGoodApvInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGoodApvInfo.RowTemplate.Height = 23;
            this.dgvExGoodApvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodApvInfo.Size = new System.Drawing.Size(770, 410);
            this.dgvExGoodApvInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExGoodApvInfo.TabIndex = 26;
            this.dgvExGoodApvInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGoodApvInfo_DataSourceChanged);
            this.dgvExGoodApvInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodApvInfo_CellDoubleClick);
            this.dgvExGoodApvInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGoodApvInfo_CellFormatting);
            this.dgvExGoodApvInfo.SelectionChanged += new System.EventHandler(this.dgvExGoodApvInfo_SelectionChanged);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.btnBase3);
            this.pnlB_Top.Controls.Add(this.txtBCode);
            this.pnlB_Top.Controls.Add(this.btnBase2);
            this.pnlB_Top.Controls.Add(this.btnBase1);
            this.pnlB_Top.Controls.Add(this.btnBBSearch);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.labelBase10);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(770, 41);
            this.pnlB_Top.TabIndex = 25;
            // 
            // btnBase3
            // 
            this.btnBase3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase3.Location = new System.Drawing.Point(640, 10);
            this.btnBase3.Name = "btnBase3";
            this.btnBase3.Size = new System.Drawing.Size(127, 23);
            this.btnBase3.TabIndex = 8;
            this.btnBase3.Text = "药品质量档案表";
            this.btnBase3.UseVisualStyleBackColor = true;
            this.btnBase3.Click += new System.EventHandler(this.btnBase3_Click);
            // 
            // txtBCode
            // 
            this.txtBCode.BackColor = System.Drawing.Color.Transparent;
            this.txtBCode.BLike = true;
            this.txtBCode.Controls.Add(this.txtGoodCode);
            this.txtBCode.ErrorPvd = null;
            this.txtBCode.GCode = "";
            this.txtBCode.Location = new System.Drawing.Point(67, 11);
            this.txtBCode.Model = null;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(162, 21);
            this.txtBCode.TabIndex = 13;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCode.Location = new System.Drawing.Point(0, 0);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(259, 21);
            this.txtGoodCode.TabIndex = 0;
            // 
            // btnBase2
            // 
            this.btnBase2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase2.Location = new System.Drawing.Point(514, 10);
            this.btnBase2.Name = "btnBase2";
            this.btnBase2.Size = new System.Drawing.Size(127, 23);
            this.btnBase2.TabIndex = 7;
            this.btnBase2.Text = "首营药品审批台帐";
            this.btnBase2.UseVisualStyleBackColor = true;
            this.btnBase2.Click += new System.EventHandler(this.btnBase2_Click);
            // 
            // btnBase1
            // 
            this.btnBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase1.Location = new System.Drawing.Point(404, 10);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(110, 23);
            this.btnBase1.TabIndex = 6;
            this.btnBase1.Text = "首营药品审批表";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // btnBBSearch
            // 
            this.btnBBSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBBSearch.Location = new System.Drawing.Point(318, 10);
            this.btnBBSearch.Name = "btnBBSearch";
            this.btnBBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBBSearch.TabIndex = 12;
            this.btnBBSearch.Text = "高级查询";
            this.btnBBSearch.UseVisualStyleBackColor = true;
            this.btnBBSearch.Click += new System.EventHandler(this.btnBBSearch_Click);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSearch.Location = new System.Drawing.Point(240, 10);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 11;
            this.btnBSearch.Text = "查  询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(8, 15);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(53, 12);
            this.labelBase10.TabIndex = 0;
            this.labelBase10.Text = "商品编码";
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.pageMain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBDetail);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 451);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(770, 35);
            this.pnlB_Bottom.TabIndex = 24;
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(367, 0);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(403, 31);
            this.pageMain.TabIndex = 5;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(237, 6);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 4;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new System.Drawing.Point(1, 6);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(75, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "审  核";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new System.Drawing.Point(78, 6);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(75, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "取消审核";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new System.Drawing.Point(154, 6);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new System.Drawing.Size(75, 23);
            this.btnBDetail.TabIndex = 0;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Click += new System.EventHandler(this.btnBDetail_Click);
            // 
            // frmDrugApv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 486);
            this.Controls.Add(this.dgvExGoodApvInfo);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.ucQuery);
            this.Name = "frmDrugApv";
            this.Text = "首营药品审批表";
            this.Load += new System.EventHandler(this.frmDrugApv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodApvInfo)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.txtBCode.ResumeLayout(false);
            this.txtBCode.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private DataGridViewEx dgvExGoodApvInfo;
        private System.Windows.Forms.Panel pnlB_Top;
        private GoodQuery txtBCode;
        private TextBoxEx txtGoodCode;
        private System.Windows.Forms.Button btnBBSearch;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Button btnBase3;
        private System.Windows.Forms.Button btnBase2;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBDetail;
        private WinFormPager pageMain;
    }
}
