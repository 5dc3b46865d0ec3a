/*
 * Places the receipt editor control in a dialog. The caller sets Model and Flag before showing it.
 * Load copies both into the editor and calls LoadEdit, and FormClosing copies the editor's Model
 * back into the property, so the caller can read the result after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 【采购入库】编辑窗体
    /// </summary>
    public partial class frmBuyInEdit : frmEdit
    {
        /// <summary>
        /// 供入库单物流“编辑窗体”访问的属性
        /// </summary>
        public JXC_Trd_BuyMain Model
        {
            // Must be set before the form loads; after closing it holds whatever the editor's
            // Model was at that point.
            get;
            set;
        }

        /// <summary>
        /// 供入库单物流“编辑窗体”访问的属性
        /// </summary>
        public int Flag
        {
            // Passed to the editor unchanged; frmBuyIn uses 0 for checked records and 1 for
            // unchecked ones.
            get;
            set;
        }

        #region ---------------- 窗体构造 ----------------

        /// <summary>
        /// 【POS采购入库】窗体构造函数
        /// </summary>
        public frmBuyInEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region --------------- 窗体控件事件 ---------------

        /// <summary>
        /// 窗体Load事件
        /// </summary>
        private void frmBuyIn_Load(object sender, EventArgs e)
        {
            // Limits the window to the primary screen's working area, which leaves out the
            // taskbar.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            //设置编辑窗体显示样式（只显示“取消”）
            StyleSet.SetfrmEditHide(this, 2);
           
                // Copied here, not in the constructor, because the caller sets the properties
                // after the form is built.
                this.ucBuyEdit1.Model = Model;
                this.ucBuyEdit1.Flag = Flag;
            

            //载入
            this.ucBuyEdit1.LoadEdit();
        }

        /// <summary>
        /// 保存所“编辑”和“查看”的对象
        /// </summary>
        private void frmBuyIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before the form goes away, so the caller can read the edited record.
            Model = ucBuyEdit1.Model;
        }

        #endregion
    }
}
