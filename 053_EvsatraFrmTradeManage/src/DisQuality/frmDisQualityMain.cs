/*
 * Hosts the nonconforming-goods management window, whose designer part docks a UcDisQualityEdit
 * control inside a white panel filling the form.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.DisQuality
{
    public partial class frmDisQualityMain : Evsatra.Frm.AppForm.BaseFormNew
    {
        private UcDisQualityEdit ucDisQualityEdit;
        public frmDisQualityMain()
        {
            InitializeComponent();
        }

        private void frmDisQualityMain_Load(object sender, EventArgs e)
        {

        }
    }
}
