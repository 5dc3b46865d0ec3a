/*
 * Runs a full client data sync when the window loads, on a separate thread so the UI keeps
 * responding. That thread builds a connection string from DbConst and asks DbSync for a client SQL
 * script, polling if none is ready. It runs that script with its first five characters replaced by
 * "drop ", then runs the quick and delayed syncs. Results reach the UI through the Dispatcher.
 */
namespace Evsatra.Frm.AppSale
{
    using System;
    using System.Data;
    using System.Windows;
    using System.Windows.Input;
    using EvsaTra.Base.Wcf.DataSync;

    public partial class WinSyncClear : Window
    {
        public WinSyncClear()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            /*让数据完全同步*/
            var tTask = new System.Threading.Thread(() =>
            {
                try
                {
                    string connStr = $"Database={DbConst.GetInstance().DbName};Data Source={DbConst.GetInstance().HostName};User Id={DbConst.GetInstance().str1};Password={DbConst.GetInstance().str2};port=3366;charset=gbk;pooling=true;Convert Zero Datetime=True";
                    DbSync dbS = new DbSync(DbSync.SyncType.Client, connStr);
                    string tsql = dbS.GetClientSqlScript();
                    // An empty first answer starts polling. With 500 ms sleeps over five minutes
                    // that is about 600 further calls, and the loop stops at the first non-blank
                    // script.
                    if (string.IsNullOrWhiteSpace(tsql))
                    {
                        DateTime start = DateTime.Now;
                        while ((DateTime.Now - start).TotalMinutes < 5)
                        {
                            System.Threading.Thread.Sleep(500);
                            tsql = dbS.GetClientSqlScript();
                            if (!string.IsNullOrWhiteSpace(tsql))
                            {
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(tsql))
                    {
                        // A script shorter than five characters makes Substring throw, so the
                        // catch runs and both syncs are skipped.
                        string sqlend = tsql?.Substring(5);
                        DBHelper.ExecuteNonQuery("drop " + sqlend, CommandType.Text, null);
                    }
                    else
                    {
                        ErrorHandler.LogError("WinSyncClear", "日清:Tsql未成功获取", null, false);
                    }
                    // Both syncs run even when no script was obtained; that case is only logged.
                    dbS.SyncQuickly();
                    dbS.SyncDelay();
                    // WPF controls may only be touched on the UI thread, hence the Invoke.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        DialogResult = true;
                        btnClose.IsEnabled = true;
                    }));
                }
                catch (Exception ee)
                {
                    // After any failure the close button is enabled, since the window has no
                    // title bar to close it.
                    ErrorHandler.LogError("WinSyncClear",
                        "日清",ee, false);
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        btnClose.IsEnabled = true;
                    }));
                }
            });
            // A new Thread is a foreground thread by default, so the process stays alive until
            // this work ends.
            tTask.Start();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void butClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
