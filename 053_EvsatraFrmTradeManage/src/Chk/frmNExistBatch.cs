/*
 * Shows, in a confirmation dialog, the goods batches with whole or split stock above zero that
 * TradeService.GetNBatchExistsInChk returns for the check number in Model, newest modification
 * first. The grid is filled once at load and again whenever its data-source-changed event fires.
 * Confirm returns OK, while cancel just closes. A counter tracks ticked checkbox rows for the
 * selection label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;


namespace Evsatra.Frm.TradeManage.Chk
{
    public partial class frmNExistBatch : frmEdit
    {
        /// <summary>
        /// Must be set before Load, since every reload reads Model.ChkNo.
        /// </summary>
        public JXC_Trd_ChkMain Model;
        TradeService trdService = new TradeService();
        /// <summary>
        /// Reset to zero on every reload.
        /// </summary>
        private int rowSelectCount=0;
        public frmNExistBatch()
        {
            InitializeComponent();
        }

        private void frmNExistBatch_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            StyleSet.SetDataGridView(dgvMsg);
            dgvMsg.Columns[0].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;
            dgvMsg.Columns[1].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;
            dgvMsg.Columns[2].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;

            // Grid-wide ReadOnly is lifted so the checkbox column can be toggled, then every other
            // column is locked again.
            dgvMsg.ReadOnly = false;
            dgvMsg.Columns[0].ReadOnly = false;
            for (int i = 1; i < dgvMsg.Columns.Count; i++)
            {
                dgvMsg.Columns[i].ReadOnly = true;
            }
            // Sort[0] and Sort[1] are joined with a space into the order clause, giving
            // "LastMdfTime desc".
            dgvMsg.Sort = new string[] { "LastMdfTime", "desc" }; 
            // Loads the rows directly; the handler ignores its null arguments.
            dgvMsg_BindingDataSourceChanged(null, null);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgvMsg_BindingDataSourceChanged(object sender, EventArgs e)
        {
            List<JXC_Good_BatchEx> data = trdService.GetNBatchExistsInChk(" (JXC_Good_Batch.StkQty>0 or JXC_Good_Batch.RetailsStkQty>0 )", Model.ChkNo, dgvMsg.Sort[0] + " "+dgvMsg.Sort[1]);
            dgvMsg.DataSource = data;
            lbRowCount.Text = string.Format("当前记录:{0}", dgvMsg.Rows.Count);
            rowSelectCount = 0;
            SetSelectRowCount();
        }
        private void dgvMsg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are skipped.
            if (e.ColumnIndex == 0&&e.RowIndex!=-1)
            {
                // EditedFormattedValue holds the box state after this click, before it is
                // committed.
                bool b = Convert.ToBoolean(dgvMsg.Rows[e.RowIndex].Cells[0].EditedFormattedValue);
                if (b)
                {
                    rowSelectCount = rowSelectCount + 1;
                }
                else
                {
                    rowSelectCount = rowSelectCount - 1;
                }
                SetSelectRowCount();
            }
        }
        public void SetSelectRowCount()
        {
            lbSelect.Text = string.Format("已选记录:{0}", rowSelectCount);
        }

    }
}
