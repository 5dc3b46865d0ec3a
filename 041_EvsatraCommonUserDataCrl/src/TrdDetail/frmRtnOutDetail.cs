/*
 * Shows one return-out document read-only. The load handler styles the form, restores the saved
 * grid column layout and fills the bill-type drop-down. It then copies the header held in Model
 * onto the text boxes, loads the detail lines for that document number into dgvRtnList and
 * disables every control. BindGoodList depends on BindMainModelToForm having filled txtRtnNo
 * first, because an empty number there yields an empty list. The grid's formatting handler turns
 * stored flags and codes into display text, and the column-settings dialog saves under the same
 * layout key that loading reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.TrdDetail
{
    public partial class frmRtnOutDetail : frmEdit
    {
        /// <summary> 退出单主信息 </summary>
        public JXC_Trd_RtnOutMain Model { get; set; }
        /// <summary> 退出单服务对象 </summary>
        frmTrdDetailService trdService = new frmTrdDetailService();

        public frmRtnOutDetail()
        {
            InitializeComponent();
        }

        //窗体加载
        private void frmRtnMain_Load(object sender, EventArgs e)
        {
            try
            {
                //=====根据用户设置的分辨率,调整窗体大小====
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);//设置最大化大小

                //====设置界面控件属性===
                StyleSet.SetfrmEdit(this);//设置窗体UI样式
                //新建时,下面代码应放在清空数据的后面,否则在ClearContent()方法内会清除下面设定值
                StyleSet.SetDataGridView(dgvRtnList);//设置表格

                //=====读取本类列显示车次序=====
                this.lbChkState.BackColor = StyleSet.bgColor;
                // The layout key, "frmRtnOutMain_" plus the grid name, is the same one
                // btnSetColumn_Click saves under, so a layout chosen in the dialog is applied
                // again the next time this form loads.
                frmSetDgvCol.RefreshCoulums(dgvRtnList, "frmRtnOutMain_" + dgvRtnList.Name, StyleSet.dgvWidth_Pop);

                //=====绑定数据,包含清除界面数据操作=====
                BindCmBox();//绑定下拉框数据源
                // Order matters here: BindCmBox must fill cbBillType before BindMainModelToForm
                // sets its selected value, and BindMainModelToForm must fill txtRtnNo before
                // BindGoodList reads it.
                BindMainModelToForm();//绑定主信息数据到表单上
                BindGoodList();//绑定入退库明细数据到表格上

                // Runs last so that every bound value is already shown when the controls are
                // locked for viewing only.
                StyleSet.ControlEnabled(false, this);//使控件不可用，只能看不能编辑
            }
            catch (Exception ex)
            {
                // A failure anywhere in loading is logged instead of propagating, so the form
                // still opens with whatever was bound before the exception.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "退货单初始化失败!", ex, true);
            }
        }

        /// <summary> 设定列 </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                //---打开设置列窗体---
                frmSetDgvCol fm = new frmSetDgvCol(this.dgvRtnList);
                fm.OuterDgvName = "frmRtnOutMain_" + dgvRtnList.Name;//保存显示列设置
                // The dialog edits the columns of dgvRtnList; only an OK result reapplies the
                // saved layout, so Cancel leaves the grid as it was.
                DialogResult dr = fm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvRtnList, fm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "设定列出错!", ex, true);
            }
        }

        /// <summary> 显示时数据格式化
        /// 显示时对指定列格式化。 </summary>
        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {            
            try
            {
                // Dispatches on the bound property name rather than the column index, so
                // reordering columns does not change which cells are translated.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // A null or false State shows as unaudited; only a value that converts to true
                    // shows as audited.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    // As with State, a null shows as 否 and only a value converting to true shows
                    // as 是.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    //上报阳光平台状态显示格式
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Only non-empty values are converted; a null or empty status keeps its
                        // raw value, and a non-numeric one makes Convert.ToInt32 throw into the
                        // catch below.
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    //商品类型显示格式
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Same rule as the status columns: empty values are left as they are and
                        // numeric codes are mapped to a goods type name.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary> 关闭窗体 </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary> 数据源变更后,重新绑定明细 </summary>
        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }
        #region 绑定数据操作
        /// <summary> 
        /// 绑定退出单主信息到主界面
        /// </summary>
        public void BindMainModelToForm()
        {
            // With no Model set, a new empty entity is used, so every field is cleared instead of
            // throwing.
            JXC_Trd_RtnOutMain rtnMain = Model;
            if (rtnMain == null)
            {
                rtnMain = new JXC_Trd_RtnOutMain();
            }

            this.txtRtnNo.Text = rtnMain.RtnNo;
            // DateTimePicker throws when given a value below its MinDate, so an earlier time, such
            // as an unset default, leaves the picker at its current value.
            if (rtnMain.RtnTime >= this.dateRtnTime.MinDate)
            {
                this.dateRtnTime.Value = Convert.ToDateTime(rtnMain.RtnTime);
            }

            this.txtOBuyNo.Text = rtnMain.OBuyNo;
            txtInvoiceNo.Text = rtnMain.InvoiceNo;
            // The supplier ID is kept in Tag and the name in Text; the operator and inspector
            // boxes use the same pairing.
            txtSupplier.Tag = rtnMain.SupplierID;
            txtSupplier.Text = rtnMain.SupplierName;
            this.txtDueAmt.Text = rtnMain.DueAmt.ToString();
            txtOper.Tag = rtnMain.OperID;
            txtOper.Text = rtnMain.OperName;

            txtInspector.Tag = rtnMain.InspectorID;
            txtInspector.Text = rtnMain.InspectorName;
            this.txtRemark.Text = rtnMain.Remark;
            cbBillType.SelectedValueEX_Int = rtnMain.BillType;

            txtBillFileNo.Text = rtnMain.BillFileNo;
            //审核状态
            if (rtnMain.ChkState)
            {
                // The label is only visible for audited documents; the unaudited text is set but
                // stays hidden.
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            else
            {
                this.lbChkState.Visible = false;
                this.lbChkState.Text = "未审核";
            }
        }
        /// <summary> 绑定退出单明细数据到表格上 </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_RtnOutList> lt = new List<JXC_Trd_RtnOutList>();
            // An empty document number skips the query and binds an empty list, which clears the
            // grid.
            if (!string.IsNullOrEmpty(this.txtRtnNo.Text.Trim()))
            {
                // The filter takes Model.RtnNo, not the text box, with single quotes doubled so
                // the number stays inside the SQL literal; for example AB'1 becomes RtnNo
                // ='AB''1'.
                string strfilter = string.Format(" RtnNo ='{0}' ", (Model.RtnNo ?? string.Empty).Replace("'", "''"));
                // Sort[0] and Sort[1] are joined with a space to form the order expression passed
                // to the service.
                lt = trdService.GetRtnOutList(strfilter, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
            }
            this.dgvRtnList.DataSource = lt;
        }
        /// <summary> 绑定下拉框数据源 </summary>
        public void BindCmBox()
        {
            Evsatra.Common.SysCommon.ComboBoxItemService cSrv = new ComboBoxItemService();

            //单据类别
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> lt = cSrv.GetKeyList(0, "BillType");
            // Display text comes from each item's Text and the selected value from its Value,
            // which BindMainModelToForm sets through SelectedValueEX_Int.
            this.cbBillType.DataSource = lt;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";


        }
        #endregion

    }
}
