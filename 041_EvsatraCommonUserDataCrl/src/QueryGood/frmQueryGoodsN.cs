/*
 * Runs a paged goods picker dialog that lets the user choose several goods and, for each good,
 * some of its stock batches. The keyword and advanced searches turn the filter controls into SQL
 * condition strings, held in query for goods and queryBatchNo for batches. Each search counts the
 * matches for the pager and then loads one page through dgvExGoodList_BindingDataSourceChanged.
 * Ticking a good stores its model in dicSelectedGoods with its batches, clicking a good row fills
 * the lower batch grid, and clicking batch rows adds or removes entries in that good's GoodBatch
 * through the shared goodcodes field. Selections survive paging because each reload re-ticks
 * stored codes, and OK copies dicSelectedGoods into GoodList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGoodsN : frmManageEx
    {
        /// <summary>
        /// Filled only by btnBSure_Click with the picked goods, each carrying the batches chosen
        /// for it in GoodBatch; read it after ShowDialog returns OK.
        /// </summary>
        public List<JXC_Good_BaseInfo> GoodList
        {
            get ; set;
        }

        /// <summary>
        /// Number of goods bound by the latest load; on the paged path that is the rows of the
        /// current page, not the total match count held by page.RecordCount.
        /// </summary>
        public int GoodsCount
        {
            get ; set;
        }

        public string AdjPrcNo
        {
            get; set;
        }

        /// <summary>
        /// Read in Load, so a caller sets it after construction and before showing the form; a
        /// non-empty value becomes the keyword text for the first search.
        /// </summary>
        public string FilterStr
        {
            get; set;
        }



        /// <summary>
        /// Gate for page_PageIndexChanged; Load sets it false, and while it is false every page
        /// change reloads the grid.
        /// </summary>
        private bool firstEnter;

        /// <summary>
        /// Fixed part of every goods filter, built at load from SelectedGoodType. When no type is
        /// passed to the constructor, it is empty.
        /// </summary>
        string strSolidSql = string.Empty;
        /// <summary>
        /// Goods WHERE text from the latest keyword or advanced search. Both builders start it with
        /// ' 1=1 ' so every further clause can be joined with ' and '. Paging reuses it, so a
        /// changed filter control has no effect until a search button rebuilds it.
        /// </summary>
        string query = "";
        /// <summary>
        /// Batch WHERE text built by GoodBatchInfoSearch with the bt and bl table aliases. It is
        /// passed to every batch lookup, so it must be rebuilt before those lookups to reflect the
        /// current status, supplier and stock options.
        /// </summary>
        string queryBatchNo = "";
        JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        ComboBoxItemService BllItem = new ComboBoxItemService();
        /// <summary>
        /// -1 means no fixed goods type; a positive value from the constructor locks the type combo
        /// and adds a GoodType clause to every goods query.
        /// </summary>
        int SelectedGoodType = -1;
        /// <summary>
        /// Code of the good the user last clicked or ticked, shared across handlers. The batch grid
        /// click handler uses it to decide which picked good a batch belongs to, so any handler
        /// that changes it redirects later batch clicks.
        /// </summary>
        string goodcodes = string.Empty;
        /// <summary>
        /// Picked goods keyed by GoodCode, one entry per code. It spans pages and searches, and
        /// each model's GoodBatch holds the batches chosen for that good.
        /// </summary>
        Dictionary<string, JXC_Good_BaseInfo> dicSelectedGoods = new Dictionary<string, JXC_Good_BaseInfo>();
        private int _flag = 0;
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// GoodType above zero fixes the goods type for the whole dialog; a non-empty keyValue
        /// fills the keyword box and runs a search during construction.
        /// </summary>
        public frmQueryGoodsN(int GoodType = -1, string keyValue = null)
        {
           
       
            InitializeComponent();
            // InitFormShow needs the designer controls, and BindComboxData must fill cmbBGoodType
            // before the passed type can be selected in it.
            InitFormShow();
            //设置DataGridView的控件只读属性
            dgvExGoodList.ReadOnly = false;

            // With the grid editable but every column except SelfSelect read-only, the checkbox is
            // the only cell the user can change; the batch grid below gets the same rule for
            // SelfSelectB.
            foreach (DataGridViewColumn item in dgvExGoodList.Columns)
            {
                item.ReadOnly = item.Name == ("SelfSelect") ? false : true;
            }
            dgvExGoodListBatchNo.ReadOnly = false;

            foreach (DataGridViewColumn item in dgvExGoodListBatchNo.Columns)
            {
                item.ReadOnly = item.Name == ("SelfSelectB") ? false : true;
            }


            txtKeyWords.Properties.NullValuePrompt = "编号/条码/拼音码/通用名/厂家";
            txtQuickValue.Properties.NullValuePrompt = "编号/条码/拼音码/通用名";
            BindComboxData();
            if (GoodType > 0)
            {
                SelectedGoodType = GoodType;
                cmbBGoodType.SelectedValue = SelectedGoodType;
                // Inside this branch SelectedGoodType is positive, so the combo is always disabled
                // here, which keeps the user on the passed type.
                cmbBGoodType.Enabled = SelectedGoodType == -1 ? true : false;
            }

            if (!string.IsNullOrEmpty(keyValue))
            {
                txtKeyWords.Text = keyValue;
                // This runs the advanced search before Load has built strSolidSql, so it carries
                // no type clause; the keyword search in Load later rebuilds query and replaces the
                // grid's rows.
                this.btnSearch_Click(null,null);
            }
        }


        /// <summary>
        /// Runs when the form is shown, after the caller has had a chance to set FilterStr; any
        /// failure is logged through ErrorHandler.
        /// </summary>
        private void frmQueryGoods_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvExGoodList);

                this.firstEnter = false;
                // Resets the sort to GoodCode ascending; the paged query reads this pair from
                // Sort[0] and Sort[1].
                dgvExGoodList.Sort = new string[] { "GoodCode", "asc" };
                 // Example: a type of 5 gives ' GoodType = (5) ', which each search appends after
                 // the user filters with ' and '.
                 strSolidSql = SelectedGoodType > 0 ? string.Format(" GoodType = ({0}) ", SelectedGoodType) : string.Empty;

                if (!string.IsNullOrEmpty(FilterStr))
                {
                    //自动补全关键字符
                    txtKeyWords.Text = FilterStr;
                }
                // The first load always goes through the keyword search, using FilterStr's text or
                // an empty box; an empty box matches every good allowed by strSolidSql.
                this.btnKeyWordsSearch_Click(null,null);

                // When rows came back, focus goes to the grid so Enter can confirm at once;
                // otherwise it goes to the keyword box.
                if (dgvExGoodList.RowCount>0)
                    dgvExGoodList.Select();
                else
                {
                    this.txtKeyWords.Select();
                }
                //设置前面选择框可编辑
                this.dgvExGoodList.Columns["SelfSelect"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品选择初始化失败!", ex, true);
            }
        }


        /// <summary>
        /// Fills every filter combo with Text/Value items. btnSearch later casts most SelectedValue
        /// entries to int and treats -1 as no filter, so these lists are expected to carry int
        /// values.
        /// </summary>
        private void BindComboxData()
        {
            BindCmbValue(this.cmbBGoodType, BllItem.GetGoodType(5));
            var clsService = new ComboBoxItemService();

            cmbBType.DataSource = clsService.GetGoodsTypeList(1);
            cmbBType.DisplayMember = "Text";
            cmbBType.ValueMember = "Value";

            cmbBSpecialDrgType.DataSource = clsService.GetSpecialDrugType(0);
            cmbBSpecialDrgType.DisplayMember = "Text";
            cmbBSpecialDrgType.ValueMember = "Value";

            //货架编号
            cmbBShelfNo.DataSource = clsService.GetShelfList();
            cmbBShelfNo.DisplayMember = "Text";
            cmbBShelfNo.ValueMember = "Value";

            cmbBStorageCdtion.DataSource = this.BllItem.GetStorageCondition();
            cmbBStorageCdtion.DisplayMember = "Text";
            cmbBStorageCdtion.ValueMember = "Value";

            cmbBGoodState.DataSource = GetGoodStateList();
            cmbBGoodState.DisplayMember = "Text";
            cmbBGoodState.ValueMember = "Value";
            // Defaults the goods state filter to 1, and below it the batch status filter to 1;
            // btnToUpgrade restores the same values.
            cmbBGoodState.SelectedValue = 1;

            cmbBStatus.DataSource = GetCmbStatusList();
            cmbBStatus.DisplayMember = "Text";
            cmbBStatus.ValueMember = "Value";
            cmbBStatus.SelectedValue = 1;

            //日期
            timeSpanLatelyBuyTime.StartDate = DateTime.Now.AddYears(-1);
            // The default purchase date range is the year up to now; btnSearch always adds it as a
            // LatelyBuyTime between clause.
            timeSpanLatelyBuyTime.EndDate = DateTime.Now;


        }

        #region 数据绑定
        /// <summary>
        /// Binds a combo to a ComboBoxItem list; a failure is logged through ErrorHandler instead
        /// of ending the form's construction.
        /// </summary>
        private void BindCmbValue(ComboBox AryCmb, List<Base.UserCrl.BaseCrl.ComboBoxItem> ListCmbItem)
        {
            try
            {
                AryCmb.DataSource = ListCmbItem;
                AryCmb.DisplayMember = "Text";
                AryCmb.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值加载失败！", ex, true);
            }
        }
        #endregion


        #region 其他初始化
        /// <summary>
        /// 商品状态(0新品1使用中2禁用3废弃)
        /// </summary>
        /// <returns></returns>
        public List<Base.UserCrl.BaseCrl.ComboBoxItem> GetGoodStateList()
        {
            // -1 is the all entry, for which btnSearch adds no State clause.
            return new List<Base.UserCrl.BaseCrl.ComboBoxItem>
                        {
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "所有", Value = -1},
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "新商品", Value = 0},
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "使用中", Value = 1},
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "禁止使用", Value = 2},
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "不再使用", Value = 3},
                        };
        }

        /// <summary>
        /// 是否有效状态
        /// </summary>
        /// <returns></returns>
        public List<Base.UserCrl.BaseCrl.ComboBoxItem> GetCmbStatusList()
        {
            // Feeds cmbBStatus, which filters batches through bt.Status in GoodBatchInfoSearch
            // rather than goods; -1 adds no clause.
            return new List<Base.UserCrl.BaseCrl.ComboBoxItem>
                        {
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "所有", Value = -1},
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "有效", Value = 1},
                            new Base.UserCrl.BaseCrl.ComboBoxItem(){ Text = "无效", Value = 0},
                        };
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so typed text stays inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil, and null passes through as null. It leaves % and _ alone, so
        /// those still act as LIKE wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnBSure_Click(object sender, EventArgs e)
        {  
            List<JXC_Good_BaseInfo> modelerList = new List<JXC_Good_BaseInfo>();
            // Takes every picked good from all pages and searches, each with the batches held in
            // its GoodBatch.
            GoodList = dicSelectedGoods.Values.ToList();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyWordsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb1Query = new StringBuilder();

                sb1Query.Append(" 1=1 ");

                // The check uses the trimmed text, so a blank box adds nothing, but the pattern
                // keeps any surrounding spaces from the raw text.
                if (!string.IsNullOrEmpty(txtKeyWords.Text.Trim()))
                {
                    string keyWords = EscapeSql(txtKeyWords.Text);
                    // Example: keyword ab gives ' 1=1  and (GoodCode like '%ab%' or DoCode ... or
                    // Factory like '%ab%' )', one LIKE per searchable column.
                    sb1Query.Append(string.Format(" and (GoodCode like '%{0}%'", keyWords));
                    sb1Query.Append(string.Format(" or DoCode like '%{0}%'", keyWords));
                    sb1Query.Append(string.Format(" or GoodBarCode like '%{0}%'", keyWords));
                    sb1Query.Append(string.Format(" or ProductName like '%{0}%'", keyWords));
                    sb1Query.Append(string.Format(" or Factory like '%{0}%' )", keyWords));
                }

                query = sb1Query.ToString();
                string strWhere;
                if (!string.IsNullOrEmpty(strSolidSql))
                {
                    // Because query always starts with ' 1=1 ', strWhere here is either query
                    // alone or query plus ' and ' plus strSolidSql.
                    strWhere = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
                }
                else
                {
                    strWhere = string.IsNullOrEmpty(query) ? string.Empty : query;
                }
                // The count is set before loading so the pager knows the page total; the load then
                // fetches page.PageIndex of that result.
                page.RecordCount = this.BLLGoodInfo.GetCount(strWhere);
                this.dgvExGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品查询失败!", ex, true);
            }
        }

        /// <summary>
        /// Loads goods without paging and excludes the codes in GoodCodes, which must already be a
        /// comma list of quoted literals for SQL IN. Example: "'A1','B2'" and "State=1" give '
        /// GoodCode not in ('A1','B2')  and (State=1)'. With no codes only ' State=1' remains, and
        /// with neither argument the condition is null.
        /// </summary>
        void dgvBind(string GoodCodes, string strSql)
        {
            string strConditon = null;
            if (!string.IsNullOrEmpty(GoodCodes))
            {
                strConditon = string.Format(" GoodCode not in ({0}) ", GoodCodes);
            }
            if (!string.IsNullOrEmpty(strConditon) && !string.IsNullOrEmpty(strSql))
            {
                strConditon += string.Format(" and ({0})", strSql);
            }
            else if (!string.IsNullOrEmpty(strSql))
            {
                strConditon = string.Format(" {0}", strSql);
            }
            List<JXC_Good_BaseInfo> lstGoodBaseInfo = this.BLLGoodInfo.GetList(strConditon);
            dgvExGoodList.DataSource = lstGoodBaseInfo;
            GoodsCount = lstGoodBaseInfo.Count;
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            //界面初始化的时候会调用PageIndexChanged事件
            //导致db取count为0
            if (!firstEnter)
            {
                dgvExGoodList_BindingDataSourceChanged(null, null);
                // The select-all box is cleared with its handler detached, because firing the
                // handler would run SetSelected(false) and drop the picks made on the previous
                // page.
                this.chkBSelectAll.CheckedChanged -= chkBSelectAll_CheckedChanged;
                this.chkBSelectAll.Checked = false;
                this.chkBSelectAll.CheckedChanged += chkBSelectAll_CheckedChanged;
            }

        }

        /// <summary>
        /// Loads the current page for the stored query; every search and page change calls it
        /// directly, not only the grid event.
        /// </summary>
        private void dgvExGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            string strWhere;
            if (!string.IsNullOrEmpty(strSolidSql))
            {
                strWhere = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
            }
            else
            {
                strWhere = string.IsNullOrEmpty(query) ? string.Empty : query;
            }
            // Sort supplies the ORDER BY text, for example 'GoodCode asc', while page.PageIndex
            // and PageSize pick the slice.
            var lstGoodBaseInfo = BLLGoodInfo.GetList(strWhere, "", page.PageIndex, page.PageSize, dgvExGoodList.Sort[0] + " " + dgvExGoodList.Sort[1]);
            dgvExGoodList.DataSource = lstGoodBaseInfo;
            GoodsCount = lstGoodBaseInfo.Count;
            this.page.SetBtnState();
            // The batch grid is emptied because it showed batches of a good that may no longer be
            // on screen.
            dgvExGoodListBatchNo.DataSource = new List<JXC_Good_Batch>();
            // Re-ticks rows whose code is already picked, so selections look the same after paging
            // or searching. It reads GoodCode with ToString, so each bound row needs a code.
            if (dicSelectedGoods!=null&&dicSelectedGoods.Count>0)
            {
                for (int i = 0; i < dgvExGoodList.Rows.Count; i++)
                {
                    if (dicSelectedGoods.ContainsKey(dgvExGoodList.Rows[i].Cells["GoodCode"].Value.ToString()))
                    {
                        ((System.Windows.Forms.DataGridViewCheckBoxCell)dgvExGoodList.Rows[i].Cells["SelfSelect"]).Value = true;
                    }

                }
            }
        }

        private void dgvExGoodList_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the grid confirms the dialog with the current picks.
            if (e.KeyCode == Keys.Return)
            {
                this.btnBSure.Select();
                btnBSure_Click(null, null);
            }
        }

        private void dgvExGoodList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Turns stored codes into display text for columns with these names. IsImport maps False
        /// to 否 and anything else to 是. GoodType maps 0 to 5 onto six categories and anything else
        /// to 其他. MftDateAccuracy maps 0 to 日 and anything else to 月. ValidPeriodAccuracy maps 0 to
        /// 日, 1 to 月 and anything else to 无. Null values are left unchanged.
        /// </summary>
        private void dgvExGoodList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvExGoodList.Columns[e.ColumnIndex].Name == "IsImport")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().Equals("False"))
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
            }
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "GoodType")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "药品";
                    }
                    else
                    if (e.Value.ToString() == "1")
                    {
                        e.Value = "器械";
                    }
                    else
                    if (e.Value.ToString() == "2")
                    {
                        e.Value = "化妆品";
                    }
                    else
                    if (e.Value.ToString() == "3")
                    {
                        e.Value = "保健品";
                    }
                    else
                    if (e.Value.ToString() == "4")
                    {
                        e.Value = "食品";
                    }
                    else
                    if (e.Value.ToString() == "5")
                    {
                        e.Value = "中药材";
                    }
                    else
                    {
                        e.Value = "其他";
                    }
                }
            }
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "MftDateAccuracy")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "日";
                    }
                    else
                    {
                        e.Value = "月";
                    }
                }
            }
            if (dgvExGoodList.Columns[e.ColumnIndex].Name == "ValidPeriodAccuracy")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "日";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "月";
                    }
                    else
                    {
                        e.Value = "无";
                    }
                }
            }
        }
        /// <summary>
        /// 全选 true/全消 false
        /// </summary>
        /// <param name="SelectedFlag"></param>
        void SetSelected(bool SelectedFlag)
        {
            // Works only on the rows of the current page; each pass also overwrites goodcodes, so
            // afterwards it holds the last row's code.
            for (int i = 0; i < dgvExGoodList.Rows.Count; i++)
            {
                DataGridViewRow dr = dgvExGoodList.Rows[i];
                ((System.Windows.Forms.DataGridViewCheckBoxCell)(dr.Cells["SelfSelect"])).Value = SelectedFlag;
                goodcodes = dgvExGoodList.Rows[i].Cells["GoodCode"].Value.ToString();
                // Batches come from GetListBatch with the current queryBatchNo, while the
                // single-row tick path uses GetListBatchSum.
                List<JXC_Good_Batch> Batchlist = this.BLLGoodInfo.GetListBatch(queryBatchNo, goodcodes, "goodcode asc");
                if (SelectedFlag)
                {
                    List<JXC_Good_BaseInfo> Lst = (dgvExGoodList.DataSource as List<JXC_Good_BaseInfo>);
                    JXC_Good_BaseInfo model = Lst.Where(a => a.GoodCode == goodcodes).ToList().FirstOrDefault();
                    // A good that is already picked keeps its earlier batch choice; only new codes
                    // get the full batch list.
                    if (!dicSelectedGoods.ContainsKey(goodcodes))
                    {
                        model.GoodBatch = Batchlist;
                        dicSelectedGoods.Add(goodcodes, model);
                    }
                }
                else
                {
                    List<JXC_Good_BaseInfo> Lst = (dgvExGoodList.DataSource as List<JXC_Good_BaseInfo>);
                    JXC_Good_BaseInfo model = Lst.Where(a => a.GoodCode == goodcodes).ToList().FirstOrDefault();
                    if (dicSelectedGoods.ContainsKey(goodcodes))
                    {
                        dicSelectedGoods.Remove(goodcodes);
                    }
                }
            }

        }

        private void chkBSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // queryBatchNo is rebuilt first so the batch lists stored by SetSelected follow the
            // current status, supplier and stock options.
            GoodBatchInfoSearch();
            SetSelected(chkBSelectAll.Checked);

            dgvExGoodListBatchNo.DataSource = new List<JXC_Good_Batch>();

        }

        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnKeyWordsSearch.Select();
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Switches mode by the link's text. Text containing 收起 means the advanced panel is
        /// showing, so the click collapses to the keyword bar in a 48-pixel top panel. Otherwise it
        /// shows panelSearch at the top of a 136-pixel panel and moves the grid and the link down.
        /// </summary>
        private void linkAdvancedOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkAdvancedOptions.Text.Contains("收起"))
            {
                linkAdvancedOptions.Text = "高级选项∨";
                panelKeyWords.Visible = true;
                panelSearch.Visible = false;
                panelTop.Height = 48;
                dgvExGoodList.Location = new System.Drawing.Point(3, 48);
                dgvExGoodList.Height = 348;
                int linklocationX = linkAdvancedOptions.Location.X;
                linkAdvancedOptions.Location = new System.Drawing.Point(linklocationX, 33);
            }
            else
            {
                linkAdvancedOptions.Text = "收起∧";
                panelKeyWords.Visible = false;
                panelSearch.Visible = true;
                panelTop.Height = 136;
                panelSearch.Location = new System.Drawing.Point(3, 2);
                dgvExGoodList.Location = new System.Drawing.Point(0, 100);
                dgvExGoodList.Height = 296;
                int linklocationX = linkAdvancedOptions.Location.X;
                linkAdvancedOptions.Location = new System.Drawing.Point(linklocationX, 85);
            }
        }

        #region InitFormShow
        /// <summary>
        /// Starts the form in keyword mode, overriding the designer layout, where the link reads
        /// 收起∧ and the filter panel is visible.
        /// </summary>
        private void InitFormShow()
        {
            this.linkAdvancedOptions.Text = "高级选项∨";
            panelKeyWords.Visible = true;
            panelSearch.Visible = false;
            panelTop.Height = 48;
            dgvExGoodList.Location = new System.Drawing.Point(3, 48);
            dgvExGoodList.Height = 338;
            int linklocationX = linkAdvancedOptions.Location.X;
            linkAdvancedOptions.Location = new System.Drawing.Point(linklocationX, 33);
        }
        #endregion


        private void btnSupplier_Click(object sender, EventArgs e)
        {
            // Opens the supplier picker seeded with the typed text. On OK the ID goes to Tag and
            // the name to Text, and GoodBatchInfoSearch filters batches by that Tag whenever Text
            // is not empty.
            Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frm = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller(txtSupplier.Text, false);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtSupplier.Tag = frm.Model.ID;
                txtSupplier.Text = frm.Model.SupplierName;

            }
        }

        private void txtSupplier_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frm = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller(txtSupplier.Text, false);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    // Focus moves to the search button so a second Enter can run the search.
                    this.btnSearch.Focus();
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb3Query = new StringBuilder();
                sb3Query.Append(" 1=1 ");
                #region 条件
                // These casts need an int SelectedValue; a combo with no selection or non-int
                // values throws here, and the catch below logs it.
                if ((int)this.cmbBType.SelectedValue != -1)
                {
                    sb3Query.Append(string.Format(" and (DrugType = '{0}')", cmbBType.SelectedValue));
                }
                if ((int)this.cmbBStorageCdtion.SelectedValue != -1)
                {
                    sb3Query.Append(string.Format(" and (StorageCdtion = '{0}')", cmbBStorageCdtion.SelectedValue));
                }
                if ((int)this.cmbBGoodState.SelectedValue != -1)
                {
                    sb3Query.Append(string.Format(" and (State = '{0}')", cmbBGoodState.SelectedValue));
                }

                if ((int)this.cmbBSpecialDrgType.SelectedValue != -1)
                {
                    sb3Query.Append(string.Format(" and (SpecialDrgType = '{0}')", cmbBSpecialDrgType.SelectedValue));
                }
                // Shelf values are compared as text, so only the value -1 is skipped.
                if (this.cmbBShelfNo.SelectedValue.ToString() != "-1")
                {
                    sb3Query.Append(string.Format(" and (ShelfNo = '{0}')", cmbBShelfNo.SelectedValue));
                }
                if (!string.IsNullOrEmpty(txtBFactory.Text))
                {
                    sb3Query.Append(string.Format(" and (Factory like '%{0}%')", EscapeSql(txtBFactory.Text)));
                }
                if (!string.IsNullOrEmpty(txtBRegMarks.Text))
                {
                    sb3Query.Append(string.Format(" and (RegMarks like '%{0}%')", EscapeSql(txtBRegMarks.Text)));
                }
                DateTime latelyBuyTimeStart = this.timeSpanLatelyBuyTime.StartDate;
                DateTime latelyBuyTimeEnd = this.timeSpanLatelyBuyTime.EndDate;

                // The date range is added on every advanced search, with both ends formatted by
                // DateTime's default ToString for the current culture.
                sb3Query.Append(string.Format(" and (LatelyBuyTime between '{0}' and '{1}')", this.timeSpanLatelyBuyTime.StartDate, this.timeSpanLatelyBuyTime.EndDate));

                if (!string.IsNullOrEmpty(txtQuickValue.Text.Trim()))
                {
                    // Same pattern as the keyword search, but without the Factory column.
                    string quickValue = EscapeSql(txtQuickValue.Text);
                    sb3Query.Append(string.Format(" and (GoodCode like '%{0}%'", quickValue));
                    sb3Query.Append(string.Format(" or DoCode like '%{0}%'", quickValue));
                    sb3Query.Append(string.Format(" or GoodBarCode like '%{0}%'", quickValue));
                    sb3Query.Append(string.Format(" or ProductName like '%{0}%')", quickValue));
                }
                #endregion
                query = sb3Query.ToString();
                // queryBatchNo is rebuilt here too, so later row clicks and ticks use the same
                // batch options as this search.
                GoodBatchInfoSearch();
                string strWhere;
                if (!string.IsNullOrEmpty(strSolidSql))
                {
                    strWhere = string.IsNullOrEmpty(query) ? strSolidSql : query + " and " + strSolidSql;
                }
                else
                {
                    strWhere = string.IsNullOrEmpty(query) ? string.Empty : query;
                }
                page.RecordCount = this.BLLGoodInfo.GetCount(strWhere);
                this.dgvExGoodList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品查询失败!", ex, true);

            }
        }

        /// <summary>
        /// 数据赋值药品批次相关字段
        /// </summary>
        private void GoodBatchInfoSearch()
        {
            // Builds queryBatchNo from cmbBStatus, the supplier and the stock radio buttons.
            // Example: status 1, no supplier and 非零库存 checked give ' 1=1  and (bt.Status = '1')
            // and (bt.StkQty > 0 or bt.RetailsStkQty > 0)'; choosing 所有库存 drops the stock clause.
            StringBuilder sbBatchQuery = new StringBuilder();
            sbBatchQuery.Append(" 1=1 ");
            if ((int)this.cmbBStatus.SelectedValue != -1)
            {
                sbBatchQuery.Append(string.Format(" and (bt.Status = '{0}')", cmbBStatus.SelectedValue));
            }
            if (!string.IsNullOrEmpty(txtSupplier.Text))
            {
                sbBatchQuery.Append(string.Format(" and (bl.SupplierID = '{0}')", txtSupplier.Tag));
            }
            if (rbNoZero.Checked)
            {
                sbBatchQuery.Append(" and (bt.StkQty > 0 or bt.RetailsStkQty > 0)");
            }
            queryBatchNo = sbBatchQuery.ToString();

        }

        private void btnToUpgrade_Click(object sender, EventArgs e)
        {
            // Restores every advanced filter to the defaults set by BindComboxData and clears the
            // supplier's Tag, but runs no search; query keeps its old text until 查询 is pressed.
            this.cmbBType.SelectedValue = -1;
            this.cmbBStorageCdtion.SelectedValue = -1;
            this.cmbBGoodState.SelectedValue = 1;
            this.cmbBStatus.SelectedValue = 1;
            this.cmbBSpecialDrgType.SelectedValue = -1;
            this.cmbBShelfNo.SelectedValue = -1;
            this.txtQuickValue.Text = null;
            this.txtBFactory.Text = "";
            this.txtBRegMarks.Text = "";
            this.txtSupplier.Text = "";
            this.txtSupplier.Tag = null;
            this.timeSpanLatelyBuyTime.StartDate = DateTime.Now.AddYears(-1);
            this.timeSpanLatelyBuyTime.EndDate = DateTime.Now;
        }
        //选中商品时候显示其批次信息
        private void dgvExGoodList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {

                // A click on a good row makes that row's code the current goodcodes, loads its
                // summed batches into the lower grid and ticks the batches already chosen.
                if (dgvExGoodList.SelectedRows.Count == 1)
                {
                    goodcodes = dgvExGoodList.SelectedRows[0].Cells["goodcode"].Value.ToString();
                    // EditedFormattedValue includes a pending checkbox edit that is not yet
                    // committed to Value.
                    string SelfSelect = dgvExGoodList.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString();
                    try
                    {

                        GoodBatchInfoSearch();
                        List<JXC_Good_Batch> BatchList = this.BLLGoodInfo.GetListBatchSum(queryBatchNo, goodcodes, "goodcode asc");
                        // Rows without a batch number are dropped before binding.
                        BatchList.RemoveAll(a => a.BatchNo == null);
                        dgvExGoodListBatchNo.DataSource = BatchList;
                        // Stored choices are matched to grid rows by BatchNo.
                        if (dicSelectedGoods.ContainsKey(goodcodes) && BatchList.Count > 0)
                        {
                            JXC_Good_BaseInfo modelGood = dicSelectedGoods[goodcodes];
                            if (modelGood != null && modelGood.GoodBatch != null)
                            {
                                List<JXC_Good_Batch> chooselist = modelGood.GoodBatch;
                                string[] batchNo = chooselist.Select(a => a.BatchNo).ToArray();
                                for (int i = 0; i < dgvExGoodListBatchNo.Rows.Count; i++)
                                {
                                    if (batchNo.Contains(dgvExGoodListBatchNo.Rows[i].Cells["BatchNo"].Value.ToString()))
                                    {
                                        ((System.Windows.Forms.DataGridViewCheckBoxCell)dgvExGoodListBatchNo.Rows[i].Cells["SelfSelectB"]).Value = true;
                                    }
                                }
                            }


                        }
                        // The batch grid is enabled only for a ticked good, so batches can be
                        // toggled only for goods already in dicSelectedGoods.
                        if (Convert.ToBoolean(SelfSelect))
                        {
                            dgvExGoodListBatchNo.Enabled = true;
                        }
                        else
                        {
                            dgvExGoodListBatchNo.Enabled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品查询失败!", ex, true);
                    }

                }
            }
        }

        private void dgvExGoodList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is SelfSelect; content clicks in other columns do nothing here.
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex == -1)
                {
                    return;
                }
                try
                {
                    string SelfSelect = dgvExGoodList.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString();
                    goodcodes = dgvExGoodList.Rows[e.RowIndex].Cells["GoodCode"].Value.ToString();
                    if (Convert.ToBoolean(SelfSelect))
                    {
                        // It sets goodcodes from the clicked row first, so the check and the
                        // lookup use the clicked good's code.
                        if (!dicSelectedGoods.ContainsKey(goodcodes))
                        {
                            List<JXC_Good_BaseInfo> Lst = (dgvExGoodList.DataSource as List<JXC_Good_BaseInfo>);
                            JXC_Good_BaseInfo model = Lst.Where(a => a.GoodCode == goodcodes).ToList().FirstOrDefault();

                            goodcodes = dgvExGoodList.Rows[e.RowIndex].Cells["GoodCode"].Value.ToString();
                            // A newly ticked good takes every summed batch under the current
                            // queryBatchNo, and all visible batch rows are ticked to match.
                            List<JXC_Good_Batch> Batchlist = this.BLLGoodInfo.GetListBatchSum(queryBatchNo, goodcodes, "goodcode asc");
                            model.GoodBatch = Batchlist;
                            dicSelectedGoods.Add(goodcodes, model);
                            dgvExGoodListBatchNo.Enabled = true;
                            for (int i = 0; i < dgvExGoodListBatchNo.Rows.Count; i++)
                            {
                                ((System.Windows.Forms.DataGridViewCheckBoxCell)dgvExGoodListBatchNo.Rows[i].Cells["SelfSelectB"]).Value = true;
                            }
                        }
                    }
                    else
                    {
                        // Unticking drops the good together with its batch choice; ticking it
                        // again later starts from the full batch list.
                        if (dicSelectedGoods.ContainsKey(goodcodes))
                        {
                            dicSelectedGoods.Remove(goodcodes);
                        }
                        dgvExGoodListBatchNo.Enabled = false;
                        // 清空所有批次选中状态
                        for (int i = 0; i < dgvExGoodListBatchNo.Rows.Count; i++)
                        {
                            ((System.Windows.Forms.DataGridViewCheckBoxCell)dgvExGoodListBatchNo.Rows[i].Cells["SelfSelectB"]).Value = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "商品查询失败!", ex, true);
                }
            }
        }

        private void dgvExGoodListBatchNo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {

                if (dgvExGoodListBatchNo.SelectedRows.Count == 1)
                {

                    // Toggles the batch checkbox by hand: null or false becomes true, and anything
                    // else becomes false.
                    dgvExGoodListBatchNo["SelfSelectB", e.RowIndex].Value =
                        dgvExGoodListBatchNo["SelfSelectB", e.RowIndex].Value == null || dgvExGoodListBatchNo["SelfSelectB", e.RowIndex].Value.ToString().ToLower() == "false" ? true :
                        false;
                    object issel = dgvExGoodListBatchNo["SelfSelectB", e.RowIndex].Value;
                    // BatchNoOld, a hidden column, is the key used to find the batch both in the
                    // grid's list and in the good's GoodBatch.
                    string batchNoOld = dgvExGoodListBatchNo["BatchNoOld", e.RowIndex].Value.ToString();
                    // The batch is tied to the good named by goodcodes, the last good row clicked
                    // or ticked; if that good is not picked, only the checkbox changes.
                    if (dicSelectedGoods.ContainsKey(goodcodes))
                    {
                        JXC_Good_BaseInfo modelGood = dicSelectedGoods[goodcodes];
                        List<JXC_Good_Batch> Lst = (dgvExGoodListBatchNo.DataSource as List<JXC_Good_Batch>);
                        JXC_Good_Batch model = Lst.Where(a => a.GoodCode == goodcodes && a.BatchNoOld == batchNoOld).ToList().FirstOrDefault();
                        // The cast holds because the value was set to a bool just above.
                        if ((bool)issel)
                        {
                            if (modelGood.GoodBatch == null)
                            {
                                modelGood.GoodBatch = new List<JXC_Good_Batch>();
                            }
                            // Contains stops the same batch object from being added to GoodBatch
                            // twice.
                            if (!modelGood.GoodBatch.Contains(model))
                            {
                                modelGood.GoodBatch.Add(model);
                            }
                        }
                        else
                        {
                            // Null entries are removed first so the lambda below can read GoodCode
                            // on every element.
                            modelGood.GoodBatch.RemoveAll(a => a == null);
                            JXC_Good_Batch remove = modelGood.GoodBatch.Where(a => a.GoodCode == goodcodes && a.BatchNoOld == batchNoOld).ToList().FirstOrDefault();
                            if (modelGood.GoodBatch.Contains(remove)) {
                                modelGood.GoodBatch.Remove(remove);
                            }


                        }



                    }


                }
            }
        }
    }
}
