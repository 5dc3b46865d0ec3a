/*
 * Edits one condition of a user-defined report in a modal dialog. Load fills the three fixed
 * lists, then, only when Flag is 1 and Model is set, copies Model into the controls and decodes
 * DefaultValue according to ParamType. Changing the type only switches which editor is visible
 * (text box, date panel or options grid), so values typed into a hidden editor stay in it. btnOK
 * checks the required fields and encodes only the editor that matches the chosen type into
 * DefaultValue. It then writes every field onto Model, creating Model if it is null, and closes
 * with OK so the caller can read Model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    /// <summary>
    /// 查询条件设置：adds (Flag 0) or edits in place (Flag 1) one condition of a user-defined report. Its default
    /// value is stored as FrmDefinedSelectShow reads it: the text itself (Text), a TimeAdjustValue as JSON (Date),
    /// or a JSON list of KeyValueClass options (Drop).
    /// </summary>
    public partial class FrmDefinedControlAdd : Form
    {
        /// <summary>
        /// 0 新增, 1 修改
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Condition being edited. With Flag 1 it supplies the starting values. btnOK overwrites
        /// its fields in place, so the caller's own object changes.
        /// </summary>
        public jxc_s_customerreportparams Model { get; set; }

        public FrmDefinedControlAdd()
        {
            InitializeComponent();
        }

        private void FrmDefinedControlAdd_Load(object sender, EventArgs e)
        {
            // These strings are the exact values stored in ParamType, TimeMesure and TimeUnit, so
            // Load's SelectedItem lookups and btnOK's output depend on them staying the same.
            cmbParamType.Items.AddRange(new object[] { "Text", "Date", "Drop" });
            cmbTimeMesure.Items.AddRange(new object[] { "reduce", "add" });
            cmbTimeUnit.Items.AddRange(new object[] { "y", "m", "d" });
            // Defaults for a new condition: type Text, direction reduce, and unit d, which is
            // index 2 of y/m/d.
            cmbParamType.SelectedIndex = 0;
            cmbTimeMesure.SelectedIndex = 0;
            cmbTimeUnit.SelectedIndex = 2;
            // Edit mode only. With Flag 0, or with no Model, the form opens with the defaults and
            // an empty options grid.
            if (Flag == 1 && Model != null)
            {
                txtSpecition.Text = Model.Specition;
                txtParamName.Text = Model.ParamName;
                numIndex.Value = Model.Index;
                cmbParamType.SelectedItem = Model.ParamType;
                // A Date default holds a TimeAdjustValue. For example, TimeLength 3, TimeMesure
                // reduce and TimeUnit m put 3 in numTimeLength and select reduce and m. A Date or
                // Drop condition with an empty default falls through to the text box branch.
                if (Model.ParamType == "Date" && !string.IsNullOrEmpty(Model.DefaultValue))
                {
                    TimeAdjustValue t = JsonConvert.DeserializeObject<TimeAdjustValue>(Model.DefaultValue);
                    numTimeLength.Value = t.TimeLength;
                    cmbTimeMesure.SelectedItem = t.TimeMesure;
                    cmbTimeUnit.SelectedItem = t.TimeUnit;
                }
                else if (Model.ParamType == "Drop" && !string.IsNullOrEmpty(Model.DefaultValue))
                {
                    // Each option becomes one grid row, with the key in column 0 and the value in
                    // column 1, in list order. btnOK reads the same two columns back.
                    foreach (KeyValueClass item in JsonConvert.DeserializeObject<List<KeyValueClass>>(Model.DefaultValue))
                    {
                        dgvOptions.Rows.Add(item.Key, item.Value);
                    }
                }
                else
                {
                    // Text type, or any type saved without a default: the raw string goes into the
                    // text box unchanged.
                    txtDefaultValue.Text = Model.DefaultValue;
                }
            }
        }

        private void cmbParamType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the editor for the chosen type is shown. The others keep their contents, but
            // btnOK reads only the matching one.
            string type = cmbParamType.SelectedItem as string;
            txtDefaultValue.Visible = type == "Text";
            panelDate.Visible = type == "Date";
            dgvOptions.Visible = type == "Drop";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Description and parameter name are required, and whitespace alone counts as empty.
            // The dialog stays open so the user can fix them.
            if (string.IsNullOrWhiteSpace(txtSpecition.Text) || string.IsNullOrWhiteSpace(txtParamName.Text))
            {
                MessageBox.Show("请填写描述和对应参数！");
                return;
            }
            string type = cmbParamType.SelectedItem as string;
            // The Text type stores the box contents untrimmed. The Date and Drop branches replace
            // this value.
            string defaultValue = txtDefaultValue.Text;
            if (type == "Date")
            {
                // The length is the NumericUpDown value converted to int. For example, 3 with
                // reduce and d is stored as a TimeAdjustValue serialized to JSON.
                defaultValue = JsonConvert.SerializeObject(new TimeAdjustValue()
                {
                    TimeLength = Convert.ToInt32(numTimeLength.Value),
                    TimeMesure = cmbTimeMesure.SelectedItem as string,
                    TimeUnit = cmbTimeUnit.SelectedItem as string
                });
            }
            else if (type == "Drop")
            {
                List<KeyValueClass> options = new List<KeyValueClass>();
                foreach (DataGridViewRow row in dgvOptions.Rows)
                {
                    // Skips the grid's blank entry row and rows without a key. A missing value
                    // cell becomes an empty string through Convert.ToString, and duplicate keys
                    // are kept.
                    if (!row.IsNewRow && row.Cells[0].Value != null)
                    {
                        options.Add(new KeyValueClass() { Key = row.Cells[0].Value.ToString(), Value = Convert.ToString(row.Cells[1].Value) });
                    }
                }
                // With no valid rows the stored default is an empty JSON array.
                defaultValue = JsonConvert.SerializeObject(options);
            }
            // In add mode a new entity is created; in edit mode the existing object is updated in
            // place.
            if (Model == null)
            {
                Model = new jxc_s_customerreportparams();
            }
            Model.Specition = txtSpecition.Text.Trim();
            Model.ParamName = txtParamName.Text.Trim();
            Model.ParamType = type;
            Model.Index = Convert.ToInt32(numIndex.Value);
            Model.DefaultValue = defaultValue;
            // Setting DialogResult closes the modal dialog with OK, which tells the caller to read
            // Model.
            DialogResult = DialogResult.OK;
        }
    }
}
