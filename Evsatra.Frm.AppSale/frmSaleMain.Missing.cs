using System;
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// Kernel32 SetSystemTime's SYSTEMTIME (frmSaleMain.SetSystemTime)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMiliseconds;
    }

    public partial class frmSaleMain
    {
        public delegate void UpdateLogDelegate(object log);
    }
}

namespace Evsatra.Frm.AppSale
{
    using System.Windows.Forms;

    /// <summary>
    /// Handlers and helpers the designer (frmSaleMain.Designer.cs) and the other pieces call that no piece held.
    /// </summary>
    public partial class frmSaleMain
    {
        /// <summary>
        /// 折扣积分状态: 0 默认, 1 积分不打折 (rbIntegral), 2 打折不积分 (rbDiscount)
        /// </summary>
        private int GetDiscountIntegralState()
        {
            if (rbIntegral.Checked) return 1;
            if (rbDiscount.Checked) return 2;
            return 0;
        }

        /// <summary>
        /// Right arrow: 默认 -> 积分不打折 -> 打折不积分 -> 默认
        /// </summary>
        private void ChangeDiscountIntegralState()
        {
            switch (GetDiscountIntegralState())
            {
                case 0: rbIntegral.Checked = true; break;
                case 1: rbDiscount.Checked = true; break;
                default: rbDefault.Checked = true; break;
            }
        }

        /// <summary>
        /// rbDefault/rbIntegral/rbDiscount: the lines in the sale are priced again for the chosen state
        /// </summary>
        private void rbDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                ReLoadSaleList();
        }

        private void lblCode_MouseEnter(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 0,
                ReshowDelay = 500,
                ShowAlways = true,
                IsBalloon = true,
            };
            tip.SetToolTip(this.lblCode, this.lblCode.Text);
        }

        /// <summary>
        /// 打印 (the panelTxt link): the same reprint as lblPrint (F8)
        /// </summary>
        private void lab_Print_Click(object sender, EventArgs e)
        {
            lblPrint_Click(sender, e);
        }

        /// <summary>
        /// Every 5 minutes (and once on load): the cashier is marked online with the time; checkCashRegNo and
        /// frmLogin count a user as online while that time is under 5 minutes old
        /// </summary>
        private void OnlineTimer_Tick(object sender, EventArgs e)
        {
            UpdateUserByStaffCode(1);
        }

        /// <summary>
        /// 用户在线状态: 1 online (now), 0 logged out
        /// </summary>
        private void UpdateUserByStaffCode(int onlineStatus)
        {
            try
            {
                bll.UpdateUserByStaffCode(casher.StaffCode, onlineStatus);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppSale", "UpdateUserByStaffCode", ex, false);
            }
        }
    }
}
