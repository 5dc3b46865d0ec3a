/*
 * Splash form that shows a progress bar while an IFormLoading object does its work on a background
 * thread started at load. The worker reports status text and progress through a callback that is
 * marshalled onto the UI thread. The form closes itself when the work returns, or with
 * DialogResult.Abort when it throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;

#nullable disable
namespace Evsatra.Frm.BaseInfoForm.Loading
{
  public partial class FrmLoading : Form
  {
    private IFormLoading frmLoading;
    private readonly string loadPicPath;
    private Action<string, int> statusAction;
    private Action colseAction;
    private PictureBox pictureBox1;
    private CCWin.SkinControl.SkinProgressBar prg;
    private CCWin.SkinControl.SkinLabel lblStatus;
    private IContainer components = (IContainer) null;

    public FrmLoading(IFormLoading frmLoading, int maxValue)
    {
      this.InitializeComponent();
      this.frmLoading = frmLoading;
      this.prg.Maximum = maxValue;
      this.pictureBox1.Image = Global.LoadingImg;
      // Clamps the reported value into the bar's range before assigning it: with Maximum 100, a
      // value of 150 shows as 100. Refresh repaints at once.
      this.statusAction = (Action<string, int>) ((str, value) =>
      {
        this.lblStatus.Text = str;
        if (this.prg.Maximum <= value)
          this.prg.Value = this.prg.Maximum;
        else if (value < this.prg.Minimum)
          this.prg.Value = this.prg.Minimum;
        else
          this.prg.Value = value;
        this.Refresh();
      });
    }

    private void FrmLoading_Load(object sender, EventArgs e)
    {
      this.colseAction = new Action(this.Close);
      new Thread(new ThreadStart((() =>
      {
        try
        {
          this.frmLoading.SetLoadingData((Action<string, int>) ((str, val) =>
          {
            // Invoke blocks the worker until the UI thread has applied each update.
            this.Invoke((Delegate) this.statusAction, (object) str, (object) val);
          }));
          this.Invoke((Delegate) this.colseAction);
        }
        catch (Exception)
        {
          // Skipped if the form is already gone, since BeginInvoke needs a live handle.
          if (this.IsHandleCreated && !this.IsDisposed)
            this.BeginInvoke((Delegate) (Action) (() =>
            {
              this.DialogResult = DialogResult.Abort;
              this.Close();
            }));
        }
      }))).Start();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
