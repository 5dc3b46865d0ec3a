/*
 * Lets the user pick one goods record, either from the local goods table or from a cloud product
 * service, and hands the choice back to the caller. A search builds a SQL filter from the upper
 * text boxes, or sends the checked fields of the lower group box to
 * ApiElralorServer.GetProductInfo, and writes one page of results into the grid. The shared field
 * sourceFlag records which source filled the grid, and the OK, paging and edit handlers read it to
 * decide which list a grid row index points into. That only works because each bind method adds
 * rows in list order, so row i is always list item i. Choosing a cloud item turns it into a local
 * JXC_Good_BaseInfo: the item is checked, inserted, given a first-approval record, and its new
 * code is queued and then synchronised in the background. The result is returned through Model,
 * the optional callbacks and DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;
using DevExpress.Utils;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGoodByService : frmEdit
    {
        /// <summary>
        /// Current page of local search results. Grid row i shows listLocalGoods[i], and the OK
        /// handlers rely on that match when they look an item up by row index.
        /// </summary>
        List<JXC_Good_BaseInfo> listLocalGoods = null;
        /// <summary>
        /// Current page of cloud results. It is indexed by grid row in the same way as the local
        /// list, but only while sourceFlag is 2.
        /// </summary>
        List<DraneNixBase> listYunGoods = null;
        /// <summary>
        /// Maps each newly created local GoodCode to the cloud YunUPID it came from. It is created
        /// lazily when the first cloud item is imported. Entries are removed only when an insert
        /// returns false, so each background sync sends every pair collected so far during the
        /// form's life.
        /// </summary>
        Dictionary<string, string> dicCodeList = null;

        /// <summary>
        /// 选择商品信息回调
        /// </summary>
        Action<JXC_Good_BaseInfo> actionLocalGoodInfo;
        /// <summary>
        /// Receives the cloud item after it has been imported. A local selection in the OK handler
        /// invokes it with null.
        /// </summary>
        Action<DraneNixBase> actionYunGoodInfo;

        /// <summary>
        /// 获取某一ROW下商品信息回调
        /// </summary>
        Action<int, JXC_Good_BaseInfo> ActGoodIndexBase;

        /// <summary>
        /// Single service instance used for every local query, count, code generation, insert and
        /// first-approval lookup made by this form.
        /// </summary>
        private JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        #region 外部接口设计
        /// <summary>
        /// Set to the chosen or newly imported goods record just before the form reports success,
        /// so a caller can read it after ShowDialog returns.
        /// </summary>
        public JXC_Good_BaseInfo Model { get; set; }
        public bool UseSearch
        {
            get { return useSearch; }
            set { useSearch = value; }
        }
        /// <summary>
        /// Opening search text. On load it is copied into the name box only when it contains
        /// Chinese text or one of the listed symbols; otherwise it does not narrow the query. The
        /// local search button empties it.
        /// </summary>
        public string filter { get; set; }
        public int State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// When the form is opened with OperationFrom 2, this entry prefills the cloud search
        /// boxes. The 确定并下一个 handler replaces it with the next unmatched entry.
        /// </summary>
        public JXC_Trd_PurchaseList PrevPurchaseModel { get; set; }
        /// <summary>
        /// Entries scanned by 确定并下一个 for the first one whose GoodCode or GoodName is empty.
        /// </summary>
        public List<JXC_Trd_PurchaseList> PrevPurchaseModelLists { get; set; }

        /// <summary>
        /// Index passed to ActGoodIndexBase together with the chosen goods. It is moved to the next
        /// unmatched entry after each pick.
        /// </summary>
        public int PurListSelectModelIndex { get; set; }
        /// <summary>
        /// Used to prefill the cloud search boxes only when PrevPurchaseModel is null.
        /// </summary>
        public JXC_Trd_SupplierPayList PrevpayModel { get; set; }
        public JXC_Trd_OutList PrevOutModel { get; set; }
        /// <summary>
        /// Third source for prefilling, used only when neither model above is set. Its columns are
        /// read by name.
        /// </summary>
        public DataRow PrevParamData { get; set; }
        /// <summary>
        /// Raw SQL condition that is appended after "and" to every local query. It is not escaped,
        /// so it must be a complete and valid condition on its own.
        /// </summary>
        public string qfFilter { get; set; }
        #endregion
        #region 内部变量

        /// <summary>
        /// 重复Array
        /// </summary>
        private List<string> duplicateList = new List<string>();

        /// <summary>
        /// 完全等同于DB的唯一纪录
        /// </summary>
        ArrayList RegValid = new ArrayList();

        /// <summary>
        /// 商品数据来源标志  默认为1 1：SQLite 2：从网络获取
        /// </summary>
        private byte sourceFlag = 1;

        /// <summary>
        /// 销售小屏幕搜索候选条件赋值过来标志  1 系统设置界面调用 2 销售界面调用
        /// </summary>
        public byte OperationFrom = 1;

        /// <summary>
        /// 包装单位
        /// </summary>
        List<ComboBoxItem> listUnit = new List<ComboBoxItem>();

        /// <summary>
        /// 为false表示当前须执行查询操作
        /// </summary>
        private bool useSearch = true;

        /// <summary>
        /// 状态值， 1：标准商品库选择 2：全商品库选择
        /// </summary>
        private int state = 1;

        /// <summary>
        /// 拆零单位
        /// </summary>
        List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmQueryGoodByService()
        {
            // Use this constructor when no callback is needed; the result is then read from Model
            // after the dialog closes.
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="list"></param>
        public frmQueryGoodByService(List<JXC_Good_BaseInfo> list)
        {
            InitializeComponent();

            // The list is kept as the current rows; the first load runs a search that replaces
            // them.
            this.listLocalGoods = list;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="list"></param>
        public frmQueryGoodByService(List<DraneNixBase> list)
        {
            // The list is stored, but sourceFlag starts at 1, so the first load runs a local
            // search and the grid shows local rows. This list is replaced by the next cloud
            // search.
            InitializeComponent();

            this.listYunGoods = list;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="actionLocalGoodInfo"></param>
        public frmQueryGoodByService(Action<JXC_Good_BaseInfo> actionLocalGoodInfo)
        {
            // The local callback also receives the model created from a cloud item, so it is the
            // single hook for "a local record was chosen".
            InitializeComponent();
            this.actionLocalGoodInfo = actionLocalGoodInfo;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="actionYunGoodInfo"></param>
        public frmQueryGoodByService(Action<DraneNixBase> actionYunGoodInfo)
        {
            InitializeComponent();
            this.actionYunGoodInfo = actionYunGoodInfo;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="actionLocalGoodInfo"></param>
        /// <param name="actionYunGoodInfo"></param>
        public frmQueryGoodByService(Action<JXC_Good_BaseInfo> actionLocalGoodInfo,Action<DraneNixBase> actionYunGoodInfo)
        {
            // On a local pick the cloud callback receives null. On a cloud pick both callbacks
            // fire: first the cloud item, then its local copy.
            InitializeComponent();
            this.actionLocalGoodInfo = actionLocalGoodInfo;
            this.actionYunGoodInfo = actionYunGoodInfo;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="actGoodIndexBase"></param>
        public frmQueryGoodByService(Action<int,JXC_Good_BaseInfo> actGoodIndexBase)
        {
            // Only 确定并下一个 uses this callback. It receives PurListSelectModelIndex together with
            // the chosen goods record.
            InitializeComponent();
            this.ActGoodIndexBase = actGoodIndexBase;
        }

        /// <summary>
        /// 窗体装载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmQueryGoodByService_Load(object sender, EventArgs e)
        {
            // When opened from the sales screen, the cloud search boxes are prefilled from the
            // previous entry and their check boxes are set to match.
            if (this.OperationFrom == 2)
            {
                this.BindPrevUIData();
            }
            else
            {
                // Otherwise the group box with the cloud criteria is hidden and everything below
                // it moves up by 90 pixels.
                this.gbPrevDataInfo.Visible = false;
                this.splitContainerTop.Height = this.splitContainerTop.Height - 90;               
                // 42 is the search row's 41-pixel height plus the 1-pixel splitter, so the grid
                // starts right under the search row. The form is shortened by the same 90 pixels
                // so the grid keeps its height.
                this.splitContainerMain.SplitterDistance = 42;
                this.Height -= 90;
            }

            // The first search always runs against the local table. If it finds nothing, the bind
            // step falls through to a cloud download.
            LoadListLocalData();
            SetOperBtnEnable();
            // The paging handler is attached only after the first load, so a page event raised
            // during that load does not reach it.
            pageMain.PageIndexChanged += new Base.UserCrl.BaseCrl.WinFormPager.EventHandler(page_main_PageIndexChanged);
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal; for
            // example O'Neil becomes O''Neil, and null stays null. The LIKE wildcards % and _ are
            // not escaped, so in the LIKE patterns below they still match any text or any single
            // character.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a WHERE clause from the two search boxes and qfFilter, loads one page of matching
        /// local goods, updates the pager's record count and redraws the grid.
        /// </summary>
        private void LoadListLocalData()
        {
            //设置SQL Where子句
            StringBuilder sbSQLWhere = new StringBuilder();
            // A condition that is always true, so every later condition can simply start with
            // "and".
            sbSQLWhere.Append(" 1 = 1 ");

            string[] symbolDoc = { "%", "(", ")", "）", "（", "#", "&", "*", "@", "-", "_", ";", "{", "}", "[", "]", "【", "】" };
            // For example, a filter of "阿莫西林" or "A-1" goes into the name box, while "abc" goes
            // into neither box.
            if (CommonUtil.IsChinese(this.filter))//strText包含汉字
            {
                this.txtGoodName.Text = this.filter.Trim();
            }
            else if (symbolDoc.Any(s => this.filter.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))//strText包含空格或特殊字符
            {
                this.txtGoodName.Text = this.filter.Trim();
            }

            // The code box matches a substring in any of four columns. For example, "123" becomes
            // (GoodCode like '%123%' or GoodBarCode ... or ApvNo like '%123%').
            if (!String.IsNullOrEmpty(this.txtGoodCode.Text))
            {
                sbSQLWhere.Append(String.Format(" and (GoodCode like '%{0}%' ", EscapeSql(this.txtGoodCode.Text)));
                sbSQLWhere.Append(String.Format(" or GoodBarCode like '%{0}%' ", EscapeSql(this.txtGoodCode.Text)));
                sbSQLWhere.Append(String.Format(" or DoCode like '%{0}%' ", EscapeSql(this.txtGoodCode.Text)));
                sbSQLWhere.Append(String.Format(" or ApvNo like '%{0}%') ", EscapeSql(this.txtGoodCode.Text)));
            }

            // If both boxes are filled, the two OR groups are joined with AND, so a row must match
            // both of them.
            if (!String.IsNullOrEmpty(this.txtGoodName.Text))
            {
                sbSQLWhere.Append(String.Format(" and (GoodName like '%{0}%' ", EscapeSql(this.txtGoodName.Text)));
                sbSQLWhere.Append(String.Format(" or ProductName like '%{0}%' ", EscapeSql(this.txtGoodName.Text)));
                sbSQLWhere.Append(String.Format(" or Factory like '%{0}%') ", EscapeSql(this.txtGoodName.Text)));
            }


            if (!String.IsNullOrEmpty(this.qfFilter))
            {
                sbSQLWhere.Append(" and ");
                sbSQLWhere.Append(this.qfFilter);
            }

            //绑定商品信息
            listLocalGoods = this.baseInfoBLL.GetList(sbSQLWhere.ToString(), "",pageMain.PageIndex, pageMain.PageSize, " GoodCode ");

            // The count uses the same filter without paging, so the pager can work out how many
            // pages there are.
            pageMain.RecordCount = baseInfoBLL.GetCount(sbSQLWhere.ToString());
            // Refreshes the pager's previous and next buttons after RecordCount changes.
            pageMain.SetBtnState();
            // If this page is empty, binding goes on to a cloud search and leaves the form in
            // cloud mode.
            BindDgvLocalList();

            SetOperBtnEnable();
        }

        /// <summary>
        /// Sends only the checked cloud criteria to the server; an unchecked field is sent as an
        /// empty string. Results are shown using the pager's current page index and page size.
        /// </summary>
        private void LoadListYunData()
        {
            string strApvNo = "";
            string strProductName = "";
            string strFactory = "";
            string strUnit = "";
            string strStyle = "";
            // Every occurrence of 国药准字 is removed from the approval number before sending. For
            // example, 国药准字H123 is sent as H123.
            if (chkApvNo.Checked)
            {
                strApvNo = txteApvNo.Text.Trim();
                if (!string.IsNullOrEmpty(strApvNo))
                    strApvNo = strApvNo.Replace("国药准字", "");
            }
            if (chkGoodName.Checked)
            {
                strProductName = txteGoodName.Text.Trim();
            }
            if (chkFactory.Checked)
            {
                strFactory = txteFactory.Text.Trim();
            }
            if (chkStyle.Checked)
            {
                strStyle = txteStyle.Text.Trim();
            }
            if (chkUnit.Checked)
            {
                strUnit = txteUnit.Text.Trim();
            }
            BackResult<int, List<DraneNixBase>> yunResult;
            // Returns false when the call itself fails. Otherwise yunResult carries a code, the
            // total count in Data and the page rows in Data1.
            bool bResult = ApiElralorServer.GetProductInfo(strApvNo, strProductName, strFactory, strUnit, strStyle, pageMain.PageIndex, pageMain.PageSize, out yunResult);

            // On failure the grid is emptied and a message is shown. The pager count is left as it
            // was, and the OK button state is not refreshed on this path.
            if (!bResult)
            {
                this.dgvGoodList.Rows.Clear();
                MessageBox.Show("服务器错误！", "提示");
                return;
            }

            if (yunResult != null)
            {
                // RecordCount is taken whenever a result object comes back. The grid is rebound
                // only on ResultCode "200" with a non-null list; on other codes the grid is
                // emptied.
                pageMain.RecordCount = yunResult.Data;
                if (yunResult.ResultCode == "200" && yunResult.Data1 != null)
                {
                    listYunGoods = yunResult.Data1;
                    BindDgvYunList();
                }
                else
                {
                    this.dgvGoodList.Rows.Clear();
                }
            }

            SetOperBtnEnable();
        }

        /// <summary>
        /// 商品表赋值
        /// </summary>
        private void BindDgvLocalList()
        {
            // Fills the grid from listLocalGoods, one row per item in list order. It marks one row
            // in red: the first row whose barcode equals the code box, or row 0 if no row matches.
            bool isToRed = false;
            this.dgvGoodList.Rows.Clear();
            foreach (var item in listLocalGoods)
            {
                int index = this.dgvGoodList.Rows.Add();
                DataGridViewRow dgvRow = this.dgvGoodList.Rows[index];

                // In local rows the ID column holds GoodCode; in cloud rows it holds YunUPID.
                dgvRow.Cells["ID"].Value = item.GoodCode;
                dgvRow.Cells["BarCode"].Value = item.GoodBarCode;
                dgvRow.Cells["ProductName"].Value = item.GoodName;
                dgvRow.Cells["Factory"].Value = item.Factory;
                dgvRow.Cells["ApvNo"].Value = item.ApvNo;
                dgvRow.Cells["DoesType"].Value = string.IsNullOrEmpty(item.DoesType) ? "" : item.DoesType;
                dgvRow.Cells["Style"].Value = item.Style;
                // A pack quantity below 1 is shown as 0, which validation later rejects.
                dgvRow.Cells["PackQty"].Value = item.ConvertRate < 1 ? 0 : item.ConvertRate;
                dgvRow.Cells["GbCode"].Value = item.GoodBarCode;
                dgvRow.Cells["GoodStdCode"].Value = item.GoodStdCode;
                dgvRow.Cells["Unit"].Value = item.Unit;
                // Only the first matching row is marked. isToRed stops later rows with the same
                // barcode from turning red as well.
                if (item.GoodBarCode == txtGoodCode.Text && !isToRed)
                {
                    isToRed = true;
                    this.dgvGoodList.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                }
            }

            if (this.dgvGoodList.Rows.Count > 0 && !isToRed)
            {
                DataGridViewRow dgvRow = this.dgvGoodList.Rows[0];
                this.dgvGoodList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
            }

            // An empty local result starts a cloud download at once. That switches sourceFlag to
            // 2, so the OK button then imports cloud items.
            if (this.dgvGoodList.Rows.Count == 0)
            {
                this.btnSearchEx_Click(null, null);
            }
        }

        /// <summary>
        /// 商品表赋值
        /// </summary>
        private void BindDgvYunList()
        {
            // Same layout and red-row rule as the local bind, but its fields come from the cloud
            // entity. An empty result does not trigger any further search.
            bool isToRed = false;
            this.dgvGoodList.Rows.Clear();
            foreach (var item in listYunGoods)
            {
                int index = this.dgvGoodList.Rows.Add();
                DataGridViewRow dgvRow = this.dgvGoodList.Rows[index];

                dgvRow.Cells["ID"].Value = item.YunUPID;
                dgvRow.Cells["BarCode"].Value = item.GoodBarCode;
                dgvRow.Cells["ProductName"].Value = item.GoodName;
                dgvRow.Cells["Factory"].Value = item.FactoryName;
                dgvRow.Cells["ApvNo"].Value = item.ApprovalNo;
                dgvRow.Cells["DoesType"].Value = string.IsNullOrEmpty(item.DoesType) ? "" : item.DoesType;
                dgvRow.Cells["Style"].Value = item.GoodStyle;
                dgvRow.Cells["PackQty"].Value = item.PackingQty < 1 ? 0 : item.PackingQty;
                dgvRow.Cells["GbCode"].Value = item.GoodBarCode;
                dgvRow.Cells["GoodStdCode"].Value = item.GoodStdCode;
                dgvRow.Cells["Unit"].Value = item.GoodUnit;

                if (item.GoodBarCode == txtGoodCode.Text && !isToRed)
                {
                    isToRed = true;
                    this.dgvGoodList.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                }
            }

            if (this.dgvGoodList.Rows.Count > 0 && !isToRed)
            {
                DataGridViewRow dgvRow = this.dgvGoodList.Rows[0];
                this.dgvGoodList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        private void ClearDgvList()
        {
        }

        /// <summary>
        /// Prefills the cloud search boxes from the first previous record that is set, in the order
        /// purchase line, payment line, then DataRow, and then checks the matching boxes.
        /// </summary>
        private void BindPrevUIData()
        {
            if (this.PrevPurchaseModel != null)
            {

                // A non-blank *Pick value is used in preference to the plain field. For example,
                // GoodNamePick "布洛芬缓释胶囊" wins over GoodName.
                this.txteGoodName.Text = string.IsNullOrWhiteSpace(this.PrevPurchaseModel.GoodNamePick) ? this.PrevPurchaseModel.GoodName : this.PrevPurchaseModel.GoodNamePick;
                this.txteStyle.Text = string.IsNullOrWhiteSpace(this.PrevPurchaseModel.StylePick) ? this.PrevPurchaseModel.Style : this.PrevPurchaseModel.StylePick;
                this.txteUnit.Text = string.IsNullOrWhiteSpace(this.PrevPurchaseModel.UnitPick) ? this.PrevPurchaseModel.Unit : this.PrevPurchaseModel.UnitPick;
                this.txteFactory.Text = string.IsNullOrWhiteSpace(this.PrevPurchaseModel.FactoryPick) ? this.PrevPurchaseModel.Factory : this.PrevPurchaseModel.FactoryPick;
                this.txteApvNo.Text = string.IsNullOrWhiteSpace(this.PrevPurchaseModel.ApvNoPick) ? this.PrevPurchaseModel.ApvNo : this.PrevPurchaseModel.ApvNoPick;
                // The local name box is also filled, so a local search looks for the same name.
                // The DataRow branch below does not fill it.
                this.txtGoodName.Text = string.IsNullOrWhiteSpace(this.PrevPurchaseModel.GoodNamePick) ? this.PrevPurchaseModel.GoodName : this.PrevPurchaseModel.GoodNamePick; ;
            }
            else if (this.PrevpayModel != null)
            {
                this.txteGoodName.Text = this.PrevpayModel.GoodName;
                this.txteStyle.Text = this.PrevpayModel.StylePick;
                this.txteUnit.Text = this.PrevpayModel.Unit;
                this.txteFactory.Text = this.PrevpayModel.Factory;
                this.txteApvNo.Text = this.PrevpayModel.BatchNo;
                this.txtGoodName.Text = this.PrevpayModel.GoodName;
            }
            else if (this.PrevParamData != null)
            {
                // A DBNull cell gives an empty string through DBNull's ToString. A column name
                // that is missing from the row's table throws.
                this.txteGoodName.Text = (PrevParamData["GoodName"] ?? "").ToString();
                this.txteStyle.Text = (PrevParamData["Style"] ?? "").ToString();
                this.txteUnit.Text = (PrevParamData["Unit"] ?? "").ToString();
                this.txteFactory.Text = (PrevParamData["Factory"] ?? "").ToString();
                this.txteApvNo.Text = (PrevParamData["ApvNo"] ?? "").ToString();
            }


            SetCheckBoxStatue();
        }

        /// <summary>
        /// Public overload for callers that hold plain values. The approval number is cleared, so
        /// the name, factory or style becomes the leading criterion.
        /// </summary>
        public void BindPrevUIData(string goodName, string factory, string style, string unit)
        {
            this.txteGoodName.Text = goodName;
            this.txteStyle.Text = style;
            this.txteUnit.Text = unit;
            this.txteFactory.Text = factory;
            this.txteApvNo.Text = "";
            SetCheckBoxStatue();
        }

        /// <summary>
        /// 根据情况讲条件checkbox选中
        /// </summary>
        /// <returns></returns>
        private bool SetCheckBoxStatue()
        {
            // Checks exactly one criterion: the first non-blank field in the order approval
            // number, name, factory, style. It unchecks each blank field above that one and leaves
            // the boxes below it as they were. Unit is checked only when all four fields are
            // blank. For example, a blank approval number with name "阿莫西林" unchecks ApvNo and
            // checks GoodName. The method always returns true.
            bool bResult = true;

            if (string.IsNullOrWhiteSpace(this.txteApvNo.Text))
            {
                this.chkApvNo.Checked = false;
                if (string.IsNullOrWhiteSpace(this.txteGoodName.Text))
                {
                    this.chkGoodName.Checked = false;
                    if (string.IsNullOrWhiteSpace(this.txteFactory.Text))
                    {
                        this.chkFactory.Checked = false;
                        if (string.IsNullOrWhiteSpace(this.txteStyle.Text))
                        {
                            this.chkStyle.Checked = false;
                            this.chkUnit.Checked = true;
                        }
                        else
                        {
                            this.chkStyle.Checked = true;
                        }
                    }
                    else
                    {
                        this.chkFactory.Checked = true;
                    }
                }
                else
                {
                    this.chkGoodName.Checked = true;
                }
            }
            else
            {
                this.chkApvNo.Checked = true;
            }


            return bResult;

        }

        /// <summary>
        /// 绑定包装、拆零单位
        /// </summary>
        private void BindUnit()
        {
            // Loads the package-unit list and the retail-unit list from ComboBoxItemService.
            try
            {
                ComboBoxItemService cbLogic = new ComboBoxItemService();
                string[][] whereAry = { new string[] { "IsPackUnit", "1" } };

                this.listUnit = cbLogic.GetUnitList(0, 1, null);

                whereAry[0][1] = "0";
                this.listRetailUnit = cbLogic.GetUnitList(0, 0, null);

            }
            catch (Exception ex)
            {
                // On failure the error is logged and both lists keep their previous contents.
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "单位获取失败！", ex, false);
            }
        }

        private void BindUnit(int RowIndex)
        {
            try
            {
                // The lists are fetched again when either one is empty, so a failed earlier load
                // is retried here.
                if (this.listUnit.Count < 1 || this.listRetailUnit.Count < 1)
                {
                    this.BindUnit();
                }

                // A list is attached to its column only if it has more than one item; otherwise
                // the column keeps whatever data source it already had.
                if (this.listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)this.dgvGoodList.Columns["Unit"];
                    col.DataSource = this.listUnit;
                    col.ValueMember = "Text";
                    col.DisplayMember = "Text";
                }

                if (this.listRetailUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn col2 = (DataGridViewComboBoxColumn)this.dgvGoodList.Columns["MinUnit"];
                    col2.DataSource = this.listRetailUnit;
                    col2.ValueMember = "Text";
                    col2.DisplayMember = "Text";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "主单位和拆零单位绑定失败！", ex, false);
            }
        }

        /// <summary>
        /// 设置行具体数据
        /// </summary>
        /// <param name="RowIndex"></param>
        private void ColumnEdit(int RowIndex, string strUnit, string strMinUnit)
        {
            // An index outside the current rows is ignored, which covers both -1 and a stale index
            // after the grid has been rebound.
            if (RowIndex < 0 || RowIndex > this.dgvGoodList.Rows.Count - 1)
            {
                return;
            }

            DataGridViewRow dgvRow = this.dgvGoodList.Rows[RowIndex];
            DataGridViewComboBoxCell colUnit = dgvRow.Cells["Unit"] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell colMinUnit = dgvRow.Cells["MinUnit"] as DataGridViewComboBoxCell;

            // The unit lists are attached on first use, and the values are set only if both cells
            // ended up with a data source.
            if (colUnit.DataSource == null || colMinUnit.DataSource == null)
            {
                this.BindUnit(RowIndex);
            }

            //赋值
            if (colUnit.DataSource != null && colMinUnit.DataSource != null)
            {
                //包装单位
                colUnit.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit.Trim(); ;

                //拆零单位
                colMinUnit.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit.Trim(); ;
            }
        }


        /// <summary>
        /// 改变商品列表的选中状态 用于全选，全不选设置
        /// </summary>
        /// <param name="SelectedFlag"></param>
        private void SetSelected(bool SelectedFlag)
        {
            // Writes the flag into the SelfSelect cell of every row, whether or not the row is
            // visible.
            foreach (DataGridViewRow row in this.dgvGoodList.Rows)
            {
                ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).Value = SelectedFlag;
            }
        }

        /// <summary>
        /// Maps a Chinese category name to EnumGoodBaseinfoType. Any unlisted name, including null,
        /// gives Other.
        /// </summary>
        private int GetGoodTypeByName(string goodName)
        {
            int goodType = (int)EnumGoodBaseinfoType.Other;
            switch (goodName)
            {
                case "药品":
                    goodType = (int)EnumGoodBaseinfoType.Drug;
                    break;

                case "器械":
                    goodType = (int)EnumGoodBaseinfoType.Equipment;
                    break;

                case "化妆品":
                    goodType = (int)EnumGoodBaseinfoType.Kozmetik;
                    break;

                case "保健品":
                    goodType = (int)EnumGoodBaseinfoType.Health;
                    break;

                case "食品":
                    goodType = (int)EnumGoodBaseinfoType.Food;
                    break;

                case "中药饮片":
                    goodType = (int)EnumGoodBaseinfoType.TcmSlices;
                    break;

                default:
                    goodType = (int)EnumGoodBaseinfoType.Other;
                    break;
            }
            return goodType;
        }

        /// <summary>
        /// Any unlisted name, including null, gives NonPrescription, so the -1 preset is never
        /// returned. For example, "处方" gives Prescription.
        /// </summary>
        private int GetDrugTypeByName(string drugName)
        {
            int result = -1;
            switch (drugName)
            {
                case "非处方":
                    result = (int)EnumDrugType.NonPrescription;
                    break;

                case "处方":
                    result = (int)EnumDrugType.Prescription;
                    break;

                case "双规":
                    result = (int)EnumDrugType.DrugShuangGui;
                    break;

                default:
                    result = (int)EnumDrugType.NonPrescription;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Unlisted names give -1, which is stored as SpecialDrgType for items that are not in any
        /// special category.
        /// </summary>
        private int GetSpecialDrgTypeByName(string drugName)
        {
            int result = -1;
            switch (drugName)
            {
                case "含麻复方":
                    result = (int)EnumSpecialDrgType.Ephedrine;
                    break;

                case "蛋白同化制剂":
                    result = (int)EnumSpecialDrgType.AnabolicsteroidAgent;
                    break;

                case "肽类制剂":
                    result = (int)EnumSpecialDrgType.Peptide;
                    break;

                case "精神类药品":
                    result = (int)EnumSpecialDrgType.Psychotropic;
                    break;

                case "麻醉药品":
                    result = (int)EnumSpecialDrgType.Narcotic;
                    break;

                case "抗生素药品":
                    result = (int)EnumSpecialDrgType.Antibiotic;
                    break;

                default:
                    result = -1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Unlisted names give 0.
        /// </summary>
        private int GetStorageConditionByName(string storageName)
        {
            int result = 0;
            switch (storageName)
            {
                case "常温区":
                    result = (int)EnumStorageCondition.RAT;
                    break;

                case "阴凉区":
                    result = (int)EnumStorageCondition.Shade;
                    break;

                case "冷藏区":
                    result = (int)EnumStorageCondition.Refrigeration;
                    break;

                default:
                    result = 0;
                    break;
            }
            return result;
        }

        #region 验证重复

        /// <summary>
        /// Rebuilds duplicateList with one key per row, skipping the current row, rows with
        /// SelfSelect checked, and rows without a usable unit or pack quantity.
        /// </summary>
        private void RefreshDupArray()
        {
            try
            {
                //预装载数据
                this.duplicateList = new List<string>();

                //逐行验证
                for (int i = 0; i < this.dgvGoodList.Rows.Count; i++)
                {
                    // The row being validated is left out so that it is not matched against
                    // itself. A null CurrentCell throws here, and the exception is caught and
                    // logged below.
                    if (i == this.dgvGoodList.CurrentCell.RowIndex)
                        continue;

                    DataGridViewRow dgvRow = this.dgvGoodList.Rows[i];

                    if (Convert.ToBoolean(dgvRow.Cells["SelfSelect"].Value))
                        continue;

                    string dataFrom = dgvRow.Cells["DataFrom"].Value.ToString();

                    string convertRateStr = dgvRow.Cells["PackQty"].Value.ToString();
                    string unit = dgvRow.Cells["Unit"].Value.ToString();
                    // The pack quantity is compared as text, not as a number. "0" and "05" sort
                    // before "1" and are skipped, while "2" and "10" are kept.
                    if (string.IsNullOrEmpty(convertRateStr) || string.Compare(convertRateStr, "1") < 0 ||
                        string.IsNullOrEmpty(unit) || unit == "请选择")
                        continue;

                    string apvNo = dgvRow.Cells["ApvNo"].Value.ToString();
                    string style = dgvRow.Cells["Style"].Value.ToString();
                    string productName = dgvRow.Cells["ProductName"].Value.ToString();
                    string factory = dgvRow.Cells["Factory"].Value.ToString();

                    // The key joins the six fields with no separator, in the same order
                    // DuplicationData uses. For example, H123 + 10mg + 盒 + 12 + name + factory.
                    duplicateList.Add(apvNo + style + unit + convertRateStr + productName + factory);
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves duplicateList holding only the keys collected before it.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "收集数据信息失败！", ex, false);
            }
        }

        /// <summary>
        /// 通过批准文号、规格、包装单位、包装数量、通用名、厂家判断是否存在重复数据
        /// </summary>
        /// <returns></returns>
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate,
                                     string ProductName, string Factory, out string ErrorMsg)
        {

            // Returns true with a message when the combined six-field key matches another row's
            // key or an entry in RegValid. Otherwise it returns false with an empty message.
            ErrorMsg = string.Empty;

            StringBuilder sb = new StringBuilder();
            sb.Append(ApvNo);
            sb.Append(Style);
            sb.Append(Unit);
            sb.Append(ConvertRate);
            sb.Append(ProductName);
            sb.Append(Factory);

            // The key list is rebuilt on every check, so it always reflects the grid's current
            // rows.
            this.RefreshDupArray();

            if (duplicateList.Contains(sb.ToString()))
            {
                ErrorMsg = "数据重复，请重新设置！";
                return true;
            }
            else if (RegValid.Contains(ApvNo + Style + Unit + ConvertRate + ProductName + Factory))
            {
                ErrorMsg = "此货品资料已存在！";
                return true;
            }

            return false;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <param name="dgvRow"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        private bool DataValid(DataGridViewRow dgvRow, out string errorMsg)
        {
            // Checks run in this order: unit present and not the 请选择 placeholder, then pack
            // quantity digits-only and between 1 and 999999 inclusive, then the duplicate check.
            // The first failure sets errorMsg and returns false.
            errorMsg = string.Empty;

            //参数
            object oUnit = dgvRow.Cells["Unit"].Value;
            object oConvertRate = dgvRow.Cells["PackQty"].Value;

            object oApvNo = dgvRow.Cells["ApvNo"].Value;
            object oStyle = dgvRow.Cells["Style"].Value;
            object oProductName = dgvRow.Cells["ProductName"].Value;
            object oFactory = dgvRow.Cells["Factory"].Value;

            string strApvNo = oApvNo == null ? string.Empty : oApvNo.ToString();
            string strStyle = oStyle == null ? string.Empty : oStyle.ToString();

            if (oUnit == null)
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }

            if (string.IsNullOrEmpty(oUnit.ToString()) || oUnit.ToString() == "请选择")
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }

            if (oConvertRate == null)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }

            if (string.IsNullOrEmpty(oConvertRate.ToString()))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }

            // The pattern also matches an empty string, but that case was already rejected just
            // above.
            if (!Regex.IsMatch(oConvertRate.ToString(), @"^[0-9]*$"))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }

            // The length check comes first and short-circuits, so a long digit string such as
            // "12345678" is rejected without calling Convert.ToInt32, which would overflow on
            // longer inputs. For example, "0" fails the minimum of 1, and "1000000" passes the
            // length check but fails the upper bound.
            if (!(oConvertRate.ToString().Length <= 7 && Convert.ToInt32(oConvertRate.ToString()) >= 1) || Convert.ToInt32(oConvertRate.ToString()) > 999999)
            {
                errorMsg = "包装数量必须是大于等于1且小于999999的整数！";
                return false;
            }

            // The result is inverted because DuplicationData returns true when a duplicate is
            // found.
            return !DuplicationData(strApvNo, strStyle, oUnit.ToString(), oConvertRate.ToString(),
                                    oProductName.ToString(), oFactory.ToString(), out errorMsg);

        }

        #endregion

        /// <summary>
        /// 添加首营
        /// </summary>
        private void AddToFirstApv(JXC_Good_BaseInfo goodList)
        {
            // Adds a first-approval record for the goods code only when none exists yet, so
            // calling this again for the same code adds nothing.
            try
            {
                List<JXC_Good_FirstApvTable> apvList = this.baseInfoBLL.GetApvList(String.Format("GoodCode = '{0}'", EscapeSql(goodList.GoodCode)), 1, 100, "GoodCode");
                if (apvList == null || apvList.Count == 0)
                { //不存在则添加
                    JXC_Good_FirstApvTable FApv = new JXC_Good_FirstApvTable();
                    FApv.GoodCode = goodList.GoodCode;
                    FApv.GoodName = goodList.GoodName;
                    FApv.ProductName = goodList.ProductName;
                    // Creation time and edit time are both taken from CommonService, so they come
                    // from the same clock source.
                    FApv.CreateTime = CommonService.GetInstance().GetNow();
                    FApv.EditTime = CommonService.GetInstance().GetNow();
                    FApv.EditUserID = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID;
                    FApv.EditUserName = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName;

                    this.baseInfoBLL.AddFstApv(FApv);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the last flag set to true here, unlike most other
                // handlers in this form.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "药品首营信息添加失败！", ex, true);
            }
        }

        /// <summary>
        /// Runs on a BackgroundWorker thread and sends every queued code-to-cloud-id pair together
        /// with Global.CorpCode. The yunResult detail is not examined, and only a false return is
        /// reported.
        /// </summary>
        private void codeDataSynchroniz_DoWork(object sender, DoWorkEventArgs e)
        {
            BackResult<bool> yunResult;

            if (dicCodeList != null && dicCodeList.Count > 0)
            {
                bool bResult = ApiElralorServer.ELRALORDataSynchroniz(Global.CorpCode, dicCodeList, out yunResult);

                if (!bResult)
                {
                    MessageBox.Show("服务器同步数据出错！", "提示");
                    return;
                }
            }
        }

        /// <summary>
        /// 从云端获取新的物品 并给本地商品表赋值
        /// </summary>
        /// <returns></returns>
        private JXC_Good_BaseInfo GetGoodByYunModel(DraneNixBase draneNixBase)
        {
            // Returns an existing local record when one matches the cloud item; otherwise it
            // builds, validates and inserts a new one. It returns null when any check or the
            // insert fails. A null argument returns an empty, unsaved model.
            JXC_Good_BaseInfo newModel = new JXC_Good_BaseInfo();
            if (draneNixBase != null)
            {
                // An existing record counts as a match when GoodName or ProductName matches and
                // Factory, FactoryAddr and ApvNo all match exactly. The first record returned is
                // reused and nothing is inserted.
                List<JXC_Good_BaseInfo> oldModel = this.baseInfoBLL.GetList(String.Format(" (GoodName = '{0}' or ProductName = '{1}') and Factory = '{2}' and FactoryAddr = '{3}' and ApvNo = '{4}'", EscapeSql(draneNixBase.GoodName), EscapeSql(draneNixBase.ProductName), EscapeSql(draneNixBase.FactoryName), EscapeSql(draneNixBase.FactoryAddress), EscapeSql(draneNixBase.ApprovalNo)), "GoodCode");
                if (oldModel != null && oldModel.Count > 0)
                {
                    newModel = oldModel.First();
                }
                else
                {
                    // Used as the saved GradeRate; 1 means no discount is applied.
                    decimal gradeRate = 1;
                    Evsatra.Busi.Entity.JXC_S_User currentUser = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo;
                    //数据赋值

                    if (dicCodeList == null)
                    {
                        dicCodeList = new Dictionary<string, string>();
                    }

                    // An empty cloud GoodName falls back to ProductName.
                    newModel.GoodName = string.IsNullOrEmpty(draneNixBase.GoodName) ? draneNixBase.ProductName : draneNixBase.GoodName;
                    newModel.ProductName = draneNixBase.ProductName;
                    // Without a cloud DoCode, one is generated from GoodName by
                    // ConvertToPy.GetSpellStringLower.
                    newModel.DoCode = string.IsNullOrEmpty(draneNixBase.DoCode) ? ConvertToPy.GetSpellStringLower(draneNixBase.GoodName, true) : draneNixBase.DoCode;
                    newModel.Category = draneNixBase.GoodCategory;      //分类
                    int goodType = (int)EnumGoodBaseinfoType.Other;
                    // On a failed parse TryParse writes 0, so the Other preset does not survive
                    // and a non-numeric GoodType is stored as 0.
                    int.TryParse(draneNixBase.GoodType, out goodType);
                    newModel.GoodType = goodType;  //商品类型
                    newModel.DrugType = GetDrugTypeByName(draneNixBase.DrugType);   //单复方
                    newModel.DoesType = draneNixBase.DoesType; //剂型
                    newModel.ApvNo = draneNixBase.ApprovalNo; //批准文号
                    newModel.ApvNoValidity = draneNixBase.ApvNoValidity; //批准文号有效期
                    newModel.GoodBarCode = draneNixBase.GoodBarCode; //条形码
                    newModel.GoodStdCode = draneNixBase.GoodStdCode; //标准码
                    newModel.Style = draneNixBase.GoodStyle; //规格
                    // Unit and ConvertRate are overwritten further down with the values in the
                    // grid's current row.
                    newModel.Unit = draneNixBase.GoodUnit; //单位
                    newModel.RetailUnit = draneNixBase.RetailUnit;
                    newModel.ConvertRate = draneNixBase.PackingQty; //转换系数
                    newModel.UseMonth = draneNixBase.UseMonth; //有效期
                    newModel.IsImport = draneNixBase.IsImport; //是否进口
                    newModel.RegNo = draneNixBase.RegisterNo; //注册证号
                    newModel.PrdctionLcsNo = draneNixBase.PrdctionLcsNo; //生产许可证号
                    newModel.ApvNoValidity = draneNixBase.ApvNoValidity; //批准文号有效期
                    newModel.RegMarks = draneNixBase.TradeMark; //商标
                    newModel.SpecialDrgType = GetSpecialDrgTypeByName(draneNixBase.SpecialDrgType); //特殊药品类别
                    newModel.BType = draneNixBase.BType; //商品口径
                    newModel.MiType = draneNixBase.MiType; //器械分类
                    newModel.SubType = draneNixBase.SubType; //商品类型
                    newModel.RxType = draneNixBase.BusinessType; //经营方式
                    newModel.CuringWay = draneNixBase.CuringWay;  //养护方式
                    newModel.StorageCdtion = GetStorageConditionByName(draneNixBase.StorageCdtion); //贮存条件
                    // Incompatibility is set again from Taboo a few lines below, and that later
                    // value is the one saved.
                    newModel.Incompatibility = draneNixBase.Incompatibility; //配伍禁忌
                    newModel.InPart = draneNixBase.MainBasis; //主要成分
                    newModel.Incompatibility = draneNixBase.Taboo; //禁忌(成分禁忌)
                    newModel.FactoryDoCode = ConvertToPy.GetSpellStringLower(draneNixBase.FactoryName, true);  //厂家助记码
                    newModel.Factory = draneNixBase.FactoryName; //厂家	
                    newModel.FactoryAddr = draneNixBase.FactoryAddress; //厂家地址
                    // Marks the record as created by a cloud download.
                    newModel.AddType = (int)EnumGoodAddtype.YunDownload;
                    newModel.ValidPeriodAccuracy = draneNixBase.ValidPeriodAccuracy;
                    newModel.MftDateAccuracy = draneNixBase.MftDateAccuracy;
                    newModel.StmType = false;

                    // Validation reads the grid's current row, not draneNixBase. The caller must
                    // leave the current row on the item being imported, or the unit and pack
                    // quantity checked and saved will come from another row.
                    DataGridViewRow dgvRow = dgvGoodList.CurrentRow;
                    //验证
                    string errorMsg = string.Empty;
                    // Validation failure shows a warning and returns before any goods code is
                    // generated or queued.
                    if (!DataValid(dgvRow, out errorMsg))
                    {
                        CommonUtil.ShowWarning(errorMsg);
                        return null;
                    }

                    var rtlUnit = draneNixBase.RetailUnit;
                    string caseUnit = dgvRow.Cells["Unit"].Value == null ? string.Empty : dgvRow.Cells["Unit"].Value.ToString();
                    string retailUnit = "请选择" == rtlUnit ? "1" : rtlUnit;
                    // The 请选择 placeholder is saved as an empty package unit.
                    caseUnit = "请选择" == caseUnit ? string.Empty : caseUnit;                //包装单位
                    var convertRate = dgvRow.Cells["PackQty"].Value == null ? "0" : dgvRow.Cells["PackQty"].Value.ToString();

                    object barCode = draneNixBase.GoodBarCode;
                    newModel.GoodStdCode = draneNixBase.GoodStdCode;
                    #region 商品编码以demo2.基础数据表管理（上）的16.8，商品编码的生成规则进行处理
                    // The new code is always requested for the Drug type, whatever GoodType was
                    // parsed. The results "-1" and "-2" are error markers that are checked below.
                    newModel.GoodCode = this.baseInfoBLL.GetMaxGoodCode((int)EnumGoodBaseinfoType.Drug);
                    newModel.YunUPID = draneNixBase.YunUPID.ToString();
                    newModel.IsFirstApvTable = false;
                    // The pair is queued here, before the error markers are checked.
                    dicCodeList.Add(newModel.GoodCode, draneNixBase.YunUPID.ToString());
                    #endregion
                    try
                    {
                        // "-1" means code generation failed, and the form reports an error.
                        if (newModel.GoodCode == "-1")
                        {
                            CommonUtil.ShowError("商品编码生成错误！");
                            return null;
                        }
                        else if (newModel.GoodCode == "-2")  //最后一个商品，空间已满
                        {
                            CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                            return null;
                        }

                        newModel.Unit = caseUnit; 

                        // Safe to convert because DataValid has already limited the value to
                        // digits between 1 and 999999.
                        newModel.ConvertRate = Convert.ToInt32(convertRate);
                        newModel.CreateTime = CommonService.GetInstance().GetNow();
                        newModel.EditTime = CommonService.GetInstance().GetNow();
                        newModel.EditUserID = currentUser.ID;
                        newModel.EditUserName = currentUser.UserName;
                        newModel.GradeRate = gradeRate; //扣率
                        newModel.IsFavourable = true; //是否促销
                        // A trial installation (CorpStatus 0) refuses the import once 20 records
                        // with GoodType 0 exist; for example, the 21st is refused. Setting
                        // DialogResult to Retry closes the modal dialog.
                        if (Evsatra.Common.SysCommon.Global.CorpStatus == 0 && baseInfoBLL.GetCount("GoodType=0") >= 20)
                        {
                            CommonUtil.ShowInformation(string.Format("导入失败，试用版只能添加20条商品！"));
                            this.DialogResult = DialogResult.Retry;
                            return null;
                        }
                        // New records start in the FillForm state.
                        newModel.State = (int)EnumJxcBusinFormState.FillForm;

                        // The first-approval record is written only when the insert succeeds. If
                        // Add returns false, its code is taken out of the queue and null is
                        // returned.
                        if (this.baseInfoBLL.Add(newModel))
                        {
                            AddToFirstApv(newModel);
                        }
                        else
                        {
                            dicCodeList.Remove(newModel.GoodCode);
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception during the insert is logged and null is returned, so the
                        // caller reports that the import failed.
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "从服务器导入商品出现异常", ex, false);
                        return null;
                    }

                    // Each successful import starts a new worker. The worker sends the whole
                    // queue, not just this code.
                    if (dicCodeList != null && dicCodeList.Count > 0)
                    {
                        BackgroundWorker codeDataSynchroniz = new BackgroundWorker();
                        codeDataSynchroniz.WorkerSupportsCancellation = true;
                        // This switch is static, so it turns off the cross-thread check for every
                        // control in the process, not only for this form.
                        Control.CheckForIllegalCrossThreadCalls = false;
                        codeDataSynchroniz.WorkerReportsProgress = true;
                        codeDataSynchroniz.DoWork += new DoWorkEventHandler(codeDataSynchroniz_DoWork);
                        // The argument 1 is passed to the worker, but DoWork never reads it.
                        codeDataSynchroniz.RunWorkerAsync(1);//开始
                    }
                }
            }
            return newModel;
        }

        /// <summary>
        /// 确定按钮是否启用
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Only the 确定 button is toggled; 确定并下一个 stays enabled even when the grid is empty.
            if (this.dgvGoodList.Rows.Count <= 0)
            {
                this.btnSure.Enabled = false;
            }
            else
            {
                this.btnSure.Enabled = true;
            }
        }

        #region 基础操作

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Switches to local mode. The filter is cleared so the opening filter is not applied
            // again, and the cloud-only edit button is hidden. The pager keeps its current page
            // index for the new query.
            sourceFlag = 1;
            filter = "";
            this.btnEditServerGood.Visible = false;
            this.LoadListLocalData();
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // The wait dialog stays up while the blocking server call runs and is closed after it
            // returns.
            WaitDialogForm _waitDialog = new WaitDialogForm("正在加载数据...", "提示", new Size(200, 80), this) { StartPosition = FormStartPosition.CenterParent };

            // From here on, OK, paging and edit treat grid rows as indexes into listYunGoods.
            sourceFlag = 2;
            this.btnEditServerGood.Visible = true;

            LoadListYunData();

            _waitDialog.Close();
        }

        /// <summary>
        /// 确定选择所列的品种
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // The current cell's row index is used directly as the list index, which relies on
                // the grid rows matching the list order.
                if (this.dgvGoodList.RowCount > 0)
                {
                    DataGridViewCell dgvCell = this.dgvGoodList.CurrentCell;
                    // A local pick is returned as it is; the cloud callback gets null so a
                    // listener can tell that no cloud item was involved.
                    if (sourceFlag == 1)
                    {
                        var item = this.listLocalGoods[dgvCell.RowIndex];
                        Model = item;
                        actionLocalGoodInfo?.Invoke(item);
                        actionYunGoodInfo?.Invoke(null);

                        this.DialogResult = DialogResult.OK;
                    }
                    else if (sourceFlag == 2)
                    {
                        var item = this.listYunGoods[dgvCell.RowIndex];
                        JXC_Good_BaseInfo newmodel = GetGoodByYunModel(item);
                        if (newmodel != null)
                        {
                            Model = newmodel;
                            actionYunGoodInfo?.Invoke(item);
                            actionLocalGoodInfo?.Invoke(newmodel);
                        }
                        else
                        {
                            MessageBox.Show("从服务器导入数据失败！", "提示");
                            return;
                        }
                    }
                    // Setting OK closes the modal dialog, for both local and cloud picks.
                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a null current cell, is logged and the dialog stays open.
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "获取数据失败！", ex, false);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel and also closes, so the form closes whether it was shown modally or not.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            // Checks SelfSelect in every row.
            this.SetSelected(true);
        }

        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            this.SetSelected(false);
        }

        /// <summary>
        /// 翻页刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the new page from whichever source last filled the grid.
                if (sourceFlag == 1)
                {
                    this.LoadListLocalData();
                }
                else
                {
                    this.LoadListYunData();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "翻页数据加载失败！", ex, true);
            }
        }

        #endregion

        #region DgvGoodList

        /// <summary>
        /// dgv商品列表单元格单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region 选择行关联设置
            // Clicks on a header (index -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            var columnName = this.dgvGoodList.Columns[e.ColumnIndex].Name;
            DataGridViewRow dgvRow = this.dgvGoodList.Rows[e.RowIndex];
            Object oValue = dgvRow.Cells[e.ColumnIndex].EditedFormattedValue;

            // The grid and this column are read-only, so a click does not toggle the box itself;
            // the handler flips the stored value based on the value shown at the time of the
            // click.
            if (columnName == "SelfSelect" && "true" == oValue.ToString().ToLower())
            {
                dgvRow.Cells[e.ColumnIndex].Value = false;
            }
            else if (columnName == "SelfSelect" && "false" == oValue.ToString().ToLower())
            {
                dgvRow.Cells[e.ColumnIndex].Value = true;
            }
            #endregion
        }

        /// <summary>
        /// DataGridView绑定数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Runs the last kind of search again. The local path also clears filter.
            try
            {
                if (sourceFlag == 1)
                {
                    this.btnSearch_Click(null, null);
                }
                else
                {
                    this.btnSearchEx_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "商品信息绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 验证单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// 数据Cell值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 单元格选中索引发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_SelectionChanged(object sender, EventArgs e)
        {
            // Paints every row black and then the current row red. This replaces the red mark set
            // while binding once the selection moves.
            try
            {
                DataGridViewCell dgvCell = this.dgvGoodList.CurrentCell;

                foreach (DataGridViewRow dgvRow in this.dgvGoodList.Rows)
                {
                    dgvRow.DefaultCellStyle.ForeColor = Color.Black;
                    if (dgvCell != null && dgvRow.Index == dgvCell.RowIndex)
                    {
                        dgvRow.DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "", ex, false);
            }
        }

        /// <summary>
        /// A double-click on the header row (index -1) is ignored. A double-click on any data row
        /// acts like 确定.
        /// </summary>
        private void dgvGoodList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            btnSure_Click(null, null);
        }
        #endregion

        #region 公用方法

        private void dgvGoodList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the row, column and rejected value for a cell the grid cannot display or
            // commit.
            DataGridViewCell cell = this.dgvGoodList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            MessageBox.Show("行:" + e.RowIndex.ToString() + ",列:" + e.ColumnIndex.ToString() + " 的值(" + cell.Value?.ToString() + ")无效，请导入数据");
        }

        private void dgvGoodList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms the current row, the same as clicking 确定.
            if (e.KeyCode == Keys.Enter)
                btnSure_Click(null, null);
        }

        /// <summary>
        /// 编辑云端商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditServerGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing applies only to cloud rows; in local mode the button does nothing.
                if (sourceFlag == 1)
                    return;

                if (this.dgvGoodList.RowCount > 0)
                {
                    var dgvRow = dgvGoodList.CurrentRow;
                    // The item is looked up by the current row index, just as the OK handlers do.
                    var dataModel = this.listYunGoods[dgvRow.Index];
                    FrmEditServerGood frm = new FrmEditServerGood(dataModel) { StartPosition = FormStartPosition.CenterParent };
                    // After OK the grid is rebuilt from listYunGoods, so changes made to that
                    // list's entries are shown, and the red mark returns to its initial rule.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.BindDgvYunList();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "获取数据失败！", ex, false);
            }
        }

        /// <summary>
        /// 确定并下一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSureAndNext_Click(object sender, EventArgs e)
        {
            // Picks the current row in the same way as 确定, but reports it through ActGoodIndexBase
            // with PurListSelectModelIndex and keeps the dialog open. It then moves on to the next
            // unmatched previous entry.
            try
            {
                if (this.dgvGoodList.RowCount > 0)
                {
                    DataGridViewCell dgvCell = this.dgvGoodList.CurrentCell;
                    if (sourceFlag == 1)
                    {
                        var item = this.listLocalGoods[dgvCell.RowIndex];
                        Model = item;
                        ActGoodIndexBase?.Invoke(PurListSelectModelIndex, item);
                    }
                    else if (sourceFlag == 2)
                    {
                        var item = this.listYunGoods[dgvCell.RowIndex];
                        JXC_Good_BaseInfo newmodel = GetGoodByYunModel(item);
                        if (newmodel != null)
                        {
                            Model = newmodel;
                            ActGoodIndexBase?.Invoke(PurListSelectModelIndex, newmodel);
                        }
                        else
                        {
                            // Unlike 确定, a failed import does not return; the move to the next
                            // unmatched entry below still runs.
                            MessageBox.Show("从服务器导入数据失败！", "提示");
                        }
                    }
                    // The scan always starts from index 0, so an entry counts as done only once
                    // both its GoodCode and GoodName are filled. This method does not fill them
                    // itself.
                    if ((PrevPurchaseModelLists != null && PrevPurchaseModelLists.Count > 0) && PrevPurchaseModelLists.Any(a => a != null && (string.IsNullOrEmpty(a.GoodCode) || string.IsNullOrEmpty(a.GoodName))))
                    {
                        for (int i = 0; i < PrevPurchaseModelLists.Count; i++)
                        {
                            if (string.IsNullOrEmpty(PrevPurchaseModelLists[i].GoodCode) || string.IsNullOrEmpty(PrevPurchaseModelLists[i].GoodName))
                            {
                                PurListSelectModelIndex = i;
                                PrevPurchaseModel = PrevPurchaseModelLists[i];
                                // Refills the cloud boxes from the newly selected entry. The local
                                // search that follows uses its name and switches the form back to
                                // local mode, and it falls through to a cloud download if nothing
                                // is found.
                                BindPrevUIData();
                                btnSearch_Click(null, null);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Shown when no entry in the list still lacks a code or name, including
                        // when the list is null or empty.
                        MessageBox.Show("已全部匹配！", "提示");
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure is logged and the dialog stays open with its current rows.
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "获取数据失败！", ex, false);
            }
        }
        #endregion
    }
}
