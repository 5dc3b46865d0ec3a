/*
 * Lists the medical institutions whose SupplierName contains the typed text and returns the row
 * the user confirms. The constructor builds the grid, the search bar and the buttons in code and
 * wires them: loading the form, pressing Enter in the name box and clicking 查 询 all run
 * btnSearch_Click, which rebinds the grid from the service. Clicking 确 定 or double-clicking a data
 * row runs btnSure_Click, which copies the current row into Model and closes the dialog with OK,
 * so callers read Model only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QuerySolvivexFacty
{
    /// <summary>
    /// 医疗机构选择: the medical institutions (JXC_B_HealthFacility) whose name holds the text typed; OK hands the
    /// chosen one back in Model (053's drug distribution). 002 also shows it in its panel as the institution list.
    /// </summary>
    public class frmQuerySolvivexFacty : frmManage
    {
        /// <summary>医疗机构实体</summary>
        public JXC_B_HealthFacility Model { get; set; }

        private readonly frmQuerySolvivexFactyService service = new frmQuerySolvivexFactyService();
        private DataGridViewEx dgvFacty;
        private TextBoxEx txtName;
        private Button btnSearch;
        private Button btnSure;
        private Button btnCancel;

        public frmQuerySolvivexFacty()
        {
            this.dgvFacty = new DataGridViewEx { Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (string[] col in new[] { new[] { "SupplierName", "机构名称" }, new[] { "ContactPerson", "联系人" }, new[] { "Telephone", "电话" },
                new[] { "Address", "地址" }, new[] { "DrupLicenseCode", "许可证号" }, new[] { "ID", "ID" } })
            {
                // DataPropertyName equals the column name, so each column binds to the entity
                // property of that name; the ID column is bound but hidden.
                this.dgvFacty.Columns.Add(new DataGridViewTextBoxColumn { Name = col[0], DataPropertyName = col[0], HeaderText = col[1], Visible = col[0] != "ID" });
            }
            this.txtName = new TextBoxEx { Location = new System.Drawing.Point(63, 10), Width = 148 };
            this.btnSearch = new Button { Text = "查 询", Location = new System.Drawing.Point(214, 9) };
            this.btnSure = new Button { Text = "确 定", Location = new System.Drawing.Point(266, 8) };
            this.btnCancel = new Button { Text = "取 消", Location = new System.Drawing.Point(346, 8), DialogResult = DialogResult.Cancel };
            Panel panelTop = new Panel { Dock = DockStyle.Top, Height = 40 };
            panelTop.Controls.AddRange(new Control[] { new Label { Text = "机构名称:", AutoSize = true, Location = new System.Drawing.Point(4, 14) }, this.txtName, this.btnSearch });
            Panel panelBottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            panelBottom.Controls.AddRange(new Control[] { this.btnSure, this.btnCancel });
            // The Fill grid is added before the two panels so that docking gives the panels their
            // top and bottom strips first and the grid takes only the space left between them.
            this.Controls.Add(this.dgvFacty);
            this.Controls.Add(panelBottom);
            this.Controls.Add(panelTop);
            this.ClientSize = new System.Drawing.Size(431, 376);
            this.Text = "医疗机构选择";
            this.CancelButton = this.btnCancel;
            this.btnSearch.Click += this.btnSearch_Click;
            this.btnSure.Click += this.btnSure_Click;
            // RowIndex is -1 for the header, so only a double-click on a data row confirms.
            this.dgvFacty.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSure_Click(null, null); };
            this.txtName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) btnSearch_Click(null, null); };
            this.Load += (s, e) => { StyleSet.SetDataGridView(dgvFacty); btnSearch_Click(null, null); };
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "";
                // A blank or all-space name sends an empty filter; otherwise typing 人民 yields a
                // condition that SupplierName contains that text after CommonUtil.InputText.
                if (!string.IsNullOrEmpty(txtName.Text.Trim()))
                {
                    query = string.Format(" SupplierName like '%{0}%' ", CommonUtil.InputText(txtName.Text.Trim()));
                }
                dgvFacty.DataSource = service.GetSolvivexFactyList(query, "SupplierName");
            }
            catch (Exception ex)
            {
                // Failures are caught and handed to ErrorHandler.LogError, so the dialog stays
                // open with its previous rows.
                ErrorHandler.LogError(@"Evsatra.Common.UserDataCrl", "医疗机构查询失败!", ex, true);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // With no current row, as when the search found nothing, OK does nothing and the
            // dialog stays open.
            if (dgvFacty.CurrentRow == null)
            {
                return;
            }
            // Model is the bound row item cast with as, which gives null if the item is not a
            // JXC_B_HealthFacility.
            this.Model = dgvFacty.CurrentRow.DataBoundItem as JXC_B_HealthFacility;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
