/*
 * Lets the user pick special-price weekdays and days of the month, kept as one comma-separated
 * string on a goods record or on a member, depending on Flag. On load the chosen property's string
 * is split, and each matching check box in the two group boxes is ticked by its caption. A group
 * whose boxes are all ticked also gets its select-all box ticked. Save joins the captions of
 * ticked boxes from the week group and then the day group, writes the result back to the same
 * property and closes with OK.
 */
using System;
using System.Windows.Forms;

using Evsatra.Base.UserCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;

namespace Evsatra.Common.UserDataCrl.CheckDayAndWeek
{
    public partial class FrmCheckDayAndWeek : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        public JXC_Good_BaseInfo EntityGoodInfo { get; set; }
        public JXC_B_Member Member { get; set; }
        /// <summary>
        /// Chooses the data source: 1 reads and writes EntityGoodInfo.SpecialOfferList, 2 reads and
        /// writes Member.SpePriDays. Any other value loads nothing and saves nothing, though Save
        /// still returns OK.
        /// </summary>
        private int _flag = 1;
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        public FrmCheckDayAndWeek()
        {
            InitializeComponent();
        }

        private void FrmCheckDayAndWeek_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                
                string SpecialOfferList = "";
                if (Flag == 1)
                {
                    if (EntityGoodInfo != null && EntityGoodInfo.SpecialOfferList != null)
                    {
                        SpecialOfferList = EntityGoodInfo.SpecialOfferList;
                    }
                }
                else if (Flag == 2)
                {
                    if (Member != null && Member.SpePriDays != null)
                    {
                        SpecialOfferList = Member.SpePriDays;
                    }
                }
                // The guard matters because LoadCheckBoxChecked returns 0 for an empty list, which
                // would otherwise tick both select-all boxes and so every box.
                if (!string.IsNullOrEmpty(SpecialOfferList))
                {
                    // Zero unticked boxes means the whole group matched. Ticking select-all raises
                    // its CheckedChanged, which sets every box again with no visible change.
                    if (LoadCheckBoxChecked(gbCheckWeek, SpecialOfferList) == 0)
                    {
                        cbCheckAllWeek.Checked = true;
                    }
                    if (LoadCheckBoxChecked(gbCheckDay, SpecialOfferList) == 0)
                    {
                        cbCheckAllMonth.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm", "窗体加载失败！", ex, true);
            }
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking or unticking select-all forces every weekday box to the same state, so
                // unticking it clears a selection loaded at startup.
                if (cbCheckAllWeek.Checked)
                {
                    SetCheckBoxChecked(gbCheckWeek, true);
                }
                else
                {
                    SetCheckBoxChecked(gbCheckWeek, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm", "设置全选失败！", ex, false);
            }
        }

        private void cbCheckAll2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbCheckAllMonth.Checked)
                {
                    SetCheckBoxChecked(gbCheckDay, true);
                }
                else
                {
                    SetCheckBoxChecked(gbCheckDay, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm", "设置全选失败！", ex, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each group adds its ticked captions, each followed by a comma, in the order of
                // the group's Controls collection rather than calendar order. With Monday and day
                // 5 ticked, the result is "周一,5,".
                string SpecialOfferList = GetCheckBoxChecked(gbCheckWeek);
                SpecialOfferList += GetCheckBoxChecked(gbCheckDay);
                if (Flag == 1)
                {
                    // The entity for the chosen Flag must be set before saving. A null one throws
                    // here, the exception is logged, and DialogResult stays unset so the form
                    // stays open.
                    EntityGoodInfo.SpecialOfferList = SpecialOfferList;
                }
                else if (Flag == 2)
                {
                    Member.SpePriDays = SpecialOfferList;
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm", "保存失败！" + ex.ToString(), ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 判断字符串数组中是否包含指定字符串
        /// </summary>
        /// <param name="tipInfo">字符串数组</param>
        /// <param name="strDay">判断字符串</param>
        /// <returns></returns>
        public bool SpecContains(string[] tipInfo, string strDay)
        {
            // Uses an exact, case-sensitive match per element, so the empty element left by a
            // trailing comma never matches a caption.
            for (int i = 0; i < tipInfo.Length; i++)
            {
                if (strDay.Equals(tipInfo[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据特价日加载checkbox选择状态
        /// 并返回没选中的个数
        /// </summary>
        /// <param name="gb">groupBox</param>
        /// <param name="SpecialOfferList">以逗号分割字符串字符串</param>
        /// <returns></returns>
        public int LoadCheckBoxChecked(GroupBox gb, string SpecialOfferList)
        {
            int ii = 0;
            if (!string.IsNullOrEmpty(SpecialOfferList))
            {
                // Splitting on a comma acts as a literal split here, so a saved string such as
                // "1,2," yields "1", "2" and "".
                string[] arrSpecialOfferList = Regex.Split(SpecialOfferList, ",");
                foreach (Control contr in gb.Controls)
                {
                    // Select-all boxes are skipped by their caption text, so any other box given
                    // that caption would be ignored too.
                    if (contr is CheckBox && contr.Text != "全选")
                    {
                        CheckBox cb = (CheckBox)contr;
                        if (SpecContains(arrSpecialOfferList, cb.Text))
                        {
                            // Boxes are only ever ticked here, never cleared, so the result relies
                            // on the form starting with every box unticked.
                            cb.Checked = true;
                        }
                        else
                        {
                            // Counts the boxes in this group that the saved list does not name,
                            // which the caller compares with zero.
                            ii = ii + 1;
                        }
                    }
                }
            }
            return ii;
        }

        /// <summary>
        /// 设置groupbox中所有checkbox的选中状态 
        /// </summary>
        /// <param name="gb"></param>
        /// <param name="b">true为选中,false为不选中</param>
        public void SetCheckBoxChecked(GroupBox gb, bool b)
        {
            foreach (Control contr in gb.Controls)
            {
                // Uses the same caption test as loading and saving, so the select-all box that
                // triggered this call is left untouched.
                if (contr is CheckBox && contr.Text != "全选")
                {
                    CheckBox cb = (CheckBox)contr;
                    cb.Checked = b;
                }
            }
        }
        /// <summary>
        /// 获取CheckBox选中字符串
        /// 以逗号分割
        /// </summary>
        /// <param name="gb"></param>
        /// <returns></returns>
        public string GetCheckBoxChecked(GroupBox gb)
        {
            // Stays empty when nothing is ticked; otherwise the string always ends with a trailing
            // comma.
            string str = "";
            foreach (Control contr in gb.Controls)
            {
                if (contr is CheckBox && contr.Text != "全选")
                {
                    CheckBox cb = (CheckBox)contr;
                    if (cb.Checked)
                    {
                        str += cb.Text + ",";
                    }
                }
            }
            return str;
        }

    }
}
