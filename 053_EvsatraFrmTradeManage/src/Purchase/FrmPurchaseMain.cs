/*
 * Shows one purchase order read-only: the header fields come from Model and the line items are
 * loaded into the grid by purchase number. On load, Flag picks which of the delete and audit
 * buttons is shown. Then BindMainModelToForm fills the header, BindGoodList queries the items
 * using the number that step wrote into txtPurNo, and every control is disabled. Auditing and
 * deleting each call the purchase service and end with DialogResult.OK, so the caller can tell
 * that the order changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Frm.MemberManage;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class FrmPurchaseMain : frmEdit
    {
        #region 属性

        /// <summary>
        /// Set by the caller before the form is shown; the header binding reads it, the item query
        /// takes PurNo from it, and auditing sets its ChkState in place.
        /// </summary>
        public JXC_Trd_PurchaseMain Model { get; set; }

        /// <summary>
        /// 操作状态：0：查看，1：修改，2：审核
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Each form instance creates its own service objects.
        /// </summary>
        private JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        private TradeService trdService = new TradeService();
        private Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();
        #endregion

        #region 初始化

        public FrmPurchaseMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPurchaseMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Stops the maximized window from growing past the primary screen's working area.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);

                //datagridview样式设置
                StyleSet.SetDataGridView(dgvPurList);
                //设置显示列
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvPurList, "FrmPurchaseMain_" + dgvPurList.Name, StyleSet.dgvWidth_Pop);

                //查看
                if (Flag == 0)
                {
                    // btnDel and btnAudit sit at the same position in the bottom panel, so these
                    // branches decide which of them is seen.
                    this.btnDel.Visible = false;
                    this.btnAudit.Visible = false;
                }
                //修改
                else if (Flag == 1)
                {
                    this.btnDel.Visible = true;
                    this.btnAudit.Visible = false;
                }
                //审核
                else if (Flag == 2)
                {
                    // Audit mode only hides delete; btnAudit keeps its default visibility and
                    // takes the focus.
                    this.btnDel.Visible = false;
                    CommonUtil.SetControlFocus(btnAudit);

                }

                //加载默认数据
                BindMainModelToForm();
                // Must run after BindMainModelToForm, because it only queries when txtPurNo
                // already holds a number.
                BindGoodList();

                //控件Enable设置
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单信息初始化失败!", ex, true);
            }
        }

        #endregion

        #region 控件事件
        /// <summary>
        /// 设置表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The column settings are stored under the key "FrmPurchaseMain_dgvPurList", the same
            // key the load step uses to restore them.
            Common.UserDataCrl.SetCol.frmSetDgvCol frmSet = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvPurList);
            //每个窗口设置一个不同的 OuterDgvName
            frmSet.OuterDgvName = "FrmPurchaseMain_" + dgvPurList.Name;
            DialogResult dr = frmSet.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Reapplies the saved columns right away, using the embedded width setting instead
                // of the popup width used at load.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvPurList, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An order with no item rows is refused before any state changes.
                if (dgvPurList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("采购单上没有商品，不能审核");
                    return;
                }
                // Only an unaudited order is sent to the service; an order already audited skips
                // the call but still reports success and returns OK.
                if (Model.ChkState == false)
                {
                    Model.ChkState = true;
                    var goodlist = dgvPurList.DataSource as List<JXC_Trd_PurchaseList>;
                    purchaseService.Audit(Model);
                }
                CommonUtil.ShowInformation("审核成功！");

                // On a modal dialog, setting DialogResult closes the form and hands OK back to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单审核失败!", ex, true);
            }
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                string docNo = this.txtPurNo.Text.Trim();
                // A blank order number returns silently, with no prompt.
                if (String.IsNullOrEmpty(docNo)) return;

                // Deletes by the number shown in txtPurNo, and only after the user confirms.
                if (CommonUtil.ShowQuestion("将要删除单据" + docNo + "，是否继续？"))
                {
                    var goodlist = dgvPurList.DataSource as List<JXC_Trd_BuyList>;
                    purchaseService.DeleteEx(docNo);
                    CommonUtil.ShowInformation("删除成功！");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 界面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton with DialogResult.Cancel, so Esc ends the
            // dialog the same way.
            this.Close();
        }

        /// <summary>
        /// 更新采购商品列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Reloads the rows from the service whenever the grid raises its data-source-changed
            // event.
            BindGoodList();
        }

        /// <summary>
        /// 单元格显示值修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPurList.Rows.Count > 0)
                {
                    // Maps boolean columns to display text: only an explicit false becomes "否",
                    // while null or true shows "是". A non-bool value makes the cast throw, and the
                    // catch below logs it.
                    if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        if (e.Value != null && (bool)e.Value == false)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    // Separate from the IsRetailUnit check; ChkState and GoodType form their own
                    // if/else chain.
                    if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        if (e.Value != null && (bool)e.Value == false)
                        {
                            e.Value = "未审核";
                        }
                        else
                        {
                            e.Value = "已审核";
                        }
                    }
                    else if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        // Non-empty GoodType values are turned into an int and replaced by the
                        // name Global returns; empty values are left unchanged.
                        if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                        {
                            e.Value = Common.SysCommon.Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        #endregion

        #region 公共方法 

        /// <summary>
        /// 加载主业务表数据到界面显示
        /// </summary>
        public void BindMainModelToForm()
        {
            JXC_Trd_PurchaseMain main = this.Model;
            // With no Model, a fresh entity is bound instead, so the fields show that entity's
            // default values.
            if (main == null)
            {
                main = new JXC_Trd_PurchaseMain();
            }

            this.txtPurNo.Text = main.PurNo;
            this.txtRemark.Text = main.Remark;
            this.datePurTime.Value = main.PurTime;
            this.txtPurManName.Text = main.PurManName;
            this.txtTotalAmt.Text = main.TotalAmt.ToString();
            this.txtSupplier.Text = main.SupplierName;


            // The large red status label is shown only for audited orders; unaudited ones keep it
            // hidden.
            if (main.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
        }

        /// <summary>
        /// 加载采购商品列表
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_PurchaseList> listGood = new List<JXC_Trd_PurchaseList>();

            // An empty header number skips the query, so the grid gets an empty list rather than
            // stale rows.
            if (!String.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                // Single quotes are doubled before PurNo is put into the SQL text; for example O'1
                // becomes " PurNo ='O''1' ".
                string where = String.Format(" PurNo ='{0}' ", (Model.PurNo ?? String.Empty).Replace("'", "''"));
                // The order clause joins the two Sort entries with a space; the designer defaults
                // give "CreateTime ".
                listGood = purchaseService.GetPurchaseList(where, dgvPurList.Sort[0] + " " + dgvPurList.Sort[1]);
            }

            // Binding replaces whatever rows the grid showed before.
            dgvPurList.DataSource = listGood;
        }

        /// <summary>
        /// 绑定combobox
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
        }
        #endregion

    }
}
