/*
 * Shows a return-in document read-only: the header record in Model is copied into text boxes, and
 * its item lines are queried into a grid. On load the form is styled, the saved column layout is
 * applied, and the code-to-text lookup tables are filled. The header is then bound, the item lines
 * are loaded, and every control is disabled. GetDic must run before rows are formatted so the
 * tables have entries. BindMainModelToForm must run before BindGoodList, because BindGoodList
 * queries only when txtRtnNo is filled. Failures during load, column setup and cell formatting are
 * logged through ErrorHandler.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Collections.Generic;
using Evsatra.Base.UserCrl;

namespace Evsatra.Common.UserDataCrl.TrdDetail
{
    /// <summary>
    /// 退入单(详细)
    /// </summary>
    public partial class frmRtnInDetail : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Service that BindGoodList uses to fetch the item lines for the current return number.
        /// </summary>
        frmTrdDetailService trdService = new frmTrdDetailService();

        /// <summary>
        /// 用训字典表或界面项名称显示字段值
        /// </summary>
        Hashtable htRtnRsn = new Hashtable();
        /// <summary>
        /// Each table is filled by GetDic from the dictionary key of the same name, and read in
        /// dgvRtnList_CellFormatting to turn stored codes into display text.
        /// </summary>
        Hashtable htPretreatment = new Hashtable();
        Hashtable htResult = new Hashtable();
        Hashtable htQltyCase = new Hashtable();
        Hashtable htVerifyRst = new Hashtable();

        /// <summary>
        /// Header record set by the caller before the form loads; if it is null,
        /// BindMainModelToForm binds an empty entity instead.
        /// </summary>
        public JXC_Trd_RtnInMain Model { get; set; }
        
        public frmRtnInDetail()
        {
            InitializeComponent();
        }

        #region Load
        private void frmRtnInDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the maximized size to the screen working area.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvRtnList);

                lbChkState.BackColor = StyleSet.bgColor;

                // Uses the same layout key as btnSetColumn_Click, so columns saved in the dialog
                // are restored on the next load.
                frmSetDgvCol.RefreshCoulums(dgvRtnList, "frmRtnInMain_" + dgvRtnList.Name, StyleSet.dgvWidth_Pop);
                
                // Order matters: lookup tables first, then the header (which fills txtRtnNo), then
                // the item lines that depend on it.
                GetDic();
                BindMainModelToForm();
                BindGoodList();
                //设置控件不可用
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "退入单详细初始化失败!", ex, true);
            }
        }
        #endregion Load

        #region 设定列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmColSet = new frmSetDgvCol(this.dgvRtnList);
                frmColSet.OuterDgvName = "frmRtnInMain_" + dgvRtnList.Name;
                DialogResult result = frmColSet.ShowDialog();
                // The layout is reapplied only when the dialog is confirmed; a cancelled dialog
                // leaves the grid unchanged.
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvRtnList, frmColSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "设定列出错!", ex, true);
            }
        }
        #endregion 设定列

        #region DataGridView Event
        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Chooses a conversion by the column's bound property; a column not matched below
                // keeps its raw value.
                if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // Null is shown as not audited here, and null is likewise shown as "否" for
                    // IsRetailUnit, so a missing flag always reads as negative.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "未审核";
                    else
                        e.Value = "已审核";
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are; a non-numeric value makes Convert.ToInt32
                    // throw, which the catch below logs.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    CommonHandle.SetCellValue(e, htQltyCase);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "RtnRsn")
                {
                    CommonHandle.SetCellValue(e, htRtnRsn);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "Pretreatment")
                {
                    CommonHandle.SetCellValue(e, htPretreatment);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "Result")
                {
                    CommonHandle.SetCellValue(e, htResult);
                }
                else if (dgvRtnList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
                {
                    CommonHandle.SetCellValue(e, htVerifyRst);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "修改单元格显示值出错!", ex, true);
            }
        }
        #endregion

        #region Data

        /// <summary>
        /// 取字典信息
        /// </summary>
        public void GetDic()
        {
            //从数据字典获取静态数据
            ComboBoxItemService cmbService = new ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list;

            // Each call reloads the shared list variable, and the entries for one dictionary key
            // go into the table of the matching column.
            list = cmbService.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(list, htQltyCase);

            list = cmbService.GetKeyList(-1, "RtnRsn");
            CommonHandle.FillHashTable(list, htRtnRsn);

            list = cmbService.GetKeyList(-1, "Pretreatment");
            CommonHandle.FillHashTable(list, htPretreatment);

            list = cmbService.GetKeyList(-1, "Result");
            CommonHandle.FillHashTable(list, htResult);

            list = cmbService.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(list, htVerifyRst);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Queries the item lines again whenever the grid raises this event.
        /// </summary>
        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        //主表信息显示到界面
        public void BindMainModelToForm()
        {
            JXC_Trd_RtnInMain model;
            // With no Model, the empty entity's defaults are shown and RtnNo stays blank, so
            // BindGoodList later skips its query.
            if (this.Model == null)
                model = new JXC_Trd_RtnInMain();
            else
                model = Model;

            txtRtnNo.Text = model.RtnNo;

            //基类中的绑定控件方法无法使用(Tag值无效:日期格式为string)
            dateRtnTime.Value = Convert.ToDateTime(model.RtnTime);
            txtInvoiceNo.Text = model.InvoiceNo;
            txtBillFileNo.Text = model.BillFileNo;

            // Tag keeps the related record's ID while Text shows its name; the same pattern is
            // used for the operator, the inspector and the salesman.
            txtClient.Tag = model.ClientID;
            txtClient.Text = model.ClientName;

            txtTotalAmt.Text = model.TotalAmt.ToString();

            txtOper.Tag = model.OperID;
            txtOper.Text = model.OperName;

            txtInspector.Tag = model.InspectorID;
            txtInspector.Text = model.InspectorName;

            txtSMan.Tag = model.SManID;
            txtSMan.Text = model.SManName;

            txtRemark.Text = model.Remark;

            // The red stamp label is shown only for an audited document; otherwise it is hidden
            // even though its text is set.
            if (model.ChkState == true)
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
        #region 商品信息
        public void BindGoodList()
        {
            List<JXC_Trd_RtnInList> goodList = new List<JXC_Trd_RtnInList>();
            // With no return number shown, the grid is bound to an empty list, which clears its
            // rows.
            if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
            {
                // Single quotes are doubled so the number stays one SQL literal: A'1 becomes RtnNo
                // ='A''1'. The filter reads Model.RtnNo, which is non-null here because txtRtnNo
                // is only filled from Model.
                string where = string.Format(" RtnNo ='{0}' ", (Model.RtnNo ?? string.Empty).Replace("'", "''"));
                // The order clause is built from the grid's Sort pair. With the designer default
                // {"CreateTime", null}, the null becomes empty and the clause is "CreateTime ".
                goodList = trdService.GetRtnInList(where, dgvRtnList.Sort[0] + " " + dgvRtnList.Sort[1]);
            }

            dgvRtnList.DataSource = goodList;
        }

        #endregion


    }
}
