/*
 * Shows one saved medicine list ("常用药单") read-only, with its header fields and its item rows, and
 * lets the user delete or audit it depending on Flag. On load, the form sizes and styles itself,
 * shows or hides the delete and audit buttons, and fills the header from Model. BindGoodList then
 * queries rows by the code that was just written into txtGStoreCode, so that binding must run
 * first. Delete and audit set DialogResult to OK on success, which closes a modal form and tells
 * the caller something changed. CellFormatting turns stored codes in the grid into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.TradeManage.GoodStore
{
    public partial class FrmGoodStoreMain : frmEdit
    {
        /// <summary>
        /// 主模型
        /// </summary>
        public JXC_Good_StoreMain Model { get; set; }
        /// <summary>
        /// 0详细1删除2审核
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Each form instance creates its own service objects and uses them for every query, delete
        /// and audit it makes.
        /// </summary>
        private JXC_Good_StoreMainService storeMainService = new JXC_Good_StoreMainService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();

        public FrmGoodStoreMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies Model into the header controls and sets the audit label. A null Model is replaced
        /// with an empty one, so the later Model.State reads in btnAudit_Click cannot hit null.
        /// </summary>
        private void BindMainModelToForm()
        {
            if (Model == null)
            {
                Model = new JXC_Good_StoreMain();
            }
            txtGStoreCode.Text = Model.StoreCode;
            txtGStoreName.Text = Model.StoreName;
            txtDoCode.Text = Model.DoCode;
            txtRemark.Text = Model.Remark;
            DateTime dateTime = commonService.GetNow();
            // For State 1, ChkTime must have a value, because .Value is read directly; otherwise
            // the exception reaches Load's catch.
            if (Model.State == 1)
            {
                dateFirstChkTime.Value = Model.ChkTime.Value;
                // A ModifyTime formatted as 0001-01-01 is DateTime.MinValue, which is below the
                // picker's MinDate of 1900-01-01 and would be rejected, so the picker keeps its
                // previous value instead.
                if (Model.ModifyTime.Value.ToString("yyyy-MM-dd") != "0001-01-01")
                {
                    dateAdjSubmitTime.Value = Model.ModifyTime.Value;
                }
            }
            else {
                // An unaudited list shows the current time from commonService in both date
                // pickers.
                dateFirstChkTime.Value = dateTime;
                dateAdjSubmitTime.Value = dateTime;
            }
            // Any State above zero shows the red "已审核" label. State 2, for example, shows the
            // label while the dates come from the else branch above.
            if (Model.State > 0)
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
        /// With an empty code, an empty list is bound, which clears the grid. Otherwise single
        /// quotes in the code are doubled before it goes into the SQL filter, so O'B becomes
        /// StoreCode ='O''B'. The sort text joins the grid's two Sort entries, which gives
        /// "CreateTime " with the designer default.
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Good_StoreList> list = new List<JXC_Good_StoreList>();
            if (!string.IsNullOrEmpty(txtGStoreCode.Text.Trim()))
            {
                string SqlWhere = string.Format(" StoreCode ='{0}' ", txtGStoreCode.Text.Trim().Replace("'", "''"));
                list = storeMainService.GetGoodStoreList(SqlWhere, dgvGStoreList.Sort[0] + " " + dgvGStoreList.Sort[1]);
            }
            dgvGStoreList.DataSource = list;
        }

        /// <summary>
        /// Builds a new audited model (State 1) from the header text boxes and the logged-in user.
        /// It stamps ChkTime and ModifyTime with the same current time, so both record one moment.
        /// </summary>
        private JXC_Good_StoreMain GetAuditMainModelFromFrm()
        {
            DateTime dateTime = commonService.GetNow();
            JXC_Good_StoreMain mf = new JXC_Good_StoreMain();
            mf.State = 1;
            mf.AuditID = Global.GetInstance().UserInfo.ID;
            mf.AuditName = Global.GetInstance().UserInfo.LoginName;
            mf.ChkTime = dateTime;
            mf.ModifyID = Global.GetInstance().UserInfo.ID;
            mf.ModifyName = Global.GetInstance().UserInfo.LoginName;
            mf.ModifyTime = dateTime;
            mf.StoreCode = txtGStoreCode.Text;
            mf.StoreName = txtGStoreName.Text;
            mf.DoCode = txtDoCode.Text;
            mf.Remark = txtRemark.Text;
            return mf;
        }

        #region 事件
        private void FrmGoodStoreMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the form at the primary screen's working area so the maximized window does
                // not go past the taskbar.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(this.dgvGStoreList);
                // The key "FrmGoodStoreMain_dgvGStoreList" must match the one btnSetColumn_Click
                // passes, so saved column settings load under the same name.
                frmSetDgvCol.RefreshCoulums(dgvGStoreList, "FrmGoodStoreMain_" + dgvGStoreList.Name, StyleSet.dgvWidth_Pop);
                // Flag 0 hides both buttons, Flag 1 shows only delete, and Flag 2 hides delete and
                // leaves audit at its designer default of visible. The two buttons share one
                // location, so each mode shows at most one of them there.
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
                    CommonUtil.SetControlFocus(btnAudit);
                }
                // Header binding must come before BindGoodList, because the list query reads
                // txtGStoreCode.
                BindMainModelToForm();
                BindGoodList();
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // Any setup failure is logged and the form is still left open.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单信息初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Opens the column-setup dialog for this grid and re-applies the column layout only when
        /// the user confirms with OK.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetColumn = new frmSetDgvCol(dgvGStoreList);
                frmSetColumn.OuterDgvName = "FrmGoodStoreMain_" + dgvGStoreList.Name;
                DialogResult resultset = frmSetColumn.ShowDialog();
                if (resultset == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvGStoreList, frmSetColumn.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设置列出错!", ex, true);
            }
        }

        /// <summary>
        /// A blank code does nothing and shows no message. Otherwise the user must confirm before
        /// the service deletes the list by its code.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                string StoreCode = txtGStoreCode.Text.Trim();
                if (!string.IsNullOrEmpty(StoreCode))
                {
                    if (CommonUtil.ShowQuestion("将要删除常用药单" + StoreCode + "，是否继续？"))
                    {
                        bool IsSucceed = storeMainService.Delete(StoreCode);
                        if (IsSucceed)
                        {
                            CommonUtil.ShowInformation("删除成功！");
                            // A DialogResult of OK closes a modal form and reports the deletion to
                            // the caller.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("删除失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// Refuses to audit a list whose grid has no rows. Otherwise it saves the shared Model
        /// through AuditUpdate rather than a model rebuilt from the text boxes.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGStoreList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("常用药单上没有商品，不能审核");
                }
                else
                {
                    if (Model.State == 0)
                    {
                        // State is set on the shared Model before the save. If AuditUpdate returns
                        // false or throws, the in-memory Model is set back to 0.
                        Model.State = 1;
                        bool IsSucceed = false;
                        try
                        {
                            IsSucceed = storeMainService.AuditUpdate(Model);
                        }
                        finally
                        {
                            if (!IsSucceed)
                            {
                                Model.State = 0;
                            }
                        }
                        if (IsSucceed)
                        {
                            CommonUtil.ShowInformation("审核成功！");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("审核失败！");
                        }
                    }
                    else
                    {
                        // A Model whose State is not 0 is reported as a success without calling
                        // the service.
                        CommonUtil.ShowInformation("审核成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// Close from the button; the designer also sets this button's DialogResult to Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rewrites raw values into display text per column, chosen by DataPropertyName. Columns
        /// not listed keep their values.
        /// </summary>
        private void dgvGStoreList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvGStoreList.Rows.Count > 0)
                {
                    #region 零售单位
                    if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                    {
                        // Only an explicit false shows "否". Both null and true show "是".
                        if (e.Value != null && ((bool)e.Value) == false)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    #endregion
                    #region 商品类型
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // A non-empty GoodType code, such as 1, is converted to an integer and
                            // replaced by the name from Global.GetGoodTypeName.
                            e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                        }
                    }
                    #endregion
                    #region 器械类型
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "DrgType")
                    {
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // Reads the same row's GoodType cell by column name. That gives the
                            // raw stored code, not the formatted name, so it can be compared with
                            // 1.
                            object objgTp = dgvGStoreList.Rows[e.RowIndex].Cells["GoodType"].Value;
                            if (objgTp != null)
                            {
                                // When GoodType is 1, DrgType "1", "2" or "3" maps to class I, II
                                // or III; any other value shows empty. Example: GoodType 1 with
                                // DrgType "2" shows "II类器械".
                                if (Convert.ToInt32(objgTp) == 1)//设置为器械
                                {
                                    string sDrgTp = e.Value.ToString().Trim();
                                    if (sDrgTp.Equals("1"))
                                    {
                                        e.Value = "I类器械";
                                    }
                                    else if (sDrgTp.Equals("2"))
                                    {
                                        e.Value = "II类器械";
                                    }
                                    else if (sDrgTp.Equals("3"))
                                    {
                                        e.Value = "III类器械";
                                    }
                                    else
                                    {
                                        e.Value = string.Empty;
                                    }
                                }
                                else
                                {
                                    // For other goods types, DrgType is looked up as a goods-type
                                    // id. An unknown id shows an empty string.
                                    JXC_B_GoodsType entityGoodType = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                                    if (entityGoodType != null)
                                        e.Value = entityGoodType.Name;
                                    else
                                        e.Value = "";
                                }
                            }
                        }
                    }
                    #endregion
                    #region 导入标识
                    else if (dgvGStoreList.Columns[e.ColumnIndex].DataPropertyName == "IsImport")
                    {
                        // Only a value that converts to 1 shows "是". A null or any other number
                        // shows "否".
                        if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                        {
                            e.Value = "是";
                        }
                        else
                        {
                            e.Value = "否";
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Conversion errors, such as a value that cannot become an integer, are logged
                // here instead of breaking grid painting.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }
        #endregion

    }
}
