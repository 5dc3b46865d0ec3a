/*
 * Lists goods whose package quantity (ConvertRate) is null or zero, lets the user edit only that
 * column, and writes each row's value back to JXC_Good_BaseInfo. On load the styles are applied,
 * every column is locked except ConvertRate, and the data is bound. While a quantity cell is being
 * edited, CellValidating rejects empty, non-integer or negative input. Save then rechecks all rows
 * for zero before writing any of them, and sets DialogResult to OK on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.DistinctGood
{
    public partial class frmConvertRate : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        public frmConvertRate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Two passes: the first finds any row with a null, empty or zero quantity, moves to that
        /// row and returns before anything is written. Validation lets 0 through, so this is where
        /// zero is caught.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            //检查包装量是否为0
            for (int i = 0; i < dgvGood.Rows.Count; i++)
            {
                object objRate = dgvGood.Rows[i].Cells["ConvertRate"].Value;
                if (objRate == null || string.IsNullOrEmpty(objRate.ToString()) || Convert.ToInt32(objRate) == 0)
                {
                    this.dgvGood.SetCurrentRow(i);
                    CommonUtil.ShowWarning("商品的包装数量不能为零，请修改包装数量");
                    return;
                }
            }

            try
            {
                // Makes one UpdateFieldValue call per row, each with its own CommonService
                // instance. Single quotes in the code are doubled so the value stays inside the
                // quoted filter. If a call throws, the loop stops at that row, the error is logged
                // and DialogResult is not set, so the form stays open.
                for (int j = 0; j < dgvGood.Rows.Count; j++)
                {
                    string goodCode = dgvGood.Rows[j].Cells["GoodCode"].Value.ToString();
                    object value = dgvGood.Rows[j].Cells["ConvertRate"].Value;
                    CommonService commSev = new CommonService();
                    commSev.UpdateFieldValue("JXC_Good_BaseInfo", "ConvertRate", value.ToString(), "GoodCode='" + goodCode.Replace("'", "''") + "'");
                }
                CommonUtil.ShowInformation("操作成功！");
                // Setting DialogResult to OK closes a modally shown form and reports success to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "操作失败", exp, true);
            }
        }

        private void frmConvertRate_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            StyleSet.SetDataGridView(this.dgvGood);
            // The designer makes the grid read-only, so that is cleared here. Every column is then
            // locked and only ConvertRate is reopened. Reversing these steps would leave
            // ConvertRate locked too.
            this.dgvGood.ReadOnly = false;
            for (int j = 0; j < dgvGood.Columns.Count; j++)
            {
                this.dgvGood.Columns[j].ReadOnly = true;
            }
            this.dgvGood.Columns["ConvertRate"].ReadOnly = false;
            this.dgvGood.Columns["ConvertRate"].DefaultCellStyle.BackColor = Global.CellEditColor;
            BindData();
        }

        public void BindData()
        {
            // Passes a filter so that only goods with a missing or zero quantity are loaded.
            DataTable dt = new frmDistinctGoodService().GetDistinctGood("ConvertRate is null or ConvertRate=0");
            this.dgvGood.DataSource = dt;
        }

        private void dgvGood_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Acts only while the current row's ConvertRate cell is in edit mode.
                // EditedFormattedValue is the typed text, which has not yet been committed to the
                // data source.
                if (this.dgvGood.Columns["ConvertRate"].Index == e.ColumnIndex && this.dgvGood.CurrentRow.Cells["ConvertRate"].IsInEditMode == true)
                {
                    object editData = this.dgvGood.CurrentRow.Cells["ConvertRate"].EditedFormattedValue;
                    if (editData == null || string.IsNullOrEmpty(editData.ToString()))
                    {
                        CommonUtil.ShowWarning("请录入数值");
                        // Cancelling keeps focus in the cell until the user enters an acceptable
                        // value.
                        e.Cancel = true;
                        return;
                    }

                    int result = 0;
                    // TryParse rejects decimals and anything outside Int32 range; for example "12"
                    // passes, while "1.5" and "2147483648" fail.
                    if (!int.TryParse(editData.ToString(), out result))
                    {
                        CommonUtil.ShowWarning("数值不正确或数值过大,请重新录入");
                        e.Cancel = true;
                        return;
                    }

                    // Zero passes this check (0 is not below 0) and is rejected only when saving.
                    if (result < 0)
                    {
                        CommonUtil.ShowWarning("不允许录入负数");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception exp)
            {
                // Any unexpected exception also cancels, so the cell cannot be left with an
                // unchecked value.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "验证包装数量失败,请更改包装数量！", exp, true);
                e.Cancel = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the codes 0, 1 and 2 with display text for DrugType, StorageCdtion and
        /// CuringWay. Any other non-empty code shows as blank, and null or empty values are left
        /// unchanged. Only the displayed text changes, not the bound value.
        /// </summary>
        private void dgvGood_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvGood.Columns[e.ColumnIndex].DataPropertyName == "DrugType")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "0")//药品分类 0-OTC 1-RX(处方药) 2-中成药
                    {
                        e.Value = "OTC";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "RX";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "中成药";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
            if (this.dgvGood.Columns[e.ColumnIndex].DataPropertyName == "StorageCdtion")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "0")//储藏条件 0-常温 1-阴凉 2-冷藏
                    {
                        e.Value = "常温库";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "阴凉库";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "冷藏库";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
            if (this.dgvGood.Columns[e.ColumnIndex].DataPropertyName == "CuringWay")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "0")//养护方式 0-无养护 1-巡查养护 2-重点养护
                    {
                        e.Value = "无";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "巡查养护";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "重点养护";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog, so conversion errors pass without any message.
        /// </summary>
        private void dgvGood_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
