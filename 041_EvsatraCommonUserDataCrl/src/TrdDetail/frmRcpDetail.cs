/*
 * Shows one prescription record read-only: a header group of fields filled from the Model entity,
 * and a grid of its goods lines fetched through frmTrdDetailService by prescription number. Model
 * must be assigned before the form loads, because the Load handler reads it. The order of binding
 * matters: the department combo gets its list first, then the header fields are filled, and then
 * the goods query uses the prescription number that the header step placed in txtRcpNo. The goods
 * grid turns status, flag and type codes into readable text as cells are painted. The form then
 * disables all of its controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Common.UserDataCrl.TrdDetail
{
    /// <summary>
    /// 处方单明细
    /// </summary>
    public partial class frmRcpDetail : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// 处方单主实体
        /// </summary>
        public JXC_Trd_RcpMain Model { get; set; }

        /// <summary>
        /// 单据业务层
        /// </summary>
        frmTrdDetailService trdService = new frmTrdDetailService();

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmRcpDetail()
        {
            InitializeComponent();
        }

        private void frmRcpDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The form is capped at the primary screen's working area, so maximizing it does
                // not cover the taskbar.
                this.MaximumSize = new System.Drawing.Size(
                Screen.PrimaryScreen.WorkingArea.Width,
                Screen.PrimaryScreen.WorkingArea.Height
                ); 
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvRcpList);
                //设定显示列
                frmSetDgvCol.RefreshCoulums(dgvRcpList, "frmRcpMain_" + dgvRcpList.Name,
                             StyleSet.dgvWidth_Pop);
                lbChkState.BackColor = StyleSet.bgColor;
                //绑定数据
                BindCmBox();
                BindMainModelToForm();
                // This must run after BindMainModelToForm, because it skips the query while
                // txtRcpNo is blank.
                BindGoodList();
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged and the form stays open with whatever was
                // bound before the failure.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "处方单初始化失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvRcpList);
                frm.OuterDgvName = "frmRcpMain_" + dgvRcpList.Name;//同界面上的dgv区分存放不同的列设置
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Only OK reloads the layout; on cancel the grid keeps its current columns.
                    // This path uses the embedded width constant, while Load uses the popup one.
                    frmSetDgvCol.RefreshCoulums(dgvRcpList, frm.OuterDgvName,
                        StyleSet.dgvWidth_Emb
                        );
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "设定列出错!", ex, true);
            }
        }

        private void dgvRcpList_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only the displayed value changes here; the bound data keeps its raw values. The
                // audit column is found by name, and a null or false value shows as unaudited.
                if (dgvRcpList.Columns["ChkState"] != null &&
                    dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // A null flag shows as "否", the same as false.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                        dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus"
                        )
                {
                    // Null or empty codes are left as they are. A non-numeric code makes
                    // Convert.ToInt32 throw, and the catch below logs it.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "修改单元格值出错!", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 处方商品列表改变
        /// </summary>
        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        /// <summary>
        /// 绑定主实体到控件界面
        /// </summary>
        public void BindMainModelToForm()
        {
            JXC_Trd_RcpMain model = Model;
            if (model == null)
            {
                // With no Model, every field shows the defaults of a new entity rather than
                // failing.
                model = new JXC_Trd_RcpMain();
            }

            txtRcpNo.Text = model.RcpNo;
            cbIsInnerRcp.Checked = model.IsInnerRcp;
            txtHospital.Text = model.Hospital;
            cbDept.SelectedValueEX_Int = model.DeptID;
            // The department combo and the hospital box share one position, so only one pair is
            // shown: department for an internal prescription, hospital otherwise.
            cbDept.Visible = cbIsInnerRcp.Checked;
            lbDept.Visible = cbIsInnerRcp.Checked;
            lbHospital.Visible = !cbIsInnerRcp.Checked;
            txtHospital.Visible = !cbIsInnerRcp.Checked;
            txtClient.Text = model.Client;
            txtMakeRcpTime.Text = model.MakeRcpTime.ToString("yyyy-MM-dd HH:mm");
            txtNotepaperNo.Text = model.NotepaperNo;
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtPerPayAmt.Text = model.PerPayAmt.ToString();
            txtCashPayAmt.Text = model.CashPayAmt.ToString();
            txtCardPayAmt.Text = model.CardPayAmt.ToString();
            txtCardType.Text = model.CardType;
            txtCardNo.Text = model.CardNo;
            txtSBPayAmt.Text = model.SBPayAmt.ToString();
            txtRemark.Text = model.Remark;
            cbIsSale.Checked = model.IsSale;
            txtTimes.Text = model.Times.ToString();
            // Tags hold the person IDs, and the text boxes show the names.
            txtSeller.Tag = model.SellerID;
            txtSeller.Text = model.SellerName;
            txtMember.Tag = model.MemberID;
            txtMember.Text = model.MemberName;
            txtMaker.Tag = model.MakerID;
            txtMaker.Text = model.MakerName;
            txtMakeTime.Text = model.MakeTime.ToString("yyyy-MM-dd HH:mm");
            txtAuditor.Tag = model.AuditorID;
            txtAuditor.Text = model.AuditorName;
            // DateTime.MinValue means the record has no such time, so the box is left unchanged
            // instead of showing year 0001.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                txtFirstChkTime.Text = model.FirstChkTime.ToString("yyyy-MM-dd HH:mm");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                txtAdjSubmitTime.Text = model.AdjSubmitTime.ToString("yyyy-MM-dd HH:mm");
            }
            // The red status label appears only for an audited prescription.
            if (model.ChkState)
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
            // When there is no prescription number, this empty list is bound, so the grid shows no
            // rows.
            List<JXC_Trd_RcpList> dataSource = new List<JXC_Trd_RcpList>();
            if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
            {
                // Single quotes are doubled so the number can sit inside a SQL string literal, so
                // A'1 becomes RcpNo ='A''1'.
                string where = string.Format(" RcpNo ='{0}' ", Model.RcpNo.Replace("'", "''"));

                // The order string joins the grid's Sort pair. The designer default {"CreateTime",
                // null} yields "CreateTime " because a null string concatenates as empty.
                dataSource = trdService.GetRcpList(where,
                    dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
            }
            dgvRcpList.DataSource = dataSource;
        }

        /// <summary>
        /// 绑定表单下拉框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService itemService = new ComboBoxItemService();
            
            List<ComboBoxItem> item1 = itemService.GetKeyList(0, "Dept");
            cbDept.DataSource = item1;
            // Each ComboBoxItem shows its Text property, and its Value property is what
            // SelectedValueEX_Int matches.
            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";
        }
    }
}
