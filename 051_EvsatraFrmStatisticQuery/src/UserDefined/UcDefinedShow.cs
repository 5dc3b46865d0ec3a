/*
 * An empty 656 by 360 user control that does nothing beyond designer setup and disposal of its
 * component container; it has no child controls, fields or logic of its own.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    /// <summary>
    /// 用户报表展示窗体
    /// </summary>
    public class UcDefinedShow : UserControl
    {
        private IContainer components = null;

        /// <summary>
        /// 初始化控件
        /// </summary>
        public UcDefinedShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UcDefinedShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcDefinedShow";
            this.Size = new System.Drawing.Size(656, 360);
            this.ResumeLayout(false);
        }
    }
}
