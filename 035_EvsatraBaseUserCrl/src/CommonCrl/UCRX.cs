/*
 * Keeps a set of product-category check boxes in three groups (drug, medical-instrument and
 * non-drug) and turns them to and from one string whose items are separated by '、'. BindRx ticks
 * the boxes named in such a string, and GetRx builds that string back from the ticked boxes. The
 * two buttons tick or clear every box through RXChked, and ControlEnabled and ControlEnabledByType
 * lock all groups or just one. pnlBAry is the shared list of group panels that these methods walk.
 * Each group's header check box sits in a separate top panel, so every method handles it on its
 * own.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    public partial class UCRX : UserControl
    {
        /// <summary>
        /// Index 0 is the drug panel, 1 the instrument panel and 2 the non-drug panel;
        /// ControlEnabledByType takes these same indexes as UCtype.
        /// </summary>
        Panel[] pnlBAry = new Panel[3];
        public UCRX()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the panels are created there and would
            // still be null before it.
            pnlBAry[0] = pnlB_Drug;
            pnlBAry[1] = pnlB_Instru;
            pnlBAry[2] = pnlB_NoDrug;
        }
        /// <summary>
        /// Matching is on the exact check-box Text. A null or empty string returns at once and
        /// leaves every box as it was.
        /// </summary>
        public void BindRx(string strRX)
        {
            if (!string.IsNullOrEmpty(strRX))
            {
                // For example, "中药材、疫苗" splits into two items. chkBD1 and chkBD12 get ticked along
                // with the chkBD header, and every instrument and non-drug item box gets cleared.
                string[] aryRx = strRX.Split('、');
                for (int i = 0; i < pnlBAry[0].Controls.Count; i++)
                {
                    if (pnlBAry[0].Controls[i] is CheckBox)
                    {
                        CheckBox chkProduct = pnlBAry[0].Controls[i] as CheckBox;
                        if (aryRx.Contains(chkProduct.Text))
                        {
                            // A header is only ever ticked here, never cleared, so a header ticked
                            // earlier stays ticked even when none of its items match.
                            chkBD.Checked = true;
                            chkProduct.Checked = true;
                        }
                        else
                        {
                            chkProduct.Checked = false;
                        }
                    }
                }

                for (int i = 0; i < pnlBAry[1].Controls.Count; i++)
                {
                    if (pnlBAry[1].Controls[i] is CheckBox)
                    {
                        CheckBox chkInstru = pnlBAry[1].Controls[i] as CheckBox;
                        if (aryRx.Contains(chkInstru.Text))
                        {
                            chkBI.Checked = true;
                            chkInstru.Checked = true;
                        }
                        else
                        {
                            chkInstru.Checked = false;
                        }
                    }
                }

                for (int i = 0; i < pnlBAry[2].Controls.Count; i++)
                {
                    if (pnlBAry[2].Controls[i] is CheckBox)
                    {
                        CheckBox chkNone = pnlBAry[2].Controls[i] as CheckBox;
                        if (aryRx.Contains(chkNone.Text))
                        {
                            chkBN.Checked = true;
                            chkNone.Checked = true;
                        }
                        else
                        {
                            chkNone.Checked = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Header boxes are not included. Items come out drug group first, then instruments, then
        /// non-drug.
        /// </summary>
        public string GetRx()
        {
            string strRx = string.Empty;
            // Order inside a group follows the panel's Controls collection, which is the
            // designer's add order and not the on-screen order. With chkBD1 and chkBD12 ticked the
            // result is "疫苗、中药材", and with nothing ticked it is an empty string.
            for (int i = 0; i < pnlBAry[0].Controls.Count; i++)
            {
                if (pnlBAry[0].Controls[i] is CheckBox)
                {
                    CheckBox chkProduct = (CheckBox)pnlBAry[0].Controls[i];
                    if (chkProduct.Checked)
                    {
                        strRx += chkProduct.Text + "、";
                    }
                }
            }
            for (int i = 0; i < pnlBAry[1].Controls.Count; i++)
            {
                if (pnlBAry[1].Controls[i] is CheckBox)
                {
                    CheckBox chkInstru = (CheckBox)pnlBAry[1].Controls[i];
                    if (chkInstru.Checked)
                    {
                        strRx += chkInstru.Text + "、";
                    }
                }
            }
            for (int i = 0; i < pnlBAry[2].Controls.Count; i++)
            {
                if (pnlBAry[2].Controls[i] is CheckBox)
                {
                    CheckBox chkNone = (CheckBox)pnlBAry[2].Controls[i];
                    if (chkNone.Checked)
                    {
                        strRx += chkNone.Text + "、";
                    }
                }
            }
            // Removes the separator left after the last item, so the output round-trips through
            // BindRx.
            return strRx.TrimEnd('、');
        }

        private void btnBSelect_Click(object sender, EventArgs e)
        {
            RXChked(true);
        }
        /// <summary>
        /// Sets every item box and all three headers to the same state; both buttons call it with
        /// true or false.
        /// </summary>
        private void RXChked(bool CheckedFlag)
        {
            for (int i = 0; i < pnlBAry.Length; i++)
            {
                for (int j = 0; j < pnlBAry[i].Controls.Count; j++)
                {
                    // Relies on every child of the three panels being a CheckBox, because the
                    // result of the cast is used without a null check.
                    CheckBox chkProduct = pnlBAry[i].Controls[j] as CheckBox;
                    chkProduct.Checked = CheckedFlag;
                }
            }
            chkBD.Checked = CheckedFlag;
            chkBI.Checked = CheckedFlag;
            chkBN.Checked = CheckedFlag;
        }

        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            RXChked(false);
        }
        public void ControlEnabled(bool EnableFlag)
        {
            for (int i = 0; i < pnlBAry.Length; i++)
            {
                for (int j = 0; j < pnlBAry[i].Controls.Count; j++)
                {
                    Control ctl = pnlBAry[i].Controls[j];
                    // Needs every child Name to be at least three characters long. Children named
                    // with a pnl, lab or btn prefix (any case) keep their Enabled state.
                    string cname = ctl.Name.Substring(0, 3).ToLower();
                    if ((cname != "pnl")
                        && (cname != "lab")
                        && (cname != "btn"))
                    {
                        ctl.Enabled = EnableFlag;
                    }
                }
            }
            chkBD.Enabled = EnableFlag;
            chkBI.Enabled = EnableFlag;
            chkBN.Enabled = EnableFlag;
            btnBSelect.Enabled = EnableFlag;
            btnBCancelSelect.Enabled = EnableFlag;
        }
        /// <summary>
        /// UCtype picks the group by its pnlBAry index; a value outside 0 to 2 throws on the array
        /// access.
        /// </summary>
        public void ControlEnabledByType(bool EnableFlag, int UCtype)
        {
            for (int i = 0; i < pnlBAry.Length; i++)
            {
                for (int j = 0; j < pnlBAry[UCtype].Controls.Count; j++)
                {
                    Control ctl = pnlBAry[UCtype].Controls[j];
                    string cname = ctl.Name.Substring(0, 3).ToLower();
                    if ((cname != "pnl")
                        && (cname != "lab")
                        && (cname != "btn"))
                    {
                        ctl.Enabled = EnableFlag;
                    }
                    // Disabling a group also clears its boxes, so GetRx no longer reports them
                    // afterwards.
                    if (!EnableFlag)
                    {
                        CheckBox chk = pnlBAry[UCtype].Controls[j] as CheckBox;
                        chk.Checked = false;
                    }
                }
            }
            if (UCtype == 0)
            {
                chkBD.Enabled = EnableFlag;
                if (!EnableFlag) { chkBD.Checked = false; }
            }
            else if (UCtype == 1)
            {
                chkBI.Enabled = EnableFlag;
                if (!EnableFlag) { chkBI.Checked = false; }
            }
            else if (UCtype == 2)
            {
                chkBN.Enabled = EnableFlag;
                if (!EnableFlag) { chkBN.Checked = false; }
            }
            // Both buttons follow EnableFlag whatever the group, so disabling any single group
            // also disables select-all and clear-all for the whole control.
            btnBSelect.Enabled = EnableFlag;
            btnBCancelSelect.Enabled = EnableFlag;
        }
        /// <summary>
        /// Draws a one-pixel green border around each of the six group panels and around the whole
        /// grid.
        /// </summary>
        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen p = new Pen(Color.Green, 1))
            {
                // The panel Location values are relative to tableLayoutPanel2, which is the
                // control being painted, so they can be used as drawing coordinates directly.
                Rectangle rBD = new Rectangle(pnlB_Drug.Location.X, pnlB_Drug.Location.Y, pnlB_Drug.Size.Width, pnlB_Drug.Size.Height);
                g.DrawRectangle(p, rBD);
                Rectangle rBIns = new Rectangle(pnlB_Instru.Location.X, pnlB_Instru.Location.Y, pnlB_Instru.Size.Width, pnlB_Instru.Size.Height);
                g.DrawRectangle(p, rBIns);
                Rectangle rBN = new Rectangle(pnlB_NoDrug.Location.X, pnlB_NoDrug.Location.Y, pnlB_NoDrug.Size.Width, pnlB_NoDrug.Size.Height);
                g.DrawRectangle(p, rBN);
                Rectangle rTD = new Rectangle(pnlB_TopDrug.Location.X, pnlB_TopDrug.Location.Y, pnlB_TopDrug.Size.Width, pnlB_TopDrug.Size.Height);
                g.DrawRectangle(p, rTD);
                Rectangle rTI = new Rectangle(pnlB_TopInstru.Location.X, pnlB_TopInstru.Location.Y, pnlB_TopInstru.Size.Width, pnlB_TopInstru.Size.Height);
                g.DrawRectangle(p, rTI);
                Rectangle rTN = new Rectangle(pnlB_TopNoneDrug.Location.X, pnlB_TopNoneDrug.Location.Y, pnlB_TopNoneDrug.Size.Width, pnlB_TopNoneDrug.Size.Height);
                g.DrawRectangle(p, rTN);

                // The 2-pixel shrink keeps the right and bottom edges of the outer border inside
                // the painted area.
                Rectangle rAll = new Rectangle(tableLayoutPanel2.Location.X, tableLayoutPanel2.Location.Y, tableLayoutPanel2.Size.Width - 2, tableLayoutPanel2.Size.Height - 2);
                g.DrawRectangle(p, rAll);

            }
            g.Dispose();
        }

    }
}
