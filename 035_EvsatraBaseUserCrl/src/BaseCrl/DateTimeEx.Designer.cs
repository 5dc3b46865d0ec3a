namespace Evsatra.Base.UserCrl.BaseCrl
{
    partial class DateTimeEx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DateTimeEx_KeyPress);
            this.ValueChanged += new System.EventHandler(DateTimeEx_ValueChanged);

        }

        #endregion
    }
}
