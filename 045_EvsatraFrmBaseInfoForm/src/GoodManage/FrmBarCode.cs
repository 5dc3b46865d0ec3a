/*
 * Dialog for editing a goods item's barcodes, one per line. The constructor fills the box from the
 * caller's list. Enter and OK check each line for a length of 4 to 13 and for repeats, and OK
 * passes the accepted lines to actBack and closes. More than five lines only brings up a warning.
 */
using Evsatra.Base.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

#nullable disable
namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
  public partial class FrmBarCode : Form
  {
    /// <summary>
    /// May be null; OK then just closes the form.
    /// </summary>
    private Action<List<string>> actBack;
    private Button btnOK;
    private Button btnCancel;
    private RichTextBox txtBarcodes;
    private Label lblMsg;
    private IContainer components = (IContainer) null;

    public FrmBarCode(List<string> BarCodes, Action<List<string>> actBack)
    {
      this.InitializeComponent();
      this.actBack = actBack;
      if (BarCodes != null && BarCodes.Count > 0)
      {
        // Each code gets a trailing newline, so ["1234","5678"] becomes "1234\n5678\n" and the
        // caret set below lands on an empty last line.
        BarCodes.ForEach((Action<string>) (code =>
        {
          this.txtBarcodes.AppendText(code + "\n");
        }));
      }
      this.txtBarcodes.Focus();
      this.txtBarcodes.Select(this.txtBarcodes.Text.Length, 0);
      this.txtBarcodes.ScrollToCaret();
    }

    private bool VerificationData()
    {
      List<string> stringList = new List<string>();
      if (!string.IsNullOrWhiteSpace(this.txtBarcodes.Text))
      {
        string[] lines = this.txtBarcodes.Text.Split(new string[1]
        {
          "\n"
        }, StringSplitOptions.RemoveEmptyEntries);
        this.lblMsg.Text = "";
        foreach (string str in lines)
        {
          // Rejects whitespace-only lines and lengths outside 4..13: "123" fails, and so does any
          // 14-character line.
          if (!(!string.IsNullOrWhiteSpace(str) && str.Length <= 13) || str.Length < 4)
          {
            this.lblMsg.Text = "条码[" + str + "]长度错误！";
            return false;
          }
          // Exact, case-sensitive comparison with the lines already accepted.
          if (stringList.Contains(str))
          {
            this.lblMsg.Text = "条码[" + str + "]重复！";
            return false;
          }
          stringList.Add(str);
        }
      }
      return true;
    }

    /// <summary>
    /// On the first bad line OK shows the message and returns with the form still open; blank text
    /// hands actBack an empty list.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      List<string> stringList = new List<string>();
      if (!string.IsNullOrWhiteSpace(this.txtBarcodes.Text))
      {
        foreach (string str in this.txtBarcodes.Text.Split(new string[1]
        {
          "\n"
        }, StringSplitOptions.RemoveEmptyEntries))
        {
          if (!(!string.IsNullOrWhiteSpace(str) && str.Length <= 13) || str.Length < 4)
          {
            this.lblMsg.Text = "条码[" + str + "]长度错误！";
            return;
          }
          if (stringList.Contains(str))
          {
            this.lblMsg.Text = "条码[" + str + "]重复！";
            return;
          }
          stringList.Add(str);
        }
      }
      if (this.actBack != null)
        this.actBack(stringList);
      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void txtBarcodes_TextChanged(object sender, EventArgs e)
    {
      List<string> stringList = new List<string>();
      if (!string.IsNullOrWhiteSpace(this.txtBarcodes.Text))
      {
        foreach (string str in this.txtBarcodes.Text.Split(new string[1]
        {
          "\n"
        }, StringSplitOptions.RemoveEmptyEntries))
          stringList.Add(str);
      }
      // Six or more lines show the warning on each further change, but the text is left as it is.
      if (stringList.Count <= 5)
        return;
      MessageBox.Show("同一个商品最多维护5个条码");
    }

    private void txtBarcodes_KeyDown(object sender, KeyEventArgs e)
    {
      // The result is ignored; Enter only updates lblMsg.
      if (e.KeyCode != Keys.Return)
        return;
      this.VerificationData();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
