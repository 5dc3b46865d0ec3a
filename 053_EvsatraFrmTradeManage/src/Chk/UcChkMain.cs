/*
 * Lists stocktaking documents in a paged, sorted grid and enables the edit, delete, audit and
 * detail buttons from the selected row and the user's permissions. LoadMain must run first: it
 * loads permissions and column layout, builds the default date filter, sets the record count, page
 * 1 and the sort, then binds. Every search path (date change, Enter key, search button, advanced
 * query) rewrites the shared query string, resets the pager's record count and page, and calls the
 * binding handler. That handler fetches one page using query, the pager's index and size, and the
 * grid's sort pair. Edit hands the selected row to other code through frmChk.mainModel and
 * switches tabs, while audit and delete first clear that model and then open a frmChkMain dialog.
 */
#region 公共命名空间
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion
#region 项目内命名空间(引用)
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
#endregion
namespace Evsatra.Frm.TradeManage.Chk
{
    /// <summary>
    /// 盘点单窗体
    /// </summary>
	public class UcChkMain : UserControl
	{
        /// <summary>
        /// Read only by page_main_PageIndexChanged; LoadMain only ever assigns false, which is also
        /// the default, so as shown every page change rebinds.
        /// </summary>
        private bool firstEnter;//是否第一次进入页面
        private DataGridViewEx dgvChkMain;
        private Panel panelBottom_main;
        private WinFormPager page;
        private Panel panelTop_main;
        private Button btnSearchEx_main;
        private Button btnSearch;
        private TextBoxEx txtChkNo;
        private Label labelBase1;
        private Label labelBase4;
        private Button btnSetColumn;
        public Button btnEdit;
        public Button btnAudit;
        public Button btnDel;
        private Button btnIntoChk;
        public Button btnDetail;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private UCQueryTemplate ucQuery;
        /// <summary>
        /// Condition text passed to both GetChkMainCount and GetChkMainList, so the record count
        /// and the fetched pages describe the same set of documents.
        /// </summary>
        private string query = ""; //查询条件
        JXC_Trd_ChkService chkService = new JXC_Trd_ChkService();
        CommonService commonService = new CommonService();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// 权限集合
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        private IContainer components = null;

		public UcChkMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        //数据表格绑定完成
        private void dgvChkMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The order text joins the two Sort entries with a space, e.g. {"ChkNo","desc"}
                // gives "ChkNo desc"; the designer starts it as {"ChkNo", null}, which gives
                // "ChkNo " until LoadMain sets the direction.
                List<JXC_Trd_ChkMain> ListAccpet = chkService.GetChkMainList(query, page.PageIndex, page.PageSize, dgvChkMain.Sort[0] + " " + dgvChkMain.Sort[1]);
                dgvChkMain.DataSource = ListAccpet; //绑定数据源
                // Both button states are refreshed after the new rows arrive, so the pager and row
                // buttons match the page now shown.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定盘点单出错!", ex, true);
            }
        }

        //分页改变
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Rebinds with the unchanged query and record count, only the page index differs.
                dgvChkMain_BindingDataSourceChanged(null, null);//绑定
            }
        }

        /// <summary>
        /// 设置合表中列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvChkMain);
                // The same key LoadMain passes to RefreshCoulums, so a layout saved here is
                // reapplied the next time the control loads.
                frm.OuterDgvName = "UcChkMain_" + dgvChkMain.Name;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvChkMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        //更改单元格显示值
        private void dgvChkMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //单据状态
                if (dgvChkMain.Columns["ChkState"] != null && dgvChkMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // ChkState is read as a boolean; null and false both display 未生效.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "已生效";
                    }
                    else
                    {
                        e.Value = "未生效";
                    }
                }

                //合并单据状态
                if (dgvChkMain.Columns["State"] != null && dgvChkMain.Columns["State"].Index == e.ColumnIndex)
                {
                    if (e.Value != null)
                    {
                        int state = Convert.ToInt32(e.Value);
                        // Only the value 1 shows 正常; any other non-null value, including 2 which
                        // SetBtnState treats as frozen, shows 无效(被合并).
                        if (state == 1)
                        {
                            e.Value = "正常";
                        }
                        else
                        {
                            e.Value = "无效(被合并)";
                        }
                    }
                    else
                    {
                        e.Value = "";
                    }
                }

                //盘点方式
                if (dgvChkMain.Columns["ChkType"] != null && dgvChkMain.Columns["ChkType"].Index == e.ColumnIndex)
                {
                    // Blank values are left untouched, so Convert.ToInt32 is never run on an empty
                    // string.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetChkType(Convert.ToInt32(e.Value));
                    }
                }
                //所属类型
                if (dgvChkMain.Columns["PriceType"] != null && dgvChkMain.Columns["PriceType"].Index == e.ColumnIndex)
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetPriceType(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更改单元格显示值出错!", ex, true);
            }
        }

        //选择行发生改变
        private void dgvChkMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }
		//双击行
		private void dgvChkMain_CellDoubleClick( object sender,DataGridViewCellEventArgs e )
		{
			// A double-click on the column header gives RowIndex -1 and is ignored; data rows open
			// the read-only detail dialog.
			if( e.RowIndex <0 ) return;
			this.btnDetail_Click( null,null );
		}
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts from an empty condition so no earlier advanced-query text survives into
                // the simple search.
                query = "";
                //日期
                query = string.Format(" ChkTime >= '{0}' and ChkTime<'{1}' ",
                    DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                //单据号
                if (!string.IsNullOrEmpty(txtChkNo.Text.Trim()))
                {
                    // Substring match on the document number; the typed text goes through
                    // CommonUtil.InputText before it is placed inside the quotes.
                    query += string.Format("  and ChkNo like '%{0}%' ", CommonUtil.InputText(txtChkNo.Text.Trim()));
                }

                // The count is taken before paging so the pager knows the total; after returning
                // to page 1 the grid is bound explicitly.
                page.RecordCount = chkService.GetChkMainCount(query);
                page.PageIndex = 1;
                this.dgvChkMain_BindingDataSourceChanged(null, null);//绑定
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 审核死盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared so no row picked earlier for editing stays in the shared model while an
                // audit runs.
                frmChk.mainModel = null;
                if (dgvChkMain.CurrentRow != null)
                {
                    JXC_Trd_ChkMain main = dgvChkMain.GetModelByRow<JXC_Trd_ChkMain>(dgvChkMain.CurrentRow);
                    //判断全部盘点是否被禁用
                    if (!Global.GetInstance().CanChk && main.ChkType.Value == 1)
                    {
                        CommonUtil.ShowWarning("全部盘点被禁用,您不能审核盘点方式为全部盘点的单据！");
                        return;
                    }
                    frmChkMain frm = new frmChkMain();
                    frm.Model = main;
                    // The dialog mode comes from Flag: this handler passes 1, delete passes 2 and
                    // detail passes 0.
                    frm.Flag = 1;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The selection handler is detached while UpdateRow replaces the current
                        // row, so it does not fire during the update; it is reattached and
                        // SetBtnState runs once afterwards.
                        dgvChkMain.SelectionChanged -= new EventHandler(dgvChkMain_SelectionChanged);
                        dgvChkMain.UpdateRow(dgvChkMain.CurrentRow.Index, main);
                        dgvChkMain.SelectionChanged += new EventHandler(dgvChkMain_SelectionChanged);
                        SetBtnState();
                        // The button label follows ChkState of the same model object that was
                        // handed to the dialog.
                        if (main.ChkState)
                        {
                            btnAudit.Text = "反生效";
                        }
                        else
                        {
                            btnAudit.Text = "生效";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "审核盘点单出错!", ex, true);
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvChkMain.CurrentRow != null)
                {
                    JXC_Trd_ChkMain main = dgvChkMain.GetModelByRow<JXC_Trd_ChkMain>(dgvChkMain.CurrentRow);
                    // Edit opens no dialog: it stores the selected row in frmChk.mainModel and
                    // switches the grandparent TabControl to its first tab.
                    frmChk.mainModel = main;
                    // This needs the control to sit two levels below a TabControl; otherwise tab
                    // is null and the resulting exception is only logged.
                    TabControl tab = this.Parent.Parent as TabControl;
                    tab.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑盘点单出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除死盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                frmChk.mainModel = null;
                if (dgvChkMain.CurrentRow != null)
                {
                    JXC_Trd_ChkMain main = dgvChkMain.GetModelByRow<JXC_Trd_ChkMain>(dgvChkMain.CurrentRow);
                    frmChkMain frm = new frmChkMain();
                    frm.Model = main;
                    frm.Flag = 2;    //2删除
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The pager and the row index are both passed, so the grid helper can
                        // remove the row with the page information at hand.
                        dgvChkMain.DeleteRefresDataGridView(page, dgvChkMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除盘点单出错!", ex, true);
            }
        }

        //详细
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvChkMain.CurrentRow != null)
                {
                    JXC_Trd_ChkMain main = dgvChkMain.GetModelByRow<JXC_Trd_ChkMain>(dgvChkMain.CurrentRow);
                    frmChkMain frm = new frmChkMain();
                    frm.Model = main;
                    frm.Flag = 0;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查看盘点单出错!", ex, true);
            }
        }

        //合并盘点
        private void btnIntoChk_Click(object sender, EventArgs e)
        {
            try
            {
                frmIntoChk frm = new frmIntoChk();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The merge can change documents already listed, so the current page is
                    // fetched again with the unchanged query.
                    this.dgvChkMain_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出合并盘点单窗体出错!", ex, true);
            }
        }

        //键盘事件
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the document-number box runs the same simple search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        //日期改变
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Every change of the date range re-runs the search at once, with no separate button
            // press.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // The advanced query panel is driven only through CloseQueryTemplate; LoadMain starts
            // it at width 0.
            this.ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 高级查询的查询按钮事件
        /// </summary>
        /// <param name="str"></param>
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's string replaces the whole query, so the date and number filters
                // of the simple search no longer apply until the next simple search.
                query = str;
                page.RecordCount = chkService.GetChkMainCount(query);
                page.PageIndex = 1;
                this.dgvChkMain_BindingDataSourceChanged(null, null);//绑定
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void LoadMain()
        {
            try
            {
                //grid
                StyleSet.SetDataGridView(this.dgvChkMain);
                //权限
                permissions = commonHandle.GetPermissionsByCode("0205");
                //设置显示内容
                frmSetDgvCol.RefreshCoulums(dgvChkMain, "UcChkMain_" + dgvChkMain.Name, StyleSet.dgvWidth_Emb);

                // Permissions and the saved column layout are loaded above, before any data is
                // bound.
                firstEnter = false;//加载完成
                // Dates come from commonService.GetNow rather than the local clock.
                DateTime now = commonService.GetNow();
                //设置日期
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                // Default range runs from one month before now to one day after now; with the
                // extra day added in the condition, the upper bound becomes two days after now.
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

                query = string.Format(" ChkTime >= '{0}' and ChkTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                // Count, page 1 and the sort must all be set before the bind below, because the
                // binding handler reads all three.
                page.RecordCount = chkService.GetChkMainCount(query);
                //设置第一页
                page.PageIndex = 1;
                //sort
                dgvChkMain.Sort = new string[] { "ChkNo", "desc" };
                //绑定数据
                dgvChkMain_BindingDataSourceChanged(null, null);
                //查询模板
                ucQuery.Width = 0;
                // After this subscription the template's search button delivers its condition
                // string to ucQuery_BtnClickEvent.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_ChkMain";

                //设置按钮状态
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 设置按钮状态
        /// </summary>
        public void SetBtnState()
        {
            // With no rows every action button is disabled and the audit label is reset.
            if (dgvChkMain.Rows.Count == 0)
            {
                this.btnEdit.Enabled = false;
                this.btnDel.Enabled = false;
                this.btnAudit.Enabled = false;
                this.btnDetail.Enabled = false;
                btnAudit.Text = "生效";
                return;
            }
            if (dgvChkMain.CurrentRow != null)
            {
                // A document with State 2 is frozen: edit, delete and audit are switched off
                // whatever the permissions.
                JXC_Trd_ChkMain main = dgvChkMain.GetModelByRow<JXC_Trd_ChkMain>(dgvChkMain.CurrentRow);
                //单据为冻结状态时  不能进行任何操作
                if (main.State == 2)
                {
                    this.btnEdit.Enabled = false;
                    this.btnDel.Enabled = false;
                    this.btnAudit.Enabled = false;
                }

                else
                {
                    // A button lacking its permission is never enabled, because the designer
                    // starts it disabled and only these branches set it to true.
                    if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    {
                        // A document in effect (ChkState true) cannot be edited or deleted, while
                        // audit stays enabled so it can be reversed.
                        this.btnEdit.Enabled = !main.ChkState;
                    }
                    if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    {
                        this.btnDel.Enabled = !main.ChkState;
                    }
                    if (commonHandle.IsPermissionMatch(permissions, "生效"))
                    {
                        this.btnAudit.Enabled = true;
                    }
                
                }
                // Detail needs no permission and is enabled for any selected row, even a frozen
                // one.
                this.btnDetail.Enabled = true;
                // The audit label shows the next action: 反生效 for a document in effect, 生效
                // otherwise.
                if (main.ChkState)
                {
                    btnAudit.Text = "反生效";
                }
                else
                {
                    btnAudit.Text = "生效";
                }
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the grid, pager, date range, Enter key and
        /// button events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvChkMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnIntoChk = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtChkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkMain)).BeginInit();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvChkMain
            // 
            this.dgvChkMain.AllowUserToOrderColumns = true;
            this.dgvChkMain.AllowUserToResizeRows = false;
            this.dgvChkMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChkMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChkMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChkMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChkMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChkMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChkMain.EnableHeadersVisualStyles = false;
            this.dgvChkMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvChkMain.Location = new System.Drawing.Point(0, 34);
            this.dgvChkMain.MultiSelect = false;
            this.dgvChkMain.Name = "dgvChkMain";
            this.dgvChkMain.ReadOnly = true;
            this.dgvChkMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChkMain.RowHeadersVisible = false;
            this.dgvChkMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvChkMain.RowTemplate.Height = 23;
            this.dgvChkMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChkMain.Size = new System.Drawing.Size(962, 426);
            this.dgvChkMain.Sort = new string[] {
        "ChkNo",
        null};
            this.dgvChkMain.TabIndex = 1;
            this.dgvChkMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChkMain_CellDoubleClick);
            this.dgvChkMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvChkMain_BindingDataSourceChanged);
            this.dgvChkMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvChkMain_CellFormatting);
            this.dgvChkMain.SelectionChanged += new System.EventHandler(this.dgvChkMain_SelectionChanged);
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnIntoChk);
            this.panelBottom_main.Controls.Add(this.btnEdit);
            this.panelBottom_main.Controls.Add(this.btnAudit);
            this.panelBottom_main.Controls.Add(this.btnDel);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Controls.Add(this.btnDetail);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(962, 32);
            this.panelBottom_main.TabIndex = 33;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(551, 0);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(405, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnIntoChk
            // 
            this.btnIntoChk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIntoChk.Location = new System.Drawing.Point(470, 5);
            this.btnIntoChk.Name = "btnIntoChk";
            this.btnIntoChk.Size = new System.Drawing.Size(75, 23);
            this.btnIntoChk.TabIndex = 15;
            this.btnIntoChk.Text = "合并盘点表";
            this.btnIntoChk.UseVisualStyleBackColor = true;
            this.btnIntoChk.Click += new System.EventHandler(this.btnIntoChk_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(81, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 22);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(4, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 22);
            this.btnAudit.TabIndex = 14;
            this.btnAudit.Text = "生 效";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(159, 5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 22);
            this.btnDel.TabIndex = 13;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(316, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(238, 5);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 22);
            this.btnDetail.TabIndex = 13;
            this.btnDetail.Text = "详 细";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch);
            this.panelTop_main.Controls.Add(this.txtChkNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(962, 34);
            this.panelTop_main.TabIndex = 0;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(301, 3);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(242, 10);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 44;
            this.labelBase4.Text = "盘点日期:";
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new System.Drawing.Point(648, 5);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 3;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(567, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtChkNo
            // 
            this.txtChkNo.Location = new System.Drawing.Point(63, 6);
            this.txtChkNo.Name = "txtChkNo";
            this.txtChkNo.Size = new System.Drawing.Size(171, 21);
            this.txtChkNo.TabIndex = 0;
            this.txtChkNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(6, 10);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "盘点单号:";
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(962, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 492);
            this.ucQuery.TabIndex = 34;
            // 
            // UcChkMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvChkMain);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcChkMain";
            this.Size = new System.Drawing.Size(982, 492);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkMain)).EndInit();
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
