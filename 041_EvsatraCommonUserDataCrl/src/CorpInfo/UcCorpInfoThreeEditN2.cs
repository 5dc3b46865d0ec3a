/*
 * Drives a scope-of-business picker. Child checkboxes sit in three panels, and each panel has one
 * category checkbox plus a select-all box above it. The constructor puts the three panels into
 * pnlBAry. BindRx turns a '、'-separated string into checkbox states, and GetRx turns checked boxes
 * back into that string. The isCkAll flag stops category handlers from cascading while the code
 * sets category boxes itself. On load, the header labels are filled from Global.CorpInfo and
 * refined with phone numbers from the server user list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public partial class UcCorpInfoThreeEditN2 : UserControl
    {
        /// <summary>
        /// Index order matters: 0 is pby, 1 is pbyl, 2 is pbfy. BindRx pairs them with cbbyp,
        /// cbbylqx and cbbfyp in that order, and GetRx emits text in that order.
        /// </summary>
        Panel[] pnlBAry = new Panel[3];
        /// <summary>
        /// While true, the three category CheckedChanged handlers return at once. This lets code
        /// set a category box without it overwriting that panel's individual children.
        /// </summary>
        bool isCkAll = false;
        public UcCorpInfoThreeEditN2()
        {
            InitializeComponent();
            pnlBAry[0] = pby;
            pnlBAry[1] = pbyl;
            pnlBAry[2] = pbfy;
        }

        /// <summary>
        /// Copies the category box's state onto every child of pnl. Each child is taken to be a
        /// CheckBox.
        /// </summary>
        void RXChked(CheckBox ckb, Panel pnl)
        {
            for (int i = 0; i < pnl.Controls.Count; i++)
            {
                CheckBox ckb1 = pnl.Controls[i] as CheckBox;
                ckb1.Checked = ckb.Checked; 
            }
        }
        /// <summary>
        /// Used by select-all. It sets every child in all three panels, then sets the category
        /// boxes under isCkAll so their handlers don't repeat the per-panel loop.
        /// </summary>
        void RXChked(bool CheckedFlag, string pnlName = null)
        {
            for (int j = 0; j < pnlBAry.Length; j++)//循环所有父容器
            {
                for (int i = 0; i < pnlBAry[j].Controls.Count; i++)
                {
                    CheckBox ckb1 = pnlBAry[j].Controls[i] as CheckBox;
                    ckb1.Checked = CheckedFlag;
                }
            }
            isCkAll = true;
            cbbyp.Checked = CheckedFlag;
            cbbylqx.Checked = CheckedFlag;
            cbbfyp.Checked = CheckedFlag;
            isCkAll = false;
        }

        /// <summary>
        /// A null or empty string changes nothing, so the designer defaults remain. Matching is
        /// exact on each child's Text. For example, "A、B" with both texts in pby checks those two,
        /// unchecks the rest of pby, and turns cbbyp on.
        /// </summary>
        public void BindRx(string strRX)
        {
            if (!String.IsNullOrEmpty(strRX))
            {
                // Without this guard, setting cbbyp to true would fire its handler and check every
                // child in pby, undoing the unchecks.
                isCkAll = true;
                string[] arr = strRX.Split('、');
                for (int i = 0; i < pnlBAry[0].Controls.Count; i++)
                {
                    var ckb = pnlBAry[0].Controls[i] as CheckBox;
                    if (arr.Contains(ckb.Text))
                    {
                        cbbyp.Checked = true;
                        ckb.Checked = true;
                    }
                    else
                    {
                        ckb.Checked = false;
                    }
                }
                for (int i = 0; i < pnlBAry[1].Controls.Count; i++)
                {
                    var ckb = pnlBAry[1].Controls[i] as CheckBox;
                    if (arr.Contains(ckb.Text))
                    {
                        cbbylqx.Checked = true;
                        ckb.Checked = true;
                    }
                    else
                    {
                        ckb.Checked = false;
                    }
                }
                for (int i = 0; i < pnlBAry[2].Controls.Count; i++)
                {
                    var ckb = pnlBAry[2].Controls[i] as CheckBox;
                    if (arr.Contains(ckb.Text))
                    {
                        cbbfyp.Checked = true;
                        ckb.Checked = true;
                    }
                    else
                    {
                        ckb.Checked = false;
                    }
                }
                isCkAll = false;
            }
        }
        /// <summary>
        /// Builds the string BindRx reads. Each checked child's Text is appended with a trailing
        /// '、', going panel by panel in Controls order. The final TrimEnd removes the last
        /// separator. With nothing checked, the result is an empty string.
        /// </summary>
        public string GetRx()
        {
            string strRx = string.Empty;
            for (int i = 0; i < pnlBAry[0].Controls.Count; i++)
            {
                CheckBox ckb = (CheckBox)pnlBAry[0].Controls[i];
                if (ckb.Checked)
                {
                    strRx = strRx + ckb.Text + "、";
                }
            }
            for (int i = 0; i < pnlBAry[1].Controls.Count; i++)
            {
                CheckBox ckb = (CheckBox)pnlBAry[1].Controls[i];
                if (ckb.Checked)
                {
                    strRx = strRx + ckb.Text + "、";
                }
            }
            for (int i = 0; i < pnlBAry[2].Controls.Count; i++)
            {
                CheckBox ckb = (CheckBox)pnlBAry[2].Controls[i];
                if (ckb.Checked)
                {
                    strRx = strRx + ckb.Text + "、";
                }
            }
            return strRx.TrimEnd('、');
        }

        /// <summary>
        /// This handler has no isCkAll guard. Checking or unchecking select-all always resets all
        /// children and all category boxes.
        /// </summary>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            RXChked(cbAll.Checked);
        }

        /// <summary>
        /// Only a user click gets past the guard. A click checks or unchecks every box in pby.
        /// </summary>
        private void cbbyp_CheckedChanged(object sender, EventArgs e)
        {
            if (isCkAll) return;
            RXChked(cbbyp, pby);
        }

        private void cbbylqx_CheckedChanged(object sender, EventArgs e)
        {
            if (isCkAll) return;
            RXChked(cbbylqx, pbyl);
        }

        private void cbbfyp_CheckedChanged(object sender, EventArgs e)
        {
            if (isCkAll) return;
            RXChked(cbbfyp, pbfy);
        }

        /// <summary>
        /// The labels first show names only. If the server call succeeds, returns "200" and has
        /// data, each name is looked up by UserName to append a phone. If no match is found, a
        /// fixed fallback user name is tried instead.
        /// </summary>
        private void UcCorpInfoThreeEditN2_Load(object sender, EventArgs e)
        {
            lblCorpName.Text = Global.GetInstance().CorpInfo.CorpName;
            lblYwjl.Text = "业务经理：" + Global.GetInstance().CorpInfo.ywfzr;
            lblZskf.Text = "专属客服：" + Global.GetInstance().CorpInfo.ssfzr;
            BackResult<List<ElralorSysUser>> queryRes;
            if (ApiElralorServer.GetSysElralorUser(out queryRes))
            {
                if (queryRes != null && queryRes.ResultCode == "200" && queryRes.Data != null)
                {
                    var ywf = queryRes.Data.FirstOrDefault(a => a.UserName == Evsatra.Common.SysCommon.Global.GetInstance().CorpInfo.ywfzr);
                    var ssf = queryRes.Data.FirstOrDefault(a => a.UserName == Evsatra.Common.SysCommon.Global.GetInstance().CorpInfo.ssfzr);
                    if (ywf != null)
                    {
                        lblYwjl.Text = "业务经理：" + ywf.UserName + "-" + ywf.Phone;
                    }
                    else
                    {
                        ywf = queryRes.Data.FirstOrDefault(a => a.UserName == "李明");
                        if (ywf != null)
                            lblYwjl.Text = "业务经理：" + ywf.UserName + "-" + ywf.Phone;
                    }
                    if (ssf != null)
                    {
                        lblZskf.Text = "专属客服：" + ssf.UserName + "-" + ssf.Phone;
                    }
                    else
                    {
                        ssf = queryRes.Data.FirstOrDefault(a => a.UserName == "李明");
                        if (ssf != null)
                            lblZskf.Text = "专属客服：" + ssf.UserName + "-" + ssf.Phone;
                    }
                }
            }
       }

        /// <summary>
        /// Only ever sets the static flag to true. Saving with the box unchecked leaves whatever
        /// value the flag already had.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbIsJointYB.Checked)
            {
                Global.IsChkJointYbWhenReg = true;
            }
        }
    }
}
