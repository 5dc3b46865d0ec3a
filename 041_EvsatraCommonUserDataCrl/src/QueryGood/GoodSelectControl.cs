/*
 * Provides a labelled code box with a "..." button for choosing a goods record, filtered by a
 * usage-state level held in State. Enter runs SelectGoodInfo, which builds a where clause from the
 * query type that CommonHandle.GetGoodQueryType reports for the text, an ApvNo suffix match and a
 * State condition. It accepts only a single match and otherwise opens frmQueryGood via
 * btnSelectGood_Click. Leaving the box checks the code with GetModel and rejects records whose
 * state does not fit State. When IsPurchasePlan is set, the button and non-empty Enter lookups
 * hand off to SelectPurchasePlanGood and the leave check is skipped. The goodCode field keeps the
 * last confirmed code for restoring after a cancelled dialog.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using System.Collections.Generic;
using System.Text;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 商品选择
    /// </summary>
    public partial class GoodSelectControl : UserControl
    {
        /// <summary>
        /// 商品选择
        /// </summary>
        public GoodSelectControl()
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
            if (IsPurchasePlan)
            {
                SelectPurchasePlanGood();
                return;
            }
            try
            {
                frmQueryGood goodInfo = new frmQueryGood();
                goodInfo.filter = this.txtGoodCode.Text.Trim();
                // The state level and the IsHaveStock flag are passed to the dialog along with the
                // trimmed box text as its filter.
                goodInfo.State = this.State;
                goodInfo.isHaveStock = this.IsHaveStock;
                DialogResult result = goodInfo.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    if (goodInfo.Model != null)
                    {
                        this.Model = goodInfo.Model;
                        this.goodCode = goodInfo.Model.GoodCode;
                        this.txtGoodCode.Text = goodInfo.Model.GoodCode;
                        goodInfo.State = this.State;
                        // After a confirmed pick, focus moves to the next control in the
                        // grandparent container's tab order.
                        Control parent = this.Parent.Parent.GetNextControl(this, true);
                        CommonUtil.SetControlFocus(parent);
                    }
                    else
                    {
                        this.Model = null;
                        this.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    // Cancel puts back the last confirmed code and discards any text typed since.
                    this.txtGoodCode.Text = goodCode;
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 获取或设置模糊等级
        /// </summary>
		public int State
		{
            // In SelectGoodInfo, 5 matches any record State except 0, and any other value needs an
            // equal record State; on leave, 4 also accepts any record. The default is 1.
            get { return state; }
            set { state = value; }
		}

        /// <summary>
        /// 获取或设置药品
        /// </summary>
        public JXC_Good_BaseInfo Model { get; set; }

		JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
		string goodCode = "";

        /// <summary>
        /// 模糊等级
        /// </summary>
        public int state = 1;

		private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return)
            {
                // Empty text moves focus on without a lookup; otherwise focus moves only when
                // SelectGoodInfo found exactly one record.
                if (string.IsNullOrEmpty(this.txtGoodCode.Text) || this.SelectGoodInfo(this.txtGoodCode.Text))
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

		private bool SelectGoodInfo(string goodCode)
		{
            bool bl;
            if (IsPurchasePlan)
            {
                return SelectPurchasePlanGood();
            }

            if (!string.IsNullOrEmpty(goodCode))
            {
                #region
                // Doubling single quotes keeps the typed text inside each quoted literal of the
                // filter.
                string safeCode = goodCode.Replace("'", "''");
                StringBuilder strWhere = new StringBuilder();
                strWhere.Append("(");
                // Query type 0 or any unlisted value matches GoodCode exactly, 1 matches
                // GoodBarCode exactly, and 2 matches DoCode by prefix.
                int queryType = SysCommon.CommonHandle.GetGoodQueryType(goodCode);

                if (queryType == 0)
                {
                    strWhere.Append(string.Format(" GoodCode='{0}' ", safeCode));
                }
                else if (queryType == 1)
                {
                    strWhere.Append(string.Format(" GoodBarCode='{0}' ", safeCode));
                }
                else if (queryType == 2)
                {
                    strWhere.Append(string.Format(" DoCode like '{0}%'", safeCode));
                }
                else
                {
                    strWhere.Append(string.Format(" GoodCode='{0}' ", safeCode));
                }
                // The ApvNo suffix match is ORed inside the parentheses so that the State
                // condition below applies to either alternative; for example, abc with query type
                // 2 and State 1 gives "( DoCode like 'abc%' or  ApvNo like '%abc') and  State=1".
                strWhere.Append(string.Format(" or  ApvNo like '%{0}')", safeCode));
                #endregion
                if (State == 5)
                {
                    strWhere.Append(" and  State!=0");
                }
                else
                {
                    strWhere.Append(string.Format(" and  State={0}", State));
                }

                List<JXC_Good_BaseInfo> list = baseInfoBLL.GetList(strWhere.ToString(), "");

                // Returns true only for a unique match; the false result after the dialog keeps
                // KeyDown from moving focus.
                if (list.Count == 1)
                {
                    Model = list[0];
                    this.txtGoodCode.Text = Model.GoodCode;
                    this.goodCode = Model.GoodCode;
                    bl = true;
                }
                else
                {
                    this.btnSelectGood_Click(null, null);
                    bl = false;
                }
            }
            else
            {
                this.btnSelectGood_Click(null, null);
                bl = false;
            }

            return bl;
		}

        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            if (IsPurchasePlan)
            {
                return;
            }
            // The typed text is checked again on leave, independently of any earlier Enter lookup.
            JXC_Good_BaseInfo model = baseInfoBLL.GetModel(txtGoodCode.Text);
            if (model == null)//判断药品是否存在
            {
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    CommonUtil.ShowWarning("找不到商品！");
                }
                this.txtGoodCode.Text = "";
                goodCode = "";
                // A miss leaves Model as a new empty record rather than null.
                Model = new JXC_Good_BaseInfo();
            }
            else
            {
                // State 4 accepts any record found here, 5 rejects only record State 0, and any
                // other level needs an equal record State; for example, level 1 with a record in
                // State 2 is warned about and cleared.
                if (state == 4)
                {
                    Model = model;
                    return;
                }
                else
                {
                    if (state == 5 && model.State == 0)
                    {
                        CommonUtil.ShowWarning("无效的商品，请修改使用状态！");
                    }
                    else
                    {
                        if (state == 5 || (model.State==state))
                        {
                            Model = model;
                            return;
                        }
                        else
                        {
                            CommonUtil.ShowWarning("无效的商品，请修改使用状态！");
                        }
                    }
                }
                // Reached only after a state warning, because the accepted branches return
                // earlier.
                this.txtGoodCode.Text = "";
                goodCode = "";
                Model = new JXC_Good_BaseInfo();
                
            }
        }

        private ToolTip tp;

        /// <summary>
        /// The tooltip is created once and reused, but its settings are reapplied on each hover;
        /// the balloon lists the accepted inputs: goods code, barcode, mnemonic code and approval
        /// number.
        /// </summary>
        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            if (tp == null)
            {
                tp = new ToolTip();
            }
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 0;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(txtGoodCode, "商品编码/条形码/助记码/批准文号");
        }
    }
}
