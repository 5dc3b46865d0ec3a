/*
 * Wraps the transfer-out edit control in its own edit window. The caller sets Model and Flag
 * before showing the form. The Load handler caps the size at the primary screen's working area,
 * copies both values into the control and calls LoadEdit. On closing, the control's Model is
 * copied back into Model for the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 调拨出库编辑子窗体
    /// </summary>
    public partial class frmDisDrugEdit : frmEdit
    {
        #region 属性
        /// <summary>
        /// 对象窗体关联的单据类
        /// </summary>
        public JXC_Trd_DisDrugMain Model { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Flag { get; set; }


        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmDisDrugEdit()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 子窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRtnOut_Load(object sender, EventArgs e)
        {
            //解决部分分辨率下窗体显示不全问题
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            //设置窗体样式
            StyleSet.SetfrmEditHide(this, 2);

            //加载控件
            ucRtnEdit1.Model = this.Model;
            // Values are copied only once, at load, so setting Model or Flag after the form has
            // loaded does not reach the control.
            ucRtnEdit1.Flag = this.Flag;
            this.ucRtnEdit1.LoadEdit();

        }

        /// <summary>
        /// 子窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRtnOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            //保存录入结果
            this.Model = this.ucRtnEdit1.Model;
        }
        #endregion
    }
}
