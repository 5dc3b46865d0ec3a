/*
 * Shows one loss/overage document and its line items, read-only. On load it styles the form and
 * grid, restores the saved grid column layout, fills the LoReason lookup table, copies the header
 * fields from Model and queries the line items by document number, then disables the controls.
 * CellFormatting turns stored codes and flags into display text, using htLoReason for the LoReason
 * column. Model must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.TrdDetail;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Collections;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Common.UserDataCrl.TradeManage.LO
{
    public partial class frmLODetail : frmEdit
    {
        //自定义属性构造函数
        public frmLODetail()
        {
            InitializeComponent();
        }
        //自定义属性
        public JXC_Trd_LOMain Model { get; set; }
        //公用变量
        private frmTrdDetailService trdService = new frmTrdDetailService();
        /// <summary>
        /// Filled by GetDic during Load and read by CellFormatting for the LoReason column, so it
        /// must be filled before the grid formats any rows.
        /// </summary>
        private Hashtable htLoReason = new Hashtable();
        #region 事件处理
        private void frmLODetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer opens the form maximized, so this caps it at the primary screen's
                // working area.
                this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(this.dgvLOList);
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvLOList, "frmLOMain_" + dgvLOList.Name, StyleSet.dgvWidth_Pop);
                this.lbChkState.BackColor = StyleSet.bgColor;
                // The order matters: the lookup table must be ready before rows are formatted, and
                // BindGoodList reads txtLoNo, which BindMainModelToForm fills.
                GetDic();
                BindMainModelToForm();
                BindGoodList();
                // Runs last, after all values are in place, so the whole form stays view-only.
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "损溢单初始化失败!", ex, true);
            }
        }
        //设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(dgvLOList);
                // Uses the same key as Load, so a layout saved in the dialog is the one restored
                // the next time the form loads.
                frmSetDgvCol.OuterDgvName = "frmLOMain_" + dgvLOList.Name;
                DialogResult dr = frmSetDgvCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvLOList, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }       
        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //修改单元格
        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Checks that the column exists before comparing its index. A null or false value
                // reads as unaudited.
                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // A null value shows as 否, the same as false.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")    //商品类型
                {
                    // Null or empty values are left as they are. A non-numeric value makes
                    // Convert.ToInt32 throw, and the catch below logs it.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Evsatra.Common.SysCommon.Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoType")         //损溢类型
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Evsatra.Common.SysCommon.Global.GetLOType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoReason")         //损溢类别
                {
                    // Looks up the display text in htLoReason, which GetDic filled.
                    CommonHandle.SetCellValue(e,htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")         //上传状态
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Evsatra.Common.SysCommon.Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }
        #endregion
        #region  自定义方法
        //获取字典
        public void GetDic()
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
            List<ComboBoxItem> items = boxService.GetKeyList(-1,"LoReason");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(items, htLoReason);
        }

        //数据源改变事件
        private void dgvLOList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Reloads the line items from the service whenever the grid reports a new data source.
            BindGoodList();
        }
        //绑定主数据与界面
        public void BindMainModelToForm()
        {
            JXC_Trd_LOMain mainMdl = this.Model;
            // With no model, an empty entity is used, so every field stays blank instead of
            // throwing.
            if (mainMdl == null)
            {
                mainMdl = new JXC_Trd_LOMain();
            }
            this.txtLoNo.Text = mainMdl.LoNo;
            // Only times later than the picker's MinDate of 1900-01-01 are assigned. An unset time
            // such as 0001-01-01 is skipped and the picker keeps its current value.
            if (mainMdl.EnterTime > this.dateEnterTime.MinDate)
            {
                this.dateEnterTime.Value = Convert.ToDateTime(mainMdl.EnterTime);
            }
            this.txtTotalAmt.Text = mainMdl.TotalAmt.ToString();
            this.txtResult.Text = mainMdl.Result;
            this.txtRemark.Text = mainMdl.Remark;
            // The red status label is shown only when the document is audited.
            if (mainMdl.ChkState == true)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            else
            {
                this.lbChkState.Visible = false;
                this.lbChkState.Text = "未审核";
            }
        }
        //绑定附属数据与界面
        public void BindGoodList()
        {
            List<JXC_Trd_LOList> goodList = new List<JXC_Trd_LOList>();
            // An empty number means no query is made, and the grid is bound to an empty list. The
            // filter uses Model.LoNo with single quotes doubled, so A'1 becomes LoNo ='A''1'. The
            // order text joins the grid's two Sort entries, so the designer's {"CreateTime", null}
            // becomes "CreateTime ".
            if (!string.IsNullOrEmpty(this.txtLoNo.Text.Trim()))
            {
                string where = string.Format(" LoNo ='{0}' ", Model.LoNo.Replace("'", "''"));
                //排序
                goodList = trdService.GetLOList(where, this.dgvLOList.Sort[0] + " " + this.dgvLOList.Sort[1]);
            }
            // The grid is always given a list, even an empty one, and never null.
            this.dgvLOList.DataSource = goodList;
        }
        #endregion
    }
}
