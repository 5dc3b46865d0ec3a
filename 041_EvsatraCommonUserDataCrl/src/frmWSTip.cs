/*
 * Sets how often a reminder about a web service address error comes back, or turns it off, and
 * saves the choice to the config keys wsConnRemindTime and remindInterval. rTime starts as the
 * stored wsConnRemindTime value. The value "-1" means no reminder; otherwise confirming stores the
 * current time plus the chosen interval. rInterval holds the selected item's code, such as "3H",
 * and BindIntervalMinute maps it back to a list position when the form loads. GetIntervalMinute
 * works out the minutes by multiplying the '*'-separated factors held in each item's Obj. The
 * static IsOpen flag is set to false on cancel and whenever the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl
{
    public partial class frmWSTip : Form
    {
        public frmWSTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否有打开窗体
        /// </summary>
        public static bool IsOpen { get { return _isopen; } set { _isopen = value; } }

        /// <summary>
        /// Static, so IsOpen is a single value shared by every instance of the form.
        /// </summary>
        private static bool _isopen = false;
        /// <summary>
        /// 提示阈值
        /// </summary>
        private string rTime = ConfigContent.GetKeyValue("", "wsConnRemindTime");
        /// <summary>
        /// The code of the selected interval, such as "10M". It is read from remindInterval in
        /// InitialForm and set to "Pls" whenever reminders are turned off.
        /// </summary>
        private string rInterval = string.Empty;

        #region 页面事件

        /// <summary>
        /// 不再提示多选框选择更改事件
        /// </summary>
        private void chkBNoTip_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked gives "-1". Unchecked gives the current item's minutes as text, for
                // example "30". That is only a marker that reminders are on, because confirming
                // replaces it with a timestamp.
                rTime = chkBNoTip.Checked ? "-1" : GetIntervalMinute(cmbBSetItems.SelectedItem as ComboBoxItem).ToString();

                bool isChecked = chkBNoTip.Checked;
                lblBDes.Visible = !isChecked;
                cmbBSetItems.Visible = !isChecked;

                if (!isChecked)
                {
                    // Puts back the selection held in rInterval. After a check followed by an
                    // uncheck in the same session, rInterval is already "Pls", so index 0 (请选择) is
                    // selected.
                    BindIntervalMinute(rInterval);  //恢复
                }
                else
                {
                    rInterval = "Pls";  //不提示时，将下拉选择项设置成请选择。
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "不再提示", ex, false);
            }
        }

        /// <summary>
        /// 保存按钮单击事件
        /// </summary>
        private void btnBConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Any value other than "-1" means reminders are on, so the next reminder time is
                // worked out from the current selection.
                if (rTime != "-1")
                {
                    // SelectedValue is the item's Value member because ValueMember is "Value", for
                    // example "3H".
                    rInterval = cmbBSetItems.SelectedValue.ToString();

                    // Example: "3H" has Obj "3*60", which gives 180, so rTime becomes now plus 180
                    // minutes. If 请选择 is left selected, its Obj is "0", so the stored time is
                    // simply now.
                    rTime = DateTime.Now.AddMinutes(GetIntervalMinute(cmbBSetItems.SelectedItem as ComboBoxItem)).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    rInterval = "Pls";  //不提示时，将下拉选择项设置成请选择。
                }

                //写入配置文件。
                if (!ConfigContent.UpdateConfig("", "wsConnRemindTime", rTime))
                {
                    CommonUtil.ShowError("修改配置文件出现异常！");
                    return;
                }

                // This key is written only after the first one succeeds; a failure on either shows
                // an error and keeps the form open.
                if (!ConfigContent.UpdateConfig("", "remindInterval", rInterval))
                {
                    CommonUtil.ShowError("修改配置文件出现异常！");
                    return;
                }

                // Close raises FormClosing, which sets IsOpen to false.
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "保存失败！", ex, true);
            }
        }       

        /// <summary>
        /// 取消按钮单击事件
        /// </summary>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // FormClosing also clears the flag, so setting it here and then closing clears it
            // twice.
            IsOpen = false;
            Close();
        }

        #endregion

        #region 函数

        //窗体加载
        private void frmWSTip_Load(object sender, EventArgs e)
        {
            InitialForm();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitialForm()
        {
            try
            {
                // The list must be bound before any SelectedIndex is set, because the indexes in
                // BindIntervalMinute follow the order of the items.
                BindSetItems();

                rInterval = ConfigContent.GetKeyValue("", "remindInterval");

                // rTime was read from config when the field was initialized, before Load.
                if (rTime == "-1")
                {
                    chkBNoTip.Checked = true;
                    // Runs the handler so the interval controls are hidden and rInterval becomes
                    // "Pls".
                    chkBNoTip_CheckedChanged(null, null);
                }
                else
                {
                    BindIntervalMinute(rInterval);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据初始化失败", ex, true);
            }
        }

        /// <summary>
        /// 绑定提示间隔时间
        /// </summary>
        private void BindSetItems()
        {
            // The order of the items fixes the indexes used by BindIntervalMinute. Obj holds the
            // minutes as factors joined by '*', which GetIntervalMinute multiplies.
            List<ComboBoxItem> ResItems = new List<ComboBoxItem>();
            ResItems.Add(new ComboBoxItem { Value = "Pls", Text = "请选择", Obj = "0" });
            ResItems.Add(new ComboBoxItem { Value = "10M", Text = "10分钟", Obj = "10" });
            ResItems.Add(new ComboBoxItem { Value = "30M", Text = "30分钟", Obj = "30" });
            ResItems.Add(new ComboBoxItem { Value = "1H", Text = "1小时", Obj = "1*60" });
            ResItems.Add(new ComboBoxItem { Value = "3H", Text = "3小时", Obj = "3*60" });
            ResItems.Add(new ComboBoxItem { Value = "6H", Text = "6小时", Obj = "6*60" });
            ResItems.Add(new ComboBoxItem { Value = "12H", Text = "12小时", Obj = "12*60" });
            ResItems.Add(new ComboBoxItem { Value = "1D", Text = "1天", Obj = "1*24*60" });
            ResItems.Add(new ComboBoxItem { Value = "2D", Text = "2天", Obj = "2*24*60" });
            ResItems.Add(new ComboBoxItem { Value = "4D", Text = "4天", Obj = "4*24*60" });
            ResItems.Add(new ComboBoxItem { Value = "7D", Text = "7天", Obj = "7*24*60" });

            cmbBSetItems.DataSource = ResItems;
            cmbBSetItems.DisplayMember = "Text";
            cmbBSetItems.ValueMember = "Value";
        }

        /// <summary>
        /// 获取间隔时间值
        /// </summary>
        private int GetIntervalMinute(ComboBoxItem cmbItem)
        {
            // A null item gives 0, for example when nothing is selected or the selected item is
            // not a ComboBoxItem.
            if (cmbItem != null)
            {
                object obj = cmbItem.Obj;
                // Example: "1*24*60" splits into 1, 24 and 60, and their product is 1440 minutes.
                // "0" gives 0.
                string[] inds = obj.ToString().Split('*');

                int multip = 1;
                for (int i = 0; i < inds.Length; i++)
                {
                    // Parts that are not numeric are skipped and leave the product unchanged.
                    if (CommonUtil.IsNumeric(inds[i]))
                    {
                        multip *= Convert.ToInt32(inds[i]);
                    }
                }

                return multip;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 绑定间隔时间下拉值
        /// </summary>
        private void BindIntervalMinute(string strValue)
        {
            // Lowercasing makes the match case-insensitive, so "1H" and "1h" both select index 3.
            switch (strValue.ToLower())
            {
                case "pls":
                    cmbBSetItems.SelectedIndex = 0;
                    break;
                case "10m":
                    cmbBSetItems.SelectedIndex = 1;
                    break;
                case "30m":
                    cmbBSetItems.SelectedIndex = 2;
                    break;
                case "1h":
                    cmbBSetItems.SelectedIndex = 3;
                    break;
                case "3h":
                    cmbBSetItems.SelectedIndex = 4;
                    break;
                case "6h":
                    cmbBSetItems.SelectedIndex = 5;
                    break;
                case "12h":
                    cmbBSetItems.SelectedIndex = 6;
                    break;
                case "1d":
                    cmbBSetItems.SelectedIndex = 7;
                    break;
                case "2d":
                    cmbBSetItems.SelectedIndex = 8;
                    break;
                case "4d":
                    cmbBSetItems.SelectedIndex = 9;
                    break;
                case "7d":
                    cmbBSetItems.SelectedIndex = 10;
                    break;
                // Any unrecognized code selects index 1, which is 10分钟.
                default:
                    cmbBSetItems.SelectedIndex = 1;
                    break;
            }
        }
        #endregion

        private void frmWSTip_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the form closes, whether by confirm, cancel, Esc or the window's close
            // box.
            IsOpen = false;
        }

    }
}
