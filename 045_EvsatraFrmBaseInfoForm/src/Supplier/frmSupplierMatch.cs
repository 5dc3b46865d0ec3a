/*
 * Lists suppliers that have no CorpMonCode and whose State is not 2, and lets the user match them
 * to monitoring-code companies, either one at a time or all at once automatically. btnQuery_Click
 * builds the shared `query` filter. dgvSeller_BindingDataSourceChanged adds it to the base filter,
 * loads the current page into the grid and sets the pager's record count. Paging, querying, single
 * matches and the end of auto-matching all reload the grid through that method. Auto-matching runs
 * on bgWorker while the gifProcess dialog blocks the click handler. The worker leaves its result
 * text in `message`, and the handler shows it once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;

using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonFrm;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    /// <summary>
    /// 供应商匹配
    /// </summary>
    public partial class frmSupplierMatch : Form
    {
        //操作类型
        public int OperType { get; set; }
        /// <summary>
        /// Handles every read of sellers and monitoring-code companies, and the batch save that
        /// auto-matching performs.
        /// </summary>
        private JXC_B_SellerService service = new JXC_B_SellerService();
        /// <summary>
        /// Replaced on each auto-match run, because RunWorkerCompleted closes and disposes the
        /// instance in use.
        /// </summary>
        private GifProcess gifProcess = new GifProcess();
        /// <summary>
        /// User filter conditions joined by "and", with no leading or trailing "and". Empty means
        /// no extra filter. It is kept between reloads, so paging and refreshes keep applying the
        /// last query.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Written by bgWorker_DoWork on the worker thread and read by btnAutoMatch_Click after the
        /// progress dialog closes. Every DoWork path sets it, so a stale value is never shown after
        /// a run.
        /// </summary>
        private string message = "";

        public frmSupplierMatch()
        {
            InitializeComponent();
        }

        #region Event
        private void frmSupplierMatch_Load(object sender, EventArgs e)
        {
            // Sets the text at runtime with real CR/LF characters. The designer value holds
            // escaped backslash sequences, which would show as literal characters.
            lbTip.Text = "药品和器械供应商请点击匹配，\r\n非药品和器械供应商请点击不需匹配";

            dgvSeller.Columns["btnMatch"].HeaderCell.Style.ForeColor = Color.Red;
            dgvSeller.Columns["btnNMatch"].HeaderCell.Style.ForeColor = Color.Red;

            //绑定地区
            ucAreaInfo.lx = 0;
            ucAreaInfo.BindProvince();
            ucAreaInfo.BindCity(null);
            ucAreaInfo.BindArea(null);

            List<JXC_B_Seller> entity = new List<JXC_B_Seller>();

            // After styling, only the match button column stays visible. The no-match column and
            // the tip label are hidden.
            StyleSet.SetDataGridView(this.dgvSeller);
            this.dgvSeller.Columns["btnNMatch"].Visible = false;
            lbTip.Visible = false;

            //绑定下拉框
            BindCmb();

            // 显示供应商列表
            page.PageIndex = 1;
            // Called directly with null arguments. The handler never reads sender or e, and only
            // uses page.PageIndex and `query`.
            dgvSeller_BindingDataSourceChanged(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so conditions from an earlier query do not pile up.
                query = string.Empty;
                //企业类型
                if (cmbBEntType.SelectedIndex > 0)
                {
                    // Index 0 of each combo adds no condition, so the first entry means "any".
                    query += string.Format(" {0} = '{1}' {2} ", "SupplierType", cmbBEntType.SelectedValue.ToString(), "and");
                }
                //供应商名称
                if (!string.IsNullOrEmpty(txtBName.Text))
                {
                    // User text passes through CommonUtil.InputText before it is placed inside the
                    // LIKE pattern.
                    query += string.Format(" {0} like '%{1}%' {2} ", "SupplierName", CommonUtil.InputText(txtBName.Text), "and");
                }
                //许可证号
                if (!string.IsNullOrEmpty(txtDrupLicenseCode.Text))
                {
                    query += string.Format(" {0} like '%{1}%' {2} ", "DrupLicenseCode", CommonUtil.InputText(txtDrupLicenseCode.Text), "and");
                }
                //地区
                if (!string.IsNullOrEmpty(ucAreaInfo.GetAreaCode()))
                {
                    // Trailing zeros are trimmed to get a prefix match. For example, 32010000
                    // becomes 3201, and the LIKE '3201%' condition matches every code under that
                    // prefix.
                    query += string.Format(" {0} like '{1}%' {2} ", "AreaCode", ucAreaInfo.GetAreaCode().TrimEnd('0'), "and");
                }
                //首营状态
                if (cmbBFirstApv.SelectedIndex > 0)
                {

                    // Uses the combo's position, not its bound value: index 1 gives 0 and index 2
                    // gives 1.
                    query += string.Format(" {0} = {1} {2} ", "IsFirstApvTable", cmbBFirstApv.SelectedIndex - 1, "and");
                }

                if (!string.IsNullOrEmpty(query))
                {
                    // Each fragment ends in " and ", so after trimming, the last three characters
                    // are "and". For example, "SupplierType = 'x' and" loses its final "and".
                    query = query.Trim().Substring(0, query.Trim().Length - 3);
                }

                // Goes back to page 1, because the new filter may return fewer pages than the
                // current index.
                page.PageIndex = 1;
                dgvSeller_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息查询失败！", ex, true);
            }
        }

        private void dgvSeller_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Base filter showing only unmatched sellers. It is the same filter
            // GetMonCanMatchSupplyCount counts, and the user's query is added to it with "and".
            string where = "State!=2 and  (CorpMonCode ='' OR CorpMonCode IS NULL) ";
            if (!string.IsNullOrEmpty(query))
            {
                where += " and " + query;
            }
            List<JXC_B_Seller> items = service.GetList(where, page.PageIndex, page.PageSize, "");
            // The count uses the same where clause as the page query, so the pager's totals cover
            // exactly the filtered rows.
            page.RecordCount = service.GetCount(where);
            dgvSeller.DataSource = items;
        }

        private void dgvSeller_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Changes only the displayed value of the SupplierType column. Codes other than the
            // three listed are shown as stored.
            if (dgvSeller.Columns[e.ColumnIndex].DataPropertyName == "SupplierType")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "110000")
                    {
                        e.Value = "生产商";
                    }
                    else if (e.Value.ToString() == "121000")
                    {
                        e.Value = "批发商(代理商)";
                    }
                    else if (e.Value.ToString() == "122100")
                    {
                        e.Value = "连锁总部";
                    }
                }
            }
        }

        //翻页
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            dgvSeller_BindingDataSourceChanged(null, null);
        }

        //供应商匹配
        private void dgvSeller_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            var model = dgvSeller.GetModelByRowIndex<JXC_B_Seller>(e.RowIndex);
            // Only btnMatch is handled here; clicks in any other column do nothing.
            if (dgvSeller.Columns[e.ColumnIndex].Name == "btnMatch")
            {
                //供应商匹配
                frmMonSupplier frm = new frmMonSupplier() { Model = model };
                System.Windows.Forms.DialogResult diaLogResult = frm.ShowDialog();
                if (diaLogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Only an OK result from frmMonSupplier refreshes the grid, through
                    // DeleteRefresDataGridView with the pager and row index. Any other result
                    // leaves the grid as it is.
                    this.dgvSeller.DeleteRefresDataGridView(page, e.RowIndex);
                }
            }
        }

        //自动匹配
        private void btnAutoMatch_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against re-entry while a run is in progress. The button is also disabled
                // until RunWorkerCompleted.
                if (bgWorker.IsBusy)
                {
                    CommonUtil.ShowInformation("正在执行中... 请稍后再试");
                }
                else
                {
                    btnAutoMatch.Enabled = false;
                    gifProcess = new GifProcess();
                    gifProcess.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                    gifProcess.Text = "自动匹配中,请稍侯......";
                    //开始执行                    
                    bgWorker.RunWorkerAsync(1);
                    gifProcess.ShowDialog();
                    Application.DoEvents();

                    if (!string.IsNullOrEmpty(message))
                    {
                        CommonUtil.ShowInformation(message);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "获取供应商信息失败", ex, true);
            }
        }

        #endregion

        #region Method
        /// <summary>
        /// 调用客户端的webservice
        /// </summary>
        /// <returns></returns>
        private List<JXC_B_SellerEX> BindListInfo()
        {
            List<JXC_B_SellerEX> entity = new List<JXC_B_SellerEX>();
            try
            {
                //客户端连接webserice服务
                string entType = string.Empty;

                // Two sources. With wjstate "1", the downLoadEntS service returns one delimited
                // string, which ResultHandle parses. Otherwise WebServiceSet.GetClien returns
                // objects, which are copied and filtered here.
                if (GlobalConst.GetInstance().wjstate == "1")
                {

                    GetSellerWebServiceSet.LoadDefaultSet("AppForm");
                    string client = ConfigContent.GetClient("AppForm", "client");
                    if (cmbBEntType.SelectedIndex == 0)
                    {
                        // Index 0 means all three type codes. This branch joins them with "；；；",
                        // while the other branch uses commas.
                        entType = "110000；；；121000；；；122100";
                    }
                    else
                    {
                        entType = ((ComboBoxItem)cmbBEntType.Items[cmbBEntType.SelectedIndex]).Value.ToString();
                    }

                    object[] ob = new object[1];
                    // A single delimited argument with six fields joined by "、、、": name, licence
                    // code, three empty fields, then the type.
                    ob[0] = txtBName.Text + "、、、" + txtDrupLicenseCode.Text + "、、、" + string.Empty + "、、、" + string.Empty + "、、、" + string.Empty + "、、、" + entType;

                    string result = WebServiceHelper.InvokeAllWebService("downLoadEntS", ob).ToString();
                    if (string.IsNullOrEmpty(result))
                    {
                        return entity;
                    }
                    // "-99999" is logged and treated as no data, so an empty list is returned.
                    if (result == "-99999")
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "流通服务器地址出现异常，下载初始化药品失败！", null, true);
                        return entity;
                    }

                    //处理客户端的返回信息
                    entity = ResultHandle(result);
                }
                else
                {
                    if (cmbBEntType.SelectedIndex == 0)
                    {
                        entType = "110000,121000,122100";
                    }
                    else
                    {
                        entType = ((ComboBoxItem)cmbBEntType.Items[cmbBEntType.SelectedIndex]).Value.ToString();
                    }
                    object[] ob = new object[7];
                    ob[0] = txtBName.Text;
                    ob[1] = string.Empty;
                    ob[2] = txtDrupLicenseCode.Text;
                    ob[3] = string.Empty;
                    ob[4] = entType;
                    ob[5] = 1;
                    ob[6] = 100;
                    entity = WebServiceSet.GetClien(ob);

                    List<JXC_B_SellerEX> PropPram = new List<JXC_B_SellerEX>();

                    if (entity.Count > 0)
                    {
                        for (int i = 0; i < entity.Count; i++)
                        {
                            JXC_B_SellerEX item = new JXC_B_SellerEX();
                            item.ID = entity[i].ID;
                            item.SupplierName = entity[i].SupplierName;
                            item.DrupLicenseCode = entity[i].DrupLicenseCode;
                            item.SupplierShotName = entity[i].SupplierShotName;
                            item.AreaCode = entity[i].AreaCode;
                            item.SupplierType = entity[i].SupplierType;
                            item.AreaName = entity[i].AreaName;

                            // Each item's four date fields are set to the current time from
                            // CommonService, read once per item.
                            DateTime date = CommonService.GetInstance().GetNow();
                            item.BusinessReportDate = date;
                            item.QualityAuditDate = date;
                            item.QualityCreditDate = date;
                            item.ManagerDate = date;
                            
                            // Keeps only suppliers whose ID is not already found by
                            // service.GetModel.
                            JXC_B_Seller seller = service.GetModel(item.ID);
                            if(seller== null)
                            {
                                PropPram.Add(item);
                            }
                        }
                    }
                    // If an exception is thrown inside the loop, this line is skipped, and the
                    // method returns the unfiltered GetClien result.
                    entity = PropPram;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "下载数据失败", ex, true);
            }
            return entity;
        }

        /// <summary>
        /// 处理客户端的结果
        /// </summary>
        /// <param name="strResult"></param>
        /// <returns></returns>
        private List<JXC_B_SellerEX> ResultHandle(string strResult)
        {
            List<JXC_B_SellerEX> item = new List<JXC_B_SellerEX>();
            try
            {
                //验证服务器是否有找到程序
                if (Regex.Split(strResult, "！！！").Length >= 2)
                {
                    strResult = Regex.Split(strResult, "！！！")[0];
                }

                // Records are separated by "；；；" and fields by "、、、". A record with fewer than 11
                // fields is skipped without notice.
                string[] strArr = Regex.Split(strResult, "；；；");
                string str = string.Empty;
                for (int i = 0; i < strArr.Length; i++)
                {
                    JXC_B_SellerEX info = new JXC_B_SellerEX();
                    string[] strInfo = Regex.Split(strArr[i], "、、、");
                    if (strInfo.Length >= 11)
                    {
                        StringBuilder sb = new StringBuilder();
                        info.ID = strInfo[0];
                        info.SupplierName = strInfo[1];
                        info.DrupLicenseCode = strInfo[2];
                        info.SupplierShotName = strInfo[4];
                        // A six-character area code is padded to eight with zeros. For example,
                        // 320102 becomes 32010200. Other lengths are kept unchanged.
                        if (strInfo[5].Length == 6)
                        {
                            strInfo[5] = strInfo[5].PadRight(8, '0');
                        }
                        info.AreaCode = strInfo[5];
                        info.SupplierType = strInfo[10];
                        // AreaName joins field 8 and field 6 in that order.
                        info.AreaName = strInfo[8] + strInfo[6];

                        DateTime date = CommonService.GetInstance().GetNow();
                        info.BusinessReportDate = date;
                        info.QualityAuditDate = date;
                        info.QualityCreditDate = date;
                        info.ManagerDate = date;

                        // Only records whose ID is not already stored are returned.
                        JXC_B_Seller seller = service.GetModel(info.ID);
                        if (seller == null)
                        {
                            item.Add(info);
                        }
                        else
                        {
                            strResult = strResult + info.SupplierName + "\r\n";
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                // On a parsing error, the records already added are still returned.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息分析出错！", ex, true);
            }
            return item;
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmb()
        {
            //企业类型
            cmbBEntType.DataSource = new ComboBoxItemService().GetEntType(1);
            // In both lists, index 0 is treated as "no filter" by btnQuery_Click. BindListInfo
            // also treats index 0 of cmbBEntType as all three types.
            cmbBEntType.DisplayMember = "Text";
            cmbBEntType.ValueMember = "Value";

            //首营审批
            cmbBFirstApv.DataSource = new ComboBoxItemService().GetChkState(1);
            cmbBFirstApv.DisplayMember = "Text";
            cmbBFirstApv.ValueMember = "Value";
        }

        /// <summary>
        /// 供应商未匹配记录数
        /// </summary>
        /// <returns></returns>
        public int GetCanMatchSupplyCount()
        {
            // Counts with IsImport and IsMatch flags, a different condition from the grid's
            // filter.
            return service.GetCount(" IsImport=false and IsMatch=false ");
        }

        public int GetMonCanMatchSupplyCount()
        {
            // Uses the grid's base filter, so it equals the grid's total when no query is set.
            return service.GetCount(" State!=2 and  (CorpMonCode ='' OR CorpMonCode IS NULL) ");
        }

        /// <summary>
        /// 监管码企业数量
        /// </summary>
        /// <returns></returns>
        public int GetMoncodeCount()
        {
            // Builds a quoted, comma-separated list of CorpMonCode values from already matched
            // sellers and excludes those IDs from the company list. With no matched sellers the
            // where clause stays empty, and every company is counted.
            string where = "";
            string s = "";
            string whereSup = "";
            List<JXC_B_Seller> sellerList = service.GetList(" CorpMonCode!=null or CorpMonCode!='' ", "");
            if (sellerList.Count > 0)
            {
                foreach (JXC_B_Seller item in sellerList)
                {
                    if (item.CorpMonCode != null)
                    {
                        s += QuoteLiteral(item.CorpMonCode) + ",";
                    }
                }
                s = s.Substring(0, s.Length - 1);
                whereSup = " MonCodeID not in(" + s + ")";
            }

            if (!string.IsNullOrEmpty(whereSup))
            {
                where = whereSup;
            }

            //获取监管码企业
            List<JXC_S_CorpMonCode> corpMonCodeList = service.GetCorpMonList(where, "");

            return corpMonCodeList.Count();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<JXC_B_Seller> sellList = new List<JXC_B_Seller>();

                //获取未匹配的基础库供应商信息  
                List<JXC_B_Seller> sellerList = service.GetList(" (CorpMonCode = '' or CorpMonCode is NULL) and State!=2 ", "");
                //监管码中取不到的供应商
                string s = "";
                string whereSup = "";
                //匹配过的供应商
                List<JXC_B_Seller> seller = service.GetList(" CorpMonCode!=null or CorpMonCode!='' ", "");
                if (seller.Count > 0)
                {
                    foreach (JXC_B_Seller item in seller)
                    {
                        if (item.CorpMonCode != null)
                        {
                            s += QuoteLiteral(item.CorpMonCode) + ",";
                        }
                    }
                    s = s.Substring(0, s.Length - 1);
                    whereSup = " MonCodeID not in(" + s + ")";
                }
                //获取监管码企业
                List<JXC_S_CorpMonCode> corpMonCodeList = service.GetCorpMonList(whereSup, "");

                if (corpMonCodeList.Count > 0)
                {
                    List<string> itemMonCodeId = new List<string>();
                    //自动匹配
                    foreach (JXC_B_Seller itemSell in sellerList)
                    {
                        foreach (JXC_S_CorpMonCode item in corpMonCodeList)
                        {
                            if (itemSell.SupplierName.Equals(item.CorpName))
                            {
                                itemSell.CorpMonCode = item.MonCodeID;

                                if (itemMonCodeId.Count > 0)
                                {
                                    if (!itemMonCodeId.Contains(item.MonCodeID))
                                    {
                                        sellList.Add(itemSell);
                                        itemMonCodeId.Add(item.MonCodeID);
                                    }
                                }
                                else
                                {
                                    sellList.Add(itemSell);
                                    itemMonCodeId.Add(item.MonCodeID);
                                }
                                break;
                            }
                        }
                    }
                }

                if (sellList.Count > 0)
                {
                    // Only the sellers collected in sellList are passed to HanleMonSuppMatch.
                    service.HanleMonSuppMatch(sellList);
                    message = "自动匹配成功" + sellList.Count + "条供应商";
                }
                else
                {
                    message = "没有可以自动匹配的记录,请手动匹配！";
                }

            }
            catch (Exception ex)
            {
                // On any failure, the user sees a generic message, and the exception is logged
                // with the flag false.
                message = "自动匹配失败";
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "自动匹配失败", ex, false);
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Closing the dialog lets ShowDialog return in
            // btnAutoMatch_Click. The grid is then reloaded with the current page and query.
            gifProcess.DialogResult = DialogResult.OK;
            gifProcess.Close();
            gifProcess.Dispose();
            //刷新列表显示
            dgvSeller_BindingDataSourceChanged(null, null);
            //恢复自动匹配按钮
            btnAutoMatch.Enabled = true;
        }

        /// <summary>
        /// 生成SQL字符串常量
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            // Doubles each single quote and wraps the result in quotes, so a'b becomes 'a''b'.
            return "'" + value.Replace("'", "''") + "'";
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which may cancel the close when OperType is 1.
            Close();
        }

        private void frmSupplierMatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With OperType 1, closing while the grid still has rows asks for confirmation. Yes
            // kills the whole process, and No cancels the close. Rows.Count covers only the page
            // being shown. With any other OperType the form closes normally.
            if (this.OperType == 1)
            {
                if (dgvSeller.Rows.Count > 0)
                {
                    if (CommonUtil.ShowQuestion("供应商全部匹配完才能使用程序，确认要关闭？"))
                    {
                        Process.GetCurrentProcess().Kill();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
    }

}
