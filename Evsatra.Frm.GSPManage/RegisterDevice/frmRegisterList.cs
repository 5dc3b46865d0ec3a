/*
 * Generic list window shared by the GSP registers. The constructor builds a read-only,
 * single-row-select grid and the button bar; subclasses add columns and supply GetList,
 * GetEditForm and Delete. Loading, each closed edit dialog and each delete call BindList, which
 * rebinds the grid to a fresh list. Edit and delete act on the row under the cursor, read through
 * Current.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.GSPManage.RegisterDevice
{
    /// <summary>
    /// The list window of one GSP register (devices, device maintenance, maintenance plan): its rows in a
    /// grid and the buttons 新增/修改/查看/删除 that open the register's edit dialog with Flag 0/1/2,
    /// as the edit dialogs read Flag. Subclasses name the columns and call the register's service.
    /// </summary>
    public abstract class frmRegisterList<T> : Form where T : class
    {
        protected readonly DataGridView dgvList = new DataGridView();
        private readonly FlowLayoutPanel pnlTop = new FlowLayoutPanel();

        protected frmRegisterList(string title)
        {
            Text = title;
            ClientSize = new Size(900, 500);
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            // Only columns added through AddColumn are shown; the entity's other properties get no
            // columns.
            dgvList.AutoGenerateColumns = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.MultiSelect = false;
            dgvList.CellDoubleClick += (s, e) => Edit(2);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 36;
            AddButton("新增", (s, e) => Edit(0));
            AddButton("修改", (s, e) => Edit(1));
            AddButton("查看", (s, e) => Edit(2));
            AddButton("删除", btnDel_Click);
            AddButton("刷新", (s, e) => BindList());
            // The grid is added before the panel, so the top panel docks first and the grid fills
            // the space below it.
            Controls.Add(dgvList);
            Controls.Add(pnlTop);
        }

        protected abstract List<T> GetList();
        protected abstract Form GetEditForm(int flag, T model);
        protected abstract bool Delete(T model);

        protected void AddColumn(string property, string header)
        {
            // DataPropertyName binds the column to the property of T with that name, and the same
            // name becomes the column's Name.
            dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = property });
        }

        private void AddButton(string text, EventHandler click)
        {
            Button btn = new Button { Text = text, Width = 75 };
            btn.Click += click;
            pnlTop.Controls.Add(btn);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding waits until load, after base.OnLoad, so the subclass's GetList is not called
            // while the window is being built.
            BindList();
        }

        protected void BindList()
        {
            try
            {
                // If GetList fails, the error is logged and the grid keeps its previous rows.
                dgvList.DataSource = GetList();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", Text + "加载失败！", ex, true);
            }
        }

        private T Current
        {
            // Null when no row is current or when the row is not bound to a T.
            get { return dgvList.CurrentRow == null ? null : dgvList.CurrentRow.DataBoundItem as T; }
        }

        private void Edit(int flag)
        {
            T model = Current;
            // Only adding (flag 0) may run with no row selected; it passes a null model.
            if (flag != 0 && model == null)
            {
                CommonUtil.ShowInformation("请选择要操作的行！");
                return;
            }
            using (Form frm = GetEditForm(flag, model))
            {
                // Add and edit refresh the list however the dialog closes; viewing refreshes only
                // on OK.
                if (frm.ShowDialog() == DialogResult.OK || flag != 2)
                {
                    BindList();
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            T model = Current;
            if (model == null)
            {
                CommonUtil.ShowInformation("请选择要操作的行！");
                return;
            }
            // Nothing is deleted unless the user confirms with OK.
            if (MessageBox.Show("确定删除选中的记录吗？", "删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {
                    Delete(model);
                    BindList();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "删除失败！", ex, true);
                }
            }
        }
    }
}
