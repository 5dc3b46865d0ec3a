/*
 * Lets a user build a custom report definition in four parts: a title, an SQL text,
 * query-condition parameters and summary columns. The caller sets Customerreportconfig and
 * Customerreportparams and then calls BindModel after the control has loaded, because BindModel
 * adds to summarizing, which Load creates. Each edit goes through a modal dialog, and only an OK
 * result writes back into the shared config or parameter list. After every change the affected
 * grid is bound to a new list, which fires DataSourceChanged and reapplies AddRowSerialNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    public partial class UcDefinedDesign : UserControl
    {
        /// <summary>
        /// Holds the TSql, Title and SummaryColumns that the UI edits; SummaryColumns is kept as
        /// the semicolon-joined form of summarizing.
        /// </summary>
        public jxc_s_customerreportconfig Customerreportconfig { get; set; }
        public List<jxc_s_customerreportparams> Customerreportparams { get; set; }
        /// <summary>
        /// When 1, deleting a condition also removes it through Service.DeleteParam at once, not
        /// only from the local list.
        /// </summary>
        public int FLag { get; set; }

        /// <summary>
        /// In-memory list of summary column names; it is rebuilt into SummaryColumns after every
        /// change.
        /// </summary>
        private List<string> summarizing { get; set; }

        private UserDefinedService Service = new UserDefinedService();

        #region 设计界面绑定数据

        public void BindModel()
        {           
            rtxSQL.Text = Customerreportconfig.TSql;
            txtTitle.Text = Customerreportconfig.Title;
            // For example, "a;b" becomes ["a","b"]; a null SummaryColumns gives null, so nothing
            // is added.
            string[] s = Customerreportconfig.SummaryColumns?.Split(';');
            if (s != null && s.Length > 0)
            {
                summarizing.AddRange(s);
            }
            // BindingList wraps the same list without copying, so the grid and
            // Customerreportparams share their rows.
            dgvSelectCondition.DataSource = new BindingList<jxc_s_customerreportparams>(Customerreportparams);
            // Each name becomes an object with a str property, because dgvcSummarize binds to
            // "str" and AutoGenerateColumns is off.
            dgvSummarizing.DataSource = summarizing.Select(d => new { str = d }).ToList();
            SetSummarizeButton();
        }

        /// <summary>
        /// Add and delete show only when the SQL contains "*", as in "select * from t". Otherwise
        /// summary columns can be changed only through the edit dialog, which lists the fields
        /// returned by Service.GetFild.
        /// </summary>
        private void SetSummarizeButton()
        {
            //根据SQL语句是否有*，来决定什么时候显示增删功能，由于DataGridView的Columns不好修改
            if (Customerreportconfig.TSql != null && Customerreportconfig.TSql.Contains("*"))
            {
                btnSummarizingAdd.Visible = true;
                btnSummarizingDelete.Visible = true;
            }
            else
            {
                btnSummarizingAdd.Visible = false;
                btnSummarizingDelete.Visible = false;
            }
        }
        #endregion 

        public UcDefinedDesign()
        {
            InitializeComponent();
        }

        private void UcDefinedDesign_Load(object sender, EventArgs e)
        {
            // Stops the designer from running the runtime setup below.
            if (DesignMode)
            {
                return;
            }

            // Only the columns defined in the designer appear, with no extra columns from bound
            // properties.
            dgvSelectCondition.AutoGenerateColumns = false;
            dgvSummarizing.AutoGenerateColumns = false;

            if (summarizing == null)
            {
                summarizing = new List<string>();

            }
            if (Customerreportparams == null)
            {
                Customerreportparams = new List<jxc_s_customerreportparams>();
            }

            if (Customerreportconfig == null)
            {
                Customerreportconfig = new jxc_s_customerreportconfig();
            }

        }

        private void btnEditSQL_Click(object sender, EventArgs e)
        {
            FrmDefinedEditSQL frmEditSQL = new FrmDefinedEditSQL();
            frmEditSQL.SQL = rtxSQL.Text;
            frmEditSQL.ShowDialog();

            // A cancelled dialog leaves both the text box and TSql unchanged; after an OK, the
            // visibility of the summary buttons is worked out again.
            if (frmEditSQL.DialogResult== DialogResult.OK)
            {
                rtxSQL.Text = frmEditSQL.SQL;
                Customerreportconfig.TSql = frmEditSQL.SQL;
                SetSummarizeButton();
            }
        }

        private void btnTitle_Click(object sender, EventArgs e)
        {
            // The first click unlocks the title and shows the confirm text; the second click locks
            // it and only then commits Title. Pressing Enter in the box goes through this same
            // toggle.
            txtTitle.ReadOnly = !txtTitle.ReadOnly;
            btnTitle.Text = txtTitle.ReadOnly ? "0.编辑" : "0.确认";

            if (txtTitle.ReadOnly == true)
            {
                Customerreportconfig.Title = txtTitle.Text;
            }
        }

        private void btnConditionAdd_Click(object sender, EventArgs e)
        {
            FrmDefinedControlAdd frmAdd = new FrmDefinedControlAdd();
            frmAdd.Flag = 0;

            if (DialogResult.OK == frmAdd.ShowDialog())
            {
                // Links the new parameter to the config. The comparison subtracts Index values, so
                // Index 3 and 1 sort as 1, 3.
                frmAdd.Model.ConfigId = Customerreportconfig.Id;
                Customerreportparams.Add(frmAdd.Model);
                Customerreportparams.Sort((a, b) => (a.Index - b.Index));
                dgvSelectCondition.DataSource = new BindingList<jxc_s_customerreportparams>(Customerreportparams);
            }
        }

        private void btnConditionEdit_Click(object sender, EventArgs e)
        {
            // The dialog edits the bound object itself, so its changes apply in place; on OK the
            // code only sorts the list again and rebinds it.
            FrmDefinedControlAdd frmAdd = new FrmDefinedControlAdd() { Flag = 1, Model = dgvSelectCondition.CurrentRow?.DataBoundItem as jxc_s_customerreportparams };

            if (frmAdd.Model == null)
            {
                // No current row means there is nothing to edit.
                return;
            }

            if (DialogResult.OK == frmAdd.ShowDialog())
            {
                Customerreportparams.Sort((a, b) => (a.Index - b.Index));
                dgvSelectCondition.DataSource = new BindingList<jxc_s_customerreportparams>(Customerreportparams);
            }
        }

        private void btnConditionDelete_Click(object sender, EventArgs e)
        {
            jxc_s_customerreportparams model = dgvSelectCondition.CurrentRow?.DataBoundItem as jxc_s_customerreportparams;

            if (model == null)
            {
                return;
            }

            //当是编辑自定义报表的情况时，删除jxc_s_customerreportparams中对应的一行数据
            if (FLag == 1)
            {
                Service.DeleteParam(model);
            }

            Customerreportparams.Remove(model);
            dgvSelectCondition.DataSource = new BindingList<jxc_s_customerreportparams>(Customerreportparams);
        }

        private void btnSummarizeEdit_Click(object sender, EventArgs e)
        {
            // Fields are read from the SQL, so an empty SQL is refused before GetFild runs; any
            // error it throws is shown as a message.
            if (string.IsNullOrWhiteSpace(Customerreportconfig.TSql))
            {
                MessageBox.Show("请先编辑SQL语句");
                return;
            }

            List<string> lst = new List<string>();
            try
            {
                lst = Service.GetFild(Customerreportconfig.TSql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            FrmSummarizingField frm = new FrmSummarizingField() { Field = lst, Summarizing = this.summarizing };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Takes the dialog's list and joins it with ";", so ["a","b"] is stored as "a;b".
                this.summarizing = frm.Summarizing;
                //更新报表
                Customerreportconfig.SummaryColumns = string.Join(";", summarizing.ToArray());
                dgvSummarizing.DataSource = summarizing.Select(d => new { str = d }).ToList();
            }
        }

        private void txtTitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnTitle.PerformClick();
            }
        }

        private void dgvSelectCondition_DataSourceChanged(object sender, EventArgs e)
        {
            dgvSelectCondition.AddRowSerialNumber();
        }

        private void dgvSummarizing_DataSourceChanged(object sender, EventArgs e)
        {
            dgvSummarizing.AddRowSerialNumber();
        }

        private void dgvSelectCondition_Sorted(object sender, EventArgs e)
        {
            dgvSelectCondition.AddRowSerialNumber();
        }

        private void dgvSummarizing_Sorted(object sender, EventArgs e)
        {
            dgvSummarizing.AddRowSerialNumber();
        }

        private void btnSummarizingAdd_Click(object sender, EventArgs e)
        {
            FrmOneField frm = new FrmOneField();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Uses an exact, case-sensitive string match, so "A" and "a" count as different
                // fields.
                if (summarizing.Contains(frm.Field))
                {
                    MessageBox.Show("字段已存在！");
                    return;
                }
                summarizing.Add(frm.Field);
                Customerreportconfig.SummaryColumns = string.Join(";", this.summarizing.ToArray());
                dgvSummarizing.DataSource = summarizing.Select(d => new { str = d }).ToList();
            }
        }


        private void btnSummarizingDelete_Click(object sender, EventArgs e)
        {
            // The first cell holds the summary name; with no current row the value is null and the
            // method returns.
            string str = dgvSummarizing.CurrentRow?.Cells[0].Value.ToString();
            if (string.IsNullOrWhiteSpace(str))
            {
                return;
            }
            summarizing.Remove(str);
            Customerreportconfig.SummaryColumns = string.Join(";", summarizing.ToArray());
            dgvSummarizing.DataSource = summarizing.Select(d => new { str = d }).ToList();
        }   
    }
}
