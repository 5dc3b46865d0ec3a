/*
 * A modal dialog for viewing and editing the transport details of a JXC_Trd_BuyMain record:
 * invoice time, departure and arrival times, temperatures, vehicle and addresses. The caller sets
 * Model before showing it. Load copies Model into the controls, and Save writes the edited values
 * back into that same object and returns OK. Pressing Enter moves focus along the tab order and
 * skips disabled controls; the last temperature box jumps to the Save button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using DevExpress.XtraEditors.Controls;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public class frmBuyInExMsg : frmEdit
    {
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Must be set before the form is shown; Save changes this instance in place, so the caller
        /// reads results from it rather than from a copy.
        /// </summary>
        public JXC_Trd_BuyMain Model { get; set; }

        public frmBuyInExMsg()
        {
            InitializeComponent();
        }

        private void frmBuyInExMsg_Load(object sender, EventArgs e)
        {
            try
            {
                // 指定特殊的窗体格式
                Common.SysCommon.StyleSet.SetfrmEdit(this);
                CommonUtil.SetControlFocus(dateKPTime);
                if(Model != null)
                { 
                    BindModelToFrm(Model);
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged, and the dialog still opens with default or partly
                // bound values.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "附加信息初始化失败!", ex, true);
            }
        }

        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            GetModelFromFrm();
            // On a modal form, setting DialogResult closes it, so the caller sees OK only after
            // the model has been updated.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BindModelToFrm(JXC_Trd_BuyMain model)
        {
           DateTime now= commonService.GetNow();
            // The pickers throw if Value is below MinDate, which the designer sets to 1900-01-01;
            // null or older times leave the picker at its default.
            if(model.KPTime!=null&&model.KPTime>dateKPTime.MinDate)
                dateKPTime.Value = model.KPTime.Value;
            if (model.TrsStaTime != null && model.TrsStaTime > dateTrsStaTime.MinDate)
                dateTrsStaTime.Value = model.TrsStaTime.Value;
            if (model.GoodArrTime != null&& model.GoodArrTime > dateGoodArrTime.MinDate)
                dateGoodArrTime.Value = model.GoodArrTime.Value;
            txtGoodsNo.Text = model.GoodsNo;
            txtTrsStaTemp.Text = model.TrsStaTemp;
            txtTrsProHigh.Text = model.TrsProHigh;
            txtTrsProLow.Text = model.TrsProLow;
            txtTrsTool.Text = model.TrsTool;
            txtToolNo.Text = model.ToolNo;
            txtArrTemp.Text = model.ArrTemp;
            txtShippingAddress.Text = model.ShippingAddress;
            txtDeliveryAddress.Text = model.DeliveryAddress;
        }

        private void GetModelFromFrm()
        {
            // A picker's Value is never null, so saving always stores a time, even if the user did
            // not touch the field.
            Model.KPTime = dateKPTime.Value;
            // dateGoodArrTime is disabled in the designer and is display-only, so its value is not
            // read back here.
            Model.TrsStaTime = dateTrsStaTime.Value;
            Model.GoodsNo = txtGoodsNo.Text.Trim();
            Model.TrsStaTemp = txtTrsStaTemp.Text.Trim();
            Model.TrsProHigh = txtTrsProHigh.Text.Trim();
            Model.TrsProLow = txtTrsProLow.Text.Trim();
            Model.TrsTool = txtTrsTool.Text.Trim();
            Model.ToolNo = txtToolNo.Text.Trim();
            Model.ArrTemp = txtArrTemp.Text.Trim();
            Model.ShippingAddress = txtShippingAddress.Text.Trim();
            Model.DeliveryAddress = txtDeliveryAddress.Text.Trim();
        }

        /// <summary>
        /// 回车替代Tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control controlCurrent = sender as Control;
                // Next control by tab order within the same parent. For example, Enter in
                // txtTrsStaTemp (4) finds dateGoodArrTime (5), which is disabled, so the recursion
                // passes it and focus lands on txtArrTemp (6).
                Control controlNext = controlCurrent.Parent.GetNextControl(controlCurrent, true);
                if (controlNext != null)
                {
                    if (!controlNext.Enabled)
                    {
                        // The same event args are reused, so the recursion skips runs of disabled
                        // controls until it reaches an enabled one or the end of the tab order.
                        control_KeyDown(controlNext, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(controlNext);
                    }
                }
            }
        }

        /// <summary>
        /// txtTrsProLow (tab index 10) ends the Enter chain and hands focus to Save. The two
        /// address boxes have no Enter handling.
        /// </summary>
        private void txtTrsProLow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CommonUtil.SetControlFocus(btnSaveGood);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container that owns the custom date and text controls created in
        /// InitializeComponent.
        /// </summary>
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
        /// Designer layout. Date pickers accept 1900-01-01 to 2050-12-31. btnClose is both
        /// CancelButton and DialogResult.Cancel, so Esc or Close returns Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateKPTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.txtGoodsNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.dateTrsStaTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtTrsStaTemp = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtTrsProHigh = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtTrsProLow = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtArrTemp = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtTrsTool = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtToolNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.dateGoodArrTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtShippingAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.txtDeliveryAddress);
            this.panelData.Controls.Add(this.label10);
            this.panelData.Controls.Add(this.txtShippingAddress);
            this.panelData.Controls.Add(this.label9);
            this.panelData.Controls.Add(this.dateGoodArrTime);
            this.panelData.Controls.Add(this.label8);
            this.panelData.Controls.Add(this.txtToolNo);
            this.panelData.Controls.Add(this.label7);
            this.panelData.Controls.Add(this.txtTrsTool);
            this.panelData.Controls.Add(this.label6);
            this.panelData.Controls.Add(this.txtArrTemp);
            this.panelData.Controls.Add(this.label5);
            this.panelData.Controls.Add(this.txtTrsProLow);
            this.panelData.Controls.Add(this.label4);
            this.panelData.Controls.Add(this.txtTrsProHigh);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Controls.Add(this.txtTrsStaTemp);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.dateTrsStaTime);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.txtGoodsNo);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.dateKPTime);
            this.panelData.Controls.Add(this.labelBase14);
            this.panelData.Size = new System.Drawing.Size(567, 259);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSaveGood);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 306);
            this.panelBottom_Base.Size = new System.Drawing.Size(568, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSaveGood, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(558, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(537, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(568, 47);
            // 
            // dateKPTime
            // 
            this.dateKPTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateKPTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateKPTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateKPTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateKPTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateKPTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateKPTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateKPTime.Location = new System.Drawing.Point(130, 17);
            this.dateKPTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateKPTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateKPTime.Name = "dateKPTime";
            this.dateKPTime.Size = new System.Drawing.Size(129, 21);
            this.dateKPTime.TabIndex = 1;
            this.dateKPTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(68, 23);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 0;
            this.labelBase14.Text = "开票时间:";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Location = new System.Drawing.Point(390, 17);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(129, 21);
            this.txtGoodsNo.TabIndex = 2;
            this.txtGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(332, 23);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 11;
            this.labelBase6.Text = "随货单号:";
            // 
            // dateTrsStaTime
            // 
            this.dateTrsStaTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTrsStaTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateTrsStaTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateTrsStaTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTrsStaTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateTrsStaTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTrsStaTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTrsStaTime.Location = new System.Drawing.Point(130, 58);
            this.dateTrsStaTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTrsStaTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTrsStaTime.Name = "dateTrsStaTime";
            this.dateTrsStaTime.Size = new System.Drawing.Size(129, 21);
            this.dateTrsStaTime.TabIndex = 3;
            this.dateTrsStaTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "起运时间:";
            // 
            // txtTrsStaTemp
            // 
            this.txtTrsStaTemp.Location = new System.Drawing.Point(390, 58);
            this.txtTrsStaTemp.Name = "txtTrsStaTemp";
            this.txtTrsStaTemp.Size = new System.Drawing.Size(129, 21);
            this.txtTrsStaTemp.TabIndex = 4;
            this.txtTrsStaTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(332, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "起运温度:";
            // 
            // txtTrsProHigh
            // 
            this.txtTrsProHigh.Location = new System.Drawing.Point(130, 184);
            this.txtTrsProHigh.Name = "txtTrsProHigh";
            this.txtTrsProHigh.Size = new System.Drawing.Size(129, 21);
            this.txtTrsProHigh.TabIndex = 9;
            this.txtTrsProHigh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "运输途中最高温度:";
            // 
            // txtTrsProLow
            // 
            this.txtTrsProLow.Location = new System.Drawing.Point(390, 184);
            this.txtTrsProLow.Name = "txtTrsProLow";
            this.txtTrsProLow.Size = new System.Drawing.Size(129, 21);
            this.txtTrsProLow.TabIndex = 10;
            this.txtTrsProLow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTrsProLow_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(284, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "运输途中最低温度:";
            // 
            // txtArrTemp
            // 
            this.txtArrTemp.Location = new System.Drawing.Point(390, 102);
            this.txtArrTemp.Name = "txtArrTemp";
            this.txtArrTemp.Size = new System.Drawing.Size(129, 21);
            this.txtArrTemp.TabIndex = 6;
            this.txtArrTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(332, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到货温度:";
            // 
            // txtTrsTool
            // 
            this.txtTrsTool.Location = new System.Drawing.Point(130, 143);
            this.txtTrsTool.Name = "txtTrsTool";
            this.txtTrsTool.Size = new System.Drawing.Size(129, 21);
            this.txtTrsTool.TabIndex = 7;
            this.txtTrsTool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(68, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "运输工具:";
            // 
            // txtToolNo
            // 
            this.txtToolNo.Location = new System.Drawing.Point(390, 143);
            this.txtToolNo.Name = "txtToolNo";
            this.txtToolNo.Size = new System.Drawing.Size(129, 21);
            this.txtToolNo.TabIndex = 8;
            this.txtToolNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(332, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "工具编号:";
            // 
            // dateGoodArrTime
            // 
            this.dateGoodArrTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateGoodArrTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateGoodArrTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateGoodArrTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateGoodArrTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateGoodArrTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateGoodArrTime.Enabled = false;
            this.dateGoodArrTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGoodArrTime.Location = new System.Drawing.Point(130, 102);
            this.dateGoodArrTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateGoodArrTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateGoodArrTime.Name = "dateGoodArrTime";
            this.dateGoodArrTime.Size = new System.Drawing.Size(129, 21);
            this.dateGoodArrTime.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(68, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "到货时间:";
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Location = new System.Drawing.Point(365, 6);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 1;
            this.btnSaveGood.Text = "保 存";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(459, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtShippingAddress
            // 
            this.txtShippingAddress.Location = new System.Drawing.Point(130, 223);
            this.txtShippingAddress.Name = "txtShippingAddress";
            this.txtShippingAddress.Size = new System.Drawing.Size(129, 21);
            this.txtShippingAddress.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(64, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "起运地址:";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.Location = new System.Drawing.Point(390, 223);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Size = new System.Drawing.Size(129, 21);
            this.txtDeliveryAddress.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(332, 226);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "到货地址:";
            // 
            // frmBuyInExMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(568, 344);
            this.Name = "frmBuyInExMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附加信息";
            this.Load += new System.EventHandler(this.frmBuyInExMsg_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateKPTime;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodsNo;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateTrsStaTime;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrsStaTemp;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrsProHigh;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrsProLow;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtArrTemp;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrsTool;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtToolNo;
        private System.Windows.Forms.Label label7;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateGoodArrTime;
        private System.Windows.Forms.Label label8;
        private Button btnSaveGood;
        private Button btnClose;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDeliveryAddress;
        private System.Windows.Forms.Label label10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtShippingAddress;
        private System.Windows.Forms.Label label9;
    }
}
