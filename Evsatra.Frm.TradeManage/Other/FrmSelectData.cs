using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Frm.Other.TransOut
{
    /// <summary>
    /// 选择数据: shows a list (the transfers waiting to be received) and hands the indexes of the picked
    /// rows to the caller's callback when 确定 is pressed; the name keys the grid (column settings).
    /// </summary>
    public class FrmSelectData : Form
    {
        private readonly DataGridView dgvData = new DataGridView();
        private readonly Action<List<int>> callback;

        public FrmSelectData(string name, IList data, Action<List<int>> callback)
        {
            this.callback = callback;
            Text = "选择数据";
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 400;
            dgvData.Name = name;
            dgvData.Dock = DockStyle.Fill;
            dgvData.ReadOnly = true;
            dgvData.AllowUserToAddRows = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.DataSource = data;
            dgvData.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Choose();
            Controls.Add(dgvData);
            Controls.Add(btnOK);
        }

        private void Choose()
        {
            callback?.Invoke(dgvData.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList());
            DialogResult = DialogResult.OK;
        }
    }
}
