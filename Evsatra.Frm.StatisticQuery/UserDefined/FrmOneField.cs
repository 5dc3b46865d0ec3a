using System;
using System.Windows.Forms;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    /// <summary>
    /// 添加汇总字段：asks for one field name of the report's result
    /// </summary>
    public partial class FrmOneField : Form
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public string Field { get; set; }

        public FrmOneField()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtField.Text))
            {
                MessageBox.Show("请输入字段名！");
                return;
            }
            Field = txtField.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
