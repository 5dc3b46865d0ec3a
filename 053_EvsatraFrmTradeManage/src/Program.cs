/*
 * Starts this forms project on its own, opening frmSaleDrugGood directly without going through
 * ModulProtal.
 */
using Evsatra.Frm.TradeManage.DrugDisp;
using Evsatra.Frm.TradeManage.SaleDrug;
using System;
using System.Windows.Forms;
using Evsatra.Frm.TradeManage.Purchase;

namespace Evsatra.Frm.TradeManage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These style settings must come before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSaleDrugGood());
            
        }
    }
}
