/*
 * A modal dialog in which the user picks a print template and a printer. The template-list
 * constructor binds the given templates, adds each local print queue's trimmed name to the printer
 * combo box, and preselects the queue named by the given device and the first template. Confirming
 * by button, double-click or Enter copies the printer text and the template's trimmed file path
 * into the public PrintName and FilePath fields and sets DialogResult to true; Escape or close
 * sets it to false. An empty template path instead shows an error banner, which the "StatusTip"
 * storyboard hides when it completes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evsatra.Frm.AppSale.BaseClass;
using System.Printing;
using PrintQueue = System.Printing.PrintQueue;

namespace Evsatra.Frm.AppSale.Print
{
    public partial class PrintChoose : Window
    {
        Storyboard messageStatus = null;
        public string PrintName = string.Empty;
        public string FilePath = string.Empty;
        public PrintChoose()
        {
            InitializeComponent();
            // FindResource throws if no "StatusTip" resource exists, and a non-Storyboard resource
            // leaves the field null, so the next line would fail.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);

        }
        /// <summary>
        /// 生成打印选择
        /// </summary>
        /// <param name="list">打印模板</param>
        /// <param name="PrintDevice">默认打印设备</param>
        public PrintChoose(List<PrintTemp> list, string PrintDevice)
        {
            InitializeComponent();
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            PrintTemp.ItemsSource = null;
            PrintTemp.ItemsSource = list;
            var queue = (new LocalPrintServer()).GetPrintQueues();
            int index = -1;
            int i = 0;
            foreach (PrintQueue v in queue)
            {
                this.ComPrint.Items.Add(v.Name.TrimEnd());
                // The match is exact and case-sensitive against the trimmed name, so a device "HP"
                // matches a queue named "HP ". If no queue matches, index stays -1 and nothing is
                // preselected.
                if (v.Name.TrimEnd().Equals(PrintDevice))
                {
                    index = i;
                }
                i++;
            }
            if (index > -1)
                ComPrint.SelectedIndex = index;
            // Throws if list is null; an empty list leaves no selected template, so OK does
            // nothing.
            if (list.Count > 0)
            {
                PrintTemp.SelectedIndex = 0;
            }
            PrintTemp.Focus();
        }
        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = Visibility.Hidden;
        }
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (PrintTemp == null) return;
            PrintTemp list = PrintTemp.SelectedItem as PrintTemp;
            if (list == null) return;

            // Only FilePath is validated, so PrintName can come back empty when no printer is
            // chosen.
            PrintName = ComPrint.Text.TrimEnd();
            FilePath = list.FilePath.TrimEnd();
            if (string.IsNullOrEmpty(FilePath))
            {
                ShowError("请选择打印模板!");
                return;
            }
            this.DialogResult = true;
        }
        private void PrintTemp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btnOK_Click(null, null);
        }
        private void PrintTemp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                btnOK_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                ButClose_Click(null, null);
            }
        }
        void ShowError(string Error)
        {
            // Places the banner at (10, 0) before the storyboard starts; messageStatus_Completed
            // hides it again.
            Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
            Border_MSG.SetValue(Canvas.TopProperty, 00.0);
            messageStatus.Begin();
            Border_MSG.Visibility = Visibility.Visible;
            labDisError.Content = Error;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws when the left button is no longer down, and that exception is
            // ignored here.
            try { this.DragMove(); }
            catch { }
        }

        private void ComPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter in the printer box moves focus to the template list, so a second Enter
                // confirms.
                PrintTemp.Focus();
            }
            else if (e.Key == Key.Escape)
            {
                ButClose_Click(null, null);
            }
        }
    }
}
