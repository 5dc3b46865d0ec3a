/*
 * A WPF dialog that loads RcpMain records from a remote server and lets the user choose one. The
 * constructor and the refresh button post a request built from the corporation code, sending key
 * and token headers, and bind the returned list to lvData. The use button and a double-click both
 * call Pick, which stores the chosen item in Main and closes the dialog with a true result.
 * Callers should read Main only after ShowDialog returns true.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using EvsaTra.Frm.Utility;

namespace Evsatra.Frm.AppSale
{
    public partial class WinRcp : Window
    {
        /// <summary>
        /// Set only by Pick, so it stays null if the dialog is cancelled.
        /// </summary>
        public RcpMain Main { get; private set; }
        private void RequestRemoteRcp()
        {
            string sUrl = ApiBase.ElralorServerUrl + "/api/Rcp/GetRcpMainOfDoctAudited?regCode=" + GlobalSale.GetInstance().CorpInfo.CorpCode;
            BackResult<List<RcpMain>> result;

            // The list is shown only when the call returns true and gives a non-null result; any
            // other outcome shows a general error box.
            if (WebHelper.Instrance.RequestPostDataShaderJson<BackResult<List<RcpMain>>>(sUrl, "", out result, "utf-8", new Dictionary<string, string>()
            { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json") && result != null)
            {
                // Any code other than "200", or missing Data, is reported with its code, and the
                // old list stays bound.
                if (result.ResultCode == "200" && result.Data != null)
                {
                    this.lvData.ItemsSource = null;
                    this.lvData.ItemsSource = result.Data;
                }
                else
                {
                    MessageBox.Show("服务器错误：错误代码" + result.ResultCode);
                }
            }
            else
            {
                MessageBox.Show("服务器错误");
            }
        }
        private void Pick()
        {
            // With nothing selected, nothing happens and the dialog stays open.
            if (this.lvData.SelectedItems.Count <= 0) return;
            // Only the first selected item is used.
            this.Main = this.lvData.SelectedItems[0] as RcpMain;
            this.DialogResult = true;
        }
        public WinRcp()
        {
            InitializeComponent();
            // The request returns its result through an out parameter, so the window waits for the
            // server while it is being built.
            this.RequestRemoteRcp();
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws if the left button is not pressed; that error is only written to
                // debug output.
                this.DragMove();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog and leaves Main unchanged.
            this.DialogResult = false;
        }
        private void btnUsed_Click(object sender, RoutedEventArgs e)
        {
            this.Pick();
        }
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            this.RequestRemoteRcp();
        }
        private void lvData_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.Pick();
        }
    }
}
