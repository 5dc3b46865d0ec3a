/*
 * Adds a BatchNoOld column beside a table's batch number column. Depending on the static
 * IsShowGoodBatchNo flag, the new column is either a computed copy, or it is filled with the
 * original values while the batch column is cut down to the text before '@'. The DataSet overload
 * only handles the first table.
 */
using System;
using System.Data;

namespace EvsaTra.Elralor.Wpf.Win.Data
{
    /// <summary>
    /// 关于DataTable列值额外赋值处理
    /// </summary>
    public class WPFFieldValueHelper
    {
        /// <summary>
        /// 是否显示货物批号
        /// 货物批号可能存在289K5@35 样式
        /// 只用获取 @前部分
        /// </summary>
        public static bool IsShowGoodBatchNo { get; set; } = false;

        /// <summary>
        /// 对Table 的 BatchNo 批号列特殊处理
        /// </summary>
        public static void ReplaceDataColBatchNo(DataSet dataSet)
        {
            if (dataSet == null || dataSet.Tables.Count == 0) return;

            var dt = dataSet.Tables[0];
            ReplaceDataColBatchNo(dt);
        }

        /// <summary>
        /// 对Table 的 BatchNo 批号列特殊处理
        /// </summary>
        public static void ReplaceDataColBatchNo(DataTable dataTable)
        {
            if (dataTable == null) return;
            var cols = dataTable.Columns;
            //字段必须存在有BatchNo
            bool f_batchNo = false;
            string f_batchNoCol = "";
            foreach (DataColumn col in cols)
            {
                // The batch column is found case-insensitively, so "BATCHNO" also matches; tables
                // without one are left untouched.
                var f = col.ColumnName.ToLower();
                if (f == "batchno")
                {
                    f_batchNoCol = col.ColumnName;
                    f_batchNo = true;
                    break;
                }
            }

            if (!f_batchNo)
            {
                return;
            }

            // Columns.Add throws if BatchNoOld already exists, so a table must pass through here
            // only once.
            var col_newNo = new DataColumn("BatchNoOld", typeof(string));
            if (!IsShowGoodBatchNo)
            {
                // With the flag off, BatchNoOld is an expression column that always mirrors the
                // unmodified batch column.
                col_newNo.Expression = f_batchNoCol ?? "";
            }
            dataTable.Columns.Add(col_newNo);

            if (IsShowGoodBatchNo)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    // DBNull.ToString() gives an empty string, so null cells become empty text in
                    // both columns.
                    row["BatchNoOld"] = row[f_batchNoCol]?.ToString()??"";
                    row[f_batchNoCol] = SubstringFieldBatchNo(row[f_batchNoCol]?.ToString()??"");
                }
            }
        }

        public static string ReplaceColBatchNo(string col_batchNo)
        {
            return "";
        }

        /// <summary>
        /// 获取批号的子串
        /// </summary>
        /// <param name="batchNo">批号</param>
        public static string SubstringFieldBatchNo(object batchNo)
        {
            string batch = batchNo?.ToString() ?? "";
            if (string.IsNullOrWhiteSpace(batch))
            {
                return batch ?? "";
            }

            // "289K5@35" gives "289K5", "@35" gives "", and " 12 " without '@' gives "12";
            // whitespace-only input is returned unchanged.
            var index = batch.IndexOf("@");
            if (index == -1)
            {
                return batch.Trim();
            }
            if (index == 0)
            {
                return "";
            }
            var batchStr = batch.Substring(0, index).Trim();
            return batchStr;

        }
    }
}
