/*
 * Lists members in a paged grid and launches the dialogs that add, edit, delete, top up, import,
 * export and message them. A single filter string, query, is shared by every path: the quick
 * search text boxes or the advanced query panel replace it, and then the record count, the page
 * binding and the Excel export all read it. Every refresh goes through
 * dgvExUser_BindingDataSourceChanged, which loads one page with the grid's current sort. Buttons
 * start disabled in the designer and are switched on in frmMember_Load only when the user's
 * permission list matches. Promotion windows stay open without blocking this form and receive the
 * selected members' mobile numbers again whenever the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Evsatra.Frm.MemberManage.MemberMarketing;
using Evsatra.Busi.Entity;
using Evsatra.Base.SMS;

using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Linq;
using Evsatra.Common.UserDataCrl.QueryMember;
using Evsatra.Common.UserDataCrl.MemberEdit;


namespace Evsatra.Frm.MemberManage.MemberInfo
{
    public partial class frmMember : Form
    {
        /// <summary>
        /// Filter passed to memBLL.GetCount, GetList and GetListDSMember as a condition string; an
        /// empty string is its value only until Load builds it, and btnAdd_Click clears it again.
        /// </summary>
        private string query = "";
        private JXC_B_MemberService memBLL = new JXC_B_MemberService();
        CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Permission list loaded once when the form is constructed; every IsPermissionMatch check
        /// in Load reads this list, so permission changes show only in a newly opened form.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0106");

        public frmMember()
        {
            InitializeComponent();
        }

        //设定权限，默认绑定数据
        private void frmMember_Load( object sender, EventArgs e)
        {
            try
            {
                // Styling is applied before the columns are bound, and BindDgvHeader then lays out
                // the columns from the saved settings.
                StyleSet.SetDataGridView(dgvExUser);
                // The Add, Edit, Batch Edit, Delete, Recharge and Balance buttons are disabled in
                // the designer, so each one stays off unless its permission name is found here.
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    btnAdd.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;     
                    // Batch edit shares the 修改 permission with single-row edit, so it has no
                    // permission of its own.
                    btnEditGood.Enabled = true;      
                }
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;  
                }
                if (permissionService.IsPermissionMatch(permissions, "会员充值"))
                {
                    btnMonIn.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "修改充值余额"))
                {
                    btnMonBalance.Enabled = true;
                }
                //默认绑定数据
                BindDgvHeader();              
                // With the search boxes still empty, GetSimpleSql leaves query as "1=1", so the
                // first page shows every member.
                GetSimpleSql();
                // The pager needs the total before binding so that its page buttons are in the
                // right state when SetBtnState runs.
                pageUser.RecordCount = memBLL.GetCount(query);
                // This replaces the designer's { "ID", null } so the ORDER BY text built during
                // binding reads "ID asc" and not "ID ".
                dgvExUser.Sort = new string[] { "ID", "asc" };
                this.dgvExUser_BindingDataSourceChanged(null, null);
                // The designer turns multi-select off, and it is turned on here so that
                // GetMembersMobile can collect numbers from several rows for the promotion
                // windows.
                dgvExUser.MultiSelect = true;
                // The advanced query panel is docked right and starts collapsed to zero width;
                // btnSearchEx_Click is the only code here that works it.
                ucQuery.Width = 0;

                // The panel's button hands back a finished condition string, which
                // ucQuery_BtnClickEvent uses as the new query.
                ucQuery.BtnClickEvent += ucQuery_BtnClickEvent;
                ucQuery.TableName = "jxc_b_member";

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员信息默认绑定失败！", ex, true);
            }
        }


        //数据绑定
        private void dgvExUser_BindingDataSourceChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Loads only the current page, for example PageIndex 2 and PageSize 15 with the
                // order "ID asc", and rebinds the whole grid; every refresh path on this form ends
                // here.
                List<JXC_B_Member> listMember = memBLL.GetList(query, pageUser.PageIndex, pageUser.PageSize, dgvExUser.Sort[0] + " " + dgvExUser.Sort[1]);        
                dgvExUser.DataSource = listMember;
                // Page buttons are refreshed after the data so that they reflect the RecordCount
                // and PageIndex set by the caller.
                pageUser.SetBtnState();        
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "数据绑定失败", ex, true);
            }
           
        }

        //数据绑定时格式化数据
        private void dgvExUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text changes; the bound JXC_B_Member values are left as they are.
            if (dgvExUser.Columns[e.ColumnIndex].Name == "Sex")
            {
                // A null sex value falls to the else branch and displays as "女".
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "男";
                }
                else
                {
                    e.Value = "女";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "CertificateType")
            {
                // Convert.ToInt32 turns null into 0, so a missing certificate type shows as "身份证";
                // values other than 0, 1, 2 and 9 are shown unchanged.
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "身份证";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "军官证";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "驾驶证";
                }
                else if (Convert.ToInt32(e.Value) == 9)
                {
                    e.Value = "其它";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "CardType")
            {
                // A null card type becomes 0 and shows as "未知卡类型"; card types the import can
                // write, such as 5, have no entry here and display as the raw number.
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "普通卡";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "打折卡";
                }
                else if (Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "老人卡";
                }
                else if (Convert.ToInt32(e.Value) == 4)
                {
                    e.Value = "特殊卡";
                }
                else if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "未知卡类型";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "State")
            {
                // Any state other than 1 or 2 is left as the raw number.
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "正常";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "注销";
                }
            }
        }

        //双击打开详情
        private void dgvExUser_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header cells have RowIndex -1, so a double-click on a header does not open details.
            if (e.RowIndex > -1)
            {
                // Details read the grid's CurrentRow rather than the clicked cell, which the
                // double-click has already made current.
                btnDetail_Click(null, null);
            }
        }
        //导出报表按钮
        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "会员信息";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the "Excel 2003(*.xls)" entry.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            DialogResult dlgResult = saveFileDialog.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName.ToString();
                DataSet dsCompany = new DataSet();
                DataSet tempdb = new DataSet();
                try
                {
                    // The export reads the whole filtered and sorted result rather than the
                    // current page, so it contains every member that matches query.
                    dsCompany = memBLL.GetListDSMember(query, dgvExUser.Sort[0] + " " + dgvExUser.Sort[1]);
                    // Pending window messages are processed so the closed save dialog is repainted
                    // before the export runs on the UI thread.
                    Application.DoEvents();
                    // The grid is passed along with the table so that the export can follow its
                    // columns.
                    Evsatra.Common.SysCommon.NPOIHelper.Export(dsCompany.Tables[0], fileName, filePath, dgvExUser);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.MemberManage", "报表导出失败!", ex, true);
                }


            }
        }
        private void btnMonIn_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvExUser.CurrentRow != null)
                {
                    int rowIndex = dgvExUser.CurrentRow.Index;
                    JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(rowIndex);
                    frmMemMonEdit frm = new frmMemMonEdit();
                    frm.Model = model;
                    // OperType 1 opens the recharge dialog in recharge mode; btnMonBalance_Click
                    // uses the same dialog with 2.
                    frm.OperType = 1;
                    DialogResult dlt = frm.ShowDialog();
                    if (dlt == DialogResult.OK)
                    {
                        CommonUtil.ShowInformation(string.Format("充值帐号{0}成功！",frm.Model.Name));
                        model = frm.Model;
                        // Only the current row is replaced with the model the dialog returns, so
                        // the page is not queried again and the sort and paging stay where they
                        // are.
                        dgvExUser.UpdateRow<JXC_B_Member>(dgvExUser.CurrentRow.Index, model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员充值失败", ex, true);
            }
        }

        //新增按钮
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the filter before the new member is added.
                query = "";
                frmMemberEdit frm = new frmMemberEdit();
                frm.Text += "新增";
                // flag 0 goes with the "新增" title suffix; edit, delete and detail use 1, 2 and 3
                // with the same dialog.
                frm.flag = 0;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    CommonUtil.ShowInformation(string.Format("添加帐号{0}成功！", frm.model.Name));
                    // The grid extension refreshes itself through the pager after an add.
                    dgvExUser.AddRefreshDataGridView(pageUser);
                }
                else if (result == DialogResult.Retry)
                {
                    // Retry is the dialog's signal that saving failed, and any other result, such
                    // as Cancel, shows nothing.
                    CommonUtil.ShowInformation(string.Format("添加帐号{0}失败！", frm.model.Name));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员新增失败", ex, true);
            }
            
        }

        //修改按钮
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetFrmEdit();
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员修改失败", ex, true);
            }
        }

        //删除按钮
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvExUser.CurrentRow != null)
                {
                    int rowIndex = dgvExUser.CurrentRow.Index;
                    JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(rowIndex);

                    // The edit dialog opened with flag 2 works only as a confirmation; the row is
                    // deleted here by memBLL.Delete after OK.
                    frmMemberEdit frm = new frmMemberEdit();
                    frm.Text += "删除";
                    frm.model = model;
                    frm.flag = 2;

                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        if (memBLL.Delete(model.ID))
                        {
                            CommonUtil.ShowWarning(string.Format("删除用户帐号{0}成功！", model.Name));
                            // The row index is passed so that the extension can remove that row
                            // and adjust the pager without a full rebind.
                            dgvExUser.DeleteRefresDataGridView(pageUser, rowIndex);
                        }
                        else
                        {
                            CommonUtil.ShowWarning(string.Format("删除用户帐号{0}失败！", model.Name));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员删除失败", ex, true);
            }
        }

        //查询按钮
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The text boxes are read again, so a filter set through the advanced query is
                // replaced by the quick-search one.
                GetSimpleSql();
                pageUser.RecordCount = memBLL.GetCount(query);
                // Returns to page 1 because the old page number may be past the end of the new
                // result.
                pageUser.PageIndex = 1;
                this.dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员查询失败", ex, true);
            }
        }

        //详细信息按钮
        private void btnDetail_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvExUser.CurrentRow != null)
                {
                    int rowIndex = dgvExUser.CurrentRow.Index;
                    JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(rowIndex);

                    frmMemberEdit frm = new frmMemberEdit();
                    frm.Text += "详细信息";
                    frm.model = model;
                    frm.flag = 3;

                    // The result is not used because the detail view changes nothing.
                    DialogResult result = frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "会员信息查看失败", ex, true);
            }
        }

        //设置列
        private void btnBSetCol_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvExUser);
                // The key "frmMember_dgvExUser" must match the key BindDgvHeader reads, otherwise
                // the saved column settings would not be applied.
                frm.OuterDgvName = this.Name + "_" + dgvExUser.Name;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Rebinds the headers so that the column changes show at once without
                    // reloading data.
                    BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列设置失败", ex, true);
            }
        }

        //会员导入
        private void btnBImport_Click(object sender, EventArgs e)
        {
            try
            {
                frmCommonImport frm = new frmCommonImport();
                frm.ShowDialog();
                // Only OK continues; a cancelled import dialog does nothing.
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (!File.Exists(frm.FileName))
                    {
                        CommonUtil.ShowWarning("会员文件（Excel）不存在！");
                    }
                    else
                    {
                        string message = "";
                        // Only the sheet named "Sheet0" is read.
                        DataTable dt = ExcelControl.ExcelToTable(frm.FileName, "Sheet0");
                        string CHECKED_COLUMNS = @"会员卡类型||卡号||会员名称||会员快捷码||会员性别||会员出生日期||地址||手机号码||固话||证件号码||初始积分||累计积分||现有积分";
                        // Splits the 13 required headers on "||"; each header missing from the
                        // sheet is added to a comma-joined list, and if any are missing nothing is
                        // imported.
                        string[] arrColumns = CHECKED_COLUMNS.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < arrColumns.Length; i++)
                        {
                            string columnName = arrColumns[i];
                            if (!string.IsNullOrEmpty(columnName))
                            {
                                if (!dt.Columns.Contains(columnName))
                                {
                                    if (!string.IsNullOrEmpty(message))
                                    {
                                        message = message + "," + columnName;
                                    }
                                    else
                                    {
                                        message = columnName;
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(message))//表示有取不到的列
                        {
                            CommonUtil.ShowWarning(string.Format("会员导入文件不存在以下列:\r\n{0}!", message));
                        }
                        else
                        {
                            message = string.Empty;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Rows with a blank member name are skipped without any message.
                                if (!string.IsNullOrEmpty(dt.Rows[i]["会员名称"].ToString()))
                                {
                                    JXC_B_Member md = new JXC_B_Member();
                                    // The highest ID is fetched again for every row rather than
                                    // counted up locally, and the new member takes that value plus
                                    // one.
                                    md.ID = memBLL.GetMaxIdMember("") + 1;//在目前最大的ID上加一
                                    string CardTypeStr = dt.Rows[i]["会员卡类型"].ToString();
                                    // Matching runs in this order on substrings, so a type
                                    // containing "特殊" wins over the later checks, and an empty
                                    // type counts as a normal card.
                                    if (CardTypeStr.Contains("特殊"))
                                    {
                                        md.CardType = 4;
                                    }
                                    else if (CardTypeStr.Contains("普通") || string.IsNullOrEmpty(CardTypeStr))
                                    {
                                        md.CardType = 1;
                                        md.GetPriceMethod = 1;

                                    }
                                    else if (CardTypeStr.Contains("打折"))
                                    {
                                        md.CardType = 2;
                                        md.GetPriceMethod = 2;
                                        // A discount card is imported with a rate of 0;
                                        // btnAllChanged_Click counts such members when offering to
                                        // set the rate for all.
                                        md.DiscountRate = 0M;
                                    }
                                    else if (CardTypeStr.Contains("老" ))
                                    {
                                        md.CardType = 3;
                                        md.GetPriceMethod = 3;
                                    }
                                    else if (CardTypeStr.Contains("充值"))
                                    {
                                        md.CardType = 5;
                                    }
                                    md.CardNo = dt.Rows[i]["卡号"] == DBNull.Value ? string.Empty : dt.Rows[i]["卡号"].ToString();
                                    // Only rows with a card number are imported; rows without one,
                                    // and rows whose card number is already stored, are left out
                                    // without being listed as failures.
                                    if (!string.IsNullOrEmpty(md.CardNo))
                                    {
                                        // Single quotes are doubled so that a card number
                                        // containing ' stays inside the SQL string literal.
                                        List<JXC_B_Member> findExitList = memBLL.GetList(string.Format(@" CardNo ='{0}'", md.CardNo.Replace("'", "''")), null);//先判断是否存在数据库中，有就不插入
                                        if (findExitList.Count == 0)
                                        {
                                            md.Name = dt.Rows[i]["会员名称"] == DBNull.Value ? string.Empty : dt.Rows[i]["会员名称"].ToString();
                                            md.DoCode = dt.Rows[i]["会员快捷码"] == DBNull.Value ? string.Empty : dt.Rows[i]["会员快捷码"].ToString();
                                            string sex = dt.Rows[i]["会员性别"] == DBNull.Value ? string.Empty : dt.Rows[i]["会员性别"].ToString().Trim();
                                            // Any value other than the exact trimmed "男",
                                            // including blank, is stored as female, matching how
                                            // CellFormatting shows false.
                                            if (sex == "男")
                                            {
                                                md.sex = true;
                                            }
                                            else
                                            {
                                                md.sex = false;
                                            }
                                            if (dt.Rows[i]["会员出生日期"] != DBNull.Value)
                                            {
                                                // The birthday is set only when the cell has a
                                                // value; the import relies on string_to_datetime
                                                // returning a value for it.
                                                md.Birthday = DataTypeConvert.string_to_datetime(dt.Rows[i]["会员出生日期"].ToString()).Value;
                                            }
                                            md.Address = dt.Rows[i]["地址"] == DBNull.Value ? string.Empty : dt.Rows[i]["地址"].ToString();
                                            md.MobileNo = dt.Rows[i]["手机号码"] == DBNull.Value ? string.Empty : dt.Rows[i]["手机号码"].ToString();
                                            md.PhoneNo = dt.Rows[i]["固话"] == DBNull.Value ? string.Empty : dt.Rows[i]["固话"].ToString();

                                            #region 证件类型 默认为身份证，如果以后导入会员数据的证件类型要修改则按照 证件类型 查找默认初始化的数据 对应的数字 传值下去
                                            // Certificate type is always set to 0, which the grid
                                            // shows as "身份证".
                                            md.CertificateType = 0;                                      
                                            #endregion
                                            md.CertificateNo = dt.Rows[i]["证件号码"] == DBNull.Value ? string.Empty : dt.Rows[i]["证件号码"].ToString();
                                            // A blank points cell becomes "0"; text that is not a
                                            // number throws, and the catch below reports a format
                                            // problem for the whole import, leaving earlier rows
                                            // already added.
                                            md.InitialIntegral = Convert.ToDecimal(dt.Rows[i]["初始积分"] == DBNull.Value ? "0" : dt.Rows[i]["初始积分"].ToString());
                                            md.TotalIntegral = Convert.ToDecimal(dt.Rows[i]["累计积分"] == DBNull.Value ? "0" : dt.Rows[i]["累计积分"].ToString());
                                            md.CurrIntegral = Convert.ToDecimal(dt.Rows[i]["现有积分"] == DBNull.Value ? "0" : dt.Rows[i]["现有积分"].ToString());
                                            // Used points are derived rather than read, e.g. total
                                            // 500 and current 120 give 380 used.
                                            md.UsedIntegral = md.TotalIntegral - md.CurrIntegral;
                                            md.State = 1;
                                            if (!memBLL.Add(md))
                                            {
                                                // Failed adds are collected by name, one per line,
                                                // and the import goes on with the next row.
                                                message = message + md.Name + "\r\n";
                                            }
                                        }
                                    }
                                }

                            }
                            if (string.IsNullOrEmpty(message))
                            {
                                CommonUtil.ShowInformation("会员信息导入成功");
                                // The page is reset and the count taken again before binding, so
                                // the pager covers the newly added members under the current
                                // filter.
                                pageUser.PageIndex = 1;
                                pageUser.RecordCount = memBLL.GetCount(query);
                                dgvExUser_BindingDataSourceChanged(null, null);
                                if (dgvExUser.Rows.Count > 0)
                                {
                                    // Selects the first row so the grid has a selection after the
                                    // refresh.
                                    dgvExUser.Rows[0].Selected = true;
                                }

                            }
                            else
                            {
                                CommonUtil.ShowError( string.Format("以下会员信息导入失败\r\n\r{0}" ,message));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "Excel中有部分数据的格式不满足要求", ex, true);
            }

        }

        //pageUser_PageIndexChanged改变时执行
        private void pageUser_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The pager has already updated PageIndex, so rebinding loads the new page with
                // the same filter and sort.
                dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "翻页数据绑定失败", ex, true);
            }
        }

        //批量修改
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // The batch edit form is modal, and the grid is not refreshed after it closes.
            FrmMemberStd f = new FrmMemberStd();
            f.ShowDialog();
        }

        //高级查询按钮
        private void btnSearchEx_Click(object sender, System.EventArgs e)
        {            
            // The advanced query panel is worked only through this call; its search result comes
            // back through ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }


        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The panel's string replaces query wholesale, and the quick-search boxes are
                // ignored until btnSearch_Click rebuilds it.
                query = str;
                pageUser.RecordCount = memBLL.GetCount(query);
                pageUser.PageIndex = 1;
                this.dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "高级查询失败!", ex, true);
            }
        }

        //积分清零
        private void btnIntegralReset_Click(object sender, EventArgs e)
        {

            try
            {
                String strSql = string.Empty;

                if (dgvExUser.CurrentRow != null)
                {
                    JXC_B_Member m = dgvExUser.GetModelByRowIndex<JXC_B_Member>(dgvExUser.CurrentRow.Index);
                    if (CommonUtil.ShowQuestion("您的操作会将卡号为：" + m.CardNo + " ,名称为：" + m.Name + " 的会员的积分清零，是否继续？"))
                    {
                        // The condition has the form " ID  = 42 ", which limits the reset to the
                        // selected member.
                        strSql += string.Format(" ID  = {0} ", m.ID);
                        if (memBLL.IntegralReset(strSql))
                        {
                            CommonUtil.ShowInformation("清零成功！");
                            // Rebinds the current page so the cleared points show, keeping the
                            // page number and sort.
                            dgvExUser_BindingDataSourceChanged(null, null);
                        }
                        else
                        {
                            CommonUtil.ShowInformation("清零失败！");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "积分清零出现异常！", ex, true);
            }
        }



        //修改充值余额
        private void btnMonBalance_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvExUser.CurrentRow != null)
                {
                    int rowIndex = dgvExUser.CurrentRow.Index;
                    JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(rowIndex);
                    frmMemMonEdit frm = new frmMemMonEdit();
                    frm.Model = model;
                    // OperType 2 puts the shared recharge dialog in balance-edit mode, and the row
                    // is updated in place as in btnMonIn_Click.
                    frm.OperType = 2;
                    frm.Text += "--修改充值余额";
                    DialogResult dlt = frm.ShowDialog();
                    if (dlt == DialogResult.OK)
                    {
                        CommonUtil.ShowInformation(string.Format("会员帐号{0}，充值余额更新成功！", frm.Model.Name));
                        model = frm.Model;
                        dgvExUser.UpdateRow<JXC_B_Member>(dgvExUser.CurrentRow.Index, model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "充值余额更新失败", ex, true);
            }
        }
        /// <summary>
        /// 查询条件语句
        /// </summary>
        private void GetSimpleSql()
        {
            // Each condition ends in " and " so that only the last one has to be trimmed.
            query = " 1=1 and ";
            if (!string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                // Name and quick code share one box; the input goes through CommonUtil.InputText
                // before it is placed inside the LIKE pattern.
                query += string.Format(" (Name like '%{0}%' or DoCode like '%{0}%') and ", CommonUtil.InputText(txtUserName.Text.Trim()));
            }
            if (!string.IsNullOrEmpty(txtId.Text.Trim()))
            {
                query += string.Format(" ID like '%{0}%' and ", CommonUtil.InputText(txtId.Text.Trim()));
            }
            if (!string.IsNullOrEmpty(txtZjhm.Text.Trim()))
            {
                query += string.Format(" (CertificateNo like '%{0}%' or MobileNo like '%{0}%' or PhoneNo like '%{0}%' ) and ", CommonUtil.InputText(txtZjhm.Text.Trim()));
            }
            if (!string.IsNullOrEmpty(txtCardNo.Text.Trim()))
            {
                    // Card number matches on the prefix only, unlike the other boxes, which match
                    // anywhere in the value.
                    query += string.Format(" CardNo like '{0}%' and ", CommonUtil.InputText(txtCardNo.Text.Trim()));
            }
            if (!query.Equals(""))
            {
                // Trims and drops the trailing "and": with only a name "ab" the result is "1=1 and
                // (Name like '%ab%' or DoCode like '%ab%')", and with no input it is "1=1".
                query = query.Trim().Substring(0, query.Trim().Length - 3);
            }
        }

        /// <summary>
        /// 设置修改页面
        /// </summary>
        private void SetFrmEdit()
        {
            if (dgvExUser.CurrentRow != null)
            {
                int rowIndex = dgvExUser.CurrentRow.Index;
                JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(rowIndex);

                frmMemberEdit frm = new frmMemberEdit();
                frm.Text += "修改";
                frm.model = model;
                frm.flag = 1;

                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The message uses the name from before the edit, because model is replaced by
                    // the dialog's copy on the next line.
                    CommonUtil.ShowInformation(string.Format("修改用户帐号{0}成功！", model.Name));
                    model = frm.model;
                    // Only the current row is replaced; the page is not reloaded, so the new
                    // values keep the row in its current position even if they no longer match the
                    // filter or sort.
                    dgvExUser.UpdateRow<JXC_B_Member>(dgvExUser.CurrentRow.Index, model);
                }
                else if (result == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation(string.Format("修改用户帐号{0}失败！", model.Name));
                }
            }
        }

        //列标题头绑定
        private void BindDgvHeader()
        {
            try
            {
                // Reads the column layout saved under the same key that btnBSetCol_Click passes to
                // frmSetDgvCol, with StyleSet.dgvWidth_Emb as the width setting.
                frmSetDgvCol.RefreshCoulums(dgvExUser, this.Name + "_" + dgvExUser.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列标题绑定失败", ex, true);
            }
        }

        private void btnAllChanged_Click(object sender, EventArgs e)
        {
            // Counts over all members with no filter, not just those on the grid, to decide
            // whether the rate dialog is worth opening.
            List<JXC_B_Member> memList = memBLL.GetList("",string.Empty);
            int count = 0;//记录需要修改会员数量
            foreach (JXC_B_Member mem in memList)
            {
                // Eligible members are discount cards, and special cards only when their pricing
                // method is 2.
                if (mem.CardType == 2) //打折卡
                {
                    count++;
                }
                else if (mem.CardType == 4)//特殊卡
                {
                    if (mem.GetPriceMethod == 2)//取价方式是：折扣价
                    {
                        count++;
                    }                
                }
            }
            if (count > 0)
            {
                frmDiscountRate frm = new frmDiscountRate();
                if(frm.ShowDialog()==DialogResult.OK)
                {
                    // Refreshes through btnSearch_Click, which rebuilds query from the text boxes
                    // and returns to page 1.
                    btnSearch_Click(null, null);
                }
            }
            else
            {
                CommonUtil.ShowInformation("没有需要修改的会员\r\n注：卡类型应为打折卡或者为特殊卡中的折扣价");
            }
        }

        private void btDayAndWeek_Click(object sender, EventArgs e)
        {
            // Any member at all makes the dialog available; unlike btnAllChanged_Click, card type
            // is not checked.
            int count = memBLL.GetList("",string.Empty).Count;
            if (count > 0)
            {
                frmDayAndWeekRate frm = new frmDayAndWeekRate();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnSearch_Click(null, null);
                }
            }
            else
            {
                CommonUtil.ShowInformation("没有需要修改的会员");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dgvExUser.CurrentRow != null)
            {
                JXC_B_Member selectMem = dgvExUser.GetModelByRowIndex<JXC_B_Member>(dgvExUser.CurrentRow.Index);
                frmMemIntegRecordModify frm = new frmMemIntegRecordModify(selectMem);
                // After a points change the grid is requeried through btnSearch_Click rather than
                // updated in place.
                if (DialogResult.OK == frm.ShowDialog())
                {
                    this.btnSearch_Click(null, null);
                }
            }
            else
            {
                MessageBox.Show("请选择需要修改的会员信息", "系统提示");
            }
        }

        /// <summary>
        /// The last promotion windows opened are kept so that dgvExUser_SelectionChanged can push
        /// new recipients to them; each click replaces the reference with a new window.
        /// </summary>
        FrmSendPromotions frmSendPromotions;
        FrmMemberTempleteSMS frmMemberTempleteSMS;

        private void Promotions_Click(object sender, EventArgs e)
        {
            // The delegate lets an open promotion window read the current selection's numbers on
            // its own later, in addition to the list pushed at creation.
            Func<string> f = () =>
            {
                string mobile = GetMembersMobile();
                return mobile;
            };
            // Both promotion buttons share this handler, and the sender decides which window
            // opens.
            if (sender.Equals(btnPromotionsSMS))
            {
                frmSendPromotions = new FrmSendPromotions(f);
                frmSendPromotions.SetReceive(GetMembersMobile());
                // Opened without blocking and owned by this form, so the user can keep changing
                // the grid selection while it is open.
                frmSendPromotions.Show(this);
            }
            else if (sender.Equals(btnPromotionsTempleteSMS))
            {
                frmMemberTempleteSMS = new FrmMemberTempleteSMS(f);
                frmMemberTempleteSMS.SetMobile(GetMembersMobile());
                frmMemberTempleteSMS.Show(this);
            }
        }

        private string GetMembersMobile()
        {
            string member = string.Empty;
            // With no rows selected the result is an empty string.
            if (dgvExUser.SelectedRows.Count > 0)
            {
                for (int j = 0; j < dgvExUser.SelectedRows.Count; j++)
                {
                    // The first cell's RowIndex is the selected row's own index, which
                    // GetModelByRowIndex needs to fetch the bound member.
                    int rowIndex = dgvExUser.SelectedRows[j].Cells[0].RowIndex;//当前行号
                    JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(rowIndex);

                    // Members without a mobile number are skipped, and each number gets a trailing
                    // comma, so numbers A and B give "A,B,".
                    member += string.IsNullOrWhiteSpace(model.MobileNo)? "":model.MobileNo+",";
                }
            }
            return member;
        }

        private void dgvExUser_SelectionChanged(object sender, EventArgs e)
        {
            // Each window is updated only after it has been created once by Promotions_Click, and
            // the mobile list is read again for each of the two windows.
            if (frmMemberTempleteSMS != null) frmMemberTempleteSMS.SetMobile(GetMembersMobile());
            if (frmSendPromotions != null) frmSendPromotions.SetReceive(GetMembersMobile());
        }
    }
}
