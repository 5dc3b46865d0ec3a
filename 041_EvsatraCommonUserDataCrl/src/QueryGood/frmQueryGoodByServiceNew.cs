/*
 * Lets the user pick one product for a document line by searching either the local product table
 * or a cloud product service, and returns the choice through Model, the callbacks and
 * DialogResult. On load it fills the search boxes from a previous purchase, payment or retail line
 * and queries local data; when that page comes back empty it falls through to the cloud search.
 * sourceFlag records which source filled the grid. listLocalGoods or listYunGoods must stay
 * row-for-row aligned with dgvGoodList, because confirm, edit and paging all index those lists by
 * the current row. Choosing a cloud product creates a local product, a first-approval record and a
 * background upload of the new code mapping.
 */
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;
using DevExpress.Utils;
using System.Linq;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class frmQueryGoodByServiceNew : frmEdit
    {
        #region 变量

        /// <summary>
        /// 商品基础信息服务
        /// </summary>
        private JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();

        /// <summary>
        /// 重复数据
        /// </summary>
        private List<string> duplicateList = new List<string>();

        /// <summary>
        /// 已校验的货品资料
        /// </summary>
        private ArrayList RegValid = new ArrayList();

       /// <summary>
       /// 商品单位列表
       /// </summary>
       private List<ComboBoxItem> listUnit = new List<ComboBoxItem>();

        /// <summary>
        /// 拆零单位列表
        /// </summary>
        private List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();

        /// <summary>
        /// Current page of local query results. Row i of dgvGoodList is built from item i, and
        /// btnSure_Click and btnSureAndNext_Click read it back by the current row index. A list
        /// passed to the constructor is replaced by the first query in the Load handler.
        /// </summary>
        private List<JXC_Good_BaseInfo> listLocalGoods;

        /// <summary>
        /// Current page of cloud results, refilled only when the service answers with code 200. It
        /// is kept in grid order like listLocalGoods.
        /// </summary>
        private List<DraneNixBase> listYunGoods;

        /// <summary>
        /// 本地、云端数据flag
        /// </summary>
        private byte sourceFlag = 1;

        /// <summary>
        /// 操作来源表示
        /// </summary>
        public byte OperationFrom = 1;

        /// <summary>
        /// 使用查询条件
        /// </summary>
        private bool useSearch = true;

        /// <summary>
        /// 货品状态
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Maps each local GoodCode created from a cloud product in this form to that product's
        /// YunUPID. It is created lazily in GetGoodByYunModel and sent whole to the server by
        /// codeDataSynchroniz_DoWork.
        /// </summary>
        Dictionary<string, string> dicCodeList;

        /// <summary>
        ///  选择的商品
        /// </summary>
        public JXC_Good_BaseInfo Model { get; set; }

        /// <summary>
        /// 选择商品传出
        /// </summary>
        private Action<JXC_Good_BaseInfo> actionLocalGoodInfo;

        /// <summary>
        /// Called with the chosen cloud entry when it is imported, and with null when a local
        /// product is chosen, so a caller can tell which source supplied Model.
        /// </summary>
        private Action<DraneNixBase> actionYunGoodInfo;


        /// <summary>
        /// 选择商品传出
        /// </summary>
        private Action<int, JXC_Good_BaseInfo> ActGoodIndexBase;

        /// <summary>
        /// 是否需要使用查询条件
        /// </summary>
        public bool UseSearch
        {
            get { return useSearch; }
            set { useSearch = value; }
        }
        /// <summary>
        /// 商品查询字符
        /// </summary>
        public string filter { get; set; }
        /// <summary>
        /// 货品状态
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// 采购订单数据
        /// </summary>
        public JXC_Trd_PurchaseList PrevPurchaseModel { get; set; }

        /// <summary>
        /// 采购订单数据 整组
        /// </summary>
        public List<JXC_Trd_PurchaseList> PrevPurchaseModelLists { get; set; }

        /// <summary>
        /// 采购订单整组索引
        /// </summary>
        public int PurListSelectModelIndex { get; set; }
        /// <summary>
        /// 付款订单数据
        /// </summary>
        public JXC_Trd_SupplierPayList PrevpayModel { get; set; }

        /// <summary>
        /// 采购退货订单数据
        /// </summary>
        public JXC_Trd_OutList PrevOutModel { get; set; }

        /// <summary>
        /// 自定义筛选商品
        /// </summary>
        public string qfFilter
        {
            // Appended verbatim after the search bracket with " and ", so it must be a complete
            // SQL predicate over the product table.
            get; set;
        }
        /// <summary>
        /// 零售订单数据
        /// </summary>
        public DataRow PrevParamData { get; set; }
        #endregion


        #region 构造函数

        /// <summary>
        /// Sets only the designer layout and font scaling; no list or callback is set, so the
        /// caller reads the chosen product from Model after ShowDialog.
        /// </summary>
        public frmQueryGoodByServiceNew()
        {
            this.InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        /// <summary>
        /// Stores an initial local list, though the Load handler replaces listLocalGoods with its
        /// own first query.
        /// </summary>
        public frmQueryGoodByServiceNew(List<JXC_Good_BaseInfo> list)
        {
            this.InitializeComponent();
            this.listLocalGoods = list;
        }

        /// <summary>
        /// Stores an initial cloud list; every cloud search that succeeds overwrites it.
        /// </summary>
        public frmQueryGoodByServiceNew(List<DraneNixBase> list)
        {
            this.InitializeComponent();
            this.listYunGoods = list;
        }

        /// <summary>
        /// The callback receives the local product on every confirm, including products just
        /// imported from the cloud.
        /// </summary>
        public frmQueryGoodByServiceNew(Action<JXC_Good_BaseInfo> actionLocalGoodInfo)
        {
            this.InitializeComponent();
            this.actionLocalGoodInfo = actionLocalGoodInfo;
        }

        /// <summary>
        /// The callback receives the cloud entry on a cloud confirm and null on a local confirm.
        /// </summary>
        public frmQueryGoodByServiceNew(Action<DraneNixBase> actionYunGoodInfo)
        {
            this.InitializeComponent();
            this.actionYunGoodInfo = actionYunGoodInfo;
        }

        /// <summary>
        /// Both callbacks are kept; on a cloud confirm the cloud one runs before the local one.
        /// </summary>
        public frmQueryGoodByServiceNew(Action<JXC_Good_BaseInfo> actionLocalGoodInfo, Action<DraneNixBase> actionYunGoodInfo)
        {
            this.InitializeComponent();
            this.actionLocalGoodInfo = actionLocalGoodInfo;
            this.actionYunGoodInfo = actionYunGoodInfo;
        }
        /// <summary>
        /// Used with btnSureAndNext_Click, which reports each match as a purchase-line index plus
        /// product and then moves on to the next unmatched line.
        /// </summary>
        public frmQueryGoodByServiceNew(Action<int, JXC_Good_BaseInfo> actGoodIndexBase )
        {          
            this.InitializeComponent();
            this.ActGoodIndexBase = actGoodIndexBase;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void frmQueryGoodByService_Load(object sender, EventArgs e)
        {
            //从零售开药来的目标药，隐藏上次选择药品的信息框
            if (OperationFrom == 2)
            {
                // OperationFrom 2 keeps the previous-line group box, fills the search boxes from
                // whichever previous model is set and chooses the default search checkbox.
                BindPrevUIData();
            }
            else
            {
                // Other callers hide the group box and shrink both the top area and the form by 90
                // pixels, leaving the grid 42 pixels below the top.
                this.gbPrevDataInfo.Visible = false;
                this.splitContainerTop.Height -= 90;
                this.splitContainerMain.SplitterDistance = 42;
                this.Height -= 90;
            }
            // The first query always runs against local data; if it returns nothing,
            // BindDgvLocalList switches to the cloud search.
            LoadListLocalData();
            SetOperBtnEnable();
            // Attached after the first query, so only later pager changes reload through
            // page_main_PageIndexChanged.
            this.pageMain.PageIndexChanged += new WinFormPager.EventHandler(this.page_main_PageIndexChanged);

        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays inside its quoted SQL literal, for example
            // O'Neil becomes O''Neil. null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 加载本地商品数据
        /// </summary>
        private void LoadListLocalData()
        {
            // Builds a WHERE clause in which every checked, non-empty box adds a LIKE on its
            // column. All of them are ANDed inside one bracket that starts with 1 = 1, so each
            // condition can begin with and.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("( 1 = 1 ");
            // A filter containing Chinese characters or any of these symbols is treated as a name
            // and copied into the name box. Other filter text is not used by this method.
            var strs = new string[] { "%", "(", ")", "）", "（", "#", "&", "*", "@", "-", "_", ";", "{", "}", "[", "]", "【", "】" };
            if (CommonUtil.IsChinese(filter))
            {
                this.txteGoodName.Text = filter.Trim();
            }
            else if (strs.Any(s => filter.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                this.txteGoodName.Text = filter.Trim();
            }
            //拼接查询语句
            if (!string.IsNullOrEmpty(this.txteApvNo.Text) && chkApvNo.Checked)
                strBuilder.Append(string.Format(" and ApvNo like '%{0}%' ", EscapeSql(this.txteApvNo.Text)));
            // The name box matches either GoodName or ProductName. With only the name box checked
            // and holding 阿莫, the clause is ( 1 = 1  and ( GoodName like '%阿莫%'  or ProductName
            // like '%阿莫%' ) ) .
            if (!string.IsNullOrEmpty(this.txteGoodName.Text) && chkGoodName.Checked)
            {
                strBuilder.Append(string.Format(" and ( GoodName like '%{0}%' ", EscapeSql(this.txteGoodName.Text)));
                strBuilder.Append(string.Format(" or ProductName like '%{0}%' )", EscapeSql(this.txteGoodName.Text)));
            }
            if (!string.IsNullOrEmpty(this.txteFactory.Text) && chkFactory.Checked)
                strBuilder.Append(string.Format(" and Factory like '%{0}%' ", EscapeSql(this.txteFactory.Text)));
            if (!string.IsNullOrEmpty(this.txteStyle.Text) && chkStyle.Checked)
                strBuilder.Append(string.Format(" and Style like '%{0}%' ", EscapeSql(this.txteStyle.Text)));
            if (!string.IsNullOrEmpty(this.txteUnit.Text) && chkUnit.Checked)
                strBuilder.Append(string.Format(" and Unit like '%{0}%' ", EscapeSql(this.txteUnit.Text)));

            // The bracket is closed before qfFilter is added, so the extra condition is ANDed with
            // the whole group of box conditions rather than with the last term alone.
            strBuilder.Append(@" ) ");
            //页面二次筛选
            if (!string.IsNullOrEmpty(qfFilter))
            {
                strBuilder.Append(" and ");
                strBuilder.Append(qfFilter);
            }
            // Fetches one page ordered by GoodCode, using the pager's current index and size. The
            // count uses the same clause, so the pager's totals match the rows that can be paged
            // through.
            this.listLocalGoods = baseInfoBLL.GetList(strBuilder.ToString(), "", this.pageMain.PageIndex, this.pageMain.PageSize, " GoodCode ");
            this.pageMain.RecordCount = baseInfoBLL.GetCount(strBuilder.ToString());
            this.pageMain.SetBtnState();
            // The grid is rebound before 确定 is re-evaluated, because an empty page must disable
            // it.
            BindDgvLocalList();
            SetOperBtnEnable();
        }

        /// <summary>  
        /// 加载云端商品数据
        /// </summary>
        private void LoadListYunData()
        {
            // Unchecked fields are sent as empty strings, so the service sees only the checked
            // criteria.
            string apvNo = "";
            string goodName = "";
            string factory = "";
            string style = "";
            string unit = "";
            if (chkApvNo.Checked)
            {
                apvNo = this.txteApvNo.Text.Trim();
                if (!string.IsNullOrEmpty(apvNo))
                {
                    // The 国药准字 prefix is removed from the approval number before sending, so only
                    // the rest of the number is searched.
                    apvNo = apvNo.Replace("国药准字", "");
                }
            }
            if (chkGoodName.Checked)
            {
                goodName = this.txteGoodName.Text.Trim();
            }
            if (chkFactory.Checked)
            {
                factory = this.txteFactory.Text.Trim();
            }
            if (chkStyle.Checked)
            {
                style = this.txteStyle.Text.Trim();
            }
            if (chkUnit.Checked)
            {
                unit = this.txteUnit.Text.Trim();
            }

            var listGoodsResult = new BackResult<int, List<DraneNixBase>>();
            // The grid is cleared before the call. After a server failure it therefore stays
            // empty, and SetOperBtnEnable disables 确定.
            dgvGoodList.Rows.Clear();
            // The criteria are sent with the pager's current index and size; in this call unit
            // comes before style.
            bool isSucceed = ApiElralorServer.GetProductInfo(apvNo, goodName, factory, unit, style, this.pageMain.PageIndex, this.pageMain.PageSize, out listGoodsResult);
            if (!isSucceed)
            {
                SetOperBtnEnable();
                MessageBox.Show("服务器错误！", "提示");
                return;
            }
            if (listGoodsResult != null)
            {
                // Data carries the total record count for the pager and Data1 the current page.
                // The grid is rebuilt only when the result code is 200 and a page is present;
                // otherwise it stays empty.
                this.pageMain.RecordCount = listGoodsResult.Data;
                if (listGoodsResult.ResultCode == "200" && listGoodsResult.Data1 != null)
                {
                    listYunGoods = listGoodsResult.Data1;
                    BindDgvYunList();
                }
            }
            SetOperBtnEnable();
        }

        /// <summary>
        /// Rebuilds the grid from listLocalGoods, one row per item in list order, which lets
        /// confirm use the row index as a list index.
        /// </summary>
        private void BindDgvLocalList()
        {
            bool isMinOne = false;
            //查询到的数据（采购入库，零售、采购退货、销售退回都包含数据）
            dgvGoodList.Rows.Clear();
            foreach (var item in listLocalGoods)
            {
                int index = dgvGoodList.Rows.Add();
                var dr = dgvGoodList.Rows[index];
                // The hidden ID column holds GoodCode for local rows, while cloud rows put YunUPID
                // there.
                dr.Cells["ID"].Value = item.GoodCode;
                dr.Cells["BarCode"].Value = item.GoodBarCode;
                dr.Cells["ProductName"].Value = item.GoodName;
                dr.Cells["Factory"].Value = item.Factory;
                dr.Cells["ApvNo"].Value = item.ApvNo;
                dr.Cells["DoesType"].Value = string.IsNullOrEmpty(item.DoesType) ? "" : item.DoesType;
                dr.Cells["Style"].Value = item.Style;
                // Pack quantities below 1 show as 0, for example a ConvertRate of 0 or a negative
                // value.
                dr.Cells["PackQty"].Value = item.ConvertRate < 1 ? 0 : item.ConvertRate;
                // GbCode is filled from the bar code, the same value shown in BarCode.
                dr.Cells["GbCode"].Value = item.GoodBarCode;
                dr.Cells["GoodStdCode"].Value = item.GoodStdCode;
                dr.Cells["Unit"].Value = item.Unit;
                dr.Cells["GoodCode"].Value = item.GoodCode;
                dr.Cells["StkQty"].Value = item.StkQty;
                dr.Cells["LatelySaleTime"].Value = item.LatelySaleTime;
            }
            // The first row starts red, matching the current-row highlight that
            // dgvGoodList_SelectionChanged applies.
            if (dgvGoodList.Rows.Count > 0 && !isMinOne)
            {
                var row = dgvGoodList.Rows[0];
                dgvGoodList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
            }
            // An empty local page falls through to the cloud search, which sets sourceFlag to 2
            // and shows the edit button.
            if(dgvGoodList.Rows.Count==0)
            {
                btnSearchEx_Click(null, null);
            }
        }

        /// <summary>
        /// Uses the same row layout as BindDgvLocalList, but maps the cloud field names and leaves
        /// stock and last-sale time blank. There is no fallback search when the page is empty.
        /// </summary>
        private void BindDgvYunList()
        {
            bool isMinOne = false;
            //查询到的数据（采购入库，零售、采购退货、销售退回都包含数据）
            dgvGoodList.Rows.Clear();
            foreach (var item in listYunGoods)
            {
                int index = dgvGoodList.Rows.Add();
                var dr = dgvGoodList.Rows[index];
                dr.Cells["ID"].Value = item.YunUPID;
                dr.Cells["BarCode"].Value = item.GoodBarCode;
                dr.Cells["ProductName"].Value = item.GoodName;
                dr.Cells["Factory"].Value = item.FactoryName;
                dr.Cells["ApvNo"].Value = item.ApprovalNo;
                dr.Cells["DoesType"].Value = string.IsNullOrEmpty(item.DoesType) ? "" : item.DoesType;
                dr.Cells["Style"].Value = item.GoodStyle;
                dr.Cells["PackQty"].Value = item.PackingQty < 1 ? 0 : item.PackingQty;
                dr.Cells["GbCode"].Value = item.GoodBarCode;
                dr.Cells["GoodStdCode"].Value = item.GoodStdCode;
                dr.Cells["Unit"].Value = item.GoodUnit;
            }
            if (dgvGoodList.Rows.Count > 0 && !isMinOne)
            {
                var row = dgvGoodList.Rows[0];
                dgvGoodList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        private void ClearDgvList()
        {
        }
        /// <summary>
        /// 绑定上次选择药品的信息
        /// </summary>
        private void BindPrevUIData()
        {
            //采购订单
            if (PrevPurchaseModel != null)
            {
                // Each field prefers the value picked on the purchase line and falls back to the
                // line's own value when the picked one is blank.
                this.txteGoodName.Text =  string.IsNullOrWhiteSpace(PrevPurchaseModel.GoodNamePick)?PrevPurchaseModel.GoodName: PrevPurchaseModel.GoodNamePick;
                this.txteStyle.Text = string.IsNullOrWhiteSpace(PrevPurchaseModel.StylePick) ?PrevPurchaseModel.Style: PrevPurchaseModel.StylePick;
                this.txteUnit.Text = string.IsNullOrWhiteSpace(PrevPurchaseModel.UnitPick) ? PrevPurchaseModel.Unit : PrevPurchaseModel.UnitPick;
                this.txteFactory.Text = string.IsNullOrWhiteSpace(PrevPurchaseModel.FactoryPick) ? PrevPurchaseModel.Factory: PrevPurchaseModel.FactoryPick;
                this.txteApvNo.Text = string.IsNullOrWhiteSpace(PrevPurchaseModel.ApvNoPick) ? PrevPurchaseModel.ApvNo: PrevPurchaseModel.ApvNoPick;
                this.txteGoodName.Text =  string.IsNullOrWhiteSpace(PrevPurchaseModel.GoodNamePick)?PrevPurchaseModel.GoodName: PrevPurchaseModel.GoodNamePick;
            }
            //付款订单
            else if (PrevpayModel != null)
            {
                this.txteGoodName.Text = PrevpayModel.GoodName;
                this.txteStyle.Text = PrevpayModel.StylePick;
                this.txteUnit.Text = PrevpayModel.Unit;
                this.txteFactory.Text = PrevpayModel.Factory;
                // For a payment line, the approval-number box is filled from BatchNo.
                this.txteApvNo.Text = PrevpayModel.BatchNo;
                this.txteGoodName.Text = PrevpayModel.GoodName;
            }
            //零售订单
            else if (PrevParamData != null)
            {
                // A DataRow gives DBNull rather than null for an empty field, and DBNull prints as
                // an empty string, so each box gets text either way.
                this.txteGoodName.Text = (PrevParamData["GoodName"] ?? "").ToString();
                this.txteStyle.Text = (PrevParamData["Style"] ?? "").ToString();
                this.txteUnit.Text = (PrevParamData["Unit"] ?? "").ToString();
                this.txteFactory.Text = (PrevParamData["Factory"] ?? "").ToString();
                this.txteApvNo.Text = (PrevParamData["ApvNo"] ?? "").ToString();
            }
            // The default search checkbox is chosen only after all boxes are filled, because the
            // choice depends on which boxes are blank.
            SetCheckBoxStatue();
        }
        /// <summary>
        /// Public entry for callers that have only name, factory, style and unit. The approval
        /// number is cleared, so the name box becomes the first candidate for the default checkbox.
        /// </summary>
        public void BindPrevUIData(string goodName,string factory, string style, string unit)
        {   
            this.txteGoodName.Text = goodName;
            this.txteStyle.Text = style;
            this.txteUnit.Text = unit;
            this.txteFactory.Text = factory;
            this.txteApvNo.Text = "";

            SetCheckBoxStatue();
        }
        /// <summary>
        /// 设置默认查询条件选择框
        /// </summary>
        private bool SetCheckBoxStatue()
        {
            // Checks one criterion by priority: approval number, then name, factory and style, and
            // finally unit when all others are blank. Boxes ahead of the winner are unchecked, and
            // boxes after it keep their current state. Example: a blank approval number and the
            // name 阿司匹林 turn chkApvNo off and chkGoodName on, and leave the others unchanged. The
            // method always returns true.
            bool isSucceed = true;
            if (string.IsNullOrWhiteSpace(this.txteApvNo.Text))
            {
                chkApvNo.Checked = false;
                if (string.IsNullOrWhiteSpace(this.txteGoodName.Text))
                {
                    chkGoodName.Checked = false;
                    if (string.IsNullOrWhiteSpace(this.txteFactory.Text))
                    {
                        chkFactory.Checked = false;
                        if (string.IsNullOrWhiteSpace(this.txteStyle.Text))
                        {
                            chkStyle.Checked = false;
                            chkUnit.Checked = true;
                        }
                        else
                        {
                            chkStyle.Checked = true;
                        }
                    }
                    else
                    {
                        chkFactory.Checked = true;
                    }
                }
                else
                {
                    chkGoodName.Checked = true;
                }
            }
            else
            {
                chkApvNo.Checked = true;
            }
            return isSucceed;
        }

        /// <summary>
        ///  绑定单位列表
        /// </summary>
        private void BindUnit()
        {
            try
            {
                // Loads both unit lists through ComboBoxItemService: GetUnitList(0, 1) for package
                // units and GetUnitList(0, 0) for retail units. Failures are logged, and a list
                // whose call failed keeps its previous contents.
                Evsatra.Common.SysCommon.ComboBoxItemService cboService = new Evsatra.Common.SysCommon.ComboBoxItemService();
                string[][] searchParam = new string[1][]; searchParam[0] = new string[2];
                searchParam[0][0] = "IsPackUnit";
                searchParam[0][1] = "1";
                //查询主单位
                listUnit = cboService.GetUnitList(0, 1);
                searchParam[0][1] = "0";
                //查询拆零单位
                listRetailUnit = cboService.GetUnitList(0, 0);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "单位获取失败！", ex);
            }
        }

        /// <summary>
        /// 绑定单位列表
        /// </summary>
        private void BindUnit(int RowIndex)
        {
            try
            {
                // Reloads when either list is empty. A combo column is then bound only when its
                // list has more than one entry, and each column both shows and stores the item
                // Text.
                if (listUnit.Count < 1 || listRetailUnit.Count < 1) BindUnit();
                if (listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn UnitCBcol = (DataGridViewComboBoxColumn)this.dgvGoodList.Columns["Unit"];
                    UnitCBcol.DataSource = listUnit;
                    UnitCBcol.ValueMember = "Text";
                    UnitCBcol.DisplayMember = "Text";
                }
                if (listRetailUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn RetailUnitCBcol = (DataGridViewComboBoxColumn)this.dgvGoodList.Columns["MinUnit"];
                    RetailUnitCBcol.DataSource = listRetailUnit;
                    RetailUnitCBcol.ValueMember = "Text";
                    RetailUnitCBcol.DisplayMember = "Text";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "主单位和拆零单位绑定失败！", ex);
            }
        }

        /// <summary>
        /// 单位列改变值
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="strUnit"></param>
        /// <param name="strMinUnit"></param>
        private void ColumnEdit(int RowIndex, string strUnit, string strMinUnit)
        {
            // Row indexes out of range, including -1, return without any change.
            if (RowIndex < 0 || RowIndex > dgvGoodList.Rows.Count - 1) return;
            System.Windows.Forms.DataGridViewRow dr = dgvGoodList.Rows[RowIndex];
            System.Windows.Forms.DataGridViewComboBoxCell unitCell = dr.Cells["Unit"] as System.Windows.Forms.DataGridViewComboBoxCell;
            System.Windows.Forms.DataGridViewComboBoxCell miniUnitCell = dr.Cells["MinUnit"] as System.Windows.Forms.DataGridViewComboBoxCell;
            // Binds the unit lists on demand, then sets both cells only if both now have a data
            // source. A blank unit shows the 请选择 placeholder.
            if (unitCell.DataSource == null || miniUnitCell.DataSource == null) BindUnit(RowIndex);
            if (unitCell.DataSource != null && miniUnitCell.DataSource != null)
            {
                unitCell.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit.Trim();
                miniUnitCell.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit.Trim();
            }
        }

        private void SetSelected(bool SelectedFlag)
        {
            // Writes the same check value into the SelfSelect cell of every row in the grid, which
            // holds only the current page.
            foreach (System.Windows.Forms.DataGridViewRow dr in this.dgvGoodList.Rows)
            {
                ((System.Windows.Forms.DataGridViewCheckBoxCell)dr.Cells["SelfSelect"]).Value = SelectedFlag;
            }
        }

        /// <summary>
        /// 通过货品类型名称获取类型序号
        /// </summary>
        /// <param name="goodName"></param>
        /// <returns></returns>
        private int GetGoodTypeByName(string goodName)
        {
            // Maps a goods category name to its code: 药品 0, 器械 1, 化妆品 2, 保健品 3, 食品 4, 中药饮片 5. Any
            // other name, null included, gives 6.
            int typeVal = 6;
            switch (goodName)
            {
                case "药品":
                    typeVal = 0;
                    break;
                case "器械":
                    typeVal = 1;
                    break;
                case "化妆品":
                    typeVal = 2;
                    break;
                case "保健品":
                    typeVal = 3;
                    break;
                case "食品":
                    typeVal = 4;
                    break;
                case "中药饮片":
                    typeVal = 5;
                    break;
                default:
                    typeVal = 6;
                    break;
            }
            return typeVal;
        }

        /// <summary>
        /// 通过药品类名获取相应编码
        /// </summary>
        /// <param name="drugName"></param>
        /// <returns></returns>
        private int GetDrugTypeByName(string drugName)
        {
            // 非处方 maps to 0, 处方 to 1 and 双规 to 2. Any other name, including null, falls back to 0,
            // the same as 非处方, so the initial -1 is never returned.
            int typeVal = -1;
            switch (drugName)
            {
                case "非处方":
                    typeVal = 0;
                    break;
                case "处方":
                    typeVal = 1;
                    break;
                case "双规":
                    typeVal = 2;
                    break;
                default:
                    typeVal = 0;
                    break;
            }
            return typeVal;
        }

        /// <summary>
        /// 通过药品类名获取相应编码
        /// </summary>
        /// <param name="drugName"></param>
        /// <returns></returns>
        private int GetSpecialDrgTypeByName(string drugName)
        {
            // The six named special categories map to 0 through 5; any other name, including null,
            // returns -1.
            int typeVal = -1;
            switch (drugName)
            {
                case "含麻复方":
                    typeVal = 0;
                    break;
                case "蛋白同化制剂":
                    typeVal = 1;
                    break;
                case "肽类制剂":
                    typeVal = 2;
                    break;
                case "精神类药品":
                    typeVal = 3;
                    break;
                case "麻醉药品":
                    typeVal = 4;
                    break;
                case "抗生素药品":
                    typeVal = 5;
                    break;
                default:
                    typeVal = -1;
                    break;
            }
            return typeVal;
        }

        /// <summary>
        /// 获取保存储存条件
        /// </summary>
        /// <param name="storageName"></param>
        /// <returns></returns>
        private int GetStorageConditionByName(string storageName)
        {
            // 常温区 maps to 0, 阴凉区 to 1 and 冷藏区 to 2. Unknown or null names are stored as 0, the
            // same as 常温区.
            int typeVal = 0;
            switch (storageName)
            {
                case "常温区":
                    typeVal = 0;
                    break;
                case "阴凉区":
                    typeVal = 1;
                    break;
                case "冷藏区":
                    typeVal = 2;
                    break;
                default:
                    typeVal = 0;
                    break;
            }
            return typeVal;
        }

        /// <summary>
        /// 把数据信息添加至List
        /// </summary>
        private void RefreshDupArray()
        {
            try
            {
                // Rebuilds the comparison keys from scratch on each call, so the list reflects the
                // grid as it is now.
                duplicateList = new List<string>();
                for (int i = 0; i < dgvGoodList.Rows.Count; i++)
                {
                    // The current row is skipped so a candidate is never compared with itself.
                    // Rows whose SelfSelect is checked are skipped as well.
                    if (i == dgvGoodList.CurrentCell.RowIndex) continue;
                    System.Windows.Forms.DataGridViewRow drv = dgvGoodList.Rows[i];
                    if (Convert.ToBoolean(drv.Cells["SelfSelect"].Value)) continue;

                    string dataFromString = drv.Cells["DataFrom"].Value.ToString();
                    string packQtyString = drv.Cells["PackQty"].Value.ToString();
                    string unitString = drv.Cells["Unit"].Value.ToString();
                    // Rows without a usable unit or pack quantity add no key. The pack quantity is
                    // compared as text, so 0 sorts before 1 and is skipped, while 10 sorts after 1
                    // and is kept.
                    if (string.IsNullOrEmpty(packQtyString) || string.Compare(packQtyString, "1") < 0 || string.IsNullOrEmpty(unitString) || unitString == "请选择") continue;

                    // The key joins approval number, style, unit, pack quantity, product name and
                    // factory with no separator, in the same order DuplicationData uses.
                    string valString = drv.Cells["ApvNo"].Value.ToString();
                    valString += drv.Cells["Style"].Value.ToString();
                    valString += unitString;
                    valString += packQtyString;
                    valString += drv.Cells["ProductName"].Value.ToString();
                    valString += drv.Cells["Factory"].Value.ToString();
                    duplicateList.Add(valString);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "收集数据信息失败！", err);
            }
        }


        /// <summary>
        /// 检验待加入商品与原有数据是否重复
        /// </summary>
        /// <param name="ApvNo">批准文号</param>
        /// <param name="Style">规格</param>
        /// <param name="Unit">单位</param>
        /// <param name="ConvertRate">包装数（拆零）</param>
        /// <param name="ProductName">通用名</param>
        /// <param name="Factory">生产厂家</param>
        /// <param name="ErrorMsg">错误信息</param>
        /// <returns></returns>
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate, string ProductName, string Factory, out string ErrorMsg)
        {
            // Builds the candidate key in the same field order as RefreshDupArray, so equal rows
            // give equal strings. Example: ApvNo H1, Style 10mg, Unit 盒, pack 12, name 甲 and
            // factory 乙 give H110mg盒12甲乙.
            ErrorMsg = string.Empty;
            System.Text.StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append(ApvNo);
            strBuilder.Append(Style);
            strBuilder.Append(Unit);
            strBuilder.Append(ConvertRate);
            strBuilder.Append(ProductName);
            strBuilder.Append(Factory);
            // The grid keys are refreshed before every check, so edits made since the last check
            // are counted.
            RefreshDupArray();

            if (duplicateList.Contains(strBuilder.ToString()))
            {
                ErrorMsg = "数据重复，请重新设置！";
                return true;
            }
            // The same key is also looked up in RegValid, which yields the existing-record message
            // rather than the grid-duplicate one.
            string key = ApvNo + Style + Unit + ConvertRate + ProductName + Factory;
            if (RegValid.Contains(key))
            {
                ErrorMsg = "此货品资料已存在！";
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks the chosen row before a cloud product is imported: the unit must be present and
        /// not the placeholder, the pack quantity must be a whole number from 1 to 999999, and the
        /// row must not be a duplicate. The first rule that fails sets errorMsg and returns false.
        /// </summary>
        private bool DataValid(System.Windows.Forms.DataGridViewRow dgvRow, out string errorMsg)
        {
            errorMsg = string.Empty;
            var unit = dgvRow.Cells["Unit"].Value;
            var ConvertRate = dgvRow.Cells["PackQty"].Value;
            var ApvNo = dgvRow.Cells["ApvNo"].Value;
            var Style = dgvRow.Cells["Style"].Value;
            var ProductName = dgvRow.Cells["ProductName"].Value;
            var Factory = dgvRow.Cells["Factory"].Value;
            // Approval number and style may be empty; they become empty strings in the duplicate
            // key.
            string vallApvNo = ApvNo == null ? string.Empty : ApvNo.ToString();
            string ValStyle = Style == null ? string.Empty : Style.ToString();
            if (unit == null)
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            else if (string.IsNullOrEmpty(unit.ToString()) || unit.ToString() == "请选择")
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            else if (ConvertRate == null)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (string.IsNullOrEmpty(ConvertRate.ToString()) || string.IsNullOrEmpty(ConvertRate.ToString()))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (!Regex.IsMatch(ConvertRate.ToString(), "^[0-9]*$"))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (!(ConvertRate.ToString().Length <= 7 && Convert.ToInt32(ConvertRate.ToString()) >= 1) || (Convert.ToInt32(ConvertRate.ToString()) > 999999))
            {
                errorMsg = "包装数量必须是大于等于1且小于999999的整数！";
                return false;
            }
            else if (DuplicationData(vallApvNo, ValStyle, unit.ToString(), ConvertRate.ToString(), ProductName.ToString(), Factory.ToString(), out errorMsg))
            {
                return false;
            }
            return true;
        }
        //验证首营
        private void AddToFirstApv(Evsatra.Busi.Entity.JXC_Good_BaseInfo goodList)
        {
            // Adds a first-approval record only when none exists for the product's GoodCode,
            // judged from one page of up to 100 rows. Creation and edit times both come from
            // CommonService.GetNow, and the editor is the logged-in user. Any failure is logged
            // and does not undo the product that was just added.
            try
            {
                //验证是否已经存在首营表中
                var fstapvList = baseInfoBLL.GetApvList(string.Format("GoodCode = '{0}'", goodList.GoodCode), 1, 100, "GoodCode");
                if (fstapvList == null || fstapvList.Count == 0)
                {
                    Evsatra.Busi.Entity.JXC_Good_FirstApvTable aptable = new Evsatra.Busi.Entity.JXC_Good_FirstApvTable();
                    aptable.GoodCode = goodList.GoodCode;
                    aptable.GoodName = goodList.GoodName;
                    aptable.ProductName = goodList.ProductName;
                    aptable.CreateTime = CommonService.GetInstance().GetNow();
                    aptable.EditTime = CommonService.GetInstance().GetNow();
                    aptable.EditUserID = Global.GetInstance().UserInfo.ID;
                    aptable.EditUserName = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName;
                    baseInfoBLL.AddFstApv(aptable);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "药品首营信息添加失败！", ex, true);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread that GetGoodByYunModel starts. It sends the company
        /// code and the whole local-to-cloud code map to the server, and shows a message box if the
        /// call reports failure.
        /// </summary>
        private void codeDataSynchroniz_DoWork(object sender, DoWorkEventArgs e)
        {
            var backBool = new BackResult<bool>();
            if (dicCodeList != null && dicCodeList.Count > 0)
            {
                var listGoodsResult = ApiElralorServer.ELRALORDataSynchroniz(Evsatra.Common.SysCommon.Global.CorpCode,dicCodeList, out backBool);
                if (!listGoodsResult)
                {
                    MessageBox.Show("服务器同步数据出错！", "提示");
                    return;
                }
            }
        }

        /// <summary>
        ///  获取jxc_goodInfo商品实体
        /// </summary>
        /// <param name="draneNixBase"></param>
        /// <returns></returns>
        private JXC_Good_BaseInfo GetGoodByYunModel(DraneNixBase draneNixBase)
        {
            // Returns the local product for a cloud entry, creating it when needed. An existing
            // row that matches on name or product name, factory, factory address and approval
            // number is reused, taking the first row ordered by GoodCode. Otherwise a new product
            // is filled from the cloud fields, validated against the current grid row, given a new
            // code and saved. null means the import failed or was refused, and the caller shows
            // its own message.
            JXC_Good_BaseInfo goodModel = new JXC_Good_BaseInfo();
            if (draneNixBase != null)
            {
                var listGoodDB = baseInfoBLL.GetList(string.Format(@" (GoodName = '{0}' or ProductName = '{1}') and Factory = '{2}' and FactoryAddr = '{3}' and ApvNo = '{4}'", EscapeSql(draneNixBase.GoodName), EscapeSql(draneNixBase.ProductName), EscapeSql(draneNixBase.FactoryName), EscapeSql(draneNixBase.FactoryAddress), EscapeSql(draneNixBase.ApprovalNo)), "GoodCode");
                if (listGoodDB != null && listGoodDB.Count > 0)
                {
                    // An existing product is returned as it is, with no validation, no new code
                    // and no upload.
                    goodModel = listGoodDB.First();
                }
                else
                {
                    decimal gradeRate = 1;
                    Evsatra.Busi.Entity.JXC_S_User updateUser = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo;
                    if (dicCodeList == null) dicCodeList = new Dictionary<string, string>();
                    // A blank cloud GoodName falls back to ProductName. A blank DoCode is built
                    // from GoodName through ConvertToPy.GetSpellStringLower.
                    goodModel.GoodName = string.IsNullOrEmpty(draneNixBase.GoodName) ? draneNixBase.ProductName : draneNixBase.GoodName;
                    goodModel.ProductName = draneNixBase.ProductName;
                    goodModel.DoCode = string.IsNullOrEmpty(draneNixBase.DoCode) ? ConvertToPy.GetSpellStringLower(draneNixBase.GoodName, true) : draneNixBase.DoCode;
                    goodModel.Category = draneNixBase.GoodCategory;
                    var typeValResult = 6;
                    // int.TryParse yields the parsed number, or 0 when GoodType is not an integer.
                    int.TryParse(draneNixBase.GoodType, out typeValResult);
                    goodModel.GoodType = typeValResult;
                    goodModel.DrugType = this.GetDrugTypeByName(draneNixBase.DrugType);

                    goodModel.DoesType = draneNixBase.DoesType;
                    goodModel.ApvNo = draneNixBase.ApprovalNo;
                    goodModel.ApvNoValidity = draneNixBase.ApvNoValidity;
                    goodModel.GoodBarCode = draneNixBase.GoodBarCode;
                    goodModel.GoodStdCode = draneNixBase.GoodStdCode;
                    goodModel.Style = draneNixBase.GoodStyle;
                    goodModel.Unit = draneNixBase.GoodUnit;

                    goodModel.RetailUnit = draneNixBase.RetailUnit;
                    goodModel.ConvertRate = draneNixBase.PackingQty;

                    goodModel.UseMonth = draneNixBase.UseMonth;
                    goodModel.IsImport = draneNixBase.IsImport;
                    goodModel.RegNo = draneNixBase.RegisterNo;
                    goodModel.PrdctionLcsNo = draneNixBase.PrdctionLcsNo;
                    goodModel.ApvNoValidity = draneNixBase.ApvNoValidity;
                    goodModel.RegMarks = draneNixBase.TradeMark;

                    goodModel.SpecialDrgType = this.GetSpecialDrgTypeByName(draneNixBase.SpecialDrgType);
                    goodModel.BType = draneNixBase.BType;
                    goodModel.MiType = draneNixBase.MiType;
                    goodModel.SubType = draneNixBase.SubType;
                    goodModel.RxType = draneNixBase.BusinessType;
                    goodModel.CuringWay = draneNixBase.CuringWay;
                    goodModel.StorageCdtion = GetStorageConditionByName(draneNixBase.StorageCdtion);
                    goodModel.Incompatibility = draneNixBase.Incompatibility;
                    goodModel.InPart = draneNixBase.MainBasis;
                    goodModel.Incompatibility = draneNixBase.Taboo;

                    goodModel.FactoryDoCode = ConvertToPy.GetSpellStringLower(draneNixBase.FactoryName, true);
                    goodModel.Factory = draneNixBase.FactoryName;
                    goodModel.FactoryAddr = draneNixBase.FactoryAddress;
                    goodModel.AddType = 0;
                    goodModel.ValidPeriodAccuracy = draneNixBase.ValidPeriodAccuracy;
                    goodModel.MftDateAccuracy = draneNixBase.MftDateAccuracy;
                    goodModel.StmType = false;

                    //弹出前选定的行数据
                    System.Windows.Forms.DataGridViewRow dgvRow = dgvGoodList.CurrentRow;
                    string errMsg = string.Empty;
                    // Validation reads the grid's current row, the same row confirm used to pick
                    // draneNixBase, so both describe the same product.
                    if (!DataValid(dgvRow, out errMsg))
                    {
                        CommonUtil.ShowWarning(errMsg);
                        return null;
                    }

                    //数据有效，插入商品
                    string retailUnit = draneNixBase.RetailUnit;
                    var values = dgvRow.Cells["Unit"].Value;
                    string unit = values == null ? string.Empty : values.ToString();
                    // A retail unit equal to the 请选择 placeholder becomes 1, and a placeholder in
                    // the grid's unit cell becomes an empty unit.
                    string minUnitString = "请选择" == retailUnit ? "1" : retailUnit;
                    unit = ("请选择" == unit) ? string.Empty : unit;
                    var ConValues = dgvRow.Cells["PackQty"].Value;
                    // A missing pack quantity becomes 0, although DataValid has already required
                    // at least 1.
                    string packQty = ConValues == null ? "0" : ConValues.ToString();
                    var barcodeVal = draneNixBase.GoodBarCode;
                    goodModel.GoodStdCode = draneNixBase.GoodStdCode;

                    //本地新增

                    goodModel.GoodCode = baseInfoBLL.GetMaxGoodCode(0);
                    goodModel.YunUPID = draneNixBase.YunUPID.ToString();
                    goodModel.IsFirstApvTable = false;

                    // The new code is recorded against the cloud id now, so the upload below
                    // includes it; a failed Add removes it again.
                    dicCodeList.Add(goodModel.GoodCode, draneNixBase.YunUPID.ToString());
                    
                    try
                    {
                        // GetMaxGoodCode reports failure through the code itself: -1 is a
                        // generation error and -2 means no codes are left. Both stop the import.
                        if (goodModel.GoodCode == "-1")
                        {
                            CommonUtil.ShowError("商品编码生成错误！");
                            return null;
                        }
                        else if (goodModel.GoodCode == "-2")
                        {
                            CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                            return null;
                        }
                        // Unit and pack quantity come from the grid row and override the cloud
                        // values copied above.
                        goodModel.Unit = unit;
                        goodModel.ConvertRate = Convert.ToInt32(packQty);
                        goodModel.CreateTime = CommonService.GetInstance().GetNow();
                        goodModel.EditTime = CommonService.GetInstance().GetNow();
                        goodModel.EditUserID = updateUser.ID;
                        goodModel.EditUserName = updateUser.UserName;
                        goodModel.GradeRate = gradeRate;
                        goodModel.IsFavourable = true;
                        // A trial company may hold at most 20 products with GoodType 0. At 20 or
                        // more the import stops, and setting DialogResult to Retry closes the
                        // modal dialog.
                        if (Evsatra.Common.SysCommon.Global.CorpStatus == (int)EnumUserCompany.CONPANYstatus_TryOut)
                        {
                            if (baseInfoBLL.GetCount("GoodType=0") >= 20)
                            {
                                Evsatra.Base.Utility.CommonUtil.ShowInformation(string.Format("导入失败，试用版只能添加20条商品！"));
                                this.DialogResult = System.Windows.Forms.DialogResult.Retry;
                                return null;
                            }
                        }
                        // New products are saved with state 1, and the first-approval record is
                        // added only after Add succeeds.
                        goodModel.State = 1;
                        if (baseInfoBLL.Add(goodModel))
                        {
                            AddToFirstApv(goodModel);
                        }
                        else
                        {
                            dicCodeList.Remove(goodModel.GoodCode);
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "从服务器导入商品出现异常", ex);
                        return null;
                    }
                    //开启子线程，将商品新增操作上传至云端
                    if (dicCodeList != null && dicCodeList.Count > 0)
                    {
                        BackgroundWorker codeDataSynchroniz = new BackgroundWorker();
                        codeDataSynchroniz.WorkerSupportsCancellation = true;
                        CheckForIllegalCrossThreadCalls = false;
                        codeDataSynchroniz.WorkerReportsProgress = true;
                        codeDataSynchroniz.DoWork += new DoWorkEventHandler(this.codeDataSynchroniz_DoWork);
                        codeDataSynchroniz.RunWorkerAsync(1);
                    }
                }
            }
            return goodModel;
            #endregion
        }
        #region 按钮事件

        /// <summary>
        /// 设置按钮可用性
        /// </summary>
        private void SetOperBtnEnable()
        {
            // 确定 is enabled only while the grid has rows.
            if (!(dgvGoodList.Rows.Count > 0))
            {
                this.btnSure.Enabled = false;
            }
            else
            {
                this.btnSure.Enabled = true;
            }
        }

        /// <summary>
        /// 加载本地数据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Switches to local mode. Clearing filter stops the caller's initial text from
            // overwriting the name box on later searches, and the edit button is hidden because it
            // only edits cloud entries.
            sourceFlag = 1;
            this.filter = "";
            this.btnEditServerGood.Visible = false;
            LoadListLocalData();
        }

        /// <summary>
        /// 加载云端数据
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Shows a wait dialog centred on this form while the synchronous cloud query runs,
            // then closes it. sourceFlag is set first, so paging and confirm then use
            // listYunGoods.
            WaitDialogForm fm1 = new WaitDialogForm("正在加载数据...", "提示", new System.Drawing.Size(200, 80), this) { StartPosition = FormStartPosition.CenterParent };
            sourceFlag = 2;
            this.btnEditServerGood.Visible = true;
            LoadListYunData();
            fm1.Close();
        }

        /// <summary>
        ///  选择
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing on an empty grid. The current row index is used directly as an
                // index into the list of the active source.
                if (dgvGoodList.RowCount > 0)
                {
                    System.Windows.Forms.DataGridViewCell dgvCurrentCell = dgvGoodList.CurrentCell;
                    if (sourceFlag == 1)
                    {
                        var good = listLocalGoods[dgvCurrentCell.RowIndex];
                        Model = good;
                        // Local choice: Model is the stored product, the local callback gets it
                        // and the cloud callback gets null.
                        if (actionLocalGoodInfo != null) actionLocalGoodInfo(good);
                        if (actionYunGoodInfo != null) actionYunGoodInfo(null);

                        this.DialogResult = DialogResult.OK;
                    }
                    else if (sourceFlag == 2)
                    {
                        var yunGood = listYunGoods[dgvCurrentCell.RowIndex];

                        // Cloud choice: the entry is matched or imported locally first. Only a
                        // non-null result reaches Model and the callbacks, with the cloud callback
                        // called first.
                        var good = GetGoodByYunModel(yunGood);

                        if (good != null)
                        {
                            Model = good;
                            if (actionYunGoodInfo != null) actionYunGoodInfo(yunGood);
                            if (actionLocalGoodInfo != null) actionLocalGoodInfo(good);

                        }
                        else
                        {
                            // On failure the dialog stays open so the user can adjust the row or
                            // pick another.
                            MessageBox.Show("从服务器导入数据失败！", "提示");
                            return;
                        }
                    }
                    // Setting DialogResult closes the modal dialog with OK.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "获取数据失败！", ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also reached by Escape, because btnCancel is the form's CancelButton.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            SetSelected(true);
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }

        /// <summary>
        /// 翻页功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the new page from the same source that filled the grid.
                if (sourceFlag == 1)
                {
                    LoadListLocalData();
                }
                else
                {
                    LoadListYunData();
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "翻页数据加载失败！", err, true);
            }
        }

        private void dgvGoodList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells carry index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string currentColumnName = dgvGoodList.Columns[e.ColumnIndex].Name;
            DataGridViewRow drv = this.dgvGoodList.Rows[e.RowIndex];
            object drVal = drv.Cells[e.ColumnIndex].EditedFormattedValue;
            // Flips the SelfSelect check from its edited, not yet committed value. Boolean text is
            // True or False, which is why the value is lower-cased before comparing.
            if (currentColumnName == "SelfSelect" && "true" == drVal.ToString().ToLower())
            {
                drv.Cells[e.ColumnIndex].Value = false;
            }
            else if (currentColumnName == "SelfSelect" && "false" == drVal.ToString().ToLower())
            {
                drv.Cells[e.ColumnIndex].Value = true;
            }
        }

        #endregion
        /// <summary>
        /// 数据源变动后更新数据显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Reruns the search for the current source when the grid's bound data changes.
                if (sourceFlag == 1)
                {
                    btnSearch_Click(null, null);
                }
                else
                {
                    btnSearchEx_Click(null, null);
                }
            }
            catch (Exception err)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "商品信息绑定失败！", err, true);
            }
        }

        private void dgvGoodList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        private void dgvGoodList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvGoodList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                var currentCell = dgvGoodList.CurrentCell;
                // Paints every row black and then only the current row red, so exactly one row is
                // highlighted.
                foreach (System.Windows.Forms.DataGridViewRow dr in this.dgvGoodList.Rows)
                {
                    dr.DefaultCellStyle.ForeColor = Color.Black;
                    if (currentCell != null && dr.Index == currentCell.RowIndex)
                    {
                        dr.DefaultCellStyle.ForeColor = Color.Red;
                    }

                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "", err);
            }
        }

        private void dgvGoodList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks carry row index -1 and are ignored; a double-click on a data
            // row acts like 确定.
            if (e.RowIndex < 0) return;
            btnSure_Click(null, null);
        }

        private void dgvGoodList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the row, column and raw value of a cell the grid could not format or parse, in
            // place of the grid's default error dialog.
            DataGridViewCell cell = dgvGoodList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            MessageBox.Show("行:" + e.RowIndex.ToString() + ",列:" + e.ColumnIndex.ToString() + " 的值(" + cell.Value + ")无效，请导入数据");
        }

        private void dgvGoodList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the current row.
            if (e.KeyCode == Keys.Return)
            {
                btnSure_Click(null, null);
            }
        }
        private void btnEditServerGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing applies only to cloud rows; in local mode the handler returns at once.
                if (sourceFlag != 2)
                {
                    return;
                }
                if (dgvGoodList.RowCount > 0)
                {
                    System.Windows.Forms.DataGridViewRow dgvRow = dgvGoodList.CurrentRow;
                    var selectModel = listYunGoods[dgvRow.Index];
                    // Opens the editor on the cloud entry at the current row. After OK the grid is
                    // rebuilt from listYunGoods without querying the server again.
                    var frm = new FrmEditServerGood(selectModel) { StartPosition = FormStartPosition.CenterParent };

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        BindDgvYunList();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "获取数据失败！", ex);
            }
        }

        /// <summary>
        /// Confirms the current row for the purchase line at PurListSelectModelIndex without
        /// closing, then moves to the next purchase line that still lacks a GoodCode or GoodName.
        /// </summary>
        private void btnSureAndNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoodList.RowCount > 0)
                {
                    System.Windows.Forms.DataGridViewCell dgvCurrentCell = dgvGoodList.CurrentCell;
                    if (sourceFlag == 1)
                    {
                        var good = listLocalGoods[dgvCurrentCell.RowIndex];
                        Model = good;
                        // The callback receives the purchase-line index together with the product,
                        // so the caller can fill that line.
                        if (ActGoodIndexBase != null) ActGoodIndexBase(PurListSelectModelIndex, good);
                    }
                    else if (sourceFlag == 2)
                    {
                        var yunGood = listYunGoods[dgvCurrentCell.RowIndex];

                        var good = GetGoodByYunModel(yunGood);

                        if (good != null)
                        {
                            Model = good;
                            if (ActGoodIndexBase != null) ActGoodIndexBase(PurListSelectModelIndex, good);
                        }
                        else
                        {
                            // A failed import still goes on to the next-line search below.
                            MessageBox.Show("从服务器导入数据失败！", "提示");
                        }
                    }
                    if (PrevPurchaseModelLists != null
                        && PrevPurchaseModelLists.Count > 0
                        && PrevPurchaseModelLists.Any(a => a != null&& (string.IsNullOrEmpty(a.GoodCode) || string.IsNullOrEmpty(a.GoodName))))
                    {
                        for (int index = 0; index < PrevPurchaseModelLists.Count; index++)
                        {
                            if (PrevPurchaseModelLists[index] != null && (string.IsNullOrEmpty(PrevPurchaseModelLists[index].GoodCode) || string.IsNullOrEmpty(PrevPurchaseModelLists[index].GoodName)))
                            {
                                PurListSelectModelIndex = index;
                                PrevPurchaseModel = PrevPurchaseModelLists[index];
                                BindPrevUIData();
                                // btnSearch_Click also switches back to local mode and clears
                                // filter before querying.
                                btnSearch_Click(null, null);
                                break;
                            }
                        }
                    }else
                    {
                        MessageBox.Show("已全部匹配！", "提示");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.QueryGood", "获取数据失败！", ex);
            }
        }
    }
}
