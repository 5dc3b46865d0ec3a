/*
 * Shows one outbound document and its line items in a read-only view. The caller sets Model and
 * Flag before the form loads. On load the form picks which buttons to show from Flag, copies
 * Model's header fields into the boxes, queries the line items by document number, and then passes
 * false to StyleSet.ControlEnabled for the whole form. Audit and delete each call the service and
 * then set DialogResult to OK. The grid's column layout is saved and restored under the key
 * "FrmPurchaseMain_dgvPurList".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class FrmOutMain : frmEdit
    {
        public FrmOutMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 销售订单模型
        /// </summary>
        public JXC_Trd_OutMain Model
        {
            // Set by the caller before loading. Audit changes ChkState on this same object, so the
            // caller sees the new state afterwards.
            get;
            set;
        }

        /// <summary>
        /// 采购服务
        /// </summary>
        private JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();

        /// <summary>
        /// 销售服务
        /// </summary>
        private TradeService trdService = new TradeService();

        /// <summary>
        /// 公共帮助服务
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        ///  0 查看  1 编辑  2 审核
        /// </summary>
        public int Flag
        {
            // Any value other than 0, 1 or 2 leaves both buttons at their designer visibility.
            get;
            set;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPurchaseMain_Load(object sender, EventArgs e)
        {
            try
            {
                // WorkingArea leaves out the taskbar, so the maximized form stays within the
                // usable part of the primary screen.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width,
                    Screen.PrimaryScreen.WorkingArea.Height);

                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(this.dgvPurList);
                // Uses the same key as btnSetColumn_Click, so a layout saved in that dialog is
                // restored here. Here the width constant is dgvWidth_Pop; after the dialog it is
                // dgvWidth_Emb.
                frmSetDgvCol.RefreshCoulums(this.dgvPurList, "FrmPurchaseMain_" + dgvPurList.Name, StyleSet.dgvWidth_Pop);
                if (Flag == 0)
                {
                    btnDel.Visible = false;
                    btnAudit.Visible = false;
                }
                else if (Flag == 1)
                {
                    btnDel.Visible = true;
                    btnAudit.Visible = false;
                }
                else if (Flag == 2)
                {
                    btnDel.Visible = false;
                    // In audit mode btnAudit keeps its designer visibility and gets the focus.
                    CommonUtil.SetControlFocus(btnAudit);
                }

                // The header must be bound first: BindGoodList only queries when txtPurNo holds
                // the number set here.
                BindMainModelToForm();
                BindGoodList(); 
            
                StyleSet.ControlEnabled(false, this); 

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单信息初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frm = new frmSetDgvCol(dgvPurList);
            frm.OuterDgvName = "FrmPurchaseMain_" + dgvPurList.Name;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvPurList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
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
                // A document with no rows in the grid cannot be audited.
                if (dgvPurList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("采购单上没有商品，不能审核");
                    return;
                }

                // Only a document with ChkState 0 is sent to the service. An already audited one
                // skips the call but still reports success and returns OK. ChkState is set before
                // the call, so Audit receives a model that already reads 1.
                if (Model.ChkState == 0)
                {
                    Model.ChkState = 1;
                    // BindGoodList always assigns a List<JXC_Trd_OutList>, so the cast matches the
                    // grid's source.
                    List<JXC_Trd_OutList> purListList = dgvPurList.DataSource as List<JXC_Trd_OutList>;
                    purchaseService.Audit(Model, purListList);
                }
                CommonUtil.ShowInformation("审核成功！");
                DialogResult = DialogResult.OK;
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
                // An empty number does nothing and shows no message. A non-empty one needs the
                // user to confirm before Service.Delete removes the document by that number.
                string purNo = txtPurNo.Text.Trim();
                if (!string.IsNullOrEmpty(purNo))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + purNo + "，是否继续？"))
                    {
                        purchaseService.Delete(purNo);
                        CommonUtil.ShowInformation("删除成功！");
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单删除失败!", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 数据源变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Queries the line items again with the grid's current Sort.
            BindGoodList();
        }

        /// <summary>
        /// 进货表格显示前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //行数大于0时对列进行判断
                if (dgvPurList.Rows.Count > 0)
                {
                    // Only an explicit false shows "否". Both null and true show "是".
                    if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    // ChkState is read as a bool here and shows "未审核" only for false. A null value
                    // shows "已审核".
                    if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        if (e.Value != null && !(bool)e.Value)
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
                        // A GoodType number is shown as its name. Null or empty values keep their
                        // raw display.
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures such as a cell value that cannot be cast are logged, so rendering goes
                // on.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }
        /// <summary>
        /// 将订单主表模型绑定的页面
        /// </summary>
        public void BindMainModelToForm()
        {
            //如果为空声明一个新的对象实例，避免异常
            JXC_Trd_OutMain model = Model;
            // A null Model is replaced by a fresh instance, so the header shows that instance's
            // default values instead of throwing.
            if (model == null)
            {
                model = new JXC_Trd_OutMain();
            }
            txtPurNo.Text = model.PurNo;
            txtRemark.Text = model.Remark;
            // The picker's range is 1900-01-01 to 2050-12-31. A value outside it throws, and the
            // load handler's catch logs it.
            datePurTime.Value = model.PurTime;
            txtPurManName.Text = model.PurManName;
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtSupplier.Text = model.SupplierName;
            // Any positive ChkState shows the red "已审核" label. A value of zero or less hides it.
            if (model.ChkState > 0)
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
        /// 绑定商品列表
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_OutList> deliverySaleList = new List<JXC_Trd_OutList>();
            // When no document number is shown, the grid is bound to an empty list, which clears
            // it.
            if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                // The filter uses Model.PurNo, not the box text. Single quotes are doubled for the
                // SQL literal, so A'1 becomes 'A''1'.
                string strWhere = string.Format(" PurNo ='{0}' ", (Model.PurNo ?? string.Empty).Replace("'", "''"));
                // The order clause joins the two Sort entries with a space. The designer default
                // {"CreateTime",""} gives "CreateTime ".
                deliverySaleList = purchaseService.GetPurchaseList(strWhere, dgvPurList.Sort[0] + " " + dgvPurList.Sort[1]);
            }
            dgvPurList.DataSource = deliverySaleList;
        }

        /// <summary>
        /// 绑定下拉框框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService itemService = new ComboBoxItemService();
            
        }
    }
}
