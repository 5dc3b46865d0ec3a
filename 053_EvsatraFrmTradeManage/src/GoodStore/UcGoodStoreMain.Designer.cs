using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.TradeManage.GoodStore
{
    public class UcGoodStoreMain : UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public UcGoodStoreMain()
        {
            InitializeComponent();
        }

        private bool firstEnter = true;

        CommonHandle commonHandle = new CommonHandle();
        CommonService commonService = new CommonService();//通用服务
        JXC_Good_StoreMainService storeMainService = new JXC_Good_StoreMainService();
        List<Busi.Entity.JXC_S_Permission> permissions = new List<Busi.Entity.JXC_S_Permission>();

        private string query = "";

        #region 加载
        /// <summary> 
        /// 加载状态改变的ＵＩ
        /// </summary>
        public void LoadMian()
        {
            try
            {
                firstDgvBindingDataSourc = false;
                Common.SysCommon.StyleSet.SetDataGridView(dgvGStoreMain);

                //权限按钮
                permissions = commonHandle.GetPermissionsByCode("0217");
                //修改
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                { btnOPMain.btnEdit.Enabled = true; }
                //删除
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                { btnOPMain.btnDel.Enabled = true; }

                firstEnter = false;

                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvGStoreMain, "UcGoodStoreMain_" + dgvGStoreMain.Name, Common.SysCommon.StyleSet.dgvWidth_Emb);

                DateTime dnow = commonService.GetNow();
                tsPurTime.dtpEndDate.Value = dnow.AddDays(1);
                tsPurTime.dtpStartDate.Value = dnow.AddYears(-2);

                query = string.Format(" MakerTime >= '{0}' and  MakerTime< '{1}' ", Base.Utility.DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), Base.Utility.DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate));
                page.RecordCount = storeMainService.GetGoodStoreMainCount(query);

                dgvGStoreMain.Sort = new string[] { "StoreCode", "desc" };//指定顺序
                SetBtnState();
                dgvGStoreMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "药单初始化失败!", ex, true);
            }
        }

        private void SetBtnState()
        {
            btnEnableState.Visible = false;
            btnInverseAudit.Enabled = false;
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;

            if (dgvGStoreMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

                //修改
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                { btnOPMain.btnEdit.Enabled = model.State == (int)StoreMainState.UAudit; }
                //删除
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                { btnOPMain.btnDel.Enabled = model.State == (int)StoreMainState.UAudit; }
                //审核
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = model.State == (int)StoreMainState.UAudit;
                    btnEnableState.Visible = model.State != (int)StoreMainState.UAudit;
                }
                //调整
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                { btnOPMain.btnAdjust.Enabled = model.State == (int)StoreMainState.Audit; }

                btnInverseAudit.Enabled = model.State != (int)StoreMainState.UAudit;//反审核
                //状态按钮
                if (model.State == (int)StoreMainState.Disable)
                {
                    btnEnableState.Tag = (int)StoreEnableState.Enable;
                    btnEnableState.Text = "启 用";
                }
                else if (model.State == (int)StoreMainState.Audit)
                {
                    btnEnableState.Tag = (int)StoreEnableState.Disable;
                    btnEnableState.Text = "禁用";
                }
            }
            else//都不能操作
            {
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
            }
        }

        #endregion

        #region 事件

        #region 查询

        private bool firstDgvBindingDataSourc = true;

        private void dgvGStoreMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (firstDgvBindingDataSourc) { return; }

                List<Busi.Entity.JXC_Good_StoreMain> list = storeMainService.GetGoodStoreMainList(query, page.PageIndex, page.PageSize, dgvGStoreMain.Sort[0] + " " + dgvGStoreMain.Sort[1]);
                dgvGStoreMain.DataSource = list;

                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex, true);
            }
        }


        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                //条件
                query = string.Format(" MakerTime >= '{0}' and  MakerTime < '{1}' ", Base.Utility.DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), Base.Utility.DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate.AddDays(1)));

                if (!string.IsNullOrEmpty(txtGStoreCode.Text.Trim()))
                {
                    string option = Base.Utility.CommonUtil.InputText(txtGStoreCode.Text.Trim());

                    query += " and (StoreCode like '%" + option + "%' or StoreName like '%" + option + "%' or DoCode like '%" + option + "%' or Remark like '%" + option + "%')";
                }

                page.RecordCount = storeMainService.GetGoodStoreMainCount(query);

                firstEnter = true;
                page.PageIndex = 1;
                dgvGStoreMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单查询失败!", ex, true);
            }
            firstEnter = false;
        }

        #endregion

        #region 调整

        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvGStoreMain.CurrentRow == null) { MessageBox.Show("请选择相关数据"); return; }
                Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

                FrmGoodStoreEdit frm = new FrmGoodStoreEdit();
                frm.Model = model;
                frm.Flag = 3;
                frm.ShowDialog();

                dgvGStoreMain.SelectionChanged -= dgvGStoreMain_SelectionChanged;
                dgvGStoreMain.UpdateRow<JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow.Index, frm.Model);
                dgvGStoreMain.SelectionChanged += dgvGStoreMain_SelectionChanged;
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调整常用药单出错!", ex, true);
            }
        }

        #endregion

        #region 审核

        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvGStoreMain.CurrentRow == null) { MessageBox.Show("请选择相关数据"); return; }
                Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

                model.AuditID = Common.SysCommon.Global.GetInstance().UserInfo.ID;
                model.AuditName = Common.SysCommon.Global.GetInstance().UserInfo.LoginName;

                FrmGoodStoreMain frm = new FrmGoodStoreMain();
                frm.Flag = 2;
                frm.Model = model;
                frm.ShowDialog();

                dgvGStoreMain.SelectionChanged -= dgvGStoreMain_SelectionChanged;
                dgvGStoreMain.UpdateRow<JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow.Index, frm.Model);
                dgvGStoreMain.SelectionChanged += dgvGStoreMain_SelectionChanged;
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "常用药单审核失败!", ex, true);
            }
        }

        #endregion

        #region 删除

        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvGStoreMain.CurrentRow != null)
                {
                    Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

                    FrmGoodStoreMain frmDelete = new FrmGoodStoreMain();
                    frmDelete.Flag = 1;
                    frmDelete.Model = model;
                    DialogResult result = frmDelete.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        dgvGStoreMain.DeleteRefresDataGridView(page, dgvGStoreMain.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单删除失败!", ex, true);
            }
        }

        #endregion

        #region 详细

        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvGStoreMain.Rows.Count > 0)
                {
                    Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

                    FrmGoodStoreMain frm = new FrmGoodStoreMain();
                    frm.Flag = 0;
                    frm.Model = model;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定常用药单详细信息出错!", ex, true);
            }
        }

        #endregion

        #region 修改
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

                if (model.State == (int)StoreMainState.UAudit)
                {
                    FrmGoodStoreEdit frm = new FrmGoodStoreEdit();

                    frm.Model = model;
                    frm.Flag = 1;
                    frm.ShowDialog();

                    dgvGStoreMain.SelectionChanged -= dgvGStoreMain_SelectionChanged;
                    dgvGStoreMain.UpdateRow(dgvGStoreMain.CurrentRow.Index, frm.Model);
                    dgvGStoreMain.SelectionChanged += dgvGStoreMain_SelectionChanged;
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑常用药单出错!", ex, true);
            }
        }
        #endregion

        #region 选择行
        private void dgvGStoreMain_SelectionChanged(object sender, EventArgs e)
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
        #endregion

        #region 禁用

        private void btnEnableState_Click(object sender, EventArgs e)
        {
            if (dgvGStoreMain.CurrentRow == null) { MessageBox.Show("请先选择相关数据，再进行反审核"); return; }
            Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

            if (model.State == (int)StoreMainState.UAudit)
            {
                MessageBox.Show("药单信息未审核，请审核后再进行禁用");
                return;
            }

            int state = (btnEnableState.Tag?.ToString() ?? "") == ((int)StoreEnableState.Enable).ToString() ? (int)StoreEnableState.Enable : (int)StoreEnableState.Disable;
            string msg = (state == (int)StoreEnableState.Enable) ? "启用" : "禁用";
            try
            {
                string result = msg + "失败!";
                if (storeMainService.StoreEnableState(model.StoreCode, state))
                {
                    model.State = state;

                    result = msg + "成功！";
                    SetBtnState();
                }
                MessageBox.Show(result, "提示");//只提示一次
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", msg + "失败!", ex, true);
            }
        }

        #endregion

        #region 反审核

        private void btnInverseAudit_Click(object sender, EventArgs e)
        {
            if (dgvGStoreMain.CurrentRow == null) { MessageBox.Show("请先选择相关数据，再进行反审核"); return; }
            Busi.Entity.JXC_Good_StoreMain model = dgvGStoreMain.GetModelByRow<Busi.Entity.JXC_Good_StoreMain>(dgvGStoreMain.CurrentRow);

            try
            {
                string result = "反审核失败!";
                if (storeMainService.InverseAudit(model.StoreCode))
                {
                    model.State = (int)StoreMainState.UAudit;

                    result = "反审核成功！";
                    SetBtnState();
                }
                dgvGStoreMain.UpdateRow(dgvGStoreMain.CurrentRow.Index, model);
                MessageBox.Show(result, "提示");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "反审核失败!", ex, true);
            }
        }

        #endregion

        #region 分页事件
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!firstEnter) { dgvGStoreMain_BindingDataSourceChanged(null, null); }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "分页改变页出错!", ex, true);
            }
        }
        #endregion
        #endregion

        #region 列设置
        private void dgvGStoreMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            btnOPMain_DetailClick(null, null);
        }

        private void dgvGStoreMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvGStoreMain.Rows.Count > 0)
                {
                    if (dgvGStoreMain.Columns[e.ColumnIndex].DataPropertyName == "State")
                    {
                        int intValue = 0;
                        int.TryParse(e.Value?.ToString() ?? "", out intValue);

                        if (intValue == (int)StoreMainState.UAudit)
                        { e.Value = "未审核"; }
                        else if (intValue == (int)StoreMainState.Audit)
                        { e.Value = "已审核"; }
                        else if (intValue == (int)StoreMainState.Disable)
                        { e.Value = "已审核且禁用"; }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }

        #endregion

        #region 列设置
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvGStoreMain);
                frm.OuterDgvName = "UcGoodStoreMain_" + dgvGStoreMain.Name;

                DialogResult dialog = frm.ShowDialog();
                if (dialog == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvGStoreMain, frm.OuterDgvName, Common.SysCommon.StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "列设置出错!", ex, true);
            }
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.btnEnableState = new System.Windows.Forms.Button();
            this.btnInverseAudit = new System.Windows.Forms.Button();
            this.btnOPMain = new Evsatra.Base.UserCrl.CommonCrl.OpButton();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tsPurTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.dtpEndDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx();
            this.dtpStartDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx();
            this.lbStart = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtGStoreCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.dgvGStoreMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.panelBottom_main.SuspendLayout();
            this.page.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.tsPurTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.btnEnableState);
            this.panelBottom_main.Controls.Add(this.btnInverseAudit);
            this.panelBottom_main.Controls.Add(this.btnOPMain);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(1026, 32);
            this.panelBottom_main.TabIndex = 35;
            // 
            // btnEnableState
            // 
            this.btnEnableState.Location = new System.Drawing.Point(494, 6);
            this.btnEnableState.Name = "btnEnableState";
            this.btnEnableState.Size = new System.Drawing.Size(75, 23);
            this.btnEnableState.TabIndex = 82;
            this.btnEnableState.Text = "禁 用";
            this.btnEnableState.UseVisualStyleBackColor = true;
            this.btnEnableState.Click += new System.EventHandler(this.btnEnableState_Click);
            // 
            // btnInverseAudit
            // 
            this.btnInverseAudit.Location = new System.Drawing.Point(414, 6);
            this.btnInverseAudit.Name = "btnInverseAudit";
            this.btnInverseAudit.Size = new System.Drawing.Size(75, 23);
            this.btnInverseAudit.TabIndex = 7;
            this.btnInverseAudit.Text = "反审核";
            this.btnInverseAudit.UseVisualStyleBackColor = true;
            this.btnInverseAudit.Click += new System.EventHandler(this.btnInverseAudit_Click);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = true;
            this.btnOPMain.AuditVisible = true;
            this.btnOPMain.BackColor = System.Drawing.Color.Transparent;
            this.btnOPMain.CancelVisible = false;
            this.btnOPMain.CloseVisible = false;
            this.btnOPMain.DeleteVisible = true;
            this.btnOPMain.DetailVisible = true;
            this.btnOPMain.EditVisible = true;
            this.btnOPMain.Location = new System.Drawing.Point(3, 5);
            this.btnOPMain.Margin = new System.Windows.Forms.Padding(4);
            this.btnOPMain.Name = "btnOPMain";
            this.btnOPMain.SaveVisible = false;
            this.btnOPMain.Size = new System.Drawing.Size(410, 23);
            this.btnOPMain.TabIndex = 6;
            this.btnOPMain.EditClick += new Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_EditClick);
            this.btnOPMain.DeleteClick += new Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DeleteClick);
            this.btnOPMain.DetailClick += new Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DetailClick);
            this.btnOPMain.AuditClick += new Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.AdjustClick += new Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AdjustClick);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(594, 2);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(428, 28);
            this.page.TabIndex = 4;
            this.page.PageIndexChanged += new Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.btnSetColumn);
            this.panelTop_main.Controls.Add(this.label1);
            this.panelTop_main.Controls.Add(this.tsPurTime);
            this.panelTop_main.Controls.Add(this.btnShow);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtGStoreCode);
            this.panelTop_main.Controls.Add(this.labelBase5);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(1026, 40);
            this.panelTop_main.TabIndex = 36;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(799, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 81;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(388, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "制单日期:";
            // 
            // tsPurTime
            // 
            this.tsPurTime.BackColor = System.Drawing.Color.Transparent;
            this.tsPurTime.Controls.Add(this.dtpEndDate);
            this.tsPurTime.Controls.Add(this.dtpStartDate);
            this.tsPurTime.Controls.Add(this.lbStart);
            this.tsPurTime.Controls.Add(this.label10);
            this.tsPurTime.customFormat = "yyyy-MM-dd";
            this.tsPurTime.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.tsPurTime.Location = new System.Drawing.Point(448, 8);
            this.tsPurTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsPurTime.Name = "tsPurTime";
            this.tsPurTime.Size = new System.Drawing.Size(260, 24);
            this.tsPurTime.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.tsPurTime.TabIndex = 79;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEndDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpEndDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpEndDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpEndDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(172, 0);
            this.dtpEndDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpEndDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(88, 21);
            this.dtpEndDate.TabIndex = 1;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStartDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpStartDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpStartDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpStartDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(39, 0);
            this.dtpStartDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(88, 21);
            this.dtpStartDate.TabIndex = 0;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(0, 4);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(41, 12);
            this.lbStart.TabIndex = 39;
            this.lbStart.Text = "开 始:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(134, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "结 束:";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(880, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 45;
            this.btnShow.Text = "打 印";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Visible = false;
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(718, 9);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 2;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtGStoreCode
            // 
            this.txtGStoreCode.Location = new System.Drawing.Point(146, 10);
            this.txtGStoreCode.Name = "txtGStoreCode";
            this.txtGStoreCode.Size = new System.Drawing.Size(234, 21);
            this.txtGStoreCode.TabIndex = 0;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(13, 14);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(131, 12);
            this.labelBase5.TabIndex = 3;
            this.labelBase5.Text = "药单编号/助记码/备注:";
            // 
            // dgvGStoreMain
            // 
            this.dgvGStoreMain.AllowUserToOrderColumns = true;
            this.dgvGStoreMain.AllowUserToResizeRows = false;
            this.dgvGStoreMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGStoreMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGStoreMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGStoreMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGStoreMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGStoreMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGStoreMain.EnableHeadersVisualStyles = false;
            this.dgvGStoreMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGStoreMain.Location = new System.Drawing.Point(0, 40);
            this.dgvGStoreMain.MultiSelect = false;
            this.dgvGStoreMain.Name = "dgvGStoreMain";
            this.dgvGStoreMain.ReadOnly = true;
            this.dgvGStoreMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGStoreMain.RowHeadersVisible = false;
            this.dgvGStoreMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGStoreMain.RowTemplate.Height = 23;
            this.dgvGStoreMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGStoreMain.Size = new System.Drawing.Size(1026, 420);
            this.dgvGStoreMain.Sort = new string[] {
        "StoreCode",
        " "};
            this.dgvGStoreMain.TabIndex = 37;
            this.dgvGStoreMain.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvGStoreMain_BindingDataSourceChanged);
            this.dgvGStoreMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGStoreMain_CellDoubleClick);
            this.dgvGStoreMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGStoreMain_CellFormatting);
            this.dgvGStoreMain.SelectionChanged += new System.EventHandler(this.dgvGStoreMain_SelectionChanged);
            // 
            // UcGoodStoreMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvGStoreMain);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.panelBottom_main);
            this.Name = "UcGoodStoreMain";
            this.Size = new System.Drawing.Size(1026, 492);
            this.panelBottom_main.ResumeLayout(false);
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.tsPurTime.ResumeLayout(false);
            this.tsPurTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom_main;
        private System.Windows.Forms.Button btnInverseAudit;
        private OpButton btnOPMain;
        private WinFormPager page;
        private ComboBoxEx cbPageSize;
        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsPurTime;
        private DateTimeEx dtpEndDate;
        private DateTimeEx dtpStartDate;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnSearch_main;
        private TextBoxEx txtGStoreCode;
        private System.Windows.Forms.Label labelBase5;
        private DataGridViewEx dgvGStoreMain;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnEnableState;
    }
}
