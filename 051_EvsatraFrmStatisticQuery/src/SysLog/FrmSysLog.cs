/*
 * Shows six log views in one window by embedding existing forms as borderless, non-top-level
 * children that fill the pages of a single tab control. The constructor first builds the tab
 * control and its pages, then creates each child form and adds it to its page. The Load event
 * later makes each child visible with Show. Child creation is skipped when DesignMode is true,
 * which leaves the fields null, so Load uses null-conditional calls. Exceptions raised while
 * showing the children are logged and swallowed, so the window still opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Frm.StatisticQuery.PriceHisData;
using Evsatra.Frm.StatisticQuery.UpdateHisData;
using Evsatra.Common.UserDataCrl.MemMonInAndOut;
using Evsatra.Frm.StatisticQuery.Log;
using Evsatra.Busi.Entity;
using Evsatra.Frm.StatisticQuery.DoctorPriceHis;

namespace Evsatra.Frm.StatisticQuery.SysLog
{
    public class FrmSysLog : Form
    {
       
        #region ========变量定义========

        /// <summary>
        /// Each child form is created once in frmInit and lives as long as this window; it stays
        /// null when creation is skipped in design mode.
        /// </summary>
        frmPriceHisData frmPriceLog = null;
        frmUpdateHisData frmStockLog = null;
        frmMemMonInAndOut frmMemAmtLog = null;
        frmMemIntegralInAndOut frmIntegralLog = null;
        frmLog frmLog = null;
        frmDoctorPriceHisData frmDoctPriceLog = null;

        private TabControl tabControl1;
        private TabPage tpStockLog;
        private TabPage tpPriceLog;
        private TabPage tpIntegralLog;
        private TabPage tpMemAmtLog;
        private TabPage tpLoginLog;
        private TabPage tpDoctLog;
        private IContainer components = null;

        #endregion
        #region ========构造方法========

        public FrmSysLog()
        {
            // Must run before frmInit, which adds the child forms to tab pages that
            // InitializeComponent creates; swapping the two calls would throw a
            // NullReferenceException.
            InitializeComponent();

            // 初始化窗体
            this.frmInit();
        }

        #endregion

        #region ========加载方法========
        //加载窗体
        private void FrmSysLog_Load(object sender, EventArgs e)
        {
            try
            {
                // An embedded form stays hidden until it is shown, so without these calls its tab
                // page would be empty.
                frmStockLog?.Show();
                frmPriceLog?.Show();
                frmIntegralLog?.Show();
                frmMemAmtLog?.Show();
                frmLog?.Show();
                frmDoctPriceLog?.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "加载操作日期失败！", ex);
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void frmInit()
        {
            if (!this.DesignMode)
            {
                frmStockLog = new frmUpdateHisData();
                frmStockLog.FormBorderStyle = FormBorderStyle.None;
                frmStockLog.Dock = DockStyle.Fill;
                // WinForms throws an ArgumentException when a top-level form is added to another
                // control, so TopLevel must be false before Controls.Add.
                frmStockLog.TopLevel = false;
                tpStockLog.Controls.Add(frmStockLog);

                frmPriceLog = new frmPriceHisData();
                frmPriceLog.FormBorderStyle = FormBorderStyle.None;
                frmPriceLog.Dock = DockStyle.Fill;
                frmPriceLog.TopLevel = false;
                tpPriceLog.Controls.Add(frmPriceLog);

                frmIntegralLog = new frmMemIntegralInAndOut();
                frmIntegralLog.FormBorderStyle = FormBorderStyle.None;
                frmIntegralLog.Dock = DockStyle.Fill;
                frmIntegralLog.TopLevel = false;
                tpIntegralLog.Controls.Add(frmIntegralLog);

                frmMemAmtLog = new frmMemMonInAndOut();
                frmMemAmtLog.FormBorderStyle = FormBorderStyle.None;
                frmMemAmtLog.Dock = DockStyle.Fill;
                frmMemAmtLog.TopLevel = false;
                tpMemAmtLog.Controls.Add(frmMemAmtLog);

                frmLog = new frmLog();
                frmLog.FormBorderStyle = FormBorderStyle.None;
                frmLog.Dock = DockStyle.Fill;
                frmLog.TopLevel = false;
                tpLoginLog.Controls.Add(frmLog);

                frmDoctPriceLog = new frmDoctorPriceHisData();
                frmDoctPriceLog.FormBorderStyle = FormBorderStyle.None;
                frmDoctPriceLog.Dock = DockStyle.Fill;
                frmDoctPriceLog.TopLevel = false;
                tpDoctLog.Controls.Add(frmDoctPriceLog);
            }
        }
        #endregion

        #region ========事件方法========

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "加载操作日期失败！", ex);
            }
        }

        #endregion

        #region ========设计器代码========

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tabs appear in the order they are added to tabControl1, so the doctor price page comes
        /// fifth and the operation log sixth, although their TabIndex values are 5 and 4. Fixed
        /// SizeMode with ItemSize width 116 gives every tab header the same width.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpStockLog = new System.Windows.Forms.TabPage();
            this.tpPriceLog = new System.Windows.Forms.TabPage();
            this.tpIntegralLog = new System.Windows.Forms.TabPage();
            this.tpMemAmtLog = new System.Windows.Forms.TabPage();
            this.tpLoginLog = new System.Windows.Forms.TabPage();
            this.tpDoctLog = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpStockLog);
            this.tabControl1.Controls.Add(this.tpPriceLog);
            this.tabControl1.Controls.Add(this.tpIntegralLog);
            this.tabControl1.Controls.Add(this.tpMemAmtLog);
            this.tabControl1.Controls.Add(this.tpDoctLog);
            this.tabControl1.Controls.Add(this.tpLoginLog);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(116, 18);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(834, 506);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpStockLog
            // 
            this.tpStockLog.Location = new System.Drawing.Point(4, 22);
            this.tpStockLog.Name = "tpStockLog";
            this.tpStockLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpStockLog.Size = new System.Drawing.Size(826, 480);
            this.tpStockLog.TabIndex = 0;
            this.tpStockLog.Text = "库存变动记录";
            this.tpStockLog.UseVisualStyleBackColor = true;
            // 
            // tpPriceLog
            // 
            this.tpPriceLog.Location = new System.Drawing.Point(4, 22);
            this.tpPriceLog.Name = "tpPriceLog";
            this.tpPriceLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpPriceLog.Size = new System.Drawing.Size(826, 480);
            this.tpPriceLog.TabIndex = 1;
            this.tpPriceLog.Text = "商品价格记录";
            this.tpPriceLog.UseVisualStyleBackColor = true;
            // 
            // tpIntegralLog
            // 
            this.tpIntegralLog.Location = new System.Drawing.Point(4, 22);
            this.tpIntegralLog.Name = "tpIntegralLog";
            this.tpIntegralLog.Size = new System.Drawing.Size(826, 480);
            this.tpIntegralLog.TabIndex = 2;
            this.tpIntegralLog.Text = "会员积分记录";
            this.tpIntegralLog.UseVisualStyleBackColor = true;
            // 
            // tpMemAmtLog
            // 
            this.tpMemAmtLog.Location = new System.Drawing.Point(4, 22);
            this.tpMemAmtLog.Name = "tpMemAmtLog";
            this.tpMemAmtLog.Size = new System.Drawing.Size(826, 480);
            this.tpMemAmtLog.TabIndex = 3;
            this.tpMemAmtLog.Text = "会员充值消费记录";
            this.tpMemAmtLog.UseVisualStyleBackColor = true;
            // 
            // tpLoginLog
            // 
            this.tpLoginLog.Location = new System.Drawing.Point(4, 22);
            this.tpLoginLog.Name = "tpLoginLog";
            this.tpLoginLog.Size = new System.Drawing.Size(826, 480);
            this.tpLoginLog.TabIndex = 4;
            this.tpLoginLog.Text = "操作记录";
            this.tpLoginLog.UseVisualStyleBackColor = true;
            // 
            // tpDoctLog
            // 
            this.tpDoctLog.Location = new System.Drawing.Point(4, 22);
            this.tpDoctLog.Name = "tpDoctLog";
            this.tpDoctLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpDoctLog.Size = new System.Drawing.Size(826, 480);
            this.tpDoctLog.TabIndex = 5;
            this.tpDoctLog.Text = "医师价格变动记录";
            this.tpDoctLog.UseVisualStyleBackColor = true;
            // 
            // FrmSysLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 506);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmSysLog";
            this.Text = "系统日志";
            this.Load += new System.EventHandler(this.FrmSysLog_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
