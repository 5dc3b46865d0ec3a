/*
 * Sets one discount rate on a group of members in a single update, taking the rate from numRate
 * and stamping EditTime with the local clock time.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.MemberManage.MemberInfo
{
    /// <summary>
    /// 批量修改折扣率: sets DiscountRate of every 打折卡 member and every 特殊卡 member priced by 折扣价
    /// </summary>
    public class frmDiscountRate : frmEdit
    {
        /// <summary>
        /// The rate runs from 0 to 1 in steps of 0.01 and starts at 1, not at any stored rate.
        /// </summary>
        private NumericUpDown numRate = new NumericUpDown { DecimalPlaces = 2, Maximum = 1, Increment = 0.01m, Value = 1, Location = new System.Drawing.Point(110, 20) };
        private Button btnSave = new Button { Text = "确 定", Location = new System.Drawing.Point(110, 6) };
        private Button btnBCancel = new Button { Text = "关  闭", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(196, 6) };

        public frmDiscountRate()
        {
            this.panelData.Controls.Add(new Label { Text = "折扣率", AutoSize = true, Location = new System.Drawing.Point(30, 24) });
            this.panelData.Controls.Add(numRate);
            this.panelBottom_Base.Controls.Add(btnSave);
            this.panelBottom_Base.Controls.Add(btnBCancel);
            this.CancelButton = btnBCancel;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Text = "会员折扣率";
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DbParameter[] paras = { DBFactory.CreateParameter("?DiscountRate", DbType.Decimal, numRate.Value), DBFactory.CreateParameter("?EditTime", DbType.DateTime, DateTime.Now) };
            // Only members the where clause matches are changed; all others keep their
            // DiscountRate. The rate goes in as a decimal parameter, e.g. 0.85.
            DBHelper.ExecuteNonQuery("update jxc_b_member set DiscountRate=?DiscountRate,EditTime=?EditTime where CardType=2 or (CardType=4 and GetPriceMethod=2)", CommandType.Text, paras);
            CommonUtil.ShowInformation("折扣率修改成功！");
            this.DialogResult = DialogResult.OK;
        }
    }
}
