/*
 * Shows imported purchase and sales history records in a paged, sorted grid, filters them by
 * transaction type and supplier name, and imports new records from an XML file. The fields query,
 * isQuery and dataSource carry state between the steps: Load or a search builds the SQL filter in
 * query, sets the pager's record count and page, then triggers a rebind. The rebind runs BindData
 * on a worker thread through the GetData delegate; BindData reads paging and sort values back on
 * the UI thread, fetches a page from the service, and FillData marshals the grid update back to
 * the UI thread. An import parses the whole file, clears any types the user agrees to replace,
 * saves the rows, then reruns the search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Busi.Entity;
using System.Xml;

namespace Evsatra.Frm.StatisticQuery.HisSearch.User
{
    public partial class UCHisMain : UserControl
    {
        /// <summary>
        /// 业务实现
        /// </summary>
        HisSearchService bll = new HisSearchService();

        /// <summary>
        /// 查询条件
        /// </summary>
        private string query = "";

        /// <summary>
        /// 是否点击的查询
        /// </summary>
        private bool isQuery = false;

        /// <summary>
        /// 数据源
        /// </summary>
        private List<jxc_his_buymain> dataSource = new List<jxc_his_buymain>();

        /// <summary>
        /// The constructor only builds the controls; the type combo and the grid stay empty until
        /// Load runs.
        /// </summary>
        public UCHisMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Load()
        {
            // Any failure during setup is logged through ErrorHandler instead of being thrown to
            // the caller.
            try
            {
                StyleSet.SetDataGridView(dgvHisMainList);

                // The combo is bound first and preselects 购进, which matches the type 1 filter
                // built on the next line, so the combo and the grid agree on first display.
                BindCmbStyleList();

                //查询数据
                query = string.Format(" {0} = '{1}'  ", "jxc_his_buymain.trans_type", 1);

                // The record count is set before the page index so the pager knows how many pages
                // exist when page 1 is selected.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;

                // Sort holds a column name and a direction; BindData joins them into the order
                // clause, here "trans_type asc".
                dgvHisMainList.Sort = new string[] { "trans_type", "asc" };

                // Calls the bind handler directly with null arguments, because it ignores sender
                // and e.
                dgvHisMainList_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 代理(数据绑定)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvHisMainList_BindingDataSourceChanged(object sender, EventArgs e)//数据绑定
        {
            // Also wired to the grid's BindingDataSourceChanged event. The try block only covers
            // starting the asynchronous call; exceptions raised inside BindData on the worker
            // thread do not reach this catch.
            try
            {
                GetData getData = new GetData(BindData);
                // BeginInvoke on the delegate runs BindData on a thread-pool thread, so the
                // database call does not block the UI; no callback or EndInvoke is used.
                getData.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Changing page reuses the current query and record count and only fetches the newly
            // selected page.
            dgvHisMainList_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 格式化DataGridView控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvHisMainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the trans_type column is rewritten for display: codes 1, 4, 2 and 5 become
            // their labels, and any other value is shown as stored. The same code-to-label mapping
            // appears in the import prompt and in the search filter, so the three must change
            // together.
            if (dgvHisMainList.Columns[e.ColumnIndex].Name == "trans_type")
            {
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "购进";
                }
                else if (Convert.ToInt32(e.Value) == 4)
                {
                    e.Value = "购进退出";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "销售";
                }
                else if (Convert.ToInt32(e.Value) == 5)
                {
                    e.Value = "销售退入";
                }
            }
        }

        private void dgvHisMainList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header, which opens nothing.
            if (e.RowIndex > -1)
            {
                jxc_his_buymain buymain = new jxc_his_buymain();
                // The record is rebuilt from the grid's current row, not from e.RowIndex, and
                // passed to the detail dialog, which opens modally.
                buymain = dgvHisMainList.GetModelByRow<jxc_his_buymain>(dgvHisMainList.CurrentRow);

                frmHisDetail fhd = new frmHisDetail(buymain);
                fhd.ShowDialog();
            }
        }

        public bool check(string strStyle)
        {
            // Builds the same equality filter as a search but with single quotes doubled, and
            // reports whether any stored main row already has that raw type value, e.g. "1".
            string queryJudge = string.Format(" {0} = '{1}'  ", "jxc_his_buymain.trans_type", (strStyle ?? "").Replace("'", "''"));
            return bll.GetCount(queryJudge) > 0 ? true : false;
        }

        public List<ComboBoxItem> GetCmbStyleList()
        {
            // Text and Value are identical, so btnSearch_Click compares the selected label itself.
            // 所有 matches none of its branches and therefore adds no type condition.
            return new List<ComboBoxItem>
            {
                new ComboBoxItem 
                { 
                    Text = "所有", 
                    Value = "所有" 
                },
                new ComboBoxItem 
                { 
                    Text = "购进", 
                    Value = "购进" 
                },
                new ComboBoxItem 
                { 
                    Text = "购进退出", 
                    Value = "购进退出"  
                },
                new ComboBoxItem
                {
                    Text = "销售",
                    Value = "销售"
                },
                new ComboBoxItem
                {
                    Text = "销售退入",
                    Value = "销售退入"
                }
            };
        }

        public void BindCmbStyleList()
        {
            cmbStyle.DataSource = GetCmbStyleList();
            cmbStyle.DisplayMember = "Text";
            cmbStyle.ValueMember = "Value";

            // Selecting by value works because ValueMember was set on the line before.
            cmbStyle.SelectedValue = "购进";
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // Runs on the worker thread started by the bind handler. The control properties are
            // read through a synchronous Invoke so the values are ready before the query; e.g.
            // page 2 with size 15 and sort {"trans_type","asc"} gives pageIndex 2, pageSize 15 and
            // order "trans_type asc".
            int pageIndex = 0;
            int pageSize = 0;
            string order = "";
            // Paging and sort values are read on the UI thread.
            this.Invoke((MethodInvoker)delegate
            {
                pageIndex = page_list.PageIndex;
                pageSize = page_list.PageSize;
                order = dgvHisMainList.Sort[0] + " " + dgvHisMainList.Sort[1];
            });

            // The database call stays on the worker thread and replaces the shared dataSource list
            // with the fetched page.
            dataSource = bll.GetList(query,
               pageIndex,
               pageSize,
               order);

            // FillData detects that it is off the UI thread and posts itself to the UI thread.
            FillData();

            // Posted with BeginInvoke so the pager buttons refresh on the UI thread without
            // waiting for it.
            this.BeginInvoke((MethodInvoker)delegate { page_list.SetBtnState(); });

            // isQuery is false after Load alone, so an empty first load stays silent; after any
            // search or import, an empty page shows the no-match message.
            if (dataSource.Count <= 0 && isQuery)
            {
                CommonUtil.ShowInformation("无符合条件的信息！");
            }
        }

        public delegate void GetData();

        /// <summary>
        /// 填充DataGridView 列表
        /// </summary>
        public void FillData()
        {
            // Binding a control must happen on its owning thread, so a call from the worker
            // reposts the same method through the FillGrid delegate and returns; the second call,
            // now on the UI thread, takes the else branch.
            if (dgvHisMainList.InvokeRequired)
            {
                FillGrid fg = new FillGrid(FillData);
                this.BeginInvoke(fg);
            }
            else
            {
                dgvHisMainList.DataSource = dataSource;
            }
        }

        public delegate void FillGrid();

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Flow: parse the whole file, noting each type already stored that the user
                // agrees to clear, then clear those types, then save all main rows, then all
                // detail rows, then search again.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "XML文件|*.xml";
                DialogResult result = ofd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Processes pending window messages once the dialog closes, before the file is
                    // parsed synchronously.
                    Application.DoEvents();
                    string path = ofd.FileName.ToString();
                    List<jxc_his_buymain> his_buymain_list = new List<jxc_his_buymain>();
                    List<jxc_his_buylist> his_buylist_list = new List<jxc_his_buylist>();
                    List<string> clearTypes = new List<string>();
                    XmlDocument xmldoc = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched during Load.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(path);
                    string MainID = "";
                    // Iterates the document's top-level nodes and scans each one's direct
                    // children, so trans_main and trans_detail elements are only found directly
                    // under the root element.
                    foreach (XmlNode node in xmldoc)
                    {
                        foreach (XmlNode cNode in node.ChildNodes)
                        {
                            if (cNode.Name.Equals("trans_main"))//主表
                            {
                                jxc_his_buymain buymain = new jxc_his_buymain();
                                // Each trans_detail that follows is linked to the ID of the most
                                // recent trans_main parsed before it, so the file must list a main
                                // element ahead of its details.
                                MainID = buymain.ID;
                                foreach (XmlNode gNode in cNode.ChildNodes)
                                {
                                    if (gNode.Name.Equals("trans_type"))
                                    {
                                        buymain.trans_type = gNode.InnerText;

                                        // Records are added only after the whole file is parsed,
                                        // so this count sees only records stored before this
                                        // import. Once a type has been accepted for clearing,
                                        // later trans_main nodes of that type do not prompt
                                        // again.
                                        if (!clearTypes.Contains(buymain.trans_type) && check(buymain.trans_type))
                                        {
                                            string msg = "";
                                            // The raw file codes 1, 2, 4 and 5 map to the same
                                            // labels as the grid formatting; any other code leaves
                                            // msg empty in the prompt.
                                            if (buymain.trans_type.Equals("1"))
                                            {
                                                msg = "购进";
                                            }
                                            else if (buymain.trans_type.Equals("2"))
                                            {
                                                msg = "销售";
                                            }
                                            else if (buymain.trans_type.Equals("4"))
                                            {
                                                msg = "购进退出";
                                            }
                                            else if (buymain.trans_type.Equals("5"))
                                            {
                                                msg = "销售退入";
                                            }

                                            if (!CommonUtil.ShowQuestion("已存在" + msg + "记录，是否清空原记录，重新导入！"))
                                            {
                                                // Declining stops the whole import with nothing
                                                // added or cleared.
                                                return;
                                            }

                                            Application.DoEvents();

                                            // Records the accepted type so it is cleared exactly
                                            // once after parsing, and later main rows of that type
                                            // skip the prompt.
                                            clearTypes.Add(buymain.trans_type);
                                        }
                                    }
                                    else if (gNode.Name.Equals("s_ent_name"))
                                    {
                                        buymain.s_ent_name = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("trans_date"))
                                    {
                                        buymain.trans_date = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("report_user"))
                                    {
                                        buymain.report_user = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("s_licence_no"))
                                    {
                                        buymain.s_licence_no = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("s_city_name"))
                                    {
                                        buymain.s_city_name = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("s_boro_id"))
                                    {
                                        buymain.s_boro_id = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("s_boro_name"))
                                    {
                                        buymain.s_boro_name = gNode.InnerText;
                                    }
                                    else if (gNode.Name.Equals("s_ent_address"))
                                    {
                                        buymain.s_ent_address = gNode.InnerText;
                                    }
                                }
                                his_buymain_list.Add(buymain);
                            }
                            else if (cNode.Name.Equals("trans_detail"))//子表
                            {
                                jxc_his_buylist buylist = new jxc_his_buylist();
                                // The link is set before the child elements are read, so a detail
                                // element carries the ID of its main row, not a value from the
                                // file.
                                buylist.MainID = MainID;
                                foreach (XmlNode ctNode in cNode.ChildNodes)
                                {
                                    if (ctNode.Name.Equals("trans_type"))
                                    {
                                        buylist.trans_type = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("pass_num"))
                                    {
                                        buylist.pass_num = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("goods_name"))
                                    {
                                        buylist.goods_name = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("drug_name"))
                                    {
                                        buylist.drug_name = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("goods_manu"))
                                    {
                                        // The goods_manu element is stored in the goods_menu
                                        // property.
                                        buylist.goods_menu = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("drug_ename"))
                                    {
                                        buylist.drug_ename = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("standard"))
                                    {
                                        buylist.standard = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("form"))
                                    {
                                        buylist.form = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("lot_num"))
                                    {
                                        buylist.lot_num = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("uom"))
                                    {
                                        buylist.uom = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("trans_amount"))
                                    {
                                        buylist.trans_amount = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("prices"))
                                    {
                                        buylist.prices = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("trans_num"))
                                    {
                                        buylist.trans_num = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("report_amount"))
                                    {
                                        buylist.report_amount = ctNode.InnerText;
                                    }
                                    else if (ctNode.Name.Equals("validate_date"))
                                    {
                                        buylist.validate_date = ctNode.InnerText;
                                    }
                                }
                                his_buylist_list.Add(buylist);
                            }
                        }
                    }

                    // Deleting happens only after the whole file parsed without the user
                    // declining, so a refusal part-way leaves stored data untouched.
                    foreach (string clearType in clearTypes)
                    {
                        string tempQuery = string.Format(" {0} = '{1}'  ", "jxc_his_buymain.trans_type", clearType.Replace("'", "''"));
                        string tempDetailQuery = string.Format(" {0} = '{1}'  ", "jxc_his_buylist.trans_type", clearType.Replace("'", "''"));

                        try
                        {
                            // Main rows of the type are deleted first, then detail rows of the
                            // same type, each with its own filter on its own table.
                            bll.DeleteData(tempQuery);
                            bll.DeleteDataDetail(tempDetailQuery);
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError("UCHisMain", "数据删除失败,请重新操作！", ex, true);
                            // A failed delete logs and stops the import before any row is added;
                            // types deleted earlier in this loop stay deleted.
                            return;
                        }
                    }

                    // The progress form is shown only for the add phase and disposed once all rows
                    // are written.
                    GifProcess gp = new GifProcess();
                    gp.Show();

                    // All main rows are written before any detail row, so every parent row already
                    // exists when its details are added.
                    foreach (jxc_his_buymain buymain in his_buymain_list)
                    {
                        bll.Add(buymain);
                    }
                    foreach (jxc_his_buylist buylist in his_buylist_list)
                    {
                        bll.AddDetail(buylist);
                    }

                    gp.Dispose();

                    // The refresh uses whatever type and supplier name are currently selected, not
                    // the types just imported, and sets isQuery.
                    btnSearch_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据录入失败！", ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // From now on an empty result page shows the no-match message.
                isQuery = true;

                string queryStatement = "";
                // Each combo label maps to its stored code: 购进 1, 销售 2, 购进退出 4, 销售退入 5. 所有 adds
                // nothing, so every type is matched.
                if (cmbStyle.SelectedValueEX_Str.Equals("购进"))
                {
                    queryStatement += string.Format(" {0} = '{1}'  and", "jxc_his_buymain.trans_type", 1);
                }
                else if (cmbStyle.SelectedValueEX_Str.Equals("销售"))
                {
                    queryStatement += string.Format(" {0} = '{1}'  and", "jxc_his_buymain.trans_type", 2);
                }
                else if(cmbStyle.SelectedValueEX_Str.Equals("购进退出"))
                {
                	queryStatement += string.Format(" {0} = '{1}'  and", "jxc_his_buymain.trans_type", 4);
                }
                else if(cmbStyle.SelectedValueEX_Str.Equals("销售退入"))
                {
                	queryStatement += string.Format(" {0} = '{1}'  and", "jxc_his_buymain.trans_type", 5);
                }
                
                if (!string.IsNullOrEmpty(txtSupplierName.Text))
                {
                    // The supplier name is passed through CommonUtil.InputText before being placed
                    // inside a LIKE '%…%' pattern, so it matches anywhere in the stored name.
                    queryStatement += string.Format(" {0} like '%{1}%'  and", "jxc_his_buymain.s_ent_name", CommonUtil.InputText(txtSupplierName.Text));
                }

                // Every condition ends in " and"; when at least one exists, the last four
                // characters (" and") are cut. E.g. 购进 with no name gives "
                // jxc_his_buymain.trans_type = '1' ", while 所有 with an empty name gives an empty
                // filter.
                queryStatement = queryStatement.IndexOf("and") > 0 ? queryStatement.Substring(0, queryStatement.Length - 4) : "";
                query = queryStatement;

                // The count uses the new filter and the page resets to 1, so a page index left
                // from the previous search cannot point past the new results.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;

                dgvHisMainList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据查询失败", ex, true);
            }
        }
    }
}
