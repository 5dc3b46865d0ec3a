/*
 * Edits the display settings for the columns of the "AppSaleMain_QueryGoodList" grid. On load, the
 * column rows come from the database and are bound to the grid. On save, each edited row becomes
 * one UPDATE statement, and the whole list is run through ExecSqlList, whose result becomes the
 * dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Text;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinSetDgvColumn.xaml 的交互逻辑
    /// </summary>
    public partial class WinSetDgvColumn : Window
    {
        readonly MySQL my = new MySQL();
        public WinSetDgvColumn()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadPageData();
        }


        private void LoadPageData()
        {
            //从数据库获取DataGridView列名设置  
            var dgvlist = my.GetDataGridViews("AppSaleMain_QueryGoodList");
            this.dgvSetColumn.ItemsSource = dgvlist;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The cast relies on ItemsSource still being the list that LoadPageData assigned.
            var dgvList = this.dgvSetColumn.ItemsSource as List<JXC_S_DataGridView>;
            var SqlList = new List<SqlPara>();
            foreach (var item in dgvList)
            {
                // Only rows flagged as edited produce a statement, so untouched columns are not
                // written.
                if (item.IsEdited)
                {
                    SqlList.Add(new SqlPara()
                    {
                        sql = GetDgvSql(item),
                        paras = null
                    });
                }
            }


            if (SqlList.Count > 0)
            {
                // The dialog result mirrors whether the batch ran. When nothing was edited, the
                // dialog closes with true without touching the database.
                DialogResult = my.ExecSqlList(SqlList);
            }
            else
            {
                DialogResult = true;
            }
        }

        private string GetDgvSql(JXC_S_DataGridView dgv)
        {
            var sSql = new StringBuilder();

            sSql.Append(" update jxc_s_datagridview set ");
            // Backslashes and single quotes are doubled so that the text stays inside its quoted
            // literal, and a null name becomes an empty string.
            sSql.Append(" CustomColumnName='" + (dgv.CustomColumnName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "', ");
            sSql.Append(" ColumnSqo=" + string.Format("{0}, ", dgv.ColumnSqo));
            sSql.Append(" ColumnWidth=" + string.Format("{0}, ", dgv.ColumnWidth));
            sSql.Append(" ColumnVisible=" + string.Format("{0} ", dgv.ColumnVisible));
            // The grid name is fixed and the row is matched by ColumnName, so each statement
            // changes only that column's settings.
            sSql.Append(" where DgvName = 'AppSaleMain_QueryGoodList' ");
            sSql.Append(" and ColumnName = '" + (dgv.ColumnName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "';");

            return sSql.ToString();
        }

        private void btnCancle_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
