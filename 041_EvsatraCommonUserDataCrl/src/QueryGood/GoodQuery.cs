/*
 * Lets a user pick a goods record by typing a code or by browsing a dialog. The chosen record goes
 * into Model and its code into the text box that GCode wraps. Pressing Enter runs SelectGoodInfo,
 * which tries GetModel on the typed text, then a DoCode or barcode match, and opens frmQueryGood
 * through btnSelectGood_Click when no single record is found. The goodCode field holds the last
 * confirmed code so that a cancelled dialog can put it back. Leaving the box re-checks the code
 * against the service only when BLike is false, and reports misses through ErrorPvd or a warning
 * box.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Runtime;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    ///  Query Good UserControl
    /// </summary>
    public partial class GoodQuery : UserControl
    {
        /// <summary>
        /// Query Good UserControl
        /// </summary>
        public GoodQuery()
		{
			this.InitializeComponent();
        }

        /// <summary>
        /// 选择药品
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">发送事件</param>
        public void btnSelectGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is prefilled with the trimmed box text as its filter, so an unmatched
                // code typed before pressing Enter becomes the dialog's starting search.
                frmQueryGood goodInfo = new frmQueryGood();
                goodInfo.filter = this.txtGoodCode.Text.Trim();
                DialogResult result = goodInfo.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    if (goodInfo.Model != null)
                    {
                        this.Model = goodInfo.Model;
                        GCode = Model.GoodCode;
                        // Remembered here so that a later cancelled dialog restores this code
                        // rather than whatever was typed afterwards.
                        this.goodCode = goodInfo.Model.GoodCode;
                        this.txtGoodCode.Text = goodInfo.Model.GoodCode;
                        // Focus jumps to the control after this one in the tab order of the
                        // grandparent container, so a confirmed pick moves the user on.
                        Control parent = this.Parent.Parent.GetNextControl(this, true);
                        CommonUtil.SetControlFocus(parent);
                    }
                    else
                    {
                        this.Model = null;
                        this.txtGoodCode.Text = "";
                        GCode = string.Empty;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    // Cancel restores the last confirmed code; for example, after picking A001,
                    // typing X and cancelling, the box shows A001 again.
                    this.txtGoodCode.Text = goodCode;
                    GCode = goodCode;
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品选择初始化失败!", ex, true);
            }
        }

		/// <summary>
		/// 获取或设置商品信息
		/// </summary>
		public JXC_Good_BaseInfo Model { get; set; }

        /// <summary>
        /// 获取或设置药品编号
        /// </summary>
		public string GCode
		{
            // GCode and txtGoodCode.Text are the same value, so setting either one updates the
            // box.
            get { return this.txtGoodCode.Text; }
            set { this.txtGoodCode.Text = value; }
		}

		JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
		string goodCode = "";

		private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return)
            {

                // The lookup may open the dialog and change the text, so the emptiness check below
                // sees the text as it stands after the lookup.
                this.SelectGoodInfo(this.txtGoodCode.Text);
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    Control current = (sender as Control);
                    Control parent = current.Parent.Parent.GetNextControl(this, true);
                    if (parent != null)
                    {
                        CommonUtil.SetControlFocus(parent);
                    }
                }
            }
		}

		private void SelectGoodInfo(string goodCode)
		{
            if (!string.IsNullOrEmpty(goodCode))
            {
                // The lookup by the typed text comes first; the DoCode/barcode search runs only
                // when it returns null.
                JXC_Good_BaseInfo model = baseInfoBLL.GetModel(goodCode);
                if (model != null)
                {
                    this.Model = model;
                    GCode = Model.GoodCode;
                }
                else
                {
                    // Single quotes are doubled so the code stays inside the quoted literal; for
                    // example, O'K becomes O''K, giving " DoCode='O''K' or GoodBarCode='O''K' ".
                    string safeCode = goodCode.Replace("'", "''");
                    System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
                    strWhere.Append(string.Format(" DoCode='{0}'", safeCode));
                    strWhere.Append(string.Format(" or GoodBarCode='{0}' ", safeCode));
                    List<JXC_Good_BaseInfo> list = baseInfoBLL.GetList(strWhere.ToString(), "");

                    // Only a unique match is taken; zero or several matches fall through to the
                    // dialog.
                    if (list.Count == 1)
                    {
                        Model = list[0];
                        GCode = Model.GoodCode;
                        goodCode = Model.GoodCode;
                    }

                    else
                    {
                        this.btnSelectGood_Click(null, null);
                    }
                }
            }
            else
            {
                this.btnSelectGood_Click(null, null);
            }
		}

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            // BLike defaults to true, so this check runs only after a caller sets BLike to false.
            if (!this.BLike)
            {
                if (ErrorPvd != null)
                {
                    this.ErrorPvd.Clear();
                }

                // When the text is empty and the lookup returns null, no message is shown, but the
                // box is still cleared below.
                JXC_Good_BaseInfo model = baseInfoBLL.GetModel(txtGoodCode.Text);
                if (model == null)//判断药品是否存在
                {
                    if (!string.IsNullOrEmpty(txtGoodCode.Text))
                    {
                        if (ErrorPvd == null)
                        {
                            CommonUtil.ShowWarning("没有此商品！");
                        }
                        else
                        {
                            // With an ErrorPvd assigned, the miss is flagged beside the text box
                            // instead of in a message box; the Clear call above removes any
                            // earlier flag.
                            this.ErrorPvd.SetError(sender as Control, "没有此商品！");
                        }
                    }
                    this.txtGoodCode.Text = "";
                    goodCode = "";
                    GCode = string.Empty;
                }
                else
                {
                    GCode = model.GoodCode;
                }

                // After a miss Model ends as null, so callers see no record rather than the
                // previous one.
                this.Model = model;
            }
          
        }

        /// <summary>
        /// 获取或设置模糊查询
        /// </summary>
		public bool BLike
		{
			get { return _blike; }
			set { _blike = value; }
		}
		private bool _blike = true;

        /// <summary>
        /// 错误提示
        /// </summary>
		public ErrorProvider ErrorPvd { get; set; }

        /// <summary>
        /// 筛选条件
        /// </summary>
        public string filter { get; set; }
    }
}
