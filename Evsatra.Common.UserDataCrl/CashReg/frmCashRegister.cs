/*
 * Gives this workstation a cash register number. On load the spinner proposes the highest stored
 * number plus one. On OK a number already in JXC_S_CashRegister is rejected. Otherwise a row is
 * added with the chosen number, State 1 and a key made from the SoftReg code and the company code.
 * After the row is saved, Global.RegisterNo is set and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.CashReg
{
    /// <summary>
    /// 收银机编码: the number of a workstation that has none yet (002 and 003 open it at start-up); OK stores it in
    /// JXC_S_CashRegister under this machine's registration key (the hardware code and the company code, as the
    /// callers look it up) and sets Global.RegisterNo.
    /// </summary>
    public class frmCashRegister : frmManage
    {
        private readonly JXC_S_CashRegisterService service = new JXC_S_CashRegisterService();
        /// <summary>
        /// The 1 to 999 range bounds every number this dialog can store.
        /// </summary>
        private readonly NumericUpDown numCashNo = new NumericUpDown { Location = new System.Drawing.Point(110, 20), Width = 120, Minimum = 1, Maximum = 999 };

        public frmCashRegister()
        {
            Button btnSure = new Button { Text = "确 定", Location = new System.Drawing.Point(70, 60) };
            Button btnCancel = new Button { Text = "取 消", Location = new System.Drawing.Point(155, 60), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { new Label { Text = "收银机编码：", AutoSize = true, Location = new System.Drawing.Point(20, 23) }, numCashNo, btnSure, btnCancel });
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Text = "收银机编码设置";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AcceptButton = btnSure;
            this.CancelButton = btnCancel;
            btnSure.Click += btnSure_Click;
            // The proposal is capped because NumericUpDown.Value throws outside its range. For
            // example, a stored maximum of 4 proposes 5, and a stored maximum of 999 proposes 999
            // instead of 1000.
            this.Load += (s, e) => numCashNo.Value = Math.Min(service.GetMaxNo() + 1, (int)numCashNo.Maximum);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                int cashNo = (int)numCashNo.Value;
                // Any stored row with this CashNo counts as a conflict, whatever its State.
                if (service.GetCount("CashNo=" + cashNo) > 0)
                {
                    CommonUtil.ShowWarning("该收银机编码已被使用！");
                    return;
                }
                string reginfo = new SoftReg().GetSoftRegNo();
                // A code that passes IsRegNo is followed by the company code, so "AB12" with
                // company code "X" gives "AB12X". Otherwise the company code alone becomes the
                // key.
                reginfo = IsRegNo(reginfo) ? reginfo + Global.GetInstance().EntpCode : Global.GetInstance().EntpCode;
                if (service.Add(new JXC_S_CashRegister { NetCardNo = reginfo, CashNo = cashNo, State = 1 }))
                {
                    // RegisterNo changes only after the row is stored. If Add returns false, the
                    // dialog stays open with no message.
                    Global.GetInstance().RegisterNo = cashNo;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "收银机编码保存失败！", ex, true);
            }
        }

        //硬件认证码有效: digits and letters only, as the callers check it
        private static bool IsRegNo(string reginfo)
        {
            // A null or empty code never counts as valid, so the key falls back to the company
            // code alone.
            if (string.IsNullOrEmpty(reginfo))
                return false;
            foreach (char c in reginfo)
            {
                if ((c < '0' || c > '9') && (c < 'A' || c > 'z'))
                    return false;
            }
            return true;
        }
    }
}
