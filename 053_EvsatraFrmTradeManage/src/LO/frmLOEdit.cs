/*
 * Wraps the edit control in the base edit form and passes data in both directions. Load hands the
 * caller's Model and Flag to the control and calls LoadEdit. Closing copies the control's Model
 * back so the caller can read the result. Model and Flag must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.TradeManage.LO
{
    /// <summary>
    /// 损溢单-编辑
    /// </summary>
    public partial class frmLOEdit : frmEdit
    {
        public frmLOEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 调用时设置，退出时返回值
        /// </summary>
        public JXC_Trd_LOMain Model { get; set; }

        /// <summary>
        /// 编辑传入的 1新增；2修改
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// 加载
        /// </summary>
        private void frmLOEdit_Load(object sender, EventArgs e)
        {
            // Caps the form's size at the primary screen's working area.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            StyleSet.SetfrmEditHide(this, 2);
            ucLOEdit1.Model = this.Model;
            ucLOEdit1.Flag = this.Flag;
            ucLOEdit1.LoadEdit();
        }

        /// <summary>
        /// 窗体关闭时
        /// </summary>
        private void frmRtnOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when closing is cancelled, so Model may be reassigned more than once.
            this.Model = ucLOEdit1.Model;
        }


    }
}
