/*
 * A WinForms dialog that splits whole units of one goods batch into retail units, which this
 * dialog's labels call 拆零. The row constructor copies a grid row into labels and fields, and the
 * Load handler sets up the operator, the checker list and the optional supervision-code (监管码)
 * controls. The quantity in numRetail comes from typing, or from scanned or added supervision
 * codes. Those codes collect in the ucMonCode1 grid, and intMonCodeQty keeps the sum of their
 * quantities. btnRetail_Click adjusts the stock counters, builds a batch model and the history
 * records from the form state, and passes them to RetailService.Retail. If that call fails or
 * throws, the counters go back to their earlier values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.TradeManage.Retail
{
    /// <summary>
    /// 拆零功能界面。
    /// </summary>
    public class frmRetailEdit : frmEdit
    {
        /// <summary>
        /// Designer-only constructor; the row overload chains to it so the controls exist before
        /// any label is filled.
        /// </summary>
        public frmRetailEdit()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row must have every column read below with a non-null Value, because each one goes
        /// through Value.ToString(). StkQty, RetailStkQty and RetailRate must also parse as Int32,
        /// or Convert.ToInt32 throws and the form is never built.
        /// </summary>
        public frmRetailEdit(DataGridViewRow row)
            : this()
        {
            this.lblGoodCode.Text = row.Cells["GoodCode"].Value.ToString();
            this.lblStkQty.Text = row.Cells["StkQty"].Value.ToString();
            this.lblRetailStkQty.Text = row.Cells["RetailStkQty"].Value.ToString();
            this.lblRetailRate.Text = row.Cells["RetailRate"].Value.ToString();
            // Names shorter than 18 characters are shown as they are. Longer ones get a line break
            // after the 18th character, so a 20-character name shows 18 characters, a break, then
            // the last 2. A name of exactly 18 characters ends with a break followed by nothing.
            this.lblGoodName.Text = row.Cells["GoodName"].Value.ToString().Length < 18 ? row.Cells["GoodName"].Value.ToString() : row.Cells["GoodName"].Value.ToString().Substring(0, 18) + "\r\n" + row.Cells["GoodName"].Value.ToString().Substring(18, row.Cells["GoodName"].Value.ToString().Length - 18);
            this.lblFactory.Text = row.Cells["Factory"].Value.ToString();
            this.lblBatchNo.Text = row.Cells["BatchNo"].Value.ToString();
            this.lblRetailUnit.Text = row.Cells["RetailUnit"].Value.ToString();
            this.lblUnit.Text = row.Cells["Unit"].Value.ToString();

            // These fields keep the state of the batch before the split; btnRetail_Click changes
            // them and GetBatch reads them.
            strGoodCode = row.Cells["GoodCode"].Value.ToString();
            intStkQty = Convert.ToInt32(row.Cells["StkQty"].Value.ToString());
            intRetailStkQty = Convert.ToInt32(row.Cells["RetailStkQty"].Value.ToString());
            strBatchNo = row.Cells["BatchNo"].Value.ToString();
            intRetailRate = Convert.ToInt32(row.Cells["RetailRate"].Value.ToString());
            // An empty price cell leaves the field at 0. For NewRetailsPurcPrice, that 0 is the
            // value GetBatch tests to decide whether to derive a retail purchase price.
            if (!string.IsNullOrEmpty(row.Cells["NewRetailsPurcPrice"].Value.ToString()))
            {
                this.decNewRetailsPurcPrice = Convert.ToDecimal(row.Cells["NewRetailsPurcPrice"].Value.ToString());
            }
            if (!string.IsNullOrEmpty(row.Cells["NewPurcPrice"].Value.ToString()))
            {
                this.decNewPurcPrice = Convert.ToDecimal(row.Cells["NewPurcPrice"].Value.ToString());
            }
        }

        /// <summary>
        /// Service whose Retail method gets the history list, the batch model and both increments
        /// in one call.
        /// </summary>
        RetailService bll = new RetailService();
        /// <summary>
        /// Used only by txtMonCode_Leave, to look up code mappings and goods records.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// btnAdd_Click and GetRetailList never use this instance; BindCmBox reads only its OperID
        /// when it builds the checker filter.
        /// </summary>
        JXC_Good_RetailHistory model = new JXC_Good_RetailHistory();//拆零明细Model
        int intStkQty = 0;                                          //拆零前整库存
        int intRetailStkQty = 0;                                    //拆零前拆零库存
        /// <summary>
        /// The gaps are recomputed on every btnRetail_Click from the entered quantity. They are not
        /// reset when a save fails.
        /// </summary>
        int intStkQtyGap = 0;                                       //拆零后整库存增量
        int intRetailStkQtyGap = 0;                                 //拆零后拆零库存增量
        /// <summary>
        /// Retail units per whole unit. It multiplies the entered quantity in
        /// numRetail_ValueChanged and btnRetail_Click, and divides the purchase price in GetBatch.
        /// </summary>
        int intRetailRate = 0;                                      //拆零比例
        string strGoodCode = "";                                    //商品编码
        string strBatchNo = "";                                     //商品批号
        /// <summary>
        /// The two purchase prices stay 0 when the row cells are empty.
        /// </summary>
        decimal decNewRetailsPurcPrice = 0;
        decimal decNewPurcPrice = 0;
        /// <summary>
        /// Running sum of the quantities of all codes in the ucMonCode1 grid. txtMonCode_Leave,
        /// btnAdd_Click and DelMonCode change it; btnRetail_Click and GetRetailList compare it with
        /// numRetail.
        /// </summary>
        int intMonCodeQty=0;                                        //监管码对应数量

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase16;
        private NumUpDownEx numRetail;
        private System.Windows.Forms.Button btnRetail;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblGoodName;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.Label lblBatchNo;
        private System.Windows.Forms.Label lblFactory;
        private System.Windows.Forms.Label lblRetailRate;
        private System.Windows.Forms.Label lblStkQty;
        private System.Windows.Forms.Label lblRetailStkQty;
        private System.Windows.Forms.Label lblRetailUnit;
        private System.Windows.Forms.Label lblRetailNum;
        private System.Windows.Forms.Label labelBase2;
        private DateTimeEx dtRetail;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private TextBoxEx txtRemark;
        private System.Windows.Forms.Label lblMonCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.Label lbMonQty;
        private NumUpDownEx numMonQty;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbChecker;
        private ComboBoxEx cbChecker;

        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, which owns the extended controls created with
            // this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Builds the layout and wires the handlers. numRetail.ValueChanged goes to
        /// numRetail_ValueChanged, and txtMonCode.Leave goes to txtMonCode_Leave. The buttons and
        /// Load get their own handlers, and Control_KeyPress is attached to most input controls.
        /// Both numeric boxes allow up to 99999999, and btnExit is the form's CancelButton, so Esc
        /// also triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.numRetail = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnRetail = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.lblFactory = new System.Windows.Forms.Label();
            this.lblRetailRate = new System.Windows.Forms.Label();
            this.lblStkQty = new System.Windows.Forms.Label();
            this.lblRetailStkQty = new System.Windows.Forms.Label();
            this.lblRetailUnit = new System.Windows.Forms.Label();
            this.lblRetailNum = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.dtRetail = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMonCode = new System.Windows.Forms.Label();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.lbMonQty = new System.Windows.Forms.Label();
            this.numMonQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbChecker = new System.Windows.Forms.Label();
            this.cbChecker = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonQty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.BackgroundImage = null;
            this.panelData.Controls.Add(this.cbChecker);
            this.panelData.Controls.Add(this.lbChecker);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.btnAdd);
            this.panelData.Controls.Add(this.numMonQty);
            this.panelData.Controls.Add(this.lbMonQty);
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.userSelectControl1);
            this.panelData.Controls.Add(this.txtMonCode);
            this.panelData.Controls.Add(this.lblMonCode);
            this.panelData.Controls.Add(this.txtRemark);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.dtRetail);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.lblRetailNum);
            this.panelData.Controls.Add(this.lblRetailUnit);
            this.panelData.Controls.Add(this.lblRetailStkQty);
            this.panelData.Controls.Add(this.lblStkQty);
            this.panelData.Controls.Add(this.lblRetailRate);
            this.panelData.Controls.Add(this.lblFactory);
            this.panelData.Controls.Add(this.lblBatchNo);
            this.panelData.Controls.Add(this.lblGoodName);
            this.panelData.Controls.Add(this.lblGoodCode);
            this.panelData.Controls.Add(this.lblUnit);
            this.panelData.Controls.Add(this.numRetail);
            this.panelData.Controls.Add(this.labelBase16);
            this.panelData.Controls.Add(this.labelBase15);
            this.panelData.Controls.Add(this.labelBase11);
            this.panelData.Controls.Add(this.labelBase10);
            this.panelData.Controls.Add(this.labelBase9);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Controls.Add(this.lbl2);
            this.panelData.Size = new System.Drawing.Size(504, 347);
            this.panelData.TabIndex = 0;
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Controls.Add(this.btnRetail);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 394);
            this.panelBottom_Base.Size = new System.Drawing.Size(505, 40);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnRetail, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(495, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(474, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(505, 47);
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl2.Location = new System.Drawing.Point(14, 19);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(65, 12);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "商品编码：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase1.Location = new System.Drawing.Point(14, 75);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 4;
            this.labelBase1.Text = "批    号：";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase8.Location = new System.Drawing.Point(292, 19);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 18;
            this.labelBase8.Text = "拆零比例：";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase9.Location = new System.Drawing.Point(14, 47);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(65, 12);
            this.labelBase9.TabIndex = 20;
            this.labelBase9.Text = "商品名称：";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase10.Location = new System.Drawing.Point(292, 47);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(65, 12);
            this.labelBase10.TabIndex = 22;
            this.labelBase10.Text = "整库存量：";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase11.Location = new System.Drawing.Point(292, 75);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(65, 12);
            this.labelBase11.TabIndex = 24;
            this.labelBase11.Text = "拆零库存：";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase15.Location = new System.Drawing.Point(14, 103);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(65, 12);
            this.labelBase15.TabIndex = 32;
            this.labelBase15.Text = "生产厂家：";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase16.Location = new System.Drawing.Point(10, 269);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(65, 12);
            this.labelBase16.TabIndex = 34;
            this.labelBase16.Text = "拆零数量：";
            // 
            // numRetail
            // 
            this.numRetail.Location = new System.Drawing.Point(75, 265);
            this.numRetail.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numRetail.Name = "numRetail";
            this.numRetail.Size = new System.Drawing.Size(82, 21);
            this.numRetail.TabIndex = 6;
            this.numRetail.ValueChanged += new System.EventHandler(this.numRetail_ValueChanged);
            this.numRetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // btnRetail
            // 
            this.btnRetail.Location = new System.Drawing.Point(329, 9);
            this.btnRetail.Name = "btnRetail";
            this.btnRetail.Size = new System.Drawing.Size(75, 23);
            this.btnRetail.TabIndex = 36;
            this.btnRetail.Text = "拆  零";
            this.btnRetail.UseVisualStyleBackColor = true;
            this.btnRetail.Click += new System.EventHandler(this.btnRetail_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(410, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 37;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnit.Location = new System.Drawing.Point(163, 269);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(35, 12);
            this.lblUnit.TabIndex = 38;
            this.lblUnit.Text = "label";
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(77, 19);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 40;
            this.lblGoodCode.Text = "labelBase3";
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(77, 47);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 41;
            this.lblGoodName.Text = "labelBase3";
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Location = new System.Drawing.Point(77, 75);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(65, 12);
            this.lblBatchNo.TabIndex = 42;
            this.lblBatchNo.Text = "labelBase3";
            // 
            // lblFactory
            // 
            this.lblFactory.AutoSize = true;
            this.lblFactory.Location = new System.Drawing.Point(77, 103);
            this.lblFactory.Name = "lblFactory";
            this.lblFactory.Size = new System.Drawing.Size(65, 12);
            this.lblFactory.TabIndex = 43;
            this.lblFactory.Text = "labelBase3";
            // 
            // lblRetailRate
            // 
            this.lblRetailRate.AutoSize = true;
            this.lblRetailRate.Location = new System.Drawing.Point(353, 19);
            this.lblRetailRate.Name = "lblRetailRate";
            this.lblRetailRate.Size = new System.Drawing.Size(65, 12);
            this.lblRetailRate.TabIndex = 44;
            this.lblRetailRate.Text = "labelBase3";
            // 
            // lblStkQty
            // 
            this.lblStkQty.AutoSize = true;
            this.lblStkQty.Location = new System.Drawing.Point(353, 47);
            this.lblStkQty.Name = "lblStkQty";
            this.lblStkQty.Size = new System.Drawing.Size(65, 12);
            this.lblStkQty.TabIndex = 45;
            this.lblStkQty.Text = "labelBase3";
            // 
            // lblRetailStkQty
            // 
            this.lblRetailStkQty.AutoSize = true;
            this.lblRetailStkQty.Location = new System.Drawing.Point(353, 75);
            this.lblRetailStkQty.Name = "lblRetailStkQty";
            this.lblRetailStkQty.Size = new System.Drawing.Size(65, 12);
            this.lblRetailStkQty.TabIndex = 46;
            this.lblRetailStkQty.Text = "labelBase3";
            // 
            // lblRetailUnit
            // 
            this.lblRetailUnit.AutoSize = true;
            this.lblRetailUnit.Location = new System.Drawing.Point(387, 269);
            this.lblRetailUnit.Name = "lblRetailUnit";
            this.lblRetailUnit.Size = new System.Drawing.Size(35, 12);
            this.lblRetailUnit.TabIndex = 47;
            this.lblRetailUnit.Text = "label";
            // 
            // lblRetailNum
            // 
            this.lblRetailNum.AutoSize = true;
            this.lblRetailNum.Location = new System.Drawing.Point(337, 269);
            this.lblRetailNum.Name = "lblRetailNum";
            this.lblRetailNum.Size = new System.Drawing.Size(11, 12);
            this.lblRetailNum.TabIndex = 48;
            this.lblRetailNum.Text = "0";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(242, 269);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(89, 12);
            this.labelBase2.TabIndex = 49;
            this.labelBase2.Text = "拆零库存增量：";
            // 
            // dtRetail
            // 
            this.dtRetail.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtRetail.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtRetail.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtRetail.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtRetail.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtRetail.CustomFormat = "yyyy-MM-dd HH：mm";
            this.dtRetail.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRetail.Location = new System.Drawing.Point(75, 233);
            this.dtRetail.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtRetail.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtRetail.Name = "dtRetail";
            this.dtRetail.Size = new System.Drawing.Size(156, 21);
            this.dtRetail.TabIndex = 5;
            this.dtRetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.Location = new System.Drawing.Point(10, 237);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 52;
            this.labelBase3.Text = "拆零时间：";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase4.Location = new System.Drawing.Point(10, 301);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 53;
            this.labelBase4.Text = "备    注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(75, 298);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(403, 21);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblMonCode
            // 
            this.lblMonCode.AutoSize = true;
            this.lblMonCode.Location = new System.Drawing.Point(14, 148);
            this.lblMonCode.Name = "lblMonCode";
            this.lblMonCode.Size = new System.Drawing.Size(53, 12);
            this.lblMonCode.TabIndex = 55;
            this.lblMonCode.Text = "监管码：";
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(67, 145);
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(120, 21);
            this.txtMonCode.TabIndex = 1;
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            this.txtMonCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Location = new System.Drawing.Point(8, 172);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(241, 27);
            this.userSelectControl1.TabIndex = 4;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(338, 90);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 56;
            // 
            // lbMonQty
            // 
            this.lbMonQty.AutoSize = true;
            this.lbMonQty.Location = new System.Drawing.Point(193, 148);
            this.lbMonQty.Name = "lbMonQty";
            this.lbMonQty.Size = new System.Drawing.Size(41, 12);
            this.lbMonQty.TabIndex = 57;
            this.lbMonQty.Text = "数量：";
            // 
            // numMonQty
            // 
            this.numMonQty.Location = new System.Drawing.Point(230, 145);
            this.numMonQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMonQty.Name = "numMonQty";
            this.numMonQty.Size = new System.Drawing.Size(48, 21);
            this.numMonQty.TabIndex = 2;
            this.numMonQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(290, 145);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(42, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(252, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 58;
            this.label1.Text = "*";
            // 
            // lbChecker
            // 
            this.lbChecker.AutoSize = true;
            this.lbChecker.Location = new System.Drawing.Point(34, 207);
            this.lbChecker.Name = "lbChecker";
            this.lbChecker.Size = new System.Drawing.Size(53, 12);
            this.lbChecker.TabIndex = 59;
            this.lbChecker.Text = "复核人：";
            // 
            // cbChecker
            // 
            this.cbChecker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChecker.FormattingEnabled = true;
            this.cbChecker.Location = new System.Drawing.Point(94, 203);
            this.cbChecker.Name = "cbChecker";
            this.cbChecker.SelectedValueEX = null;
            this.cbChecker.SelectedValueEX_Int = null;
            this.cbChecker.SelectedValueEX_Str = "";
            this.cbChecker.Size = new System.Drawing.Size(110, 20);
            this.cbChecker.TabIndex = 60;
            // 
            // frmRetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(505, 434);
            this.Name = "frmRetailEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拆零库存修改界面";
            this.Load += new System.EventHandler(this.frmRetailEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonQty)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 检查是否已经存在输入的ucMonCode中是否存在需要的监管码
        /// </summary>
        /// <param name="strMonCode"></param>
        /// <returns></returns>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            // If the grid's DataSource is not a List of JXC_Trd_MonCode, the cast gives null and
            // the method returns null.
            List<JXC_Trd_MonCode> tmpMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (tmpMonCode != null && tmpMonCode.Count > 0)
            {
                foreach (JXC_Trd_MonCode model in tmpMonCode)
                {
                    // String.Equals(string) is an ordinal, case-sensitive match, and the first
                    // matching row is returned.
                    if (model.MonCode.Equals(strMonCode))
                    {
                        return model;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 删除需要的监管码
        /// </summary>
        /// <param name="strMonCode"></param>
        private bool DelMonCode(string strMonCode)
        {
            // Only the first row with a matching code is removed, and false means no such row was
            // bound.
            List<JXC_Trd_MonCode> tmpMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (tmpMonCode != null && tmpMonCode.Count > 0)
            {
                for (int i = 0; i < tmpMonCode.Count; i++)
                {
                    if (tmpMonCode[i].MonCode.Equals(strMonCode))
                    {
                        // The sum is reduced before the row is removed, so intMonCodeQty stays
                        // equal to the total of the remaining rows.
                        intMonCodeQty -= tmpMonCode[i].Quantity;
                        tmpMonCode.RemoveAt(i);
                        // Binding the same list instance again does not make the grid refresh.
                        // Clearing the DataSource first forces it to rebind and show the removal.
                        ucMonCode1.dgvMonCode.DataSource = null;
                        ucMonCode1.dgvMonCode.DataSource = tmpMonCode;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs only when supervision codes are on. An entered code is handled in one of three
        /// ways. A code already in the grid is offered for removal. A code found in the mapping
        /// table whose goods match this batch is added with its pack rate. Any other code is
        /// rejected.
        /// </summary>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            #region 监管控制逻辑
            // With supervision codes off, leaving the box does nothing, and the controls are
            // already hidden by frmRetailEdit_Load.
            if (Global.GetInstance().IsUseMonCode)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        int intPackLevel = 0;
                        JXC_Trd_MonCode TrdMonCodeModel = CheckMonCode(txtMonCode.Text.Trim());

                        if (TrdMonCodeModel != null)
                        {
                            if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + TrdMonCodeModel.MonCode + "是否删除该监管码?"))
                            {
                                if (DelMonCode(TrdMonCodeModel.MonCode))
                                {
                                    // This keeps numRetail in step with the removed row. Setting
                                    // Value raises numRetail_ValueChanged, which recalculates
                                    // lblRetailNum.
                                    numRetail.Value = Convert.ToInt32(numRetail.Value) - TrdMonCodeModel.Quantity;
                                    txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(txtMonCode);
                                }
                                else
                                {
                                    txtMonCode.Text = "";
                                    CommonUtil.ShowInformation("监管码删除失败！");
                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                }
                            }
                            else
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                            }
                        }
                        else
                        {
                            // The text must reach past the start index by at least the short
                            // length. With a start index of 2 and a short length of 7, fewer than
                            // 9 characters reports an error. Otherwise the short, the normal and
                            // the long substrings are tried in that order.
                            if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                            {
                                //monCode:监管码中截取用来查询的字符串
                                string monCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                                List<JXC_B_MonCodeMap> ListMonCodeMap = trdService.GetMonCodeMapModel(monCode);
                                if (ListMonCodeMap != null && ListMonCodeMap.Count > 0)
                                {
                                    intPackLevel = Convert.ToInt32(ListMonCodeMap[0].PackLevel);
                                }
                                // The normal-length lookup runs only when the short one found
                                // nothing and the text is long enough. intPackLevel is set only by
                                // the lookup that finds a match.
                                if ((ListMonCodeMap == null || (ListMonCodeMap != null && ListMonCodeMap.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                                {
                                    monCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                    ListMonCodeMap = trdService.GetMonCodeMapModel(monCode);
                                    if (ListMonCodeMap != null && ListMonCodeMap.Count > 0)
                                    {
                                        intPackLevel = Convert.ToInt32(ListMonCodeMap[0].PackLevel);
                                    }
                                }
                                // The long-length lookup is the last attempt; it runs under the
                                // same two conditions.
                                if ((ListMonCodeMap == null || (ListMonCodeMap != null && ListMonCodeMap.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                                {
                                    monCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                    ListMonCodeMap = trdService.GetMonCodeMapModel(monCode);
                                    if (ListMonCodeMap != null && ListMonCodeMap.Count > 0)
                                    {
                                        intPackLevel = Convert.ToInt32(ListMonCodeMap[0].PackLevel);
                                    }
                                }
                                //如果存在该监管码
                                if (ListMonCodeMap != null && ListMonCodeMap.Count > 0)
                                {
                                    JXC_Good_BaseInfo GoodBaseInfoModel = new JXC_Good_BaseInfo();
                                    List<JXC_Good_BaseInfo> ListGBInfo = new List<JXC_Good_BaseInfo>();
                                    // This local holds the OR filter and hides the field of the
                                    // same name, so the goods comparisons below use
                                    // this.strGoodCode.
                                    string strGoodCode = "";
                                    foreach (JXC_B_MonCodeMap model in ListMonCodeMap)
                                    {
                                        // Each mapping adds one clause with single quotes doubled.
                                        // For codes A and B, the string after the next step is "
                                        // GoodStdCode = 'A' or GoodStdCode = 'B'".
                                        strGoodCode += string.Format(" GoodStdCode = '{0}' or", (model.GoodStdCode ?? "").Replace("'", "''"));
                                    }
                                    // Removes the trailing " or", which is 3 characters.
                                    strGoodCode = strGoodCode.IndexOf("or") > 0 ? strGoodCode.Substring(0, strGoodCode.Length - 3) : "";
                                    ListGBInfo = trdService.GetGoodList(strGoodCode, "");
                                    if (ListGBInfo != null && ListGBInfo.Count > 0)
                                    {
                                        // If several goods records match the form's goods code,
                                        // the last one wins. GoodBaseInfoModel keeps its empty
                                        // default when none match, and the check below then fails.
                                        foreach (JXC_Good_BaseInfo model in ListGBInfo)
                                        {
                                            if (model.GoodCode.Equals(this.strGoodCode))
                                            {
                                                GoodBaseInfoModel = model;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(GoodBaseInfoModel.GoodCode) && GoodBaseInfoModel.GoodCode.Equals(this.strGoodCode))
                                        {
                                            //最小单位存在多个监管码，拆零数量只取最后一位监管码的数量
                                            if (intPackLevel == 1)
                                            {
                                                numMonQty.Enabled = false;
                                            }
                                            // The new total is checked against the whole stock
                                            // taken before the split. With stock 10, 8 units
                                            // already on codes and a pack rate of 5, the total
                                            // would be 13, so the code is refused.
                                            if (intMonCodeQty + Convert.ToInt32(ListMonCodeMap[0].PackRate) > intStkQty)
                                            {
                                                txtMonCode.Text = "";
                                                CommonUtil.ShowInformation("超过批次数量，无法添加监管码!");
                                                CommonUtil.SetControlFocus(txtMonCode);
                                            }
                                            else
                                            {
                                                // Yes adds the code with its pack rate. No returns
                                                // early and leaves the text in the box with
                                                // numMonQty preset, so btnAdd_Click can add it with
                                                // an edited quantity. The early return also skips
                                                // the clearing at the end of the method.
                                                if (CommonUtil.ShowQuestion("拆零数量将增加:" + Convert.ToInt32(ListMonCodeMap[0].PackRate) + ",需要修改数量请选择否."))
                                                {
                                                    intMonCodeQty += Convert.ToInt32(ListMonCodeMap[0].PackRate);
                                                    JXC_Trd_MonCode MonCodeModel = new JXC_Trd_MonCode();
                                                    MonCodeModel.MonCode = txtMonCode.Text.Trim();
                                                    MonCodeModel.Quantity = Convert.ToInt32(ListMonCodeMap[0].PackRate);
                                                    ucMonCode1.dgvMonCode.AddRow(ucMonCode1.dgvMonCode.Rows.Count, MonCodeModel);
                                                    // Raises numRetail_ValueChanged, which can lower the
                                                    // value to the whole stock.
                                                    numRetail.Value = Convert.ToInt32(numRetail.Value) + MonCodeModel.Quantity;
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetControlFocus(txtMonCode);
                                                }
                                                else
                                                {
                                                    numMonQty.Value = Convert.ToInt32(ListMonCodeMap[0].PackRate);
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            txtMonCode.Text = "";
                                            CommonUtil.ShowInformation("监管码对应商品与拆零商品不匹配！");
                                            CommonHandle.SetMonCodeFocus(txtMonCode);
                                        }
                                    }
                                    else
                                    {
                                        txtMonCode.Text = "";
                                        CommonUtil.ShowInformation("监管码对应商品非选定的拆零商品！");
                                        CommonUtil.SetControlFocus(txtMonCode);
                                    }
                                }
                                else
                                {
                                    // The text is left for the clearing after this branch, and the
                                    // focus goes back to the code box.
                                    CommonUtil.ShowInformation("监管码不存在！");
                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                }
                            }
                            else
                            {
                                CommonUtil.ShowInformation("监管码错误！");
                                CommonHandle.SetMonCodeFocus(txtMonCode);
                            }
                            // Clears the box on every path that did not return early, including
                            // the error paths.
                            txtMonCode.Text = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the lookups or conversions is logged, and the dialog
                    // stays open.
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "通过监管码获取商品失败!", ex, true);
                }
            }
            #endregion
        }
        /// <summary>
        /// 控件的回车键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next control. On the code box this raises Leave, so a
            // scanner that ends each code with Enter processes it straight away.
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// 拆零数量变动后关联零拆库存，不得大于整库存量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numRetail_ValueChanged(object sender, EventArgs e)
        {
            // Limits the quantity to the whole stock shown in lblStkQty and shows the retail
            // increment. With stock 5 and rate 10, entering 7 shows 50 and resets the value to 5.
            // That reset raises this handler again, which takes the else branch and shows 50
            // again.
            try
            {
                if (Convert.ToInt32(numRetail.Value) > Convert.ToInt32(this.lblStkQty.Text.Trim()))
                {
                    this.lblRetailNum.Text = (Convert.ToInt32(this.lblStkQty.Text.Trim()) * this.intRetailRate).ToString();
                    this.numRetail.Value = Convert.ToInt32(this.lblStkQty.Text.Trim());
                }
                else
                {
                    this.lblRetailNum.Text = (Convert.ToInt32(numRetail.Value) * this.intRetailRate).ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据溢出!", ex, true);
            }
        }

        /// <summary>
        /// 获取库存批次信息
        /// </summary>
        /// <returns></returns>
        private JXC_Good_Batch GetBatch()
        {
            // btnRetail_Click calls this after it updates the counters, so StkQty and
            // RetailsStkQty already hold the values after the split.
            JXC_Good_Batch model = new JXC_Good_Batch();
            model.GoodCode = this.strGoodCode;
            model.BatchNo = this.strBatchNo;
            model.StkQty = this.intStkQty;
            model.RetailsStkQty = this.intRetailStkQty;
            // A retail purchase price is derived only when the row had none. A purchase price of
            // 12 with a rate of 10 gives 1.2. A rate of 0 makes the decimal division throw, and
            // btnRetail_Click catches and logs that. When the row already had a retail price, 0 is
            // sent.
            if (this.decNewRetailsPurcPrice == 0)
            {
                model.NewRetailsPurcPrice = this.decNewPurcPrice / this.intRetailRate;
            }
            else
            {
                model.NewRetailsPurcPrice = 0;
            }
            return model;
        }
        /// <summary>
        /// 获取拆零明细列表
        /// </summary>
        /// <returns></returns>
        private List<JXC_Good_RetailHistory> GetRetailList()
        {
            // Every record reads userSelectControl1.Model, so an operator model must be set before
            // this runs.
            List<JXC_Good_RetailHistory> lstRetail = new List<JXC_Good_RetailHistory>();
            List<JXC_Trd_MonCode> lstMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            // A general record is added only when the code quantities do not cover the whole
            // entry. It carries the full numRetail value, the checker (-1 when none is selected)
            // and RetailSum. For an entry of 10 with 6 units on codes, it has Retail 10 and one
            // record follows for each code.
            if (intMonCodeQty < Convert.ToInt32(this.numRetail.Value))
            {
                lstRetail.Add(new JXC_Good_RetailHistory
                {
                    GoodCode = strGoodCode,
                    BatchNo = strBatchNo,
                    OperID = Convert.ToInt32(userSelectControl1.Model.ID),
                    UserName = userSelectControl1.Model.UserName,
                    Remark = this.txtRemark.Text.ToString(),
                    Retail = Convert.ToInt32(this.numRetail.Value),
                    OperTime = this.dtRetail.Value,
                    CheckerID = (cbChecker.SelectedValueEX_Int == null) ? -1 : cbChecker.SelectedValueEX_Int.Value,
                    CheckerName = this.cbChecker.Text,
                    RetailSum = this.intRetailStkQtyGap
                });
            }

            // Each code record carries only its own quantity and code, with no checker or
            // RetailSum. When the codes cover the whole entry, these are the only records.
            if (lstMonCode != null && lstMonCode.Count > 0)
            {
                foreach (JXC_Trd_MonCode model in lstMonCode)
                {
                    lstRetail.Add(new JXC_Good_RetailHistory
                    {
                        GoodCode = strGoodCode,
                        BatchNo = strBatchNo,
                        OperID = Convert.ToInt32(userSelectControl1.Model.ID),
                        UserName = userSelectControl1.Model.UserName,
                        Remark = this.txtRemark.Text.ToString(),
                        MonCode = model.MonCode,
                        Retail = model.Quantity,
                        OperTime = this.dtRetail.Value
                    });
                }
            }
            return lstRetail;
        }

        /// <summary>
        /// 绑定复核人
        /// </summary>
        public void BindCmBox()
        {
            // Fills the checker drop-down.
            ComboBoxItemService comboBoxService = new ComboBoxItemService();
            // In default-person mode, the list is limited to the current user and the ID in
            // model.OperID, and both are formatted into the filter. Otherwise all users are
            // loaded.
            if (Global.GetInstance().IsDefaultPer)
            {
                string strWhere = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, this.model.OperID);
                List<ComboBoxItem> items = comboBoxService.GetUserList(0, strWhere);
                this.cbChecker.DataSource = items;
                this.cbChecker.DisplayMember = "Text";//选项显示
                this.cbChecker.ValueMember = "Value";//真正的值 
            }
            else
            {
                List<ComboBoxItem> items = comboBoxService.GetUserList(0);
                this.cbChecker.DataSource = items;
                this.cbChecker.DisplayMember = "Text";//选项显示
                this.cbChecker.ValueMember = "Value";//真正的值 
            }
        }

        /// <summary>
        /// Adds the code in the text box with the quantity from numMonQty. It does not look up the
        /// mapping table, and it is also how a code continues after No is chosen in
        /// txtMonCode_Leave.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                CommonUtil.ShowInformation("监管码信息为空，无法加入！");
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            // A zero quantity is refused, because a code row must add at least one unit.
            if (numMonQty.Value == 0)
            {
                CommonUtil.ShowInformation("监管码对应数量为0，无法加入！");
                CommonUtil.SetControlFocus(numMonQty);
                return;
            }
            // The sum, the grid and numRetail are all updated together so that they agree.
            intMonCodeQty += Convert.ToInt32(numMonQty.Value);
            JXC_Trd_MonCode MonCodeModel = new JXC_Trd_MonCode();
            MonCodeModel.MonCode = txtMonCode.Text.Trim();
            MonCodeModel.Quantity = Convert.ToInt32(numMonQty.Value);
            ucMonCode1.dgvMonCode.AddRow(ucMonCode1.dgvMonCode.Rows.Count, MonCodeModel);
            numRetail.Value = Convert.ToInt32(numRetail.Value) + MonCodeModel.Quantity;
            txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Closes the form and sets the Cancel result, so the caller sees the dialog as
            // cancelled.
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存拆零信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetail_Click(object sender, EventArgs e)
        {
            // Entered quantity and a snapshot of both counters, so the counters can be restored on
            // failure.
            int intRetail = Convert.ToInt32(numRetail.Value);   //记录单次拆零的个数
            int intOldStkQty = this.intStkQty;
            int intOldRetailStkQty = this.intRetailStkQty;
            try
            {
                if (intRetail == 0)
                {
                    CommonUtil.ShowInformation("请输入大于0的拆零数量！");
                    return;
                }
                // The entry cannot fall below the units already on codes. It is raised to that
                // sum, and the user must click again.
                if (intRetail < intMonCodeQty)
                {
                    CommonUtil.ShowInformation("输入数量不得小于监管码对应数量！");
                    this.numRetail.Value = intMonCodeQty;
                    return;
                }
                // Only the operator text box is checked here. GetRetailList also reads
                // userSelectControl1.Model, which frmRetailEdit_Load sets only in default-person
                // mode.
                if (!string.IsNullOrEmpty(userSelectControl1.txtUserName.Text.Trim()))
                {
                    // With 3 whole units, a rate of 10, stock 20 and retail stock 5, the counters
                    // become 17 and 35, and the gaps become 3 and 30.
                    this.intStkQty -= intRetail;
                    this.intRetailStkQty += intRetail * this.intRetailRate;
                    this.intStkQtyGap = intRetail;
                    this.intRetailStkQtyGap = intRetail * this.intRetailRate;
                    // These must run after the counter updates, because GetBatch and GetRetailList
                    // read the new values and the gap.
                    JXC_Good_Batch modelBatch = GetBatch();
                    List<JXC_Good_RetailHistory> lstRetail = GetRetailList();
                    if (bll.Retail(lstRetail, modelBatch, this.intStkQtyGap, this.intRetailStkQtyGap))
                    {
                        CommonUtil.ShowInformation("拆零成功！");
                        // Setting DialogResult on a modal form closes it and reports OK to the
                        // caller.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The counters are restored so that another click starts again from the
                        // row's original stock.
                        this.intStkQty = intOldStkQty;
                        this.intRetailStkQty = intOldRetailStkQty;
                        CommonUtil.ShowInformation("拆零操作失败!");
                    }
                }
                else
                {
                    CommonUtil.ShowWarning("拆零人员不得为空！");
                }
            }
            catch (System.Exception ex)
            {
                // An exception from the service, the record building or the price division also
                // restores the counters before it is logged.
                this.intStkQty = intOldStkQty;
                this.intRetailStkQty = intOldRetailStkQty;
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage"
                    , "拆零操作失败!", ex, true);
            }
        }
        /// <summary>
        /// 窗体加载，默认当前时间为拆零时间,可根据需求修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRetailEdit_Load(object sender, EventArgs e)
        {
            // Applies the shared edit-form style, then fills the time, the operator and the
            // checker.
            StyleSet.SetfrmEdit(this);
            // The time starts at the value from CommonService.GetNow and can be edited only when
            // the global setting allows it.
            this.dtRetail.Enabled = Global.GetInstance().IsAllowEditTime;
            this.dtRetail.Value = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
            userSelectControl1.lbl2.Text = "分拆人：";
            BindCmBox();
            // All code-entry controls follow the same global switch that txtMonCode_Leave checks.
            lblMonCode.Visible = Global.GetInstance().IsUseMonCode;
            txtMonCode.Visible = Global.GetInstance().IsUseMonCode;
            lbMonQty.Visible = Global.GetInstance().IsUseMonCode;
            numMonQty.Visible = Global.GetInstance().IsUseMonCode;
            ucMonCode1.Visible = Global.GetInstance().IsUseMonCode;
            btnAdd.Visible = Global.GetInstance().IsUseMonCode;
            // In default-person mode, the logged-in user is fixed as the operator and its model is
            // filled in, so the name check in btnRetail_Click passes and GetRetailList has a
            // Model.
            if (Global.GetInstance().IsDefaultPer)
            {
                userSelectControl1.txtUserName.Text = Global.GetInstance().UserInfo.UserName;
                userSelectControl1.Model = new JXC_S_User();
                userSelectControl1.Model.UserName = Global.GetInstance().UserInfo.UserName;
                userSelectControl1.Model.ID = Global.GetInstance().UserInfo.ID;
                userSelectControl1.Enabled = false;
            }
        }
    }
}
