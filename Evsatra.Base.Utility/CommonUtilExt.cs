/*
 * Extension-method wrappers for grid, control and DataTable helpers: SetControlFocus only forwards
 * to CommonUtil, while row numbering and DataTable-to-entity mapping are done here, with no shared
 * state between them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// CommonUtil 的扩展方法写法: ctl.SetControlFocus(), table.ToList&lt;T&gt;()
    /// </summary>
    public static class CommonUtilExt
    {
        public static void SetControlFocus(this Control ctl)
        {
            CommonUtil.SetControlFocus(ctl);
        }

        /// <summary>
        /// 行号: each row's header shows its number from 1 (051 UcDefinedDesign's parameter and summary grids)
        /// </summary>
        public static void AddRowSerialNumber(this DataGridView dgv)
        {
            // The numbers are written once as header values, so rows added later stay unnumbered
            // until this runs again.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// DataTable 转实体列表: 列名与属性名相同的列写入属性(类型转换), 空值跳过
        /// </summary>
        public static List<T> ToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            if (table == null) return list;
            // Properties are read once per type and reused for every row; a null table yields an
            // empty list rather than an error.
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo p in props)
                {
                    // Read-only properties, properties with no same-named column and DBNull cells
                    // are skipped, so those properties keep their default values.
                    if (!p.CanWrite || !table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) continue;
                    // Convert.ChangeType cannot target Nullable<T>, so an int? property is
                    // converted to int first; a value that cannot be converted throws out of
                    // ToList.
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(item, Convert.ChangeType(row[p.Name], type), null);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
