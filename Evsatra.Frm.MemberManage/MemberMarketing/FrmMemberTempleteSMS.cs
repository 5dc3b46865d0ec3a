/*
 * Extends the promotion-message form with a drop-down of earlier message texts. Up to 20 distinct
 * texts are read from smshistory when the form loads. Picking one copies it into the content box,
 * where it can still be edited before sending. Recipients come from the base form's getMobiles
 * callback or from SetMobile.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.MemberManage.MemberMarketing
{
    /// <summary>
    /// 模板短信: a promotion message started from one sent before (smshistory), to the selected members
    /// </summary>
    public class FrmMemberTempleteSMS : FrmSendPromotions
    {
        private ComboBox cbTemplete = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 360 };

        public FrmMemberTempleteSMS(Func<string> getMobiles) : base(getMobiles)
        {
            this.Text = "会员模板短信";
            panelTop.Controls.Add(cbTemplete);
            cbTemplete.SelectedIndexChanged += (s, e) => { if (cbTemplete.SelectedItem != null) txtContent.Text = cbTemplete.SelectedItem.ToString(); };
            this.Load += (s, e) =>
            {
                // Grouping by Content collapses repeated sends into one entry. Ordering by max(ID)
                // puts the most recently sent text first, and limit 20 caps the list.
                DataTable dt = DBHelper.GetDataTable("select Content from smshistory group by Content order by max(ID) desc limit 20");
                foreach (DataRow row in dt.Rows) cbTemplete.Items.Add(row["Content"].ToString());
            };
        }

        /// <summary>收信人手机号, 逗号分隔</summary>
        public void SetMobile(string mobiles)
        {
            // Replaces the recipient box's text rather than adding to it.
            SetReceive(mobiles);
        }
    }
}
