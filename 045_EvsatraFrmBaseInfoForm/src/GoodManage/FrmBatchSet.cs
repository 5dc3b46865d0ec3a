/*
 * Builds and runs one batch SQL update for goods whose profit margin falls in the chosen range,
 * narrowed by an optional good type and brand. Each enabled section (day special price, time
 * special price, activity period) adds its own column assignments to the update. The two price
 * sections also add a price-log statement, and those statements run ahead of the update in a
 * single string passed to server.BatchUpdate. On load the combos are filled. Changing the good
 * type reloads the brand list, and picking an ABC class presets the margin spinners.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Frm.AppForm;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonCrl;
using DevExpress.XtraEditors.Controls;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class FrmBatchSet : BaseFormNew
    {
        #region 变量定义
        /// <summary>
        /// Assigned once in the constructor; btnAudit_Click uses it only to run the joined
        /// statement string.
        /// </summary>
        private readonly JXC_Good_BaseInfoService server;
        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        #endregion

        #region 构造函数
        public FrmBatchSet()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the controls already exist before the service
            // does.
            server = new JXC_Good_BaseInfoService();
        }

        private void FrmBatchSet_Load(object sender, EventArgs e)
        {
            LoadInitial();
        }
        #endregion

        #region 事件处理

        private void pnlLayout_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Maps the enum to the same texts used as items in ddlDaySpcType; any value outside the
        /// three cases keeps the default 整单.
        /// </summary>
        private string GetSpcTypeName(SpcType spcType)
        {
            string name = "整单";
            switch (spcType)
            {
                case SpcType.DEF:
                    name = "整单";
                    break;
                case SpcType.MEMBER:
                    name = "会员";
                    break;
                case SpcType.MEMBERMAX:
                    name = "会员日限购";
                    break;
            }
            return name;
        }
        /// <summary>
        /// Inverse of GetSpcTypeName, driven by the combo's display text; an empty or unmatched
        /// text, such as when nothing is selected, yields DEF.
        /// </summary>
        private SpcType GetSpcType(string spcType)
        {
            SpcType val = SpcType.DEF;
            switch (spcType)
            {
                case "整单":
                    val = SpcType.DEF;
                    break;
                case "会员":
                    val = SpcType.MEMBER;
                    break;
                case "会员日限购":
                    val = SpcType.MEMBERMAX;
                    break;
            }
            return val;
        }
        void btnAudit_Click(object sender, EventArgs e)
        {
            // With no section enabled there would be no assignments after "set", so the save is
            // refused before any SQL is built.
            if (!chkSpecialDay.Checked && !chkSpecialTime.Checked && !chkPeriod.Checked)
            {
                MessageBox.Show("必须启动一个更改项");
                return;
            }
            // The dialog is closed in the finally block, whichever path the save takes.
            WaitDialogForm wait = new WaitDialogForm("正在加载数据...", "数据加载", new Size(200, 50), this.ParentForm);
            wait.StartPosition = FormStartPosition.CenterParent;
            
            try
            {
                StringBuilder sbWhere = new StringBuilder();
                StringBuilder sbSql = new StringBuilder();
                // Margin bounds are strict on both sides, so a good whose margin equals either
                // bound is left out. The spinners hold whole percents: 20 and 50 become 0.2 and
                // 0.5. A SalePrice of zero gives no ratio, so that good is left out.
                sbWhere.Append($" where (SalePrice-NewPurcPrice)/NULLIF(SalePrice,0)>{nudPercentStart.Value / 100}  and  (SalePrice-NewPurcPrice)/NULLIF(SalePrice,0)<{nudPercentEnd.Value / 100}");
                // "99" is the 全部 entry added in LoadInitial, so choosing it applies no GoodType
                // filter.
                if(cmbGoodType.SelectedValue.ToString()!="99")
                {
                    sbWhere.Append($" and GoodType={Convert.ToInt32(cmbGoodType.SelectedValue)}");
                }
                // A blank brand means all brands; single quotes in the brand are doubled before it
                // is embedded in the literal.
                if(!string.IsNullOrWhiteSpace(lueRegmarks.EditValue?.ToString()))
                {
                    sbWhere.Append($" and Regmarks='{lueRegmarks.EditValue.ToString().Replace("'", "''")}' ");
                }
                // Every assignment below begins with a comma; the comma after "set" is stripped
                // later by replacing "set ," in the final text.
                sbSql.Append("update jxc_good_baseinfo set ");
                List<string> lstSql = new List<string>();
                if (chkSpecialDay.Checked)
                {
                    sbSql.Append(",SpcPriceFDate='" + dtBSpcF.Value.ToString("yyyy-MM-dd") + "'");
                    sbSql.Append(",SpcPriceTDate='" + dtBSpcT.Value.ToString("yyyy-MM-dd") + "'");
                    // Index 0 is the 零售价 entry, so prices come from SalePrice; any other index
                    // uses MemberPrice. Example: SalePrice 20 with 0.85 gives DaySpcPrice 17. The
                    // log call gets 2 for the sale-price basis, 1 for the member basis, and the
                    // same where clause as the update.
                    if (cmbDatePriceType.SelectedIndex == 0)
                    {
                        sbSql.Append($",DaySpcPrice=SalePrice*{nudDatePricePercent.Value}");
                        lstSql.Add(PricelogComm.AddBatchSpcPriceLog(PriceLogType.BATCHSPCPRICEDAY, 2, nudDatePricePercent.Value, sbWhere.ToString()));
                    }
                    else
                    {
                        sbSql.Append($",DaySpcPrice=MemberPrice*{nudDatePricePercent.Value}");
                        lstSql.Add(PricelogComm.AddBatchSpcPriceLog(PriceLogType.BATCHSPCPRICEDAY, 1, nudDatePricePercent.Value, sbWhere.ToString()));
                    }
                    // The limit and the type code are written as quoted literals; the type code is
                    // the integer value of the enum parsed from the combo text.
                    sbSql.Append($",DaySpcLmtQty='{nUDSpcLimitQty.Value}'");
                    sbSql.Append($",DaySpcType='{(int)GetSpcType(ddlDaySpcType.Text)}'");
                }
                if (chkSpecialTime.Checked)
                {
                    // The start and end times are taken as the text held by the time picker.
                    sbSql.Append(",TimeSpcStart='" + tGPTime.TimeS + "'");
                    sbSql.Append(",TimeSpcEnd='" + tGPTime.TimeE + "'");
                    // Same basis rule as the day section: index 0 uses SalePrice, otherwise
                    // MemberPrice, with 2 or 1 passed to the log call.
                    if (cmbTimePriceType.SelectedIndex == 0)
                    {
                        sbSql.Append($",TimePrice=SalePrice*{nudTimePricePercent.Value}");
                        lstSql.Add(PricelogComm.AddBatchSpcPriceLog(PriceLogType.BATCHSPCPRICETIME, 2, nudTimePricePercent.Value, sbWhere.ToString()));
                    }
                    else
                    {
                        sbSql.Append($",TimePrice=MemberPrice*{nudTimePricePercent.Value}");
                        lstSql.Add(PricelogComm.AddBatchSpcPriceLog(PriceLogType.BATCHSPCPRICETIME, 1, nudTimePricePercent.Value, sbWhere.ToString()));
                    }
                    sbSql.Append($",TimeSpcLmtQty='{nudTimeQuantity.Value}'");
                    sbSql.Append($",TimeSpcType='{(int)GetSpcType(ddlTimeSpcType.Text)}'");
                }
                // The period section only sets the two count columns and adds no log statement.
                if (chkPeriod.Checked)
                {
                    sbSql.Append($",MemberCount='{nudMemberCount.Value}'");
                    sbSql.Append($",hdxgshl='{nudhdxgshl.Value}'");
                }
                // The where clause is appended last, so the update touches exactly the rows the
                // log statements were built from.
                sbSql.Append(sbWhere);
                // Null or empty log statements are dropped and the update goes last, all joined by
                // ";". Example: with day and time both enabled the text is "dayLog;timeLog;update
                // jxc_good_baseinfo set ... where ...".
                string strSql = string.Join(";", lstSql.Where(a => !string.IsNullOrEmpty(a)).Concat(new[] { sbSql.ToString().Replace("set ,", " set ") }));//批量修改加log记录
                // A true result closes the form; false keeps it open so the user can adjust and
                // retry; an exception only shows its message.
                if (server.BatchUpdate(strSql))
                {
                    MessageBox.Show("OK");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("ERROR!");
                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }finally
            {
                wait.Close();
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbDatePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the tooltip as a formula text from the label captions and the chosen price
            // basis, replacing the fixed tooltip from the designer.
            toolTip1.SetToolTip(nudDatePricePercent, "计算公式:" + labelBase79.Text + "=" + cmbDatePriceType.Text + "*" + label3.Text);
        }

        private void cmbTimePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(nudTimePricePercent, "计算公式:" + labelBase72.Text + "=" + cmbTimePriceType.Text + "*" + label3.Text);
        }

        private void cmbGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A missing selection becomes an empty string so the null case falls through to no
            // filter.
            string strWhere = cmbGoodType.SelectedValue?.ToString()??"";
            if(strWhere=="99")
            {
                strWhere = string.Empty;
            }
            else
            {
                // The value is passed through Convert.ToInt32, so a key such as "05" is written as
                // '5' in the filter.
                strWhere = string.IsNullOrWhiteSpace(strWhere) ? strWhere : $" and GoodType='{Convert.ToInt32(strWhere)}' ";
            }
            // The brand text is cleared so a brand picked under the previous type is not kept.
            lueRegmarks.Text = string.Empty;
            // Lists each distinct non-empty brand once through group by, limited to the chosen
            // type unless 全部 or empty.
            DataTable dtMarks = DBHelper.GetDataTable($"select Regmarks from jxc_good_baseinfo where regmarks is not null and regmarks<>'' {strWhere} group by regmarks", CommandType.Text);
            lueRegmarks.Properties.DataSource = dtMarks;
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 初始化
        /// </summary>
        private void LoadInitial()
        {
            //商品类型
            List<object> lstGoodType = new List<object>();
            lstGoodType.Add(new KeyValuePair<string, string>("00", "药品"));
            lstGoodType.Add(new KeyValuePair<string, string>("01", "器械"));
            lstGoodType.Add(new KeyValuePair<string, string>("02", "化妆品"));
            lstGoodType.Add(new KeyValuePair<string, string>("03", "保健品"));
            lstGoodType.Add(new KeyValuePair<string, string>("04", "食品"));
            lstGoodType.Add(new KeyValuePair<string, string>("05", "中药饮片"));
            lstGoodType.Add(new KeyValuePair<string, string>("09", "其它"));
            lstGoodType.Add(new KeyValuePair<string, string>("99", "全部"));
            cmbGoodType.DisplayMember = "Value";
            cmbGoodType.ValueMember = "Key";
            cmbGoodType.DataSource = lstGoodType;
            // Selecting 全部 as the default leaves the brand list unfiltered by type.
            cmbGoodType.SelectedValue = "99";

            List<object> lstPriceType = new List<object>();
            lstPriceType.Add(new KeyValuePair<string, string>("00", "零售价"));
            lstPriceType.Add(new KeyValuePair<string, string>("01", "会员价"));
            cmbTimePriceType.DisplayMember = "Value";
            cmbTimePriceType.ValueMember = "Key";
            cmbTimePriceType.DataSource = lstPriceType;
            // Both price-type combos start on 零售价, which is index 0, the SalePrice branch in the
            // save handler.
            cmbTimePriceType.SelectedValue = "00";

            List<object> lstPriceType1 = new List<object>();
            lstPriceType1.Add(new KeyValuePair<string, string>("00", "零售价"));
            lstPriceType1.Add(new KeyValuePair<string, string>("01", "会员价"));
            cmbDatePriceType.DisplayMember = "Value";
            cmbDatePriceType.ValueMember = "Key";
            cmbDatePriceType.DataSource = lstPriceType1;
            cmbDatePriceType.SelectedValue = "00";

            // DataSource is set before DisplayMember and ValueMember here, unlike the combos
            // above.
            cmbGoodABC.DataSource = BllCmbItem.GetGoodABC(0);
            cmbGoodABC.DisplayMember = "Text";
            cmbGoodABC.ValueMember = "Value";
        }
        #endregion

        private void cmbGoodABC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 1 to 3 load a start and end pair from the Global instance; index 0 and any
            // other index reset the range to 0 to 100, the same end value the designer sets.
            switch(this.cmbGoodABC.SelectedIndex)
            {
                case 1:
                    nudPercentStart.Value= Global.GetInstance().AS;
                    nudPercentEnd.Value = Global.GetInstance().AE;
                    break;
                case 2:
                    nudPercentStart.Value = Global.GetInstance().BS;
                    nudPercentEnd.Value = Global.GetInstance().BE;
                    break;
                case 3:
                    nudPercentStart.Value = Global.GetInstance().CS;
                    nudPercentEnd.Value = Global.GetInstance().CE;
                    break;
                default:
                    nudPercentStart.Value = 0;
                    nudPercentEnd.Value = 100;
                    break;
            }   
        }
    }
}
