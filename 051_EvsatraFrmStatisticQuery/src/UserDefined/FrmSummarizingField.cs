/*
 * Lets the user tick which of the given fields are summarized. The caller must set Field and
 * Summarizing before showing the form. Load turns each field into a row that is checked when the
 * field is in Summarizing. Confirming clears that same list and refills it with the checked
 * fields, so the caller's list reference sees the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    public partial class FrmSummarizingField : Form
    {
        public List<string> Field { get; set; }
        public List<string> Summarizing { get; set; }


        public FrmSummarizingField()
        {
            InitializeComponent();
        }

        private void FrmSummarizingField_Load(object sender, EventArgs e)
        {
            var list = new List<KeyValueModel>();
            list.AddRange(Field.Select(d => new KeyValueModel { Key = d, Value = Summarizing.Any(a => a == d) }));

            dgvMain.DataSource = new BindingList<KeyValueModel>(list);
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            Summarizing.Clear();
            Summarizing.AddRange(dgvMain.Rows.Cast<DataGridViewRow>().Where(d => Convert.ToBoolean(d.Cells[dgvCheck.Name]?.Value ?? false)).Select(d => d.Cells[dgvField.Name].Value.ToString()));
        }
    }
}
