/*
 * Shows price-adjustment detail records in a paged, filterable grid. LoadUcAdjPrcDetail must run
 * first: it styles the grid, fills the price-type and check-state lists, sets the sort, builds the
 * first filter, hooks up the advanced query template and loads the first page. The shared query
 * string holds the filter. The query button rebuilds it from the top-panel controls, and the
 * advanced template replaces it with its own text; both then recount, return to page 1 and rebind.
 * Paging reuses the same filter, and CellFormatting turns stored codes into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm.GoodAdjPrc.User
{
    /// <summary>
    /// 物价调整明细
    /// </summary>
    public class UcAdjPrcDetail : UserControl
    {
        private System.Windows.Forms.ErrorProvider errorP;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExDetail;
        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label labelBase9;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBPrcType;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBChkState;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnBAdvanceQuery;
        private System.Windows.Forms.Button btnBQuery;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Button btnBSetCol;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery GQCode;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_main;
        private Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan ucQDS;

        /// <summary>
        /// Every count and page fetch uses this text; it stays empty until GetSimpleSql or the
        /// advanced template sets it.
        /// </summary>
        string query = string.Empty;//查询语句       
        JXC_Good_AdjustPrcService ServiceAdj = new JXC_Good_AdjustPrcService();

        /// <summary>
        /// Holds only the page returned by the last fetch, never the full result set.
        /// </summary>
        List<JXC_Good_AdjPrcList> list = new List<JXC_Good_AdjPrcList>();
        /// <summary>
        /// LoadUcAdjPrcDetail reads check states through this field via this.cmbItemBll, while it
        /// fills price types from a local variable of the same name.
        /// </summary>
        ComboBoxItemService cmbItemBll = new ComboBoxItemService();

        private System.ComponentModel.IContainer components = null;

        public UcAdjPrcDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载UcAdjPrcDetail
        /// </summary>
        private void UcAdjPrcDetail_Load(object sender, EventArgs e)
        {

        }

        private void btnBAdvanceQuery_Click(object sender, EventArgs e)
        {
            // Calls CloseQueryTemplate on the advanced template; the template's query comes back
            // through BtnClickEvent, which LoadUcAdjPrcDetail hooks to ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template text replaces the whole filter, so conditions from the top panel
                // are not merged in. The count is set and the page is reset before the rebind, so
                // SetBtnState sees the new total on page 1.
                query = str;
                page_main.RecordCount = ServiceAdj.GetCountAdjList(query);
                page_main.PageIndex = 1;
                dgvExDetail_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "高级查询失败!", ex, true);
                return;
            }
        }

        private void btnBQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same sequence as the advanced query, with the filter built from the
                // top-panel controls.
                GetSimpleSql();
                page_main.RecordCount = ServiceAdj.GetCountAdjList(query);
                page_main.PageIndex = 1;
                dgvExDetail_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "查询失败", ex, true);
            }
        }

        /// <summary>
        /// 按钮查询语句的生成
        /// </summary>
        private void GetSimpleSql()
        {
            try
            {
                // Each optional condition ends with "and", and the price-type clause always closes
                // the chain. For example, code "A1", check-state index 2 and RetailPrice give "
                // GoodCode like '%A1%' and  ChkState = 1 and  PriceType = 1". With nothing chosen
                // and an unknown price type, the result is " (1=1)".
                query = "";

                if (!string.IsNullOrEmpty(GQCode.GCode))
                {
                    // The entered code passes through CommonUtil.InputText and is wrapped in % on
                    // both sides, so any code containing the text matches.
                    query += string.Format(" GoodCode like '%{0}%' and ", CommonUtil.InputText(GQCode.GCode));
                }

                if (!string.IsNullOrEmpty(txtBFactory.Text))
                {
                    query += string.Format(" Factory like '%{0}%' and ", CommonUtil.InputText(txtBFactory.Text));
                }

                // Index 0 means no filter, and index n filters on ChkState n-1; for example, index
                // 1 gives ChkState = 0.
                if (cmbBChkState.SelectedIndex > 0)
                {
                    query += string.Format(" ChkState = {0} and ", cmbBChkState.SelectedIndex - 1);
                }

                // A date condition on MakeTime is added only when the date-span control reports
                // itself valid.
                if (ucQDS.IsValid)
                {
                    query += string.Format(" {0} AND ", ucQDS.GetSql("MakeTime"));
                }

                // The item's Value is mapped to a code by CalcalationValue. A result of -1 means
                // an unrecognised name and adds an always-true clause instead of a price filter.
                ComboBoxItem sitem = cmbBPrcType.SelectedItem as ComboBoxItem;
                int iPrcType = CalcalationValue(sitem.Value.ToString());
                if (iPrcType == -1)
                {
                    query += " (1=1)";
                }
                else
                {                     
                    query += string.Format(" PriceType = {0}", iPrcType);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "获取查询语句失败", ex, true);
                // After a failure the filter is emptied, so the following count and fetch receive
                // an empty string.
                query = string.Empty;
            }
        }

        private void dgvExDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void dgvExDetail_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches one page using the filter, the pager's index and size (15 by default),
                // and the sort text built from dgvExDetail.Sort, for example "AdjPrcNo Desc".
                list = ServiceAdj.GetListAdjList(query, page_main.PageIndex, page_main.PageSize, dgvExDetail.Sort[0] + " " + dgvExDetail.Sort[1]);
                dgvExDetail.DataSource = list;
                // Refreshes the pager buttons after the new page is bound.
                page_main.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据绑定失败", ex, true);
            }
        }

        private void dgvExDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Takes the whole row so an unchecked record turns its entire row yellow, not just one
            // cell.
            DataGridViewRow row = dgvExDetail.Rows[e.RowIndex];

            // 审核标志
            if (dgvExDetail.Columns[e.ColumnIndex].Name == "ChkState")
            {
                //是否已审核
                if (Convert.ToInt32(e.Value) == 0)
                {
                    // 未审核单据用黄色作为背景色(有时我们可以用颜色来提醒一些信息)
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                    e.Value = "未审核";
                }
                else
                {
                    e.Value = "已审核";
                }
            }
            else if (dgvExDetail.Columns[e.ColumnIndex].Name == "AdjPrcOverFlag")
            {
                // Only the value 1 is replaced with text; any other value is shown as stored.
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "调价完毕";
                }
            } else if(  dgvExDetail.Columns[e.ColumnIndex].Name == "PriceType")
            {
                // A null cell becomes -1, which CalculationValue shows as "无".
                int Index =  (e.Value == null ? -1 : Convert.ToInt32(e.Value));
                e.Value = CalculationValue(Index);
            }
        }

        private void dgvExDetail_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Every cell gets the same tooltip, which explains the yellow highlight.
            e.ToolTipText = "背景：黄色为未审核明细信息！";
        }

        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The pager has already changed PageIndex, so this only refetches with the same
                // filter.
                dgvExDetail_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "翻页数据加载失败！", ex, true);
            }
        }

        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvExDetail);
                // The key "UcAdjPrcDetail_dgvExDetail" must match the one in BindDgvHeader so the
                // saved column layout is reapplied.
                frm.OuterDgvName = "UcAdjPrcDetail_" + dgvExDetail.Name;
                DialogResult dr = frm.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // Columns are re-laid out only when the dialog returns OK.
                    BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "列设置失败", ex, true);
            }
        }

        /// <summary>
        ///  价格类型
        /// </summary>
        /// <param name="strPrcType"></param>
        /// <returns></returns>
        private int CalcalationValue(string strPrcType)
        {
            // Maps a price field name from the price-type list to a numeric code from 0 to 6; any
            // other string returns -1, which GetSimpleSql treats as no price filter.
            switch (strPrcType)
            {
                case "SalePrice":
                    return 0;
                case "RetailPrice":
                    return 1;
                case "MinSalePrice":
                    return 2;
                case "MemberPrice":
                    return 3;
                case "OPrice":
                    return 4;
                case "DaySpcPrice":
                    return 5;
                case "TimePrice":
                    return 6;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// 价格类型
        /// </summary>
        /// <param name="iPrcType"></param>
        /// <returns></returns>
        private string CalculationValue(int iPrcType)
        {
            // Maps a stored PriceType code to display text for the grid. Anything outside 0 to 6,
            // including -1, shows "无".
            switch (iPrcType)
            {
                case 0:
                    return "零售价";
                case 1:
                    return "拆零价";
                case 2:
                    return "最低售价";
                case 3:
                    return "会员价";
                case 4:
                    return "老年人价";
                case 5:
                    return "特价";
                case 6:
                    return "时段特价";
                default:
                    return "无";
            }
        }
        /// <summary>
        /// 表头设置
        /// </summary>
        private void BindDgvHeader()
        {
            try
            {
                // Reapplies the saved column layout under the same key as the column dialog, using
                // StyleSet.dgvWidth_Emb for widths.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvExDetail, "UcAdjPrcDetail_" + dgvExDetail.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "列设置失败", ex, true);
            }
        }

        /// <summary>
        /// 加载数据信息
        /// </summary>
        public void LoadUcAdjPrcDetail()
        {
            try
            {
                //DataGridView样式
                StyleSet.SetDataGridView(dgvExDetail);

                //绑定dgv列信息【自定义列显示】
                BindDgvHeader();

                //系统参数
                ComboBoxItemService cmbItemBll = new ComboBoxItemService();

                //调价类型
                cmbBPrcType.DataSource = cmbItemBll.GetPrcType(1);
                // The items expose Text and Value, and GetSimpleSql reads Value back from the
                // selected item.
                cmbBPrcType.DisplayMember = "Text";
                cmbBPrcType.ValueMember = "Value";

                //审核状态
                cmbBChkState.DataSource = this.cmbItemBll.GetChkState(1);
                cmbBChkState.DisplayMember = "Text";
                cmbBChkState.ValueMember = "Value";

                //总单排序
                dgvExDetail.Sort = new string[] { "AdjPrcNo", "Desc" };
                //页面查询语句生成
                GetSimpleSql();
                // Collapses the right-docked advanced query template to zero width.
                ucQuery.Width = 0;
                //高级查询事件
                ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "jxc_good_adjprclist";
                //数据加载
                page_main.RecordCount = ServiceAdj.GetCountAdjList(query);
                dgvExDetail_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据加载失败", ex, true);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which also holds the ErrorProvider, the
            // grid, the text box and the combo boxes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: grid binding, formatting and tooltips, pager
        /// page changes, the three buttons and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.GQCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.cmbBPrcType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.cmbBChkState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnBAdvanceQuery = new System.Windows.Forms.Button();
            this.btnBQuery = new System.Windows.Forms.Button();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.dgvExDetail = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.page_main = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.ucQDS = new Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDetail)).BeginInit();
            this.pnlB_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(744, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(280, 541);
            this.ucQuery.TabIndex = 31;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.GQCode);
            this.pnlB_Top.Controls.Add(this.txtBFactory);
            this.pnlB_Top.Controls.Add(this.labelBase9);
            this.pnlB_Top.Controls.Add(this.cmbBPrcType);
            this.pnlB_Top.Controls.Add(this.labelBase8);
            this.pnlB_Top.Controls.Add(this.cmbBChkState);
            this.pnlB_Top.Controls.Add(this.labelBase7);
            this.pnlB_Top.Controls.Add(this.btnBAdvanceQuery);
            this.pnlB_Top.Controls.Add(this.btnBQuery);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.labelBase6);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(744, 63);
            this.pnlB_Top.TabIndex = 32;
            // 
            // GQCode
            // 
            this.GQCode.BackColor = System.Drawing.Color.Transparent;
            this.GQCode.BLike = true;
            this.GQCode.ErrorPvd = null;
            this.GQCode.GCode = "";
            this.GQCode.Location = new System.Drawing.Point(64, 3);
            this.GQCode.Model = null;
            this.GQCode.Name = "GQCode";
            this.GQCode.Size = new System.Drawing.Size(105, 21);
            this.GQCode.TabIndex = 46;
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(390, 30);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(216, 21);
            this.txtBFactory.TabIndex = 35;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(186, 8);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(77, 12);
            this.labelBase9.TabIndex = 42;
            this.labelBase9.Text = "添加日期范围";
            // 
            // cmbBPrcType
            // 
            this.cmbBPrcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPrcType.FormattingEnabled = true;
            this.cmbBPrcType.Location = new System.Drawing.Point(249, 30);
            this.cmbBPrcType.Name = "cmbBPrcType";
            this.cmbBPrcType.SelectedValueEX = null;
            this.cmbBPrcType.SelectedValueEX_Int = null;
            this.cmbBPrcType.SelectedValueEX_Str = "";
            this.cmbBPrcType.Size = new System.Drawing.Size(76, 20);
            this.cmbBPrcType.TabIndex = 41;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(190, 34);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(53, 12);
            this.labelBase8.TabIndex = 40;
            this.labelBase8.Text = "调价类型";
            // 
            // cmbBChkState
            // 
            this.cmbBChkState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBChkState.FormattingEnabled = true;
            this.cmbBChkState.Location = new System.Drawing.Point(64, 30);
            this.cmbBChkState.Name = "cmbBChkState";
            this.cmbBChkState.SelectedValueEX = null;
            this.cmbBChkState.SelectedValueEX_Int = null;
            this.cmbBChkState.SelectedValueEX_Str = "";
            this.cmbBChkState.Size = new System.Drawing.Size(96, 20);
            this.cmbBChkState.TabIndex = 39;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(3, 34);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 38;
            this.labelBase7.Text = "审核状态";
            // 
            // btnBAdvanceQuery
            // 
            this.btnBAdvanceQuery.Location = new System.Drawing.Point(630, 33);
            this.btnBAdvanceQuery.Name = "btnBAdvanceQuery";
            this.btnBAdvanceQuery.Size = new System.Drawing.Size(75, 23);
            this.btnBAdvanceQuery.TabIndex = 29;
            this.btnBAdvanceQuery.Text = "高级查询";
            this.btnBAdvanceQuery.UseVisualStyleBackColor = true;
            this.btnBAdvanceQuery.Click += new System.EventHandler(this.btnBAdvanceQuery_Click);
            // 
            // btnBQuery
            // 
            this.btnBQuery.Location = new System.Drawing.Point(630, 7);
            this.btnBQuery.Name = "btnBQuery";
            this.btnBQuery.Size = new System.Drawing.Size(75, 23);
            this.btnBQuery.TabIndex = 28;
            this.btnBQuery.Text = "查  询";
            this.btnBQuery.UseVisualStyleBackColor = true;
            this.btnBQuery.Click += new System.EventHandler(this.btnBQuery_Click);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(331, 34);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "生产厂家";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(5, 8);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 26;
            this.labelBase6.Text = "商品编码";
            // 
            // dgvExDetail
            // 
            this.dgvExDetail.AllowDrop = true;
            this.dgvExDetail.AllowUserToOrderColumns = true;
            this.dgvExDetail.AllowUserToResizeRows = false;
            this.dgvExDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExDetail.EnableHeadersVisualStyles = false;
            this.dgvExDetail.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExDetail.Location = new System.Drawing.Point(0, 63);
            this.dgvExDetail.MultiSelect = false;
            this.dgvExDetail.Name = "dgvExDetail";
            this.dgvExDetail.ReadOnly = true;
            this.dgvExDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExDetail.RowHeadersVisible = false;
            this.dgvExDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExDetail.RowTemplate.Height = 23;
            this.dgvExDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExDetail.Size = new System.Drawing.Size(744, 438);
            this.dgvExDetail.Sort = new string[] {
        "ID",
        ""};
            this.dgvExDetail.TabIndex = 33;
            this.dgvExDetail.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExDetail_BindingDataSourceChanged);
            this.dgvExDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExDetail_CellFormatting);
            this.dgvExDetail.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvExDetail_CellToolTipTextNeeded);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.Controls.Add(this.page_main);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 501);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(744, 40);
            this.pnlB_Bottom.TabIndex = 34;
            // 
            // page_main
            // 
            this.page_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.page_main.BackColor = System.Drawing.Color.Transparent;
            this.page_main.BtnTextNext = "下页";
            this.page_main.BtnTextPrevious = "上页";
            this.page_main.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_main.Location = new System.Drawing.Point(314, 3);
            this.page_main.Name = "page_main";
            this.page_main.PageCount = 0;
            this.page_main.PageSize = 15;
            this.page_main.RecordCount = 0;
            this.page_main.Size = new System.Drawing.Size(425, 31);
            this.page_main.TabIndex = 25;
            this.page_main.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_main.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(7, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 24;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(269, 3);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 47;
            // 
            // UcAdjPrcDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExDetail);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcAdjPrcDetail";
            this.Size = new System.Drawing.Size(1024, 541);
            this.Load += new System.EventHandler(this.UcAdjPrcDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDetail)).EndInit();
            this.pnlB_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
