namespace Evsatra.Frm.BaseInfoForm.SolvivexFacty
{
    partial class frmSolvivexFactyInfo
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.dgvExPresentInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.ucQDS = new Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan();
            this.txtBPGoodCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.txtBGoodCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.btnBBSelect = new System.Windows.Forms.Button();
            this.btnBSelect = new System.Windows.Forms.Button();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pagemain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBSeeDetail = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExPresentInfo)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(772, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(10, 534);
            this.ucQuery.TabIndex = 0;
            // 
            // dgvExPresentInfo
            // 
            this.dgvExPresentInfo.AllowDrop = true;
            this.dgvExPresentInfo.AllowUserToOrderColumns = true;
            this.dgvExPresentInfo.AllowUserToResizeRows = false;
            this.dgvExPresentInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExPresentInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExPresentInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExPresentInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExPresentInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExPresentInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExPresentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExPresentInfo.EnableHeadersVisualStyles = false;
            this.dgvExPresentInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExPresentInfo.Location = new System.Drawing.Point(0, 31);
            this.dgvExPresentInfo.MultiSelect = false;
            this.dgvExPresentInfo.Name = "dgvExPresentInfo";
            this.dgvExPresentInfo.ReadOnly = true;
            this.dgvExPresentInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExPresentInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExPresentInfo.RowHeadersVisible = false;
            this.dgvExPresentInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExPresentInfo.RowTemplate.Height = 23;
            this.dgvExPresentInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExPresentInfo.Size = new System.Drawing.Size(772, 465);
            this.dgvExPresentInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExPresentInfo.TabIndex = 11;
            this.dgvExPresentInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExPresentInfo_CellDoubleClick);
            this.dgvExPresentInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExPresentInfo_BindingDataSourceChanged);
            this.dgvExPresentInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExPresentInfo_CellFormatting);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.txtBPGoodCode);
            this.pnlB_Top.Controls.Add(this.txtBGoodCode);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.btnBBSelect);
            this.pnlB_Top.Controls.Add(this.btnBSelect);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(772, 31);
            this.pnlB_Top.TabIndex = 10;
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(92, 3);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 24;
            // 
            // txtBPGoodCode
            // 
            this.txtBPGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.txtBPGoodCode.BLike = true;
            this.txtBPGoodCode.ErrorPvd = null;
            this.txtBPGoodCode.GCode = "";
            this.txtBPGoodCode.Location = new System.Drawing.Point(541, 4);
            this.txtBPGoodCode.Model = null;
            this.txtBPGoodCode.Name = "txtBPGoodCode";
            this.txtBPGoodCode.Size = new System.Drawing.Size(106, 21);
            this.txtBPGoodCode.TabIndex = 23;
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.txtBGoodCode.BLike = true;
            this.txtBGoodCode.ErrorPvd = null;
            this.txtBGoodCode.GCode = "";
            this.txtBGoodCode.Location = new System.Drawing.Point(371, 5);
            this.txtBGoodCode.Model = null;
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.Size = new System.Drawing.Size(113, 21);
            this.txtBGoodCode.TabIndex = 22;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(488, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 19;
            this.labelBase1.Text = "赠品编码";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(292, 9);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(77, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "购买商品编码";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(3, 9);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(89, 12);
            this.labelBase5.TabIndex = 15;
            this.labelBase5.Text = "赠品有效时间从";
            // 
            // btnBBSelect
            // 
            this.btnBBSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBBSelect.Location = new System.Drawing.Point(704, 4);
            this.btnBBSelect.Name = "btnBBSelect";
            this.btnBBSelect.Size = new System.Drawing.Size(63, 23);
            this.btnBBSelect.TabIndex = 1;
            this.btnBBSelect.Text = "高级查询";
            this.btnBBSelect.UseVisualStyleBackColor = true;
            this.btnBBSelect.Click += new System.EventHandler(this.btnBBSelect_Click);
            // 
            // btnBSelect
            // 
            this.btnBSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSelect.Location = new System.Drawing.Point(649, 3);
            this.btnBSelect.Name = "btnBSelect";
            this.btnBSelect.Size = new System.Drawing.Size(56, 23);
            this.btnBSelect.TabIndex = 8;
            this.btnBSelect.Text = "查  询";
            this.btnBSelect.UseVisualStyleBackColor = true;
            this.btnBSelect.Click += new System.EventHandler(this.btnBSelect_Click);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.pagemain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Controls.Add(this.btnBSeeDetail);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnBAdd);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 496);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(772, 38);
            this.pnlB_Bottom.TabIndex = 9;
            // 
            // pagemain
            // 
            this.pagemain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagemain.BackColor = System.Drawing.Color.Transparent;
            this.pagemain.BtnTextNext = "下页";
            this.pagemain.BtnTextPrevious = "上页";
            this.pagemain.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.pagemain.Location = new System.Drawing.Point(348, 5);
            this.pagemain.Name = "pagemain";
            this.pagemain.PageCount = 0;
            this.pagemain.PageSize = 15;
            this.pagemain.RecordCount = 0;
            this.pagemain.Size = new System.Drawing.Size(427, 31);
            this.pagemain.TabIndex = 6;
            this.pagemain.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.pagemain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pagemain_PageIndexChanged);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(264, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 5;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBSeeDetail
            // 
            this.btnBSeeDetail.Location = new System.Drawing.Point(170, 8);
            this.btnBSeeDetail.Name = "btnBSeeDetail";
            this.btnBSeeDetail.Size = new System.Drawing.Size(66, 23);
            this.btnBSeeDetail.TabIndex = 3;
            this.btnBSeeDetail.Text = "详细信息";
            this.btnBSeeDetail.UseVisualStyleBackColor = true;
            this.btnBSeeDetail.Click += new System.EventHandler(this.btnBSeeDetail_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new System.Drawing.Point(119, 8);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(51, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "删  除";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new System.Drawing.Point(60, 8);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(58, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "修  改";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Enabled = false;
            this.btnBAdd.Location = new System.Drawing.Point(0, 8);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new System.Drawing.Size(61, 23);
            this.btnBAdd.TabIndex = 0;
            this.btnBAdd.Text = "增  加";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new System.EventHandler(this.btnBAdd_Click);
            // 
            // frmSolvivexFactyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 534);
            this.Controls.Add(this.dgvExPresentInfo);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.ucQuery);
            this.Name = "frmPresentInfo";
            this.ShowIcon = false;
            this.Text = "赠品设置";
            this.Load += new System.EventHandler(this.frmPresentInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExPresentInfo)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExPresentInfo;
        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery txtBPGoodCode;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery txtBGoodCode;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnBBSelect;
        private System.Windows.Forms.Button btnBSelect;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBSeeDetail;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBAdd;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pagemain;
        private Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan ucQDS;
    }
}
