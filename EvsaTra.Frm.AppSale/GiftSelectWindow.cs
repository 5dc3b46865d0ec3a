/*
 * Lists a copy of the gift table with a tick column and pre-ticks rows from the given gift codes.
 * On 确定 it passes the ticked rows, without the tick column, to the selected callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 赠品选择 (IsUseGiftDialog): the promotion's gift rows (MySQL.GetGift) with a tick each, the gifts already on
    /// the sale ticked; 确定 hands the ticked rows back, 取消 leaves the sale's gifts as they were.
    /// </summary>
    public class GiftSelectWindow : Window
    {
        private const string SelectColumn = "选择";

        private readonly DataTable gifts;

        public GiftSelectWindow(DataTable giftData, List<JXC_Good_Sale> saleList, Action<DataTable> selected, string[] receivedGiftIds)
        {
            Title = "选择赠品";
            Width = 640;
            Height = 360;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Works on a copy, so the ticks and the extra column never change the caller's table.
            gifts = giftData.Copy();
            gifts.Columns.Add(SelectColumn, typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in gifts.Rows)
            {
                // With no codes given, every row starts ticked; otherwise only rows whose GiftCode
                // is in the array are ticked. Example: codes {"A"} with rows A and B ticks A only.
                row[SelectColumn] = receivedGiftIds == null || receivedGiftIds.Length == 0 || receivedGiftIds.Contains(row["GiftCode"].ToString());
            }

            DataGrid grid = new DataGrid { ItemsSource = gifts.DefaultView, CanUserAddRows = false, AutoGenerateColumns = true };
            Button ok = new Button { Content = "确定", Width = 80, Margin = new Thickness(6), IsDefault = true };
            Button cancel = new Button { Content = "取消", Width = 80, Margin = new Thickness(6), IsCancel = true };
            ok.Click += (s, e) =>
            {
                DataTable chosen = gifts.Clone();
                // The pattern match skips rows whose cell is DBNull or false.
                foreach (DataRow row in gifts.Rows.Cast<DataRow>().Where(r => r[SelectColumn] is bool b && b))
                {
                    chosen.ImportRow(row);
                }
                // Dropping the tick column hands back giftData's own columns.
                chosen.Columns.Remove(SelectColumn);
                selected(chosen);
                DialogResult = true;
            };

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            DockPanel.SetDock(buttons, Dock.Bottom);
            // The buttons are docked first, so the grid, as the last child, fills the space left.
            DockPanel panel = new DockPanel();
            panel.Children.Add(buttons);
            panel.Children.Add(grid);
            Content = panel;
        }
    }
}
