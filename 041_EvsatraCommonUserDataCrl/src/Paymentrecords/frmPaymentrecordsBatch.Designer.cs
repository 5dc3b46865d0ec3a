using Evsatra.Base.UserCrl.BaseCrl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    partial class frmPaymentrecordsBatch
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbPayAmt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPayMan = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWaitPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.dtPayDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lbPayMan = new System.Windows.Forms.Label();
            this.lbWaitPayAmt = new System.Windows.Forms.Label();
            this.lbPayDate = new System.Windows.Forms.Label();
            this.dgvPayMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.PayCkState = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PayNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SourceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.waitPayAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCkAll = new System.Windows.Forms.Button();
            this.btnCkCanel = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaitPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvPayMain);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(890, 407);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(0, 14);
            this.lbTitle.Text = "";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnCkCanel);
            this.panelBottom_Base.Controls.Add(this.btnCkAll);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 454);
            this.panelBottom_Base.Size = new System.Drawing.Size(892, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCkAll, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCkCanel, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(892, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(863, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(882, 0);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Controls.Add(this.txtPayAmt);
            this.panelTop.Controls.Add(this.lbPayAmt);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.cbPayMan);
            this.panelTop.Controls.Add(this.btnOk);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.txtWaitPayAmt);
            this.panelTop.Controls.Add(this.dtPayDate);
            this.panelTop.Controls.Add(this.lbPayMan);
            this.panelTop.Controls.Add(this.lbWaitPayAmt);
            this.panelTop.Controls.Add(this.lbPayDate);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(890, 80);
            this.panelTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(568, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPayAmt
            // 
            this.txtPayAmt.DecimalPlaces = 2;
            this.txtPayAmt.Enabled = false;
            this.txtPayAmt.Location = new System.Drawing.Point(311, 47);
            this.txtPayAmt.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.txtPayAmt.Name = "txtPayAmt";
            this.txtPayAmt.Size = new System.Drawing.Size(133, 21);
            this.txtPayAmt.TabIndex = 25;
            // 
            // lbPayAmt
            // 
            this.lbPayAmt.AutoSize = true;
            this.lbPayAmt.BackColor = System.Drawing.Color.Transparent;
            this.lbPayAmt.Location = new System.Drawing.Point(225, 51);
            this.lbPayAmt.Name = "lbPayAmt";
            this.lbPayAmt.Size = new System.Drawing.Size(83, 12);
            this.lbPayAmt.TabIndex = 24;
            this.lbPayAmt.Text = "本次付款总额:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(223, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "*";
            // 
            // cbPayMan
            // 
            this.cbPayMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayMan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPayMan.FormattingEnabled = true;
            this.cbPayMan.Location = new System.Drawing.Point(313, 19);
            this.cbPayMan.Name = "cbPayMan";
            this.cbPayMan.SelectedValueEX = null;
            this.cbPayMan.SelectedValueEX_Int = null;
            this.cbPayMan.SelectedValueEX_Str = "";
            this.cbPayMan.Size = new System.Drawing.Size(131, 20);
            this.cbPayMan.TabIndex = 17;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(470, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "保 存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(451, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "*";
            // 
            // txtWaitPayAmt
            // 
            this.txtWaitPayAmt.DecimalPlaces = 2;
            this.txtWaitPayAmt.Enabled = false;
            this.txtWaitPayAmt.Location = new System.Drawing.Point(86, 47);
            this.txtWaitPayAmt.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.txtWaitPayAmt.Name = "txtWaitPayAmt";
            this.txtWaitPayAmt.Size = new System.Drawing.Size(133, 21);
            this.txtWaitPayAmt.TabIndex = 18;
            // 
            // dtPayDate
            // 
            this.dtPayDate.Location = new System.Drawing.Point(86, 18);
            this.dtPayDate.Name = "dtPayDate";
            this.dtPayDate.Size = new System.Drawing.Size(133, 21);
            this.dtPayDate.TabIndex = 16;
            // 
            // lbPayMan
            // 
            this.lbPayMan.AutoSize = true;
            this.lbPayMan.BackColor = System.Drawing.Color.Transparent;
            this.lbPayMan.Location = new System.Drawing.Point(261, 24);
            this.lbPayMan.Name = "lbPayMan";
            this.lbPayMan.Size = new System.Drawing.Size(47, 12);
            this.lbPayMan.TabIndex = 20;
            this.lbPayMan.Text = "付款人:";
            // 
            // lbWaitPayAmt
            // 
            this.lbWaitPayAmt.AutoSize = true;
            this.lbWaitPayAmt.BackColor = System.Drawing.Color.Transparent;
            this.lbWaitPayAmt.Location = new System.Drawing.Point(27, 51);
            this.lbWaitPayAmt.Name = "lbWaitPayAmt";
            this.lbWaitPayAmt.Size = new System.Drawing.Size(59, 12);
            this.lbWaitPayAmt.TabIndex = 22;
            this.lbWaitPayAmt.Text = "待付总额:";
            // 
            // lbPayDate
            // 
            this.lbPayDate.AutoSize = true;
            this.lbPayDate.BackColor = System.Drawing.Color.Transparent;
            this.lbPayDate.Location = new System.Drawing.Point(27, 23);
            this.lbPayDate.Name = "lbPayDate";
            this.lbPayDate.Size = new System.Drawing.Size(59, 12);
            this.lbPayDate.TabIndex = 19;
            this.lbPayDate.Text = "付款时间;";
            // 
            // dgvPayMain
            // 
            this.dgvPayMain.AllowUserToAddRows = false;
            this.dgvPayMain.AllowUserToDeleteRows = false;
            this.dgvPayMain.AllowUserToResizeRows = false;
            this.dgvPayMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPayMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPayMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPayMain.ColumnHeadersHeight = 40;
            this.dgvPayMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPayMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PayCkState,
            this.PayNo,
            this.SourceNo,
            this.TotalAmt,
            this.waitPayAmt,
            this.PaymentAmount});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPayMain.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayMain.EnableHeadersVisualStyles = false;
            this.dgvPayMain.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvPayMain.Location = new System.Drawing.Point(0, 80);
            this.dgvPayMain.MultiSelect = false;
            this.dgvPayMain.Name = "dgvPayMain";
            this.dgvPayMain.ReadOnly = true;
            this.dgvPayMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPayMain.RowHeadersVisible = false;
            this.dgvPayMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPayMain.RowTemplate.Height = 23;
            this.dgvPayMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayMain.Size = new System.Drawing.Size(890, 327);
            this.dgvPayMain.Sort = new string[] {
        "PayNo",
        ""};
            this.dgvPayMain.TabIndex = 1;
            this.dgvPayMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayMain_CellClick);
            this.dgvPayMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPayMain_CellFormatting);
            this.dgvPayMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayMain_CellValueChanged);
            // 
            // PayCkState
            // 
            this.PayCkState.DataPropertyName = "PayCkState";
            this.PayCkState.HeaderText = "";
            this.PayCkState.Name = "PayCkState";
            this.PayCkState.ReadOnly = true;
            this.PayCkState.Width = 50;
            // 
            // PayNo
            // 
            this.PayNo.DataPropertyName = "PayNo";
            this.PayNo.HeaderText = "付款单号";
            this.PayNo.Name = "PayNo";
            this.PayNo.ReadOnly = true;
            this.PayNo.Width = 120;
            // 
            // SourceNo
            // 
            this.SourceNo.DataPropertyName = "SourceNo";
            this.SourceNo.HeaderText = "来源单号";
            this.SourceNo.Name = "SourceNo";
            this.SourceNo.ReadOnly = true;
            this.SourceNo.Width = 120;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "TotalAmt";
            this.TotalAmt.HeaderText = "单据金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            this.TotalAmt.Width = 120;
            // 
            // waitPayAmt
            // 
            this.waitPayAmt.DataPropertyName = "WaitPayAmt";
            this.waitPayAmt.HeaderText = "待付款金额";
            this.waitPayAmt.Name = "waitPayAmt";
            this.waitPayAmt.ReadOnly = true;
            this.waitPayAmt.Width = 150;
            // 
            // PaymentAmount
            // 
            this.PaymentAmount.DataPropertyName = "PaymentAmount";
            this.PaymentAmount.HeaderText = "本次付款金额";
            this.PaymentAmount.Name = "PaymentAmount";
            this.PaymentAmount.ReadOnly = true;
            this.PaymentAmount.Width = 150;
            // 
            // btnCkAll
            // 
            this.btnCkAll.Location = new System.Drawing.Point(23, 8);
            this.btnCkAll.Name = "btnCkAll";
            this.btnCkAll.Size = new System.Drawing.Size(75, 23);
            this.btnCkAll.TabIndex = 4;
            this.btnCkAll.Text = "全 选";
            this.btnCkAll.UseVisualStyleBackColor = true;
            this.btnCkAll.Click += new System.EventHandler(this.btnCkAll_Click);
            // 
            // btnCkCanel
            // 
            this.btnCkCanel.Location = new System.Drawing.Point(104, 8);
            this.btnCkCanel.Name = "btnCkCanel";
            this.btnCkCanel.Size = new System.Drawing.Size(75, 23);
            this.btnCkCanel.TabIndex = 5;
            this.btnCkCanel.Text = "取 消";
            this.btnCkCanel.UseVisualStyleBackColor = true;
            this.btnCkCanel.Click += new System.EventHandler(this.btnCkCanel_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmPaymentrecordsBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 494);
            this.Name = "frmPaymentrecordsBatch";
            this.Text = "付款记录";
            this.Load += new System.EventHandler(this.frmPaymentrecordsBatch_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaitPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private DataGridViewEx dgvPayMain;
        private System.Windows.Forms.Button btnOk;
        private ComboBoxEx cbPayMan;
        private System.Windows.Forms.Label label4;
        private NumUpDownEx txtWaitPayAmt;
        private DateTimeEx dtPayDate;
        private System.Windows.Forms.Label lbPayMan;
        private System.Windows.Forms.Label lbWaitPayAmt;
        private System.Windows.Forms.Label lbPayDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCkCanel;
        private System.Windows.Forms.Button btnCkAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PayCkState;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn waitPayAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentAmount;
        private NumUpDownEx txtPayAmt;
        private System.Windows.Forms.Label lbPayAmt;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Button btnClose;
    }
}
