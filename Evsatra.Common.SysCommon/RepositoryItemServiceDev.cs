using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 表格列的下拉编辑: binds a look-up editor to a list of items and sets it on the column
    /// </summary>
    public class RepositoryItemServiceDev
    {
        public static void SetLookUpEditByState(ColumnView view, RepositoryItemLookUpEdit edit, string fieldName, int type, List<ComboBoxItem> items)
        {
            edit.DataSource = items;
            edit.DisplayMember = "Text";
            edit.ValueMember = "Value";
            GridColumn column = view.Columns[fieldName];
            // the drop-down lists the Text column, titled with the grid column's caption when asked
            edit.Columns.Clear();
            edit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text",
                type == (int)ComBoBoxTypeDev.INDEVSHOWTITLE && column != null ? column.Caption : ""));
            if (column != null)
            {
                column.ColumnEdit = edit;
            }
            if (view.GridControl != null && !view.GridControl.RepositoryItems.Contains(edit))
            {
                view.GridControl.RepositoryItems.Add(edit);
            }
        }
    }
}
