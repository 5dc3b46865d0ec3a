/*
 * Shows one sale master record and the rows that belong to it. The caller sets model before
 * showing the form, because Load reads it directly. Load styles the form, copies the model into
 * the header labels, fills two lookup tables and restores the saved grid columns. It then builds a
 * filter on the sale number and fills the grid from bll.GetList. As each grid cell is drawn,
 * CellFormatting turns its stored code into display text, using either fixed mappings or the
 * lookup tables filled by GetDic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;


namespace Evsatra.Common.UserDataCrl.SaleDetail
{
    /// <summary>
    /// 主单明细
    /// </summary>
    public partial class frmSaleMainDetail : frmEdit
    {
        #region 成员
         /// <summary>
        /// 销售主单
        /// </summary>
        public JXC_Trd_SaleMain model { get; set; }

        /// <summary>
        /// Filter text passed to bll.GetList. It starts empty and Load appends the SaleNo condition
        /// to it, so a record with no SaleNo leaves the filter empty.
        /// </summary>
        private string query = "";

        private frmSaleMainDetailService bll = new frmSaleMainDetailService();

        /// <summary>
        /// Filled by GetDic from the "RcpType" list and read by CellFormatting for the RcpDrgType
        /// column.
        /// </summary>
        System.Collections.Hashtable htRcpDrgType = new System.Collections.Hashtable();
        /// <summary>
        /// Filled by GetDic from the "YBBXType" list and read by CellFormatting for the YBDrgType
        /// column.
        /// </summary>
        System.Collections.Hashtable htYBDrgType = new System.Collections.Hashtable();
        #endregion

        #region 方法

        /// <summary>
        /// 窗体创建
        /// </summary>
        public frmSaleMainDetail()
        {
            InitializeComponent();
        }
          /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the column setup dialog for the grid and reapplies the layout only when the user
        /// confirms with OK.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol dlg = new frmSetDgvCol(dgvSaleList);
            // This key must match the one used in Load, so the layout saved here is the one
            // restored the next time the form opens.
            dlg.OuterDgvName = "Query_" + dgvSaleList.Name;
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvSaleList, dlg.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSaleMainDetail_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);

                // If model is null, this call throws and the catch below logs it, so the grid is
                // never filled.
                BindModelToForm();

                // This runs before the grid is bound so that the lookup tables are ready when
                // CellFormatting first fires for the new rows.
                GetDic();

                frmSetDgvCol.RefreshCoulums(dgvSaleList, "Query_" + dgvSaleList.Name, StyleSet.dgvWidth_Emb);

                // Doubling single quotes keeps the value inside the literal; for example, O'1
                // becomes SaleNo='O''1'. Because the filter is appended with +=, it assumes query
                // is still empty at this point.
                query += string.IsNullOrEmpty(model.SaleNo) ? "" : string.Format(" {0}='{1}' ", "SaleNo", model.SaleNo.Replace("'", "''"));

                // Calls the handler directly for the first bind; the handler ignores its sender
                // and event arguments, so nulls are acceptable here.
                dgvSaleList_BindingDataSourceChanged(null, null);
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败！", exp, true);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void BindModelToForm()
        {
            // Only codes 1 to 6 are mapped. Any other DealType leaves the label with its designer
            // placeholder text.
            if (model.DealType == 1)
            {
                this.lblDealType.Text = "收银销售";
            }
            else if (model.DealType == 2)
            {
                this.lblDealType.Text = "处方销售";
            }
            else if (model.DealType == 3)
            {
                this.lblDealType.Text = "积分兑换";
            }
            else if (model.DealType == 4)
            {
                this.lblDealType.Text = "开方售药";
            }
            else if (model.DealType == 5)
            {
                this.lblDealType.Text = "门诊发药";
            }
            else if (model.DealType == 6)
            {
                this.lblDealType.Text = "调拨出库";
            }
            this.lblDueAmt.Text = model.DueAmt.ToString();
            this.lblFavorableAmt.Text = model.FavorableAmt.ToString();
            this.lblPayment.Text = model.Payment.ToString();
            this.lblPayType.Text = Global.GetPayType(model.PayType);
            this.lblRcpNo.Text = model.RcpNo;
            this.lblSaleNo.Text = model.SaleNo;
            // Shows only the date part, in the current culture's short format; the time of day is
            // dropped.
            this.lblTrdTime.Text = model.TrdTime.ToShortDateString();
        }

        /// <summary>
        /// 得到字典表
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService c = new ComboBoxItemService();
            List<Base.UserCrl.BaseCrl.ComboBoxItem> li = c.GetKeyList(-1, "RcpType");
            // Lets CellFormatting translate RcpDrgType codes by looking them up in this table
            // instead of using fixed branches.
            CommonHandle.FillHashTable(li, htRcpDrgType);

            li = c.GetKeyList(-1, "YBBXType");
            CommonHandle.FillHashTable(li, htYBDrgType);

        }
        /// <summary>
        /// 绑定销售信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSaleList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the first table of the returned set is shown. If the call fails, the error
                // is logged and the grid keeps whatever source it had before.
                DataSet ds = bll.GetList(query, "");
                dgvSaleList.DataSource = ds.Tables[0];
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "销售信息绑定失败！", exp, true);
            }

        }

        /// <summary>
        /// Runs for each cell as it is displayed and changes only the formatted value, so the bound
        /// DataTable keeps its raw codes. Each block tests the column name, so at most one
        /// conversion applies to a given cell.
        /// </summary>
        private void dgvSaleList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = dgvSaleList.Columns[e.ColumnIndex].Name;

            if (name == "DealType")
            {
                // A null value, or a number outside 1 to 6, is shown unchanged.
                if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "收银销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "处方销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "积分兑换";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 4)
                {
                    e.Value = "开方售药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 5)
                {
                    e.Value = "门诊发药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 6)
                {
                    e.Value = "调拨出库";
                }
            }
            if (name == "RcpDrgType")
            {
                CommonHandle.SetCellValue(e, htRcpDrgType);
            }
            if (name == "YBDrgType")
            {
                CommonHandle.SetCellValue(e, htYBDrgType);
            }

            if (name == "SaleType")
            {
                // Unlike DealType, any code not listed here is shown as an empty string.
                if (e.Value.ToString().Equals("1D"))
                {
                    e.Value = "定价销售";
                }
                else if (e.Value.ToString().Equals("1Y"))
                {
                    e.Value = "优惠销售";
                }
                else if (e.Value.ToString().Equals("1T"))
                {
                    e.Value = "特价销售";
                }
                else if (e.Value.ToString().Equals("1H"))
                {
                    e.Value = "会员价";
                }
                else if (e.Value.ToString().Equals("1Z"))
                {
                    e.Value = "打折销售";
                }
                else if (e.Value.ToString().Equals("1L"))
                {
                    e.Value = "老人价销售";
                }
                else if (e.Value.ToString().Equals("5"))
                {
                    e.Value = "赠品";
                }
                else if (e.Value.ToString().Equals("6"))
                {
                    e.Value = "积分兑换";
                }
                else
                {
                    e.Value = "";
                }
            }
            // A null value and false both display as 否. This block is chained with else to the
            // GoodType test below.
            if (name == "IsImport")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }

            }
            else if (name == "GoodType")
            {
                if (e.Value != null)
                {
                    // The numeric code is turned into a name by Global.GetGoodTypeName; a null
                    // value becomes empty text.
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (name == "IsRetail")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            if (name == "DrgType")
            {
                if (e.Value != null)
                {
                    // Trimming lets padded codes such as "1 " still match. Codes other than 0, 1
                    // and 2 show blank, and a null value is left as it is.
                    string val = e.Value.ToString().Trim();
                    if (val.Equals("0"))
                    {
                        e.Value = "otc";
                    }
                    else if (val.Equals("1"))
                    {
                        e.Value = "rx";
                    }
                    else if (val.Equals("2"))
                    {
                        e.Value = "中药材";
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
            }
            // MonCode is read as a boolean flag; null and false both display as 否.
            if (name == "MonCode")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }

            }
            if (name == "RptStatus")
            {
                // DBNull is replaced with null because Convert.ToInt32(null) returns 0, so a
                // missing status displays as 未传.
                if (e.Value == DBNull.Value)
                {
                    e.Value = null;
                }
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "未传";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "新建待上传";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "新建上传中";
                }
                else if (Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "新建已上传";
                }
                else if (Convert.ToInt32(e.Value) == 4)
                {
                    e.Value = "修改待上传";
                }
                else if (Convert.ToInt32(e.Value) == 5)
                {
                    e.Value = "修改上传中";
                }
                else
                {
                    // Every value other than 0 to 5 falls through to here; for example, 9 is also
                    // displayed as 修改已上传.
                    e.Value = "修改已上传";
                }

            }
        }
        #endregion
    }
}
