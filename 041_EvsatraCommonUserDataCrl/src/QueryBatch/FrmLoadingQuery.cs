/*
 * Shows a borderless loading window with a picture, a status label and a progress bar while an
 * IFormLoadingQuery does its work on a background thread. On Load a worker thread calls
 * SetLoadingData, and each status callback is passed through Invoke to statusAction on the UI
 * thread. When the work returns or throws, the form is closed, again through Invoke.
 */
using CCWin;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Properties;


namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    public partial class FrmLoadingQuery : Form
    {
        private IFormLoadingQuery frmLoadingquery;
        /// <summary>
        /// Files under skin\bg beside the executable take the place of the built-in
        /// Resources.Loading image.
        /// </summary>
        readonly string loadPicPath = Path.Combine(Application.StartupPath, @"skin\bg\loading.gif");


        Action<string, int> statusAction;
        System.Action colseAction;
        public FrmLoadingQuery(IFormLoadingQuery frmLoading, int maxValue)
        {
            InitializeComponent();

            this.frmLoadingquery = frmLoading;
            this.prg.Maximum = maxValue;
            if (File.Exists(loadPicPath))
            {
                this.pictureBox1.Image = Image.FromFile(loadPicPath);
            }
            else
            {
                this.pictureBox1.Image = Resources.Loading;
            }

            statusAction = (str, value) =>
            {
                this.lblStatus.Text = str;
                // Out-of-range values are clamped: with maxValue 10, a value of 12 fills the bar,
                // and a value below Minimum shows Minimum.
                if (prg.Maximum > value)
                {
                    if (value >= prg.Minimum)
                    {
                        this.prg.Value = value;
                    }
                    else
                    {
                        this.prg.Value = prg.Minimum;
                    }

                }
                else
                {
                    prg.Value = prg.Maximum;
                }

                this.Refresh();
            };

        }




        private void FrmLoadingQuery_Load(object sender, EventArgs e)
        {
            colseAction = () => this.Close();
            // Controls may only be touched from the UI thread, so the worker reaches them only
            // through Invoke.
            Thread thread = new Thread(() =>
            {
                try
                {
                    this.frmLoadingquery.SetLoadingData((str, val) =>
                    {
                        this.Invoke(statusAction, str, val);
                    });
                    this.Invoke(colseAction);
                }
                catch (Exception)
                {
                    // Closing can itself fail once the form is gone, and that error is ignored so
                    // the thread ends quietly.
                    try
                    {
                        this.Invoke(colseAction);
                    }
                    catch (Exception)
                    { }
                }
            });
            thread.Start();
        }
    }
}
