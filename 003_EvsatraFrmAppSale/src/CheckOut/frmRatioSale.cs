/*
 * Asks for a whole-number sale multiple. OK stores the typed value in RatioNum and closes with OK,
 * Cancel closes with Cancel, and Enter moves focus onward.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppSale.CheckOut
{
 public partial class frmRatioSale : Form
	{
      public frmRatioSale()
      {
          InitializeComponent();
      }

      public int RatioNum; 

      private void btnOK_Click(object sender, EventArgs e)
      {
          this.RatioNum = Convert.ToInt32(txtRatioSale.Text);

          this.DialogResult = DialogResult.OK;
      }

      private void btnCancle_Click(object sender, EventArgs e)
      {
          this.DialogResult = DialogResult.Cancel;
      }

      /// <summary>
      /// Enter on btnOK keeps focus on that button; Enter on the box or on Cancel sends Tab
      /// instead.
      /// </summary>
      private void control_KeyDown(object sender, KeyEventArgs e)
      {
          if (e.KeyCode == Keys.Enter)
          {
              Control c = sender as Control;
              if (c.Name.Equals("btnOK"))
              {
                  btnOK.Select();
              }
              else
              {
                  SendKeys.Send("{tab}");
              }
          }
      }

	}
}
