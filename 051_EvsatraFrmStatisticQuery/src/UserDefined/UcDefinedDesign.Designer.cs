namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    partial class UcDefinedDesign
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
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFirst = new System.Windows.Forms.GroupBox();
            this.pnlFirstLeft = new System.Windows.Forms.Panel();
            this.rtxSQL = new System.Windows.Forms.RichTextBox();
            this.pnlFirstRight = new System.Windows.Forms.Panel();
            this.btnEditSQL = new System.Windows.Forms.Button();
            this.btnTitle = new System.Windows.Forms.Button();
            this.gpbThird = new System.Windows.Forms.GroupBox();
            this.pnlThirdLeft = new System.Windows.Forms.Panel();
            this.dgvSummarizing = new System.Windows.Forms.DataGridView();
            this.dgvcSummarize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlThirdRight = new System.Windows.Forms.Panel();
            this.btnSummarizingDelete = new System.Windows.Forms.Button();
            this.btnSummarizingAdd = new System.Windows.Forms.Button();
            this.btnSummarizeEdit = new System.Windows.Forms.Button();
            this.gpbSecond = new System.Windows.Forms.GroupBox();
            this.pnlSecondLeft = new System.Windows.Forms.Panel();
            this.dgvSelectCondition = new System.Windows.Forms.DataGridView();
            this.dgvcIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSpecition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcParamType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcParamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSecondRight = new System.Windows.Forms.Panel();
            this.btnConditionDelete = new System.Windows.Forms.Button();
            this.btnConditionAdd = new System.Windows.Forms.Button();
            this.btnConditionEdit = new System.Windows.Forms.Button();
            this.gpbZero = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.splMain = new System.Windows.Forms.SplitContainer();
            this.splBottom = new System.Windows.Forms.SplitContainer();
            this.gpbFirst.SuspendLayout();
            this.pnlFirstLeft.SuspendLayout();
            this.pnlFirstRight.SuspendLayout();
            this.gpbThird.SuspendLayout();
            this.pnlThirdLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummarizing)).BeginInit();
            this.pnlThirdRight.SuspendLayout();
            this.gpbSecond.SuspendLayout();
            this.pnlSecondLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectCondition)).BeginInit();
            this.pnlSecondRight.SuspendLayout();
            this.gpbZero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.Panel1.SuspendLayout();
            this.splMain.Panel2.SuspendLayout();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splBottom)).BeginInit();
            this.splBottom.Panel1.SuspendLayout();
            this.splBottom.Panel2.SuspendLayout();
            this.splBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbFirst
            // 
            this.gpbFirst.Controls.Add(this.pnlFirstLeft);
            this.gpbFirst.Controls.Add(this.pnlFirstRight);
            this.gpbFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbFirst.Location = new System.Drawing.Point(0, 0);
            this.gpbFirst.Name = "gpbFirst";
            this.gpbFirst.Size = new System.Drawing.Size(766, 150);
            this.gpbFirst.TabIndex = 0;
            this.gpbFirst.TabStop = false;
            this.gpbFirst.Text = "第一步，书写SQL";
            // 
            // pnlFirstLeft
            // 
            this.pnlFirstLeft.Controls.Add(this.rtxSQL);
            this.pnlFirstLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFirstLeft.Location = new System.Drawing.Point(3, 17);
            this.pnlFirstLeft.Name = "pnlFirstLeft";
            this.pnlFirstLeft.Size = new System.Drawing.Size(654, 130);
            this.pnlFirstLeft.TabIndex = 1;
            // 
            // rtxSQL
            // 
            this.rtxSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxSQL.Location = new System.Drawing.Point(0, 0);
            this.rtxSQL.Name = "rtxSQL";
            this.rtxSQL.ReadOnly = true;
            this.rtxSQL.Size = new System.Drawing.Size(654, 130);
            this.rtxSQL.TabIndex = 0;
            this.rtxSQL.Text = "";
            // 
            // pnlFirstRight
            // 
            this.pnlFirstRight.Controls.Add(this.btnEditSQL);
            this.pnlFirstRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstRight.Location = new System.Drawing.Point(657, 17);
            this.pnlFirstRight.Name = "pnlFirstRight";
            this.pnlFirstRight.Size = new System.Drawing.Size(106, 130);
            this.pnlFirstRight.TabIndex = 0;
            // 
            // btnEditSQL
            // 
            this.btnEditSQL.Location = new System.Drawing.Point(16, 45);
            this.btnEditSQL.Name = "btnEditSQL";
            this.btnEditSQL.Size = new System.Drawing.Size(75, 23);
            this.btnEditSQL.TabIndex = 0;
            this.btnEditSQL.Text = "1.编辑";
            this.btnEditSQL.UseVisualStyleBackColor = true;
            this.btnEditSQL.Click += new System.EventHandler(this.btnEditSQL_Click);
            // 
            // btnTitle
            // 
            this.btnTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTitle.Location = new System.Drawing.Point(675, 16);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(75, 23);
            this.btnTitle.TabIndex = 1;
            this.btnTitle.Text = "0.编辑";
            this.btnTitle.UseVisualStyleBackColor = true;
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // gpbThird
            // 
            this.gpbThird.Controls.Add(this.pnlThirdLeft);
            this.gpbThird.Controls.Add(this.pnlThirdRight);
            this.gpbThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbThird.Location = new System.Drawing.Point(0, 0);
            this.gpbThird.Name = "gpbThird";
            this.gpbThird.Size = new System.Drawing.Size(766, 157);
            this.gpbThird.TabIndex = 1;
            this.gpbThird.TabStop = false;
            this.gpbThird.Text = "第三步，设置汇总列";
            // 
            // pnlThirdLeft
            // 
            this.pnlThirdLeft.Controls.Add(this.dgvSummarizing);
            this.pnlThirdLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlThirdLeft.Location = new System.Drawing.Point(3, 17);
            this.pnlThirdLeft.Name = "pnlThirdLeft";
            this.pnlThirdLeft.Size = new System.Drawing.Size(654, 137);
            this.pnlThirdLeft.TabIndex = 3;
            // 
            // dgvSummarizing
            // 
            this.dgvSummarizing.AllowUserToAddRows = false;
            this.dgvSummarizing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSummarizing.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSummarizing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummarizing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSummarize});
            this.dgvSummarizing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSummarizing.Location = new System.Drawing.Point(0, 0);
            this.dgvSummarizing.Name = "dgvSummarizing";
            this.dgvSummarizing.RowTemplate.Height = 23;
            this.dgvSummarizing.Size = new System.Drawing.Size(654, 137);
            this.dgvSummarizing.TabIndex = 1;
            this.dgvSummarizing.DataSourceChanged += new System.EventHandler(this.dgvSummarizing_DataSourceChanged);
            this.dgvSummarizing.Sorted += new System.EventHandler(this.dgvSummarizing_Sorted);
            // 
            // dgvcSummarize
            // 
            this.dgvcSummarize.DataPropertyName = "str";
            this.dgvcSummarize.HeaderText = "汇总列名";
            this.dgvcSummarize.Name = "dgvcSummarize";
            this.dgvcSummarize.ReadOnly = true;
            // 
            // pnlThirdRight
            // 
            this.pnlThirdRight.Controls.Add(this.btnSummarizingDelete);
            this.pnlThirdRight.Controls.Add(this.btnSummarizingAdd);
            this.pnlThirdRight.Controls.Add(this.btnSummarizeEdit);
            this.pnlThirdRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlThirdRight.Location = new System.Drawing.Point(657, 17);
            this.pnlThirdRight.Name = "pnlThirdRight";
            this.pnlThirdRight.Size = new System.Drawing.Size(106, 137);
            this.pnlThirdRight.TabIndex = 1;
            // 
            // btnSummarizingDelete
            // 
            this.btnSummarizingDelete.Location = new System.Drawing.Point(16, 80);
            this.btnSummarizingDelete.Name = "btnSummarizingDelete";
            this.btnSummarizingDelete.Size = new System.Drawing.Size(75, 23);
            this.btnSummarizingDelete.TabIndex = 3;
            this.btnSummarizingDelete.Text = "2.删除";
            this.btnSummarizingDelete.UseVisualStyleBackColor = true;
            this.btnSummarizingDelete.Click += new System.EventHandler(this.btnSummarizingDelete_Click);
            // 
            // btnSummarizingAdd
            // 
            this.btnSummarizingAdd.Location = new System.Drawing.Point(16, 51);
            this.btnSummarizingAdd.Name = "btnSummarizingAdd";
            this.btnSummarizingAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSummarizingAdd.TabIndex = 2;
            this.btnSummarizingAdd.Text = "2.添加";
            this.btnSummarizingAdd.UseVisualStyleBackColor = true;
            this.btnSummarizingAdd.Click += new System.EventHandler(this.btnSummarizingAdd_Click);
            // 
            // btnSummarizeEdit
            // 
            this.btnSummarizeEdit.Location = new System.Drawing.Point(16, 51);
            this.btnSummarizeEdit.Name = "btnSummarizeEdit";
            this.btnSummarizeEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSummarizeEdit.TabIndex = 0;
            this.btnSummarizeEdit.Text = "3.编辑";
            this.btnSummarizeEdit.UseVisualStyleBackColor = true;
            this.btnSummarizeEdit.Click += new System.EventHandler(this.btnSummarizeEdit_Click);
            // 
            // gpbSecond
            // 
            this.gpbSecond.Controls.Add(this.pnlSecondLeft);
            this.gpbSecond.Controls.Add(this.pnlSecondRight);
            this.gpbSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSecond.Location = new System.Drawing.Point(0, 0);
            this.gpbSecond.Name = "gpbSecond";
            this.gpbSecond.Size = new System.Drawing.Size(766, 170);
            this.gpbSecond.TabIndex = 2;
            this.gpbSecond.TabStop = false;
            this.gpbSecond.Text = "第二步，设置查询条件";
            // 
            // pnlSecondLeft
            // 
            this.pnlSecondLeft.Controls.Add(this.dgvSelectCondition);
            this.pnlSecondLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSecondLeft.Location = new System.Drawing.Point(3, 17);
            this.pnlSecondLeft.Name = "pnlSecondLeft";
            this.pnlSecondLeft.Size = new System.Drawing.Size(654, 150);
            this.pnlSecondLeft.TabIndex = 2;
            // 
            // dgvSelectCondition
            // 
            this.dgvSelectCondition.AllowUserToAddRows = false;
            this.dgvSelectCondition.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSelectCondition.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSelectCondition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIndex,
            this.dgvcSpecition,
            this.dgvcParamType,
            this.dgvcParamName});
            this.dgvSelectCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectCondition.Location = new System.Drawing.Point(0, 0);
            this.dgvSelectCondition.Name = "dgvSelectCondition";
            this.dgvSelectCondition.RowTemplate.Height = 23;
            this.dgvSelectCondition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectCondition.Size = new System.Drawing.Size(654, 150);
            this.dgvSelectCondition.TabIndex = 0;
            this.dgvSelectCondition.DataSourceChanged += new System.EventHandler(this.dgvSelectCondition_DataSourceChanged);
            this.dgvSelectCondition.Sorted += new System.EventHandler(this.dgvSelectCondition_Sorted);
            // 
            // dgvcIndex
            // 
            this.dgvcIndex.DataPropertyName = "Index";
            this.dgvcIndex.HeaderText = "排序";
            this.dgvcIndex.Name = "dgvcIndex";
            this.dgvcIndex.ReadOnly = true;
            // 
            // dgvcSpecition
            // 
            this.dgvcSpecition.DataPropertyName = "Specition";
            this.dgvcSpecition.HeaderText = "描述";
            this.dgvcSpecition.Name = "dgvcSpecition";
            this.dgvcSpecition.ReadOnly = true;
            // 
            // dgvcParamType
            // 
            this.dgvcParamType.DataPropertyName = "ParamType";
            this.dgvcParamType.HeaderText = "控件类型";
            this.dgvcParamType.Name = "dgvcParamType";
            this.dgvcParamType.ReadOnly = true;
            // 
            // dgvcParamName
            // 
            this.dgvcParamName.DataPropertyName = "ParamName";
            this.dgvcParamName.HeaderText = "对应参数";
            this.dgvcParamName.Name = "dgvcParamName";
            this.dgvcParamName.ReadOnly = true;
            // 
            // pnlSecondRight
            // 
            this.pnlSecondRight.Controls.Add(this.btnConditionDelete);
            this.pnlSecondRight.Controls.Add(this.btnConditionAdd);
            this.pnlSecondRight.Controls.Add(this.btnConditionEdit);
            this.pnlSecondRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSecondRight.Location = new System.Drawing.Point(657, 17);
            this.pnlSecondRight.Name = "pnlSecondRight";
            this.pnlSecondRight.Size = new System.Drawing.Size(106, 150);
            this.pnlSecondRight.TabIndex = 1;
            // 
            // btnConditionDelete
            // 
            this.btnConditionDelete.Location = new System.Drawing.Point(18, 94);
            this.btnConditionDelete.Name = "btnConditionDelete";
            this.btnConditionDelete.Size = new System.Drawing.Size(75, 23);
            this.btnConditionDelete.TabIndex = 2;
            this.btnConditionDelete.Text = "2.删除";
            this.btnConditionDelete.UseVisualStyleBackColor = true;
            this.btnConditionDelete.Click += new System.EventHandler(this.btnConditionDelete_Click);
            // 
            // btnConditionAdd
            // 
            this.btnConditionAdd.Location = new System.Drawing.Point(18, 30);
            this.btnConditionAdd.Name = "btnConditionAdd";
            this.btnConditionAdd.Size = new System.Drawing.Size(75, 23);
            this.btnConditionAdd.TabIndex = 1;
            this.btnConditionAdd.Text = "2.添加";
            this.btnConditionAdd.UseVisualStyleBackColor = true;
            this.btnConditionAdd.Click += new System.EventHandler(this.btnConditionAdd_Click);
            // 
            // btnConditionEdit
            // 
            this.btnConditionEdit.Location = new System.Drawing.Point(18, 62);
            this.btnConditionEdit.Name = "btnConditionEdit";
            this.btnConditionEdit.Size = new System.Drawing.Size(75, 23);
            this.btnConditionEdit.TabIndex = 0;
            this.btnConditionEdit.Text = "2.编辑";
            this.btnConditionEdit.UseVisualStyleBackColor = true;
            this.btnConditionEdit.Click += new System.EventHandler(this.btnConditionEdit_Click);
            // 
            // gpbZero
            // 
            this.gpbZero.Controls.Add(this.btnTitle);
            this.gpbZero.Controls.Add(this.label1);
            this.gpbZero.Controls.Add(this.txtTitle);
            this.gpbZero.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbZero.Location = new System.Drawing.Point(0, 0);
            this.gpbZero.Name = "gpbZero";
            this.gpbZero.Size = new System.Drawing.Size(766, 51);
            this.gpbZero.TabIndex = 1;
            this.gpbZero.TabStop = false;
            this.gpbZero.Text = "标题";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "自定义报表的标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(145, 18);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(459, 21);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTitle_KeyDown);
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splMain.Location = new System.Drawing.Point(0, 51);
            this.splMain.Name = "splMain";
            this.splMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.gpbFirst);
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Controls.Add(this.splBottom);
            this.splMain.Size = new System.Drawing.Size(766, 485);
            this.splMain.SplitterDistance = 150;
            this.splMain.TabIndex = 3;
            // 
            // splBottom
            // 
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splBottom.Location = new System.Drawing.Point(0, 0);
            this.splBottom.Name = "splBottom";
            this.splBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splBottom.Panel1
            // 
            this.splBottom.Panel1.Controls.Add(this.gpbSecond);
            // 
            // splBottom.Panel2
            // 
            this.splBottom.Panel2.Controls.Add(this.gpbThird);
            this.splBottom.Size = new System.Drawing.Size(766, 331);
            this.splBottom.SplitterDistance = 170;
            this.splBottom.TabIndex = 0;
            // 
            // UcDefinedDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.gpbZero);
            this.Name = "UcDefinedDesign";
            this.Size = new System.Drawing.Size(766, 536);
            this.Load += new System.EventHandler(this.UcDefinedDesign_Load);
            this.gpbFirst.ResumeLayout(false);
            this.pnlFirstLeft.ResumeLayout(false);
            this.pnlFirstRight.ResumeLayout(false);
            this.gpbThird.ResumeLayout(false);
            this.pnlThirdLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummarizing)).EndInit();
            this.pnlThirdRight.ResumeLayout(false);
            this.gpbSecond.ResumeLayout(false);
            this.pnlSecondLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectCondition)).EndInit();
            this.pnlSecondRight.ResumeLayout(false);
            this.gpbZero.ResumeLayout(false);
            this.gpbZero.PerformLayout();
            this.splMain.Panel1.ResumeLayout(false);
            this.splMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            this.splBottom.Panel1.ResumeLayout(false);
            this.splBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splBottom)).EndInit();
            this.splBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFirst;
        private System.Windows.Forms.Panel pnlFirstLeft;
        private System.Windows.Forms.RichTextBox rtxSQL;
        private System.Windows.Forms.Panel pnlFirstRight;
        private System.Windows.Forms.Button btnEditSQL;
        private System.Windows.Forms.GroupBox gpbThird;
        private System.Windows.Forms.Panel pnlThirdLeft;
        private System.Windows.Forms.DataGridView dgvSummarizing;
        private System.Windows.Forms.Panel pnlThirdRight;
        private System.Windows.Forms.Button btnSummarizeEdit;
        private System.Windows.Forms.GroupBox gpbSecond;
        private System.Windows.Forms.Panel pnlSecondLeft;
        private System.Windows.Forms.DataGridView dgvSelectCondition;
        private System.Windows.Forms.Panel pnlSecondRight;
        private System.Windows.Forms.Button btnConditionEdit;
        private System.Windows.Forms.Button btnConditionDelete;
        private System.Windows.Forms.Button btnConditionAdd;
        private System.Windows.Forms.Button btnTitle;
        private System.Windows.Forms.GroupBox gpbZero;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSpecition;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParamType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParamName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSummarize;
        private System.Windows.Forms.Button btnSummarizingDelete;
        private System.Windows.Forms.Button btnSummarizingAdd;
        private System.Windows.Forms.SplitContainer splMain;
        private System.Windows.Forms.SplitContainer splBottom;
    }
}
