/*
 * Lets the user pick one of the installed printers as the sale print name. On load, each installed
 * printer is listed and the one equal to the stored name is preselected. On OK, the chosen text
 * replaces the stored name and is passed to AppConfigControl.SetAppPrint, then the dialog returns
 * OK. If either step throws, the error is logged and no dialog result is set.
 */
using System;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace Evsatra.Frm.AppSale.PrintSelect
{
    public partial class frmPrintSelect : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        public frmPrintSelect()
        {
            InitializeComponent();
        }

        private void frmPrintSelect_Load(object sender, EventArgs e)
        {
            try
            {

                Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);
                string defPrint = Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintName;
                foreach (String strPrint in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    printerList.Items.Add(strPrint);
                    // If no installed printer matches the stored name, nothing is preselected.
                    if (strPrint == defPrint)
                    {
                        printerList.SelectedIndex = printerList.Items.IndexOf(strPrint);
                    }

                }
            }
            catch (Exception ex)
            {

                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppSale",
                    "打印机选择界面打开失败！", ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An unchanged choice skips both writes, but the confirmation and OK result still
                // follow.
                if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintName != printerList.Text)
                {
                    Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintName = printerList.Text;
                    Evsatra.Common.SysCommon.AppConfigControl.SetAppPrint(printerList.Text);
                }
                Evsatra.Base.Utility.CommonUtil.ShowInformation("保存成功");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppSale",
                  "保存失败", ex, true);
            }
        }
    }
}
