using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Common.SysCommon;
using System.Windows.Forms;
using System;
namespace Evsatra.Frm.BaseInfoForm.GoodAdjPrc.User
{
    partial class UCAdjPrc
    {
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            this.StartAdjPrcTimer = new System.Windows.Forms.Timer(this.components);
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlGrdData = new System.Windows.Forms.Panel();
            this.lbChkState = new System.Windows.Forms.Label();
            this.dgvExMainDetails = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjPrcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.OriginalPrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PresentPrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffPrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffPrcAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.pnlBSubSet = new System.Windows.Forms.Panel();
            this.labelBase50 = new System.Windows.Forms.Label();
            this.nUDDecimalPlaces = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.pnlBMainSet = new System.Windows.Forms.Panel();
            this.nUDFlotCount = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.cmbBChar = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBChangePrc = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBBasePrc = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBAdjPrc = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase53 = new System.Windows.Forms.Label();
            this.labelBase52 = new System.Windows.Forms.Label();
            this.labelBase51 = new System.Windows.Forms.Label();
            this.labelBase49 = new System.Windows.Forms.Label();
            this.labelBase48 = new System.Windows.Forms.Label();
            this.labelBase47 = new System.Windows.Forms.Label();
            this.labelBase46 = new System.Windows.Forms.Label();
            this.labelBase45 = new System.Windows.Forms.Label();
            this.btnBAutoAdjPrc = new CCWin.SkinControl.SkinButton();
            this.chkBToZero = new System.Windows.Forms.CheckBox();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBSubAdd = new CCWin.SkinControl.SkinButton();
            this.btnBSubDel = new System.Windows.Forms.Button();
            this.btnBResetPrc = new System.Windows.Forms.Button();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblGoodInfo = new System.Windows.Forms.Label();
            this.gpBoxFrm = new System.Windows.Forms.GroupBox();
            this.btnSpecialOfferList = new System.Windows.Forms.Button();
            this.chkBChangePrcType = new System.Windows.Forms.CheckBox();
            this.nTxtBDiffAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.cmbBUseType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnBChk = new System.Windows.Forms.Button();
            this.tGP = new Evsatra.Base.UserCrl.CommonCrl.TimeGP();
            this.btnBMainCancel = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnBMainDel = new System.Windows.Forms.Button();
            this.btnBModify = new System.Windows.Forms.Button();
            this.btnBMainAdd = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.dtBTDate = new System.Windows.Forms.DateTimePicker();
            this.dtBFDate = new System.Windows.Forms.DateTimePicker();
            this.dtBMain = new System.Windows.Forms.DateTimePicker();
            this.cmbBRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.pnlGrdData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMainDetails)).BeginInit();
            this.panelBase1.SuspendLayout();
            this.pnlBSubSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDecimalPlaces)).BeginInit();
            this.pnlBMainSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDFlotCount)).BeginInit();
            this.pnlB_Bottom.SuspendLayout();
            this.gpBoxFrm.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartAdjPrcTimer
            // 
            this.StartAdjPrcTimer.Enabled = true;
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // pnlGrdData
            // 
            this.pnlGrdData.Controls.Add(this.lbChkState);
            this.pnlGrdData.Controls.Add(this.dgvExMainDetails);
            this.pnlGrdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrdData.Location = new System.Drawing.Point(0, 68);
            this.pnlGrdData.Name = "pnlGrdData";
            this.pnlGrdData.Size = new System.Drawing.Size(1041, 459);
            this.pnlGrdData.TabIndex = 24;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.SystemColors.Window;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(841, 350);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 9;
            this.lbChkState.Text = "已审核";
            this.lbChkState.Visible = false;
            // 
            // dgvExMainDetails
            // 
            this.dgvExMainDetails.AllowDrop = true;
            this.dgvExMainDetails.AllowUserToAddRows = false;
            this.dgvExMainDetails.AllowUserToOrderColumns = true;
            this.dgvExMainDetails.AllowUserToResizeRows = false;
            this.dgvExMainDetails.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExMainDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExMainDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMainDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExMainDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExMainDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.AdjPrcNo,
            this.GoodCode,
            this.GoodName,
            this.PriceType,
            this.OriginalPrc,
            this.PresentPrc,
            this.DiffPrc,
            this.DiffPrcAmt,
            this.Unit,
            this.Quantity,
            this.Style,
            this.Factory,
            this.FactoryAddr});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExMainDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExMainDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExMainDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExMainDetails.EnableHeadersVisualStyles = false;
            this.dgvExMainDetails.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExMainDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvExMainDetails.Margin = new System.Windows.Forms.Padding(0);
            this.dgvExMainDetails.MultiSelect = false;
            this.dgvExMainDetails.Name = "dgvExMainDetails";
            this.dgvExMainDetails.ReadOnly = true;
            this.dgvExMainDetails.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMainDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExMainDetails.RowHeadersVisible = false;
            this.dgvExMainDetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvExMainDetails.RowTemplate.Height = 23;
            this.dgvExMainDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExMainDetails.Size = new System.Drawing.Size(1041, 459);
            this.dgvExMainDetails.Sort = new string[] {
        "ID",
        ""};
            this.dgvExMainDetails.TabIndex = 8;
            this.dgvExMainDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMainDetails_CellEndEdit);
            this.dgvExMainDetails.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExMainDetails_EditingControlShowing);
            this.dgvExMainDetails.SelectionChanged += new System.EventHandler(this.dgvExMainDetails_SelectionChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // AdjPrcNo
            // 
            this.AdjPrcNo.DataPropertyName = "AdjPrcNo";
            this.AdjPrcNo.HeaderText = "调价单号";
            this.AdjPrcNo.Name = "AdjPrcNo";
            this.AdjPrcNo.ReadOnly = true;
            this.AdjPrcNo.Visible = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 220;
            // 
            // PriceType
            // 
            this.PriceType.DataPropertyName = "PriceType";
            this.PriceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.PriceType.HeaderText = "价格类型";
            this.PriceType.Name = "PriceType";
            this.PriceType.ReadOnly = true;
            this.PriceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PriceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // OriginalPrc
            // 
            this.OriginalPrc.DataPropertyName = "OriginalPrc";
            this.OriginalPrc.HeaderText = "原价";
            this.OriginalPrc.Name = "OriginalPrc";
            this.OriginalPrc.ReadOnly = true;
            // 
            // PresentPrc
            // 
            this.PresentPrc.DataPropertyName = "PresentPrc";
            this.PresentPrc.HeaderText = "现价";
            this.PresentPrc.MaxInputLength = 12;
            this.PresentPrc.Name = "PresentPrc";
            this.PresentPrc.ReadOnly = true;
            // 
            // DiffPrc
            // 
            this.DiffPrc.DataPropertyName = "DiffPrc";
            this.DiffPrc.HeaderText = "差价";
            this.DiffPrc.Name = "DiffPrc";
            this.DiffPrc.ReadOnly = true;
            // 
            // DiffPrcAmt
            // 
            this.DiffPrcAmt.DataPropertyName = "DiffPrcAmt";
            this.DiffPrcAmt.HeaderText = "差价金额";
            this.DiffPrcAmt.Name = "DiffPrcAmt";
            this.DiffPrcAmt.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Visible = false;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 180;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            this.FactoryAddr.Visible = false;
            this.FactoryAddr.Width = 200;
            // 
            // panelBase1
            // 
            this.panelBase1.BackColor = System.Drawing.Color.Transparent;
            this.panelBase1.Controls.Add(this.pnlBSubSet);
            this.panelBase1.Controls.Add(this.pnlBMainSet);
            this.panelBase1.Controls.Add(this.btnBAutoAdjPrc);
            this.panelBase1.Controls.Add(this.chkBToZero);
            this.panelBase1.Controls.Add(this.labelBase1);
            this.panelBase1.Controls.Add(this.txtBRemark);
            this.panelBase1.Controls.Add(this.btnBSubAdd);
            this.panelBase1.Controls.Add(this.btnBSubDel);
            this.panelBase1.Controls.Add(this.btnBResetPrc);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 527);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(1041, 53);
            this.panelBase1.TabIndex = 23;
            // 
            // pnlBSubSet
            // 
            this.pnlBSubSet.Controls.Add(this.labelBase50);
            this.pnlBSubSet.Controls.Add(this.nUDDecimalPlaces);
            this.pnlBSubSet.Location = new System.Drawing.Point(510, 21);
            this.pnlBSubSet.Name = "pnlBSubSet";
            this.pnlBSubSet.Size = new System.Drawing.Size(120, 27);
            this.pnlBSubSet.TabIndex = 26;
            // 
            // labelBase50
            // 
            this.labelBase50.AutoSize = true;
            this.labelBase50.Location = new System.Drawing.Point(1, 9);
            this.labelBase50.Name = "labelBase50";
            this.labelBase50.Size = new System.Drawing.Size(53, 12);
            this.labelBase50.TabIndex = 5;
            this.labelBase50.Text = "取小数位";
            // 
            // nUDDecimalPlaces
            // 
            this.nUDDecimalPlaces.Location = new System.Drawing.Point(60, 3);
            this.nUDDecimalPlaces.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nUDDecimalPlaces.Name = "nUDDecimalPlaces";
            this.nUDDecimalPlaces.Size = new System.Drawing.Size(49, 21);
            this.nUDDecimalPlaces.TabIndex = 14;
            this.nUDDecimalPlaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nUDDecimalPlaces.ValueChanged += new System.EventHandler(this.nUDDecimalPlaces_ValueChanged);
            // 
            // pnlBMainSet
            // 
            this.pnlBMainSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBMainSet.Controls.Add(this.nUDFlotCount);
            this.pnlBMainSet.Controls.Add(this.cmbBChar);
            this.pnlBMainSet.Controls.Add(this.cmbBChangePrc);
            this.pnlBMainSet.Controls.Add(this.cmbBBasePrc);
            this.pnlBMainSet.Controls.Add(this.cmbBAdjPrc);
            this.pnlBMainSet.Controls.Add(this.labelBase53);
            this.pnlBMainSet.Controls.Add(this.labelBase52);
            this.pnlBMainSet.Controls.Add(this.labelBase51);
            this.pnlBMainSet.Controls.Add(this.labelBase49);
            this.pnlBMainSet.Controls.Add(this.labelBase48);
            this.pnlBMainSet.Controls.Add(this.labelBase47);
            this.pnlBMainSet.Controls.Add(this.labelBase46);
            this.pnlBMainSet.Controls.Add(this.labelBase45);
            this.pnlBMainSet.Location = new System.Drawing.Point(84, 4);
            this.pnlBMainSet.Name = "pnlBMainSet";
            this.pnlBMainSet.Size = new System.Drawing.Size(420, 49);
            this.pnlBMainSet.TabIndex = 23;
            // 
            // nUDFlotCount
            // 
            this.nUDFlotCount.Location = new System.Drawing.Point(353, 25);
            this.nUDFlotCount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDFlotCount.Name = "nUDFlotCount";
            this.nUDFlotCount.Size = new System.Drawing.Size(45, 21);
            this.nUDFlotCount.TabIndex = 13;
            // 
            // cmbBChar
            // 
            this.cmbBChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBChar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBChar.FormattingEnabled = true;
            this.cmbBChar.Location = new System.Drawing.Point(202, 25);
            this.cmbBChar.Name = "cmbBChar";
            this.cmbBChar.SelectedValueEX = null;
            this.cmbBChar.SelectedValueEX_Int = null;
            this.cmbBChar.SelectedValueEX_Str = "";
            this.cmbBChar.Size = new System.Drawing.Size(39, 20);
            this.cmbBChar.TabIndex = 12;
            this.cmbBChar.SelectedIndexChanged += new System.EventHandler(this.cmbBChar_SelectedIndexChanged);
            // 
            // cmbBChangePrc
            // 
            this.cmbBChangePrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBChangePrc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBChangePrc.FormattingEnabled = true;
            this.cmbBChangePrc.Items.AddRange(new object[] {
            ""});
            this.cmbBChangePrc.Location = new System.Drawing.Point(246, 25);
            this.cmbBChangePrc.Name = "cmbBChangePrc";
            this.cmbBChangePrc.SelectedValueEX = null;
            this.cmbBChangePrc.SelectedValueEX_Int = null;
            this.cmbBChangePrc.SelectedValueEX_Str = "";
            this.cmbBChangePrc.Size = new System.Drawing.Size(84, 20);
            this.cmbBChangePrc.TabIndex = 11;
            this.cmbBChangePrc.SelectedIndexChanged += new System.EventHandler(this.cmbBChangePrc_SelectedIndexChanged);
            // 
            // cmbBBasePrc
            // 
            this.cmbBBasePrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBasePrc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBasePrc.FormattingEnabled = true;
            this.cmbBBasePrc.Location = new System.Drawing.Point(114, 25);
            this.cmbBBasePrc.Name = "cmbBBasePrc";
            this.cmbBBasePrc.SelectedValueEX = null;
            this.cmbBBasePrc.SelectedValueEX_Int = null;
            this.cmbBBasePrc.SelectedValueEX_Str = "";
            this.cmbBBasePrc.Size = new System.Drawing.Size(84, 20);
            this.cmbBBasePrc.TabIndex = 10;
            this.cmbBBasePrc.SelectedIndexChanged += new System.EventHandler(this.cmbBBasePrc_SelectedIndexChanged);
            // 
            // cmbBAdjPrc
            // 
            this.cmbBAdjPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBAdjPrc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBAdjPrc.FormattingEnabled = true;
            this.cmbBAdjPrc.Items.AddRange(new object[] {
            ""});
            this.cmbBAdjPrc.Location = new System.Drawing.Point(3, 25);
            this.cmbBAdjPrc.Name = "cmbBAdjPrc";
            this.cmbBAdjPrc.SelectedValueEX = null;
            this.cmbBAdjPrc.SelectedValueEX_Int = null;
            this.cmbBAdjPrc.SelectedValueEX_Str = "";
            this.cmbBAdjPrc.Size = new System.Drawing.Size(84, 20);
            this.cmbBAdjPrc.TabIndex = 9;
            this.cmbBAdjPrc.SelectedIndexChanged += new System.EventHandler(this.cmbBAdjPrc_SelectedIndexChanged);
            // 
            // labelBase53
            // 
            this.labelBase53.AutoSize = true;
            this.labelBase53.Location = new System.Drawing.Point(404, 29);
            this.labelBase53.Name = "labelBase53";
            this.labelBase53.Size = new System.Drawing.Size(11, 12);
            this.labelBase53.TabIndex = 8;
            this.labelBase53.Text = "%";
            // 
            // labelBase52
            // 
            this.labelBase52.AutoSize = true;
            this.labelBase52.Location = new System.Drawing.Point(336, 29);
            this.labelBase52.Name = "labelBase52";
            this.labelBase52.Size = new System.Drawing.Size(11, 12);
            this.labelBase52.TabIndex = 7;
            this.labelBase52.Text = "*";
            // 
            // labelBase51
            // 
            this.labelBase51.AutoSize = true;
            this.labelBase51.Location = new System.Drawing.Point(96, 29);
            this.labelBase51.Name = "labelBase51";
            this.labelBase51.Size = new System.Drawing.Size(11, 12);
            this.labelBase51.TabIndex = 6;
            this.labelBase51.Text = "=";
            // 
            // labelBase49
            // 
            this.labelBase49.AutoSize = true;
            this.labelBase49.Location = new System.Drawing.Point(352, 6);
            this.labelBase49.Name = "labelBase49";
            this.labelBase49.Size = new System.Drawing.Size(41, 12);
            this.labelBase49.TabIndex = 4;
            this.labelBase49.Text = "百分比";
            // 
            // labelBase48
            // 
            this.labelBase48.AutoSize = true;
            this.labelBase48.Location = new System.Drawing.Point(263, 6);
            this.labelBase48.Name = "labelBase48";
            this.labelBase48.Size = new System.Drawing.Size(29, 12);
            this.labelBase48.TabIndex = 3;
            this.labelBase48.Text = "变价";
            // 
            // labelBase47
            // 
            this.labelBase47.AutoSize = true;
            this.labelBase47.Location = new System.Drawing.Point(204, 6);
            this.labelBase47.Name = "labelBase47";
            this.labelBase47.Size = new System.Drawing.Size(41, 12);
            this.labelBase47.TabIndex = 2;
            this.labelBase47.Text = "加(减)";
            // 
            // labelBase46
            // 
            this.labelBase46.AutoSize = true;
            this.labelBase46.Location = new System.Drawing.Point(134, 6);
            this.labelBase46.Name = "labelBase46";
            this.labelBase46.Size = new System.Drawing.Size(41, 12);
            this.labelBase46.TabIndex = 1;
            this.labelBase46.Text = "基准价";
            // 
            // labelBase45
            // 
            this.labelBase45.AutoSize = true;
            this.labelBase45.Location = new System.Drawing.Point(18, 6);
            this.labelBase45.Name = "labelBase45";
            this.labelBase45.Size = new System.Drawing.Size(41, 12);
            this.labelBase45.TabIndex = 0;
            this.labelBase45.Text = "被调价";
            // 
            // btnBAutoAdjPrc
            // 
            this.btnBAutoAdjPrc.BackColor = System.Drawing.Color.Transparent;
            this.btnBAutoAdjPrc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBAutoAdjPrc.DownBack = null;
            this.btnBAutoAdjPrc.Location = new System.Drawing.Point(632, 2);
            this.btnBAutoAdjPrc.MouseBack = null;
            this.btnBAutoAdjPrc.Name = "btnBAutoAdjPrc";
            this.btnBAutoAdjPrc.NormlBack = null;
            this.btnBAutoAdjPrc.Size = new System.Drawing.Size(96, 23);
            this.btnBAutoAdjPrc.TabIndex = 24;
            this.btnBAutoAdjPrc.Text = "批量计算新价";
            this.btnBAutoAdjPrc.UseVisualStyleBackColor = true;
            this.btnBAutoAdjPrc.Click += new System.EventHandler(this.btnBAutoAdjPrc_Click);
            // 
            // chkBToZero
            // 
            this.chkBToZero.AutoSize = true;
            this.chkBToZero.Checked = true;
            this.chkBToZero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBToZero.Location = new System.Drawing.Point(510, 6);
            this.chkBToZero.Name = "chkBToZero";
            this.chkBToZero.Size = new System.Drawing.Size(120, 16);
            this.chkBToZero.TabIndex = 20;
            this.chkBToZero.Text = "变价小于零记为零";
            this.chkBToZero.UseVisualStyleBackColor = true;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(734, 8);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(29, 12);
            this.labelBase1.TabIndex = 21;
            this.labelBase1.Text = "备注";
            // 
            // txtBRemark
            // 
            this.txtBRemark.Location = new System.Drawing.Point(763, 4);
            this.txtBRemark.MaxLength = 1000;
            this.txtBRemark.Multiline = true;
            this.txtBRemark.Name = "txtBRemark";
            this.txtBRemark.Size = new System.Drawing.Size(234, 47);
            this.txtBRemark.TabIndex = 24;
            // 
            // btnBSubAdd
            // 
            this.btnBSubAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnBSubAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBSubAdd.DownBack = null;
            this.btnBSubAdd.Location = new System.Drawing.Point(2, 4);
            this.btnBSubAdd.MouseBack = null;
            this.btnBSubAdd.Name = "btnBSubAdd";
            this.btnBSubAdd.NormlBack = null;
            this.btnBSubAdd.Size = new System.Drawing.Size(75, 23);
            this.btnBSubAdd.TabIndex = 18;
            this.btnBSubAdd.Text = "增加明细";
            this.btnBSubAdd.UseVisualStyleBackColor = true;
            this.btnBSubAdd.Click += new System.EventHandler(this.btnBSubAdd_Click);
            // 
            // btnBSubDel
            // 
            this.btnBSubDel.Location = new System.Drawing.Point(2, 27);
            this.btnBSubDel.Name = "btnBSubDel";
            this.btnBSubDel.Size = new System.Drawing.Size(75, 23);
            this.btnBSubDel.TabIndex = 19;
            this.btnBSubDel.Text = "删除明细";
            this.btnBSubDel.UseVisualStyleBackColor = true;
            this.btnBSubDel.Click += new System.EventHandler(this.btnBSubDel_Click);
            // 
            // btnBResetPrc
            // 
            this.btnBResetPrc.Location = new System.Drawing.Point(632, 27);
            this.btnBResetPrc.Name = "btnBResetPrc";
            this.btnBResetPrc.Size = new System.Drawing.Size(96, 23);
            this.btnBResetPrc.TabIndex = 21;
            this.btnBResetPrc.Text = "批量现价置零";
            this.btnBResetPrc.UseVisualStyleBackColor = true;
            this.btnBResetPrc.Click += new System.EventHandler(this.btnBResetPrc_Click);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(253)))), ((int)(((byte)(217)))));
            this.pnlB_Bottom.Controls.Add(this.labelBase4);
            this.pnlB_Bottom.Controls.Add(this.lblGoodInfo);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 580);
            this.pnlB_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(1041, 20);
            this.pnlB_Bottom.TabIndex = 11;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.BackColor = System.Drawing.Color.CadetBlue;
            this.labelBase4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase4.Location = new System.Drawing.Point(0, 0);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(0, 12);
            this.labelBase4.TabIndex = 11;
            // 
            // lblGoodInfo
            // 
            this.lblGoodInfo.AutoSize = true;
            this.lblGoodInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblGoodInfo.Location = new System.Drawing.Point(7, 4);
            this.lblGoodInfo.Name = "lblGoodInfo";
            this.lblGoodInfo.Size = new System.Drawing.Size(0, 12);
            this.lblGoodInfo.TabIndex = 10;
            // 
            // gpBoxFrm
            // 
            this.gpBoxFrm.BackColor = System.Drawing.Color.Transparent;
            this.gpBoxFrm.Controls.Add(this.btnSpecialOfferList);
            this.gpBoxFrm.Controls.Add(this.chkBChangePrcType);
            this.gpBoxFrm.Controls.Add(this.nTxtBDiffAmt);
            this.gpBoxFrm.Controls.Add(this.cmbBUseType);
            this.gpBoxFrm.Controls.Add(this.labelBase2);
            this.gpBoxFrm.Controls.Add(this.btnBChk);
            this.gpBoxFrm.Controls.Add(this.tGP);
            this.gpBoxFrm.Controls.Add(this.btnBMainCancel);
            this.gpBoxFrm.Controls.Add(this.labelBase3);
            this.gpBoxFrm.Controls.Add(this.btnBSave);
            this.gpBoxFrm.Controls.Add(this.btnBMainDel);
            this.gpBoxFrm.Controls.Add(this.btnBModify);
            this.gpBoxFrm.Controls.Add(this.btnBMainAdd);
            this.gpBoxFrm.Controls.Add(this.btnBImport);
            this.gpBoxFrm.Controls.Add(this.dtBTDate);
            this.gpBoxFrm.Controls.Add(this.dtBFDate);
            this.gpBoxFrm.Controls.Add(this.dtBMain);
            this.gpBoxFrm.Controls.Add(this.cmbBRsn);
            this.gpBoxFrm.Controls.Add(this.txtBNo);
            this.gpBoxFrm.Controls.Add(this.labelBase33);
            this.gpBoxFrm.Controls.Add(this.labelBase30);
            this.gpBoxFrm.Controls.Add(this.labelBase29);
            this.gpBoxFrm.Controls.Add(this.labelBase28);
            this.gpBoxFrm.Controls.Add(this.labelBase27);
            this.gpBoxFrm.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBoxFrm.Location = new System.Drawing.Point(0, 0);
            this.gpBoxFrm.Margin = new System.Windows.Forms.Padding(0);
            this.gpBoxFrm.Name = "gpBoxFrm";
            this.gpBoxFrm.Size = new System.Drawing.Size(1041, 68);
            this.gpBoxFrm.TabIndex = 1;
            this.gpBoxFrm.TabStop = false;
            // 
            // btnSpecialOfferList
            // 
            this.btnSpecialOfferList.Location = new System.Drawing.Point(606, 17);
            this.btnSpecialOfferList.Name = "btnSpecialOfferList";
            this.btnSpecialOfferList.Size = new System.Drawing.Size(75, 23);
            this.btnSpecialOfferList.TabIndex = 41;
            this.btnSpecialOfferList.Text = "特价周期";
            this.btnSpecialOfferList.UseVisualStyleBackColor = true;
            this.btnSpecialOfferList.Click += new System.EventHandler(this.btnSpecialOfferList_Click);
            // 
            // chkBChangePrcType
            // 
            this.chkBChangePrcType.AutoSize = true;
            this.chkBChangePrcType.Location = new System.Drawing.Point(623, 47);
            this.chkBChangePrcType.Name = "chkBChangePrcType";
            this.chkBChangePrcType.Size = new System.Drawing.Size(120, 16);
            this.chkBChangePrcType.TabIndex = 27;
            this.chkBChangePrcType.Text = "批量更改价格类型";
            this.chkBChangePrcType.UseVisualStyleBackColor = true;
            this.chkBChangePrcType.CheckedChanged += new System.EventHandler(this.chkBChangePrcType_CheckedChanged);
            // 
            // nTxtBDiffAmt
            // 
            this.nTxtBDiffAmt.BackColor = System.Drawing.Color.White;
            this.nTxtBDiffAmt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nTxtBDiffAmt.CustomMaxDecimalLength = 2;
            this.nTxtBDiffAmt.CustomMaxIntegerLength = 9;
            this.nTxtBDiffAmt.CustomMinDecimalLength = 2;
            this.nTxtBDiffAmt.CustomMinIntegerLength = 0;
            this.nTxtBDiffAmt.Location = new System.Drawing.Point(944, 48);
            this.nTxtBDiffAmt.Name = "nTxtBDiffAmt";
            this.nTxtBDiffAmt.ReadOnly = true;
            this.nTxtBDiffAmt.Size = new System.Drawing.Size(78, 14);
            this.nTxtBDiffAmt.TabIndex = 25;
            this.nTxtBDiffAmt.Text = "0.00";
            this.nTxtBDiffAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // cmbBUseType
            // 
            this.cmbBUseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBUseType.Enabled = false;
            this.cmbBUseType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBUseType.FormattingEnabled = true;
            this.cmbBUseType.Items.AddRange(new object[] {
            ""});
            this.cmbBUseType.Location = new System.Drawing.Point(744, 45);
            this.cmbBUseType.Name = "cmbBUseType";
            this.cmbBUseType.SelectedValueEX = null;
            this.cmbBUseType.SelectedValueEX_Int = null;
            this.cmbBUseType.SelectedValueEX_Str = "";
            this.cmbBUseType.Size = new System.Drawing.Size(108, 20);
            this.cmbBUseType.TabIndex = 25;
            this.cmbBUseType.SelectedIndexChanged += new System.EventHandler(this.cmbBUseType_SelectedIndexChanged);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(873, 49);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 22;
            this.labelBase2.Text = "相差总金额";
            // 
            // btnBChk
            // 
            this.btnBChk.Enabled = false;
            this.btnBChk.Location = new System.Drawing.Point(973, 11);
            this.btnBChk.Name = "btnBChk";
            this.btnBChk.Size = new System.Drawing.Size(51, 23);
            this.btnBChk.TabIndex = 40;
            this.btnBChk.Text = "审 核";
            this.btnBChk.UseVisualStyleBackColor = true;
            this.btnBChk.Click += new System.EventHandler(this.btnBChk_Click);
            // 
            // tGP
            // 
            this.tGP.Location = new System.Drawing.Point(468, 15);
            this.tGP.Name = "tGP";
            this.tGP.Size = new System.Drawing.Size(132, 27);
            this.tGP.TabIndex = 27;
            this.tGP.TimeE = "15:10";
            this.tGP.TimeS = "15:10";
            this.tGP.Leave += new System.EventHandler(this.tGP_Leave);
            // 
            // btnBMainCancel
            // 
            this.btnBMainCancel.Location = new System.Drawing.Point(915, 11);
            this.btnBMainCancel.Name = "btnBMainCancel";
            this.btnBMainCancel.Size = new System.Drawing.Size(51, 23);
            this.btnBMainCancel.TabIndex = 39;
            this.btnBMainCancel.Text = "取 消";
            this.btnBMainCancel.UseVisualStyleBackColor = true;
            this.btnBMainCancel.Click += new System.EventHandler(this.btnBMainCancel_Click);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(415, 22);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(53, 12);
            this.labelBase3.TabIndex = 26;
            this.labelBase3.Text = "特价时段";
            // 
            // btnBSave
            // 
            this.btnBSave.Location = new System.Drawing.Point(857, 11);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(51, 23);
            this.btnBSave.TabIndex = 38;
            this.btnBSave.Text = "保 存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // btnBMainDel
            // 
            this.btnBMainDel.Enabled = false;
            this.btnBMainDel.Location = new System.Drawing.Point(799, 11);
            this.btnBMainDel.Name = "btnBMainDel";
            this.btnBMainDel.Size = new System.Drawing.Size(51, 23);
            this.btnBMainDel.TabIndex = 37;
            this.btnBMainDel.Text = "删 除";
            this.btnBMainDel.UseVisualStyleBackColor = true;
            this.btnBMainDel.Click += new System.EventHandler(this.btnBMainDel_Click);
            // 
            // btnBModify
            // 
            this.btnBModify.Enabled = false;
            this.btnBModify.Location = new System.Drawing.Point(741, 11);
            this.btnBModify.Name = "btnBModify";
            this.btnBModify.Size = new System.Drawing.Size(51, 23);
            this.btnBModify.TabIndex = 36;
            this.btnBModify.Text = "修 改";
            this.btnBModify.UseVisualStyleBackColor = true;
            this.btnBModify.Click += new System.EventHandler(this.btnBModify_Click);
            // 
            // btnBMainAdd
            // 
            this.btnBMainAdd.Enabled = false;
            this.btnBMainAdd.Location = new System.Drawing.Point(683, 11);
            this.btnBMainAdd.Name = "btnBMainAdd";
            this.btnBMainAdd.Size = new System.Drawing.Size(51, 23);
            this.btnBMainAdd.TabIndex = 35;
            this.btnBMainAdd.Text = "新 增";
            this.btnBMainAdd.UseVisualStyleBackColor = true;
            this.btnBMainAdd.Click += new System.EventHandler(this.btnBMainAdd_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(420, 44);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(151, 23);
            this.btnBImport.TabIndex = 22;
            this.btnBImport.Text = "调入需调价商品";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
            // 
            // dtBTDate
            // 
            this.dtBTDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBTDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBTDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBTDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBTDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBTDate.CustomFormat = "yyyy-MM-dd";
            this.dtBTDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBTDate.Location = new System.Drawing.Point(313, 18);
            this.dtBTDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBTDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBTDate.Name = "dtBTDate";
            this.dtBTDate.Size = new System.Drawing.Size(89, 21);
            this.dtBTDate.TabIndex = 11;
            this.dtBTDate.ValueChanged += new System.EventHandler(this.dtBTDate_ValueChanged);
            // 
            // dtBFDate
            // 
            this.dtBFDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBFDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBFDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBFDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBFDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBFDate.CustomFormat = "yyyy-MM-dd";
            this.dtBFDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBFDate.Location = new System.Drawing.Point(209, 18);
            this.dtBFDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBFDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBFDate.Name = "dtBFDate";
            this.dtBFDate.Size = new System.Drawing.Size(89, 21);
            this.dtBFDate.TabIndex = 10;
            this.dtBFDate.ValueChanged += new System.EventHandler(this.dtBTDate_ValueChanged);
            // 
            // dtBMain
            // 
            this.dtBMain.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBMain.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBMain.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBMain.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBMain.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBMain.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtBMain.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBMain.Location = new System.Drawing.Point(59, 44);
            this.dtBMain.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBMain.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBMain.Name = "dtBMain";
            this.dtBMain.Size = new System.Drawing.Size(146, 21);
            this.dtBMain.TabIndex = 9;
            // 
            // cmbBRsn
            // 
            this.cmbBRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRsn.FormattingEnabled = true;
            this.cmbBRsn.Location = new System.Drawing.Point(255, 45);
            this.cmbBRsn.Name = "cmbBRsn";
            this.cmbBRsn.SelectedValueEX = null;
            this.cmbBRsn.SelectedValueEX_Int = null;
            this.cmbBRsn.SelectedValueEX_Str = "";
            this.cmbBRsn.Size = new System.Drawing.Size(148, 20);
            this.cmbBRsn.TabIndex = 8;
            // 
            // txtBNo
            // 
            this.txtBNo.BackColor = System.Drawing.Color.White;
            this.txtBNo.ForeColor = System.Drawing.Color.Red;
            this.txtBNo.Location = new System.Drawing.Point(59, 18);
            this.txtBNo.Name = "txtBNo";
            this.txtBNo.ReadOnly = true;
            this.txtBNo.Size = new System.Drawing.Size(106, 21);
            this.txtBNo.TabIndex = 7;
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(213, 49);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(41, 12);
            this.labelBase33.TabIndex = 6;
            this.labelBase33.Text = "经手人";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(301, 22);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(11, 12);
            this.labelBase30.TabIndex = 3;
            this.labelBase30.Text = "-";
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(169, 22);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(41, 12);
            this.labelBase29.TabIndex = 2;
            this.labelBase29.Text = "特价日";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(3, 49);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(53, 12);
            this.labelBase28.TabIndex = 1;
            this.labelBase28.Text = "单据日期";
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(6, 22);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(53, 12);
            this.labelBase27.TabIndex = 0;
            this.labelBase27.Text = "单    号";
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(1041, 0);
            this.pnlB_Top.TabIndex = 10;
            // 
            // UCAdjPrc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGrdData);
            this.Controls.Add(this.panelBase1);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.gpBoxFrm);
            this.Controls.Add(this.pnlB_Top);
            this.Name = "UCAdjPrc";
            this.Size = new System.Drawing.Size(1041, 600);
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.pnlGrdData.ResumeLayout(false);
            this.pnlGrdData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMainDetails)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            this.pnlBSubSet.ResumeLayout(false);
            this.pnlBSubSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDecimalPlaces)).EndInit();
            this.pnlBMainSet.ResumeLayout(false);
            this.pnlBMainSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDFlotCount)).EndInit();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pnlB_Bottom.PerformLayout();
            this.gpBoxFrm.ResumeLayout(false);
            this.gpBoxFrm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpBoxFrm;
        private System.Windows.Forms.Label labelBase3;
        private NumTextBox nTxtBDiffAmt;
        private TextBoxEx txtBRemark;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.DateTimePicker dtBTDate;
        private System.Windows.Forms.DateTimePicker dtBFDate;
        private System.Windows.Forms.DateTimePicker dtBMain;
        private ComboBoxEx cmbBRsn;
        private TextBoxEx txtBNo;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.Label labelBase29;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label labelBase27;
        private System.Windows.Forms.Panel pnlB_Top;
        private System.Windows.Forms.Button btnBChk;
        private System.Windows.Forms.Button btnBMainCancel;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.Button btnBMainDel;
        private System.Windows.Forms.Button btnBModify;
        private System.Windows.Forms.Button btnBMainAdd;
        private System.Windows.Forms.Timer StartAdjPrcTimer;
        private System.Windows.Forms.ErrorProvider errorP;
        private DataGridViewEx dgvExMainDetails;
        private TimeGP tGP;
        private Panel pnlB_Bottom;
        private Label labelBase4;
        private System.Windows.Forms.Label lblGoodInfo;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.CheckBox chkBChangePrcType;
        private System.Windows.Forms.Panel pnlBSubSet;
        private System.Windows.Forms.Label labelBase50;
        private NumUpDownEx nUDDecimalPlaces;
        private ComboBoxEx cmbBUseType;
        private System.Windows.Forms.Panel pnlBMainSet;
        private NumUpDownEx nUDFlotCount;
        private ComboBoxEx cmbBChar;
        private ComboBoxEx cmbBChangePrc;
        private ComboBoxEx cmbBBasePrc;
        private ComboBoxEx cmbBAdjPrc;
        private System.Windows.Forms.Label labelBase53;
        private System.Windows.Forms.Label labelBase52;
        private System.Windows.Forms.Label labelBase51;
        private System.Windows.Forms.Label labelBase49;
        private System.Windows.Forms.Label labelBase48;
        private System.Windows.Forms.Label labelBase47;
        private System.Windows.Forms.Label labelBase46;
        private System.Windows.Forms.Label labelBase45;
        private System.Windows.Forms.Button btnBResetPrc;
        private System.Windows.Forms.CheckBox chkBToZero;
        private System.Windows.Forms.Button btnBSubDel;
        private System.Windows.Forms.Button btnBImport;
        private System.Windows.Forms.Panel pnlGrdData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjPrcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewComboBoxColumn PriceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalPrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PresentPrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiffPrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiffPrcAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.ComponentModel.IContainer components = null;
        private Button btnSpecialOfferList;
        private CCWin.SkinControl.SkinButton btnBAutoAdjPrc;
        private CCWin.SkinControl.SkinButton btnBSubAdd;
    }
}
