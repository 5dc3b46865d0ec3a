/*
 * Shows two bill choices as radio buttons: confirming stores 0 or 1 in Flag and closes with
 * DialogResult.OK, while cancelling just closes and leaves Flag unchanged.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.AppSale.RepPrintBill
{
    public partial class frmRepPrintBill : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Stays -1 unless the user confirms, for example after cancelling.
        /// </summary>
        private int flag = -1;
        public int Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        public frmRepPrintBill()
        {
            InitializeComponent();
        }

        private void frmRepPrintBill_Load(object sender, EventArgs e)
        {
            
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if(rbSaleBill.Checked)
            {
                flag = 0;
            }
            else if(rbYBBill.Checked)
            {
                flag = 1;
            }
            // Setting DialogResult closes a form shown with ShowDialog, so no Close call is needed
            // here.
            this.DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
