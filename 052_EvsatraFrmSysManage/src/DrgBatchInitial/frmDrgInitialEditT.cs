/*
 * A WinForms matching dialog that takes one local goods record (EntityGoodTemp), fills the editing
 * panel from it, downloads candidate catalogue entries by approval number, lets the user pick one
 * and saves the result as a new goods record. BindForm drives each record: it clears the grid,
 * loads the combo lists, copies the entity into the controls and, for drugs, calls
 * btnBAgainGet_Click. That handler runs BindListInfo on a BackgroundWorker, and
 * worker_RunWorkerCompleted binds the grid. Candidates arrive either as a delimited string parsed
 * by ResultHandle or as a list built from XML, and both paths drop duplicates and goods already
 * stored locally. btnMatch_Click saves, marks the temp row as handled, then either closes or asks
 * the parent list form for the next record and rebinds. isFirstBind, lastIndex and duplicateList
 * are shared across these handlers, so the order in which they are set and reset matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    public partial class frmDrgInitialEditT : Form
    {
        /// <summary>
        /// 本地药品信息，包括当前记录的基础信息和需要匹配药品的基础信息
        /// </summary>
        public JXC_Good_BaseInfoTempEx EntityGoodTemp
        {
            set { this._entitygoodtemp = value; }
            get { return this._entitygoodtemp; }
        }
        /// <summary>
        /// True while the parent list has further records. When false, the skip button is disabled,
        /// the last-record label is shown, and a successful match closes the form instead of
        /// loading the next record.
        /// </summary>
        public bool IsCanContinue
        {
            set { this._iscancontinue = value; }
            get { return this._iscancontinue; }
        }
        /// <summary>
        /// 返回有效记录总数
        /// </summary>
        public int ValidRowIndex
        {
            set
            {
                this._validrowindex = value;
            }
            get
            {
                return this._validrowindex;
            }
        }
        /// <summary>
        /// 父窗体
        /// </summary>
        public frmDrgInitialListT frmInitialList { get; set; }
        /// <summary>
        /// The record being matched. BindBaseInfo reads it into the controls, and btnMatch_Click
        /// writes the edited values back onto it before saving it.
        /// </summary>
        JXC_Good_BaseInfoTempEx _entitygoodtemp = new JXC_Good_BaseInfoTempEx();
        bool _iscancontinue = true;
        int _validrowindex = -1;
        /// <summary>
        /// Candidates from the latest download after filtering; BindDgvList turns each one into a
        /// grid row. BindListInfo and ResultHandle both replace it with a fresh list.
        /// </summary>
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        JXC_Good_BaseInfoService BllGood = new JXC_Good_BaseInfoService();

        /// <summary>
        /// Index of the grid row currently painted red, or -1 when there is none. SelectionChanged
        /// uses it to repaint the previous row black and to ignore a reselection of the same row.
        /// </summary>
        private int lastIndex = -1;

        /// <summary>
        /// Unit lists for the grid's Unit and MinUnit combo columns. BindUnit() loads them lazily
        /// whenever either list is empty.
        /// </summary>
        List<ComboBoxItem> listUnit = new List<ComboBoxItem>();
        List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();
        //查询下载数据是否是第一次调入roqDgvList
        bool isFirstBind = true;
        //存储重复数据，用于验证
        List<string> duplicateList = new List<string>();
        /// <summary>
        /// Raw web-service reply. BindListInfo writes it on the worker thread, and
        /// worker_RunWorkerCompleted reads it after the worker finishes.
        /// </summary>
        string strResult = string.Empty;
        /// <summary>
        /// Goods-type value of the record. It is set from the entity in BindBaseInfo and from the
        /// combo text when the type changes, and it is read by FrmControle and by the type check in
        /// btnMatch_Click.
        /// </summary>
        int GoodType = 0;
        public frmDrgInitialEditT()
        {
            // InitializeComponent runs after this line and assigns MaximizeBox again from the
            // designer settings.
            this.MaximizeBox = true;
            InitializeComponent();
        }

        private void frmDrgInitialEdit_Load(object sender, EventArgs e)
        {
            // Caps the maximised form at the primary screen's working area.
            this.MaximumSize = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            StyleSet.SetDataGridView(dgvExMatchList);

            // The price boxes show as many decimals as the global price precision setting.
            this.ntxtBSinglePrc.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
            this.ntxtRetailPrc.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
            // isFirstBind is still true from its initializer during this first bind, so the
            // goods-type change raised inside BindBaseInfo does not start a second download.
            // Clearing it afterwards lets later user changes of the type trigger a download.
            this.BindForm();
            isFirstBind = false;
        }

        /// <summary>
        /// Keeps only numeric characters (by Char.IsNumber), uppercase A and spaces, in their
        /// original order. Example: "Q1A 2b" yields "1A 2", and an empty string yields an empty
        /// string. BindForm uses it to turn the stored approval number into the search text.
        /// </summary>
        public string IsNumber(string str)
        {
            string item = string.Empty;
            //字符串逐个进行验证 
            for (int i = 0; i < str.Length; i++)
            {
                if (Char.IsNumber(str, i))
                {
                    item += str.Substring(i, 1);

                }
                else if (str.Substring(i, 1) == "A" || str.Substring(i, 1) == " ")
                {
                    item += str.Substring(i, 1);
                }

            }
            return item;
        }
        private void wsBind()
        {
            // Reloads the web-service settings for the AppForm section before each remote call
            // made while wjstate is "1".
            GoodInitialWebServiceSet.LoadDefaultSet("AppForm");
        }

        /// <summary>
        /// 窗体绑定
        /// </summary>
        private void BindForm()
        {
            try
            {
                //窗体初始化
                this.InitialFrm();

                //拆零按钮初始化
                this.RetailEdit();

                // The combo data sources must be set before BindBaseInfo assigns SelectedValue,
                // the SelectedValueEX_* properties and Text on them; otherwise those assignments
                // have no item to select.
                this.BindCmbList();
                this.BindBaseInfo();
                //根据商品类型获取药品信息并绑定
                if (EntityGoodTemp.GoodType == 0)//药品
                {
                    // Overrides the plain copy made at the end of BindBaseInfo with the filtered
                    // approval number, then downloads candidates immediately. Non-drug goods keep
                    // an empty grid.
                    this.txtBNApvNo.Text = IsNumber(this.txtBApvNo.Text);
                    this.btnBAgainGet_Click(null, null);
                }
                //设置只读颜色
                StyleSet.SetRdOnlyColor(this);
                // Runs last so the field locks and labels follow the GoodType that BindBaseInfo
                // has just set.
                FrmControle();
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the form stays open with whatever was bound so
                // far.
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "初始化商品信息失败！", ex);
            }
        }

        /// <summary>
        /// 绑定基本信息
        /// </summary>
        private void BindBaseInfo()
        {
            this.txtBGoodCode.Text = EntityGoodTemp.GoodCode;
            this.txtBBarCode.Text = EntityGoodTemp.GoodBarCode;
            // Setting the goods-type text raises cmbBGoodType_SelectedIndexChanged when the index
            // changes. That handler clears the grid and starts a download unless isFirstBind is
            // true.
            cmbBGoodType.Text = Global.GetGoodTypeName(EntityGoodTemp.GoodType);
            GoodType = EntityGoodTemp.GoodType;
            this.cmbBDrugType.SelectedValue = EntityGoodTemp.DrugType;
            this.txtBGoodName.Text = EntityGoodTemp.GoodName;
            this.txtBDoCode.Text = EntityGoodTemp.DoCode;
            this.cmbBDoesType.SelectedValueEX_Str = EntityGoodTemp.DoesType;
            this.txtBApvNo.Text = EntityGoodTemp.ApvNo;
            this.txtBDrgName.Text = EntityGoodTemp.ProductName;
            this.txtBFactory.Text = EntityGoodTemp.Factory;
            this.cmbBMainUnit.Text = EntityGoodTemp.Unit;
            this.txtBConvertRate.Value = EntityGoodTemp.ConvertRate;
            this.txtBCurrQty.Text = EntityGoodTemp.StkQty.ToString();
            this.txtBRetailQty.Text = EntityGoodTemp.RetailStkQty.ToString();

            this.txtBStyle.Text = EntityGoodTemp.Style;

            // The record's own style is kept in Tag. UpdateStyle composes a style from the
            // selected candidate only when this Tag is null or empty.
            this.txtBStyle.Tag = EntityGoodTemp.Style;

            this.chkBRetailSale.Checked = EntityGoodTemp.IsCanRetail;
            this.cmbBRetailUnit.Text = EntityGoodTemp.RetailUnit;
            this.lblBMainUnit.Text =  EntityGoodTemp.Unit;
            // Stored retail rates below the control's Minimum are raised to that Minimum before
            // assignment.
            this.txtBRetailRate.Value = EntityGoodTemp.RetailRate < this.txtBRetailRate.Minimum ? this.txtBRetailRate.Minimum : EntityGoodTemp.RetailRate;
            this.lblBSubUnit.Text = EntityGoodTemp.RetailUnit;
            this.ntxtRetailPrc.Value = EntityGoodTemp.RetailPrice;
            this.lblBRetailUnit.Text = "/" + EntityGoodTemp.RetailUnit;
            this.ntxtBSinglePrc.Value = EntityGoodTemp.SalePrice;
            this.txtBPeriod.Value = EntityGoodTemp.UseMonth;
            cmbBMdfAccuracy.SelectedValueEX_Int = EntityGoodTemp.MftDateAccuracy;
            cmbBPeriodAccuracy.SelectedValueEX_Int = EntityGoodTemp.ValidPeriodAccuracy;
            // Index 0 is the 购销 item (false) and index 1 the 代销 item (true), matching the order
            // built in BindCmbList.
            cmbBStmMode.SelectedIndex = 0;
            if (EntityGoodTemp.StmType)
            {
                cmbBStmMode.SelectedIndex = 1;
            }
            cmbBStorageCdtion.SelectedValueEX_Int = EntityGoodTemp.StorageCdtion;
            cmbBCuringWay.SelectedValueEX_Int = EntityGoodTemp.CuringWay;
            chkBImport.Checked = EntityGoodTemp.IsImport;
            chkBChnReadme.Checked = EntityGoodTemp.IsChinaReame;
            chkBFirstApvTable.Checked = EntityGoodTemp.IsFirstApvTable;

            // The search box starts with the full approval number. For drugs, BindForm then
            // replaces it with the filtered form.
            txtBNApvNo.Text = txtBApvNo.Text;

            // These are called directly because assigning Checked or Text above raises no event
            // when the value is unchanged, yet the retail price, labels and enable state still
            // have to be recomputed.
            this.chkBRetailSale_CheckedChanged(null, null);
            this.cmbBRetailUnit_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 根据不同的匹配条件获取药品信息列表，并绑定 
        /// </summary>
        private void BindListInfo(string ApvNo, string BarCode)
        {
            // Runs from worker_DoWork on a background thread, and on the UI thread from
            // ProcessCmdKey. It only fetches data; grid binding is left to
            // worker_RunWorkerCompleted.
            try
            {
                lblTips.Visible = false;
                // An empty approval number stops here with a warning. Nothing is fetched, and
                // ListGood and strResult keep their previous content.
                if (string.IsNullOrEmpty(ApvNo))
                {
                    CommonUtil.ShowWarning("批准文号不能为空，请重新获取！");
                    txtBNApvNo.Focus();
                }
                else
                {
                    if (GlobalConst.GetInstance().wjstate == "1")
                    {
                        wsBind();
                    }
                    string client = ConfigContent.GetClient("AppForm", "client");
                    if (GlobalConst.GetInstance().wjstate == "1")
                    {
                        // Remote path: the upper-cased approval number, four empty strings and the
                        // 1 and 50 pair are passed to downLoadMatchDrg. The reply string is parsed
                        // later by ResultHandle in the completion handler.
                        Object[] args = new Object[] { ApvNo.ToUpper(), 
                                                       String.Empty, 
                                                       String.Empty,
                                                       String.Empty, 
                                                       String.Empty ,
                                                       1 ,
                                                       50};
                        // If the call returns null, ToString throws, the catch below logs it, and
                        // strResult keeps its previous value.
                        strResult = WebServiceHelper.InvokeAllWebService("downLoadMatchDrg", args).ToString();
                    }
                    else
                    {
                        // Local path: the query goes through WebServiceSet.loadGoodInfo, and
                        // GetBzGoods turns the XML into candidates. Unlike the remote path,
                        // filtering happens here, so ListGood is ready when the worker ends.
                        object[] args = new object[] { 
                        ApvNo.ToUpper(),
                        String.Empty,String.Empty,String.Empty,          
                        String.Empty,String.Empty,String.Empty,1,50,""};
                        XmlDocument xmlDoc = WebServiceSet.loadGoodInfo(args);
                        List<JXC_B_MonCodeMap> ListMnCode = new List<JXC_B_MonCodeMap>();
                        List<JXC_Good_BaseInfoTemp> downList = WebServiceSet.GetBzGoods(xmlDoc, ref ListMnCode);
                        this.ListGood = new List<JXC_Good_BaseInfoTemp>();
                        ArrayList StdGoods; ArrayList ApvNoStyles;
                        // Loads every local goods record once per download to build the two
                        // exclusion lists.
                        GetSqlParas(out StdGoods, out ApvNoStyles);
                        for (int i = 0; i < downList.Count; i++)
                        {
                            JXC_Good_BaseInfoTemp item = downList[i];
                            // The duplicate key is ApvNo + Style + Unit + ConvertRate joined with
                            // no separator; for example "X1", "10mg", "Box" and 24 give
                            // "X110mgBox24".
                            StringBuilder drg = new StringBuilder();
                            drg.Append(item.ApvNo);
                            drg.Append(item.Style);
                            drg.Append(item.Unit);
                            drg.Append(item.ConvertRate);
                            if (!this.duplicateList.Contains(drg.ToString()))
                            {
                                // An item is kept only if its key is new in this download and it
                                // is not already stored locally. DataFrom "1" items are dropped
                                // when their GoodStdCode is in StdGoods, and DataFrom "0" items
                                // when GbCode + Style is in ApvNoStyles. Any other DataFrom value
                                // skips both checks.
                                if ((item.DataFrom != "1" || !StdGoods.Contains(item.GoodStdCode))
                                    && (item.DataFrom != "0" || !ApvNoStyles.Contains((item.GbCode + item.Style))))
                                {
                                    ListGood.Add(item);
                                    duplicateList.Add(drg.ToString());
                                }
                            }

                        }
                    }


                }

            }
            catch (Exception ex)
            {
                // Failures, including those from the remote call, are logged, and the completion
                // handler then works with whatever ListGood and strResult hold.
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "下载数据失败", ex);
            }
        }

        /// <summary>
        /// 处理流通返回的文件
        /// </summary>
        /// <param name="strResult"></param>
        private void ResultHandle(string strResult)
        {
            try
            {
                // Rows are separated by the marker in the first Split and fields by the marker in
                // the second. Only rows with exactly 13 fields are used; any other row is skipped
                // without notice.
                ListGood = new List<JXC_Good_BaseInfoTemp>();
                string[] resultRow = Regex.Split(strResult, "；；；");
                ArrayList StdGoods; ArrayList ApvNoStyles;
                GetSqlParas(out StdGoods, out ApvNoStyles);
                for (int i = 0; i < resultRow.Length; i++)
                {
                    JXC_Good_BaseInfoTemp item = new JXC_Good_BaseInfoTemp();
                    string[] rowItem = Regex.Split(resultRow[i], "、、、");
                    if (rowItem.Length == 13)
                    {
                        // Field order: ID, bar code, product name, factory, approval number, dose
                        // type, style, unit, convert rate, min unit, GbCode, standard code,
                        // DataFrom.
                        int col = 0;
                        StringBuilder drg = new StringBuilder();
                        item.ID = rowItem[col++];// "ID";
                        item.GoodBarCode = rowItem[col++];//"GoodBarCode";
                        item.ProductName = rowItem[col++];// "ProductName";
                        item.Factory = rowItem[col++];// "Factory";
                        item.ApvNo = rowItem[col++];// "ApvNo";
                        //判断剂型字段是否有效，如果是，则添加至剂型库数据
                        string DoesType = rowItem[col++];// "DoesType";
                        // ValidAddDLib receives every dose type, empty ones included, before the
                        // fallback below is applied.
                        this.BllGood.ValidAddDLib(DoesType);
                        // An empty dose type or style falls back to the local record's current
                        // value, so the row shows that value instead of a blank.
                        item.DoesType = string.IsNullOrEmpty(DoesType) ? this.cmbBDoesType.SelectedValueEX_Str : DoesType;
                        string howStyle = rowItem[col++];// "Style";
                        item.Style = string.IsNullOrEmpty(howStyle) ? this.txtBStyle.Text : howStyle;

                        //判断是否是药品，药品的规格要最后来拼接
                        this.BllGood.ValidAddCalc(rowItem[col], true);

                        // ValidAddCalc is called on the unit field (with true) before it is read,
                        // and on the min-unit field (with false); those calls do not advance col.
                        item.Unit = rowItem[col++];// "Unit";
                        // Empty text or a literal "null" in any case gives 0. Any other
                        // non-integer text throws, and the catch then abandons the whole reply
                        // without binding anything.
                        item.ConvertRate = string.IsNullOrEmpty(rowItem[col]) || rowItem[col].ToLower() == "null" ? 0 : Convert.ToInt32(rowItem[col]);// "ConvertRate";
                        col++;
                        //判断是否是药品，药品的规格要最后来拼接
                        this.BllGood.ValidAddCalc(rowItem[col], false);
                        item.MinUnit = rowItem[col++];//"MinUnit";
                        item.GbCode = rowItem[col++];// "GbCode";
                        item.GoodStdCode = rowItem[col++];// "GoodStdCode";
                        item.DataFrom = rowItem[col];// "DataFrom";
                        // DataFrom "0" rows get AddType 2; every other value gets AddType 1.
                        item.AddType = item.DataFrom == "0" ? 2 : 1;
                        //1为外部数据必须设置单位才能列入备选
                        if (item.AddType == 1)
                        {
                            // AddType 1 rows without a unit, or with a convert rate of 0 or less,
                            // are not offered at all.
                            if (item.ConvertRate <= 0 || string.IsNullOrEmpty(item.Unit)) continue;
                        }
                        drg.Append(item.ApvNo);
                        drg.Append(item.Style);
                        drg.Append(item.Unit);
                        drg.Append(item.ConvertRate);
                        if (!this.duplicateList.Contains(drg.ToString()))
                        {
                            if ((item.DataFrom != "1" || !StdGoods.Contains(item.GoodStdCode))
                                && (item.DataFrom != "0" || !ApvNoStyles.Contains((item.GbCode + item.Style))))
                            {
                                ListGood.Add(item);
                                duplicateList.Add(drg.ToString());
                            }
                        }
                    }
                }
                // isFirstBind is raised while rows are added so that SelectionChanged neither
                // recolours rows nor overwrites the search box during binding.
                isFirstBind = true;
                this.BindDgvList();
                isFirstBind = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "商品信息分析出错！", ex);
            }
        }

        /// <summary>
        /// 绑定药品列表
        /// </summary>
        private void BindDgvList()
        {
            // Appends rows without clearing; callers clear the grid first. IsFirst ensures that
            // only the first bar-code match is highlighted; with two candidates carrying the local
            // bar code, the second keeps the default colour.
            bool IsFirst = false;
            for (int i = 0; i < this.ListGood.Count; i++)
            {
                int rowindex = dgvExMatchList.Rows.Add(); //添加一行
                DataGridViewRow row = dgvExMatchList.Rows[rowindex];
                // Called for every row, but it only assigns the column data sources, loading the
                // unit lists when either is empty.
                this.BindUnit(rowindex);
                row.Cells["ID"].Value = this.ListGood[i].ID;
                row.Cells["BarCode"].Value = this.ListGood[i].GoodBarCode;
                row.Cells["ProductName"].Value = this.ListGood[i].ProductName;
                row.Cells["Factory"].Value = this.ListGood[i].Factory;
                row.Cells["ApvNo"].Value = this.ListGood[i].ApvNo;
                row.Cells["DoesType"].Value = string.IsNullOrEmpty(this.ListGood[i].DoesType) ? "" : this.ListGood[i].DoesType;
                row.Cells["Style"].Value = this.ListGood[i].Style;
                // Convert rates below 1 appear as 0 in the hidden PackQty column.
                row.Cells["PackQty"].Value = this.ListGood[i].ConvertRate < 1 ? 0 : this.ListGood[i].ConvertRate;
                row.Cells["GbCode"].Value = this.ListGood[i].GbCode;
                row.Cells["DataFrom"].Value = this.ListGood[i].DataFrom;


                // Must run after the row exists. It locks or unlocks the unit cells according to
                // DataFrom and sets their initial values.
                ColumnEdit(this.ListGood[i].DataFrom, rowindex, this.ListGood[i].Unit, this.ListGood[i].MinUnit);
                row.Cells["GoodStdCode"].Value = this.ListGood[i].GoodStdCode;
                //匹配相同时将行变成红色字体
                if (this.ListGood[i].GoodBarCode == txtBBarCode.Text && !IsFirst)
                {
                    IsFirst = true;
                    this.dgvExMatchList.Rows[rowindex].DefaultCellStyle.ForeColor = Color.Red;
                    row.Cells[0].Selected = true;
                    lastIndex = rowindex;
                }

            }
            //下载的列表中无法找到信息
            if (this.dgvExMatchList.Rows.Count > 0 && !IsFirst)
            {
                // Without a bar-code match, the first row is painted red and selected, and
                // lastIndex points at it.
                DataGridViewRow row = this.dgvExMatchList.Rows[0];
                this.dgvExMatchList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                row.Cells[0].Selected = true;
                lastIndex = 0;
            }
        }

        /// <summary>
        /// 控件列表数据绑定
        /// </summary>
        public void BindCmbList()
        {
            try
            {
                // condition is reused later for the dose-type lookup; its first key is fixed here,
                // and its value is set just before that call.
                ComboBoxItemService comboBoxItemService = new ComboBoxItemService();

                string[][] condition = new string[][]{new string[2]};
                condition[0][0] = "DataType";

                this.cmbBPeriodAccuracy.DataSource = comboBoxItemService.GetPeriodAccuracy(0);
                this.cmbBPeriodAccuracy.ValueMember = "Value";
                this.cmbBPeriodAccuracy.DisplayMember = "Text";
                this.cmbBMdfAccuracy.DataSource = comboBoxItemService.GetMdfAccuracy(0);
                this.cmbBMdfAccuracy.ValueMember = "Value";
                this.cmbBMdfAccuracy.DisplayMember = "Text";

                this.cmbBDrugType.DataSource = comboBoxItemService.GetGoodsTypeList(0);
                this.cmbBDrugType.DisplayMember = "Text";
                this.cmbBDrugType.ValueMember = "Value";

                List<ComboBoxItem> cmbList = new List<ComboBoxItem>();
                this.cmbBStorageCdtion.DataSource = comboBoxItemService.GetStorageCondition(0);
                this.cmbBStorageCdtion.DisplayMember = "Text";
                this.cmbBStorageCdtion.ValueMember = "Value";

                cmbList = new List<ComboBoxItem>();
                // Curing-way values are -1 for the 请选择 item, then 1, 2 and 0 in display order.
                // BindBaseInfo selects by these values.
                cmbList.Add(new ComboBoxItem { Value = -1, Text = "请选择" });
                cmbList.Add(new ComboBoxItem { Value = 1, Text = "巡查养护" });
                cmbList.Add(new ComboBoxItem { Value = 2, Text = "重点养护" });
                cmbList.Add(new ComboBoxItem { Value = 0, Text = "无" });
                this.cmbBCuringWay.DataSource = cmbList;
                this.cmbBCuringWay.DisplayMember = "Text";
                this.cmbBCuringWay.ValueMember = "Value";

                cmbList = new List<ComboBoxItem>();
                // Settlement modes map to the bool StmType: index 0 is false and index 1 is true.
                cmbList.Add(new ComboBoxItem { Value = false, Text = "购销" });
                cmbList.Add(new ComboBoxItem { Value = true, Text = "代销" });
                this.cmbBStmMode.DataSource = cmbList;
                this.cmbBStmMode.DisplayMember = "Text";
                this.cmbBStmMode.ValueMember = "Value";

                // Pack units (IsPackUnit 1) for the main-unit combo. If the record's unit is not
                // in the list, it is appended so that cmbBMainUnit.Text can show it. An empty unit
                // skips the search and adds nothing.
                List<ComboBoxItem> unitCmbList = comboBoxItemService.GetUnitList(0, new string[][] { new string[] { "IsPackUnit", "1" } });
                bool IsExists = false;
                if (this.EntityGoodTemp != null && !string.IsNullOrEmpty(EntityGoodTemp.Unit))
                {
                    for (int i = 0; i < unitCmbList.Count; i++)
                    {
                        ComboBoxItem c = unitCmbList[i];
                        if (c.Text.ToString() == EntityGoodTemp.Unit)
                        {
                            IsExists = true;
                            break;
                        }
                    }
                }
                else
                {
                    IsExists = true;
                }
                if (!IsExists)
                {
                    unitCmbList.Add(new ComboBoxItem()
                    {
                        Value = EntityGoodTemp.Unit,
                        Text = EntityGoodTemp.Unit
                    });
                }
                this.cmbBMainUnit.DataSource = unitCmbList;
                this.cmbBMainUnit.DisplayMember = "Text";
                this.cmbBMainUnit.ValueMember = "Value";

                // The same rule applies to retail units, using IsPackUnit 0 and the record's
                // RetailUnit.
                List<ComboBoxItem> minUnitCmbList = comboBoxItemService.GetUnitList(0, new string[][] { new string[] { "IsPackUnit", "0" } });
                IsExists = false;
                if (this.EntityGoodTemp != null && !string.IsNullOrEmpty(EntityGoodTemp.RetailUnit))
                {
                    for (int i = 0; i < minUnitCmbList.Count; i++)
                    {
                        ComboBoxItem c = minUnitCmbList[i];
                        if (c.Text.ToString() == EntityGoodTemp.RetailUnit)
                        {
                            IsExists = true;
                            break;
                        }
                    }
                }
                else
                {
                    IsExists = true;
                }
                if (!IsExists)
                {
                    minUnitCmbList.Add(new ComboBoxItem()
                    {
                        Value = EntityGoodTemp.RetailUnit,
                        Text = EntityGoodTemp.RetailUnit
                    });
                }
                this.cmbBRetailUnit.DataSource = minUnitCmbList;
                this.cmbBRetailUnit.DisplayMember = "Text";
                this.cmbBRetailUnit.ValueMember = "Value";

                condition[0][1] = "DoesType";
                try
                {
                    List<ComboBoxItem> DoseTypeCmbList = comboBoxItemService.GetKeyList(0, condition);
                    IsExists = false;
                    // Unlike the unit lists, this has no else branch, so an empty or null DoesType
                    // is also appended as an item.
                    if (this.EntityGoodTemp != null && !string.IsNullOrEmpty(EntityGoodTemp.DoesType))
                    {
                        for (int i = 0; i < DoseTypeCmbList.Count; i++)
                        {
                            ComboBoxItem c = DoseTypeCmbList[i];
                            if (c.Text.ToString() == EntityGoodTemp.DoesType)
                            {
                                IsExists = true;
                                break;
                            }
                        }
                    }
                    if (!IsExists)
                    {
                        DoseTypeCmbList.Add(new ComboBoxItem()
                        {
                            Value = EntityGoodTemp.DoesType,
                            Text = EntityGoodTemp.DoesType
                        });
                    }
                    this.cmbBDoesType.DataSource = DoseTypeCmbList;
                    this.cmbBDoesType.DisplayMember = "Text";
                    this.cmbBDoesType.ValueMember = "Value";
                }
                catch (Exception ex)
                {
                    // A dose-type failure is logged separately so that the combos bound above keep
                    // their data.
                    ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "剂型信息获取失败", ex, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "下拉列表列绑定失败", ex, false);
            }
        }

        /// <summary>
        /// 食品、非药品专用，主单位拆零单位
        /// </summary>
        private void BindUnit()
        {
            try
            {
                // Fills listUnit from GetUnitList with 1 and listRetailUnit with 0. On failure the
                // exception is logged and any list not yet reassigned keeps its previous content.
                ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
                string[][] condition = new string[][] { new string[2] };
                condition[0][0] = "IsPackUnit";
                condition[0][1] = "1";
                listUnit = comboBoxItemService.GetUnitList(0, 1, null);
                condition[0][1] = "0";
                listRetailUnit = comboBoxItemService.GetUnitList(0, 0, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "单位获取失败！", ex, false);
            }
        }

        /// <summary>
        /// 主单位拆零单位绑定
        /// </summary>
        /// <param name="RowIndex"></param>
        private void BindUnit(int RowIndex)
        {
            try
            {
                //没有主单位信息，则重新
                if (listUnit.Count < 1 || listRetailUnit.Count < 1)
                {
                    BindUnit();
                }
                //主单位
                if (listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)dgvExMatchList.Columns["Unit"];
                    cbc.DataSource = listUnit;
                    cbc.ValueMember = "Text";
                    cbc.DisplayMember = "Text";

                }
                //拆零单位
                if (listRetailUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)dgvExMatchList.Columns["MinUnit"];
                    cbc.DataSource = listRetailUnit;
                    cbc.ValueMember = "Text";
                    cbc.DisplayMember = "Text";

                }



            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "主单位和拆零单位绑定失败！", ex, false);
            }
        }


        private void btnMatchNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Also reached after a successful save in btnMatch_Click, to advance to the next
                // record.
                MatchNextRecord();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "下条记录加载失败！", ex);
            }

        }

        /// <summary>
        /// 匹配单位至医稀药品
        /// </summary>
        /// <param name="dgvRow"></param>
        private void DataMatch(DataGridViewRow dgvRow)
        {
            // Copies a grid row's candidate into EntityGoodTemp. Empty bar-code and
            // approval-number cells fall back to the local text boxes, and a PackQty that is null
            // or empty text becomes 0.
            string BarCode = dgvRow.Cells["BarCode"].Value.ToString();
            EntityGoodTemp.GoodBarCode = string.IsNullOrEmpty(BarCode) ? txtBBarCode.Text : BarCode;
            EntityGoodTemp.ProductName = dgvRow.Cells["ProductName"].Value.ToString();
            EntityGoodTemp.Factory = dgvRow.Cells["Factory"].Value.ToString();
            EntityGoodTemp.FactoryDoCode = Evsatra.Base.Utility.ConvertToPy.GetSpellStringLower(EntityGoodTemp.Factory, true);
            string ApvNo = dgvRow.Cells["ApvNo"].Value.ToString();
            EntityGoodTemp.ApvNo = string.IsNullOrEmpty(ApvNo) ? txtBNApvNo.Text : ApvNo;
            EntityGoodTemp.DoesType = dgvRow.Cells["DoesType"].Value.ToString();
            EntityGoodTemp.Style = dgvRow.Cells["Style"].Value.ToString();
            EntityGoodTemp.Unit = dgvRow.Cells["Unit"].Value.ToString();
            object obj = dgvRow.Cells["PackQty"].Value;
            EntityGoodTemp.ConvertRate = obj == null || string.IsNullOrEmpty(obj.ToString()) ? 0 : Convert.ToInt32(obj);
            EntityGoodTemp.MinUnit = dgvRow.Cells["MinUnit"].Value.ToString();
            EntityGoodTemp.GoodStdCode = dgvRow.Cells["GoodStdCode"].Value.ToString();
        }

        /// <summary> 
        /// 初始化药品匹配窗体
        /// </summary>
        private void InitialFrm()
        {
            // Clears the previous candidates before a new record is bound.
            this.ClearDgvList();
            lblTips.Visible = false;
            // The grid as a whole is made editable but every column read-only, so only the cells
            // that ColumnEdit unlocks (DataFrom "0" rows) can be edited.
            this.dgvExMatchList.ReadOnly = false;
            for (int i = 0; i < this.dgvExMatchList.Columns.Count; i++)
            {
                string c = dgvExMatchList.Columns[i].Name;
                this.dgvExMatchList.Columns[i].ReadOnly = true;
            }
            // On the last record, the skip button is disabled and the flag is shown from the
            // start.
            if (!IsCanContinue)
            {
                this.btnBNextRecord.Enabled = false;
                this.lblBLastFlag.Visible = true;
            }
            pcB.Visible = false;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Enter moves focus to the re-fetch button and fetches synchronously for the
                // current search text; the grid is not rebound here. Every key, Enter included,
                // returns false.
                if (keyData == Keys.Return)
                {
                    this.btnBAgainGet.Select();
                    BindListInfo(this.txtBNApvNo.Text, this.txtBBarCode.Text);
                    return false;
                }
            }
            catch
            { }

            return false;
        }
        /// <summary>
        /// 单位选择事件
        /// </summary>
        /// <param name="DataFrom"></param>
        /// <param name="RowIndex"></param>
        private void ColumnEdit(string DataFrom, int RowIndex, string strUnit, string strMinUnit)
        {
            // Row indexes outside the grid are ignored.
            if (RowIndex < 0 || RowIndex > this.dgvExMatchList.Rows.Count - 1) return;
            DataGridViewRow dgvRow = this.dgvExMatchList.Rows[RowIndex];
            DataGridViewComboBoxCell unit = dgvRow.Cells["Unit"] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell minUnit = dgvRow.Cells["MinUnit"] as DataGridViewComboBoxCell;

            // DataFrom "1" rows keep unit, pack quantity and min unit fixed on white. DataFrom "0"
            // rows unlock them and mark them with Global.CellEditColor. Any other value changes
            // nothing.
            if (DataFrom == "1")
            {
                dgvRow.Cells["Unit"].ReadOnly = true;
                dgvRow.Cells["PackQty"].ReadOnly = true;
                dgvRow.Cells["MinUnit"].ReadOnly = true;
                dgvRow.Cells["Unit"].Style.BackColor = Color.White;
                dgvRow.Cells["PackQty"].Style.BackColor = Color.White;
                dgvRow.Cells["MinUnit"].Style.BackColor = Color.White;
            }
            else if (DataFrom == "0")
            {
                dgvRow.Cells["Unit"].ReadOnly = false;
                dgvRow.Cells["PackQty"].ReadOnly = false;
                dgvRow.Cells["MinUnit"].ReadOnly = false;
                dgvRow.Cells["Unit"].Style.BackColor = Global.CellEditColor;
                dgvRow.Cells["PackQty"].Style.BackColor = Global.CellEditColor;
                dgvRow.Cells["MinUnit"].Style.BackColor = Global.CellEditColor;
            }
            if (DataFrom == "0" || DataFrom == "1")
            {
                // If either cell lacks a data source, the columns are rebound first. Values are
                // set only when both cells then have one, and an empty unit shows the 请选择 text.
                if (unit.DataSource == null || minUnit.DataSource == null)
                {
                    this.BindUnit(RowIndex);
                }
                if (unit.DataSource != null && minUnit.DataSource != null)
                {

                    unit.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit;
                    minUnit.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit;

                }

            }
        }

        private void ClearDgvList()
        {
            // Removes rows from the last one backwards until none remain.
            while (this.dgvExMatchList.Rows.Count > 0)
            {
                this.dgvExMatchList.Rows.RemoveAt(this.dgvExMatchList.Rows.Count - 1);
            }
            this.dgvExMatchList.Refresh();
        }

        private void ControlEnable()
        {
            // Ties both action buttons and the last-record flag to IsCanContinue.
            this.btnBMatch.Enabled = this.IsCanContinue;
            this.btnBNextRecord.Enabled = this.IsCanContinue;
            this.lblBLastFlag.Visible = !this.IsCanContinue;
        }

        private void SetOperBtnEnable()
        {
            // Both buttons are enabled first. Matching is then disabled for drugs with no
            // candidates, and skipping is disabled when there is no next record.
            this.btnBNextRecord.Enabled = true;
            this.btnBMatch.Enabled = true;
            if (this.dgvExMatchList.Rows.Count <= 0 && this.cmbBGoodType.Text == "药品")
            {
                this.btnBMatch.Enabled = false;
            }
            if (!this.IsCanContinue)
            {
                this.btnBNextRecord.Enabled = false;
                this.lblBLastFlag.Visible = true;
            }


        }


        /// <summary>
        /// 处理文号、院内文号等不能修改的情况
        /// </summary>
        private void FrmControle()
        {
            // Drugs (GoodType 0) keep dose type, approval number, product name and factory locked;
            // for them, btnMatch_Click takes product name, factory and approval number from the
            // selected grid row. Any other type unlocks these fields.
            this.cmbBDoesType.Enabled = false;
            this.txtBApvNo.ReadOnly = true;
            this.txtBDrgName.ReadOnly = true;
            this.txtBFactory.ReadOnly = true;
            if (GoodType != 0)
            {
                this.cmbBDoesType.Enabled = true;
                this.txtBApvNo.ReadOnly = false;
                this.txtBDrgName.ReadOnly = false;
                this.txtBFactory.ReadOnly = false;
            }

            // Type 1 relabels the style and approval fields and locks dose type again.
            if (GoodType == 1)
            {
                this.cmbBDoesType.Enabled = false;
                lblBStyle.Text = "规格型号";
                lblBApvNo.Text = "注册证号";
            }
            else
            {
                lblBStyle.Text = "包装规格";
                lblBApvNo.Text = "批准文号";
            }
        }


        /// <summary>
        /// 关闭窗体提示
        /// </summary>
        /// <returns></returns>
        private bool PopTip()
        {
            // Returns true when no reminder is due, when the tip dialog is already open, or on any
            // error. Otherwise it marks the dialog as open, shows it modally and returns false;
            // the caller passes the negation of this result to LogError.
            try
            {
                if (WebServiceHelper.IsRemind)
                {
                    if (frmWSTip.IsOpen)
                    {
                        return true;
                    }
                    else
                    {
                        frmWSTip frmTip = new frmWSTip();
                        frmWSTip.IsOpen = true;
                        frmTip.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// 判断记录是否重复
        /// </summary>
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate, out string ErrorMsg)
        {
            // Rebuilds duplicateList from the grid, skipping the current row, and reports whether
            // the given ApvNo + Style + Unit + ConvertRate key already appears there. ErrorMsg is
            // set when it does.
            ErrorMsg = string.Empty;

            StringBuilder drg = new StringBuilder();
            drg.Append(ApvNo);
            drg.Append(Style);
            drg.Append(Unit);
            drg.Append(ConvertRate);

            this.RefreshDupArray();
            if (this.duplicateList.Contains(drg.ToString()))
            {
                ErrorMsg = "数据重复，请重新设置！";
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 刷新重复数据集合
        /// </summary>
        private void RefreshDupArray()
        {
            try
            {
                // The list is replaced, so keys from the last download are dropped. The current
                // row is left out so it is not compared against itself.
                this.duplicateList = new List<string>();
                for (int i = 0; i < this.dgvExMatchList.Rows.Count; i++)
                {
                    if (i == this.dgvExMatchList.CurrentCell.RowIndex) continue;
                    DataGridViewRow row = this.dgvExMatchList.Rows[i];
                    string DataFrom = row.Cells["DataFrom"].Value.ToString();
                    string ConvertRate = row.Cells["PackQty"].Value.ToString();
                    string Unit = row.Cells["Unit"].Value.ToString();
                    // PackQty is compared as text, not as a number: "0" is skipped, while "1",
                    // "24" and "9" pass. Rows whose unit is empty or the 请选择 text are also
                    // skipped.
                    if (!string.IsNullOrEmpty(ConvertRate) && string.Compare(ConvertRate, "1") >= 0
                        && !string.IsNullOrEmpty(Unit) && Unit != "请选择")
                    {
                        string ApvNo = row.Cells["ApvNo"].Value.ToString();
                        string Style = row.Cells["Style"].Value.ToString();
                        StringBuilder drg = new StringBuilder();
                        drg.Append(ApvNo);
                        drg.Append(Style);
                        drg.Append(Unit);
                        drg.Append(ConvertRate);
                        this.duplicateList.Add(drg.ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "收集数据信息失败！", ex, false);
            }
        }


        /// <summary>
        /// 获取SQL集
        /// </summary>
        /// <param name="StdGoods"></param>
        /// <param name="GbCodeStyle"></param>
        private void GetSqlParas(out ArrayList StdGoods, out ArrayList GbCodeStyle)
        {
            try
            {
                // Both lists are built from all local goods. StdGoods holds each distinct
                // non-empty GoodStdCode, and GbCodeStyle holds the trimmed GbCode + Style of goods
                // where both values are set.
                JXC_Good_BaseInfoService good = new JXC_Good_BaseInfoService();
                List<JXC_Good_BaseInfo> goodList = good.GetList(null, null);
                StdGoods = new ArrayList();
                GbCodeStyle = new ArrayList();
                for (int i = 0; i < goodList.Count; i++)
                {
                    string stdgc = (goodList[i].GbCode + goodList[i].Style);
                    if (!StdGoods.Contains(goodList[i].GoodStdCode) && !string.IsNullOrEmpty(goodList[i].GoodStdCode))
                    {
                        StdGoods.Add(goodList[i].GoodStdCode);
                    }
                    if (!string.IsNullOrEmpty(goodList[i].Style) && !string.IsNullOrEmpty(goodList[i].GbCode) && !GbCodeStyle.Contains(stdgc))
                    {
                        GbCodeStyle.Add((goodList[i].GbCode + goodList[i].Style).Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure both lists are empty, so candidates are filtered only by their
                // duplicate key.
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "商品信息获取失败！", ex, true);
                StdGoods = new ArrayList();
                GbCodeStyle = new ArrayList();
            }
        }


        #region 界面设置
        /// <summary>
        /// 获取拆零项输入状态
        /// </summary>
        private void RetailEdit()
        {
            // Both retail inputs start disabled and stay disabled while retail sale is unchecked.
            this.cmbBRetailUnit.Enabled = false;
            this.txtBRetailRate.Enabled = false;
            //允许拆零销售
            if (this.chkBRetailSale.Checked && this.EntityGoodTemp.RetailStkQty != 0)
            {
                // When retail stock already exists, a unit or rate the record already has stays
                // locked; only a missing unit, or a rate of 0 or less, can be entered.
                if (string.IsNullOrEmpty(this.EntityGoodTemp.RetailUnit))
                {
                    this.cmbBRetailUnit.Enabled = true;
                }
                if (!(this.EntityGoodTemp.RetailRate > 0))
                {
                    this.txtBRetailRate.Enabled = true;
                }
            }
            else if (this.chkBRetailSale.Checked && this.EntityGoodTemp.RetailStkQty == 0)
            {
                // Without retail stock, both fields are open for editing.
                this.cmbBRetailUnit.Enabled = true;
                this.txtBRetailRate.Enabled = true;
            }
        }
        private void btnMatch_Click(object sender, EventArgs e)
        {
            try
             {
                 #region 判断

                 //没有选择药品，则不符合
                 int GoodType = Global.GetGoodTypeValue(this.cmbBGoodType.Text);

                 // Types 1 and 9 may be saved without a pack unit or pack quantity; every other
                 // type needs both.
                 if (GoodType != 1 && GoodType != 9 && string.IsNullOrEmpty(this.cmbBMainUnit.Text))
                 {
                     CommonUtil.ShowWarning("请选择包装单位");
                     return;

                 }
                 if (GoodType != 1 && GoodType != 9 && this.txtBConvertRate.Value <= 0)
                 {
                     CommonUtil.ShowWarning("包装数量必须大于0！");
                     return;

                 }
                 if (chkBRetailSale.Checked)
                 {
                     if (string.IsNullOrEmpty(this.cmbBRetailUnit.Text))
                     {
                         CommonUtil.ShowWarning("请选择拆零单位");
                         return;
                     }
                     // A retail rate of exactly 2 passes; only values below 2 are rejected.
                     if (this.txtBRetailRate.Value < 2)
                     {
                         CommonUtil.ShowWarning("请输入拆零比例(>2)");
                         return;
                     }
                 }

                 #endregion 判断
                 JXC_Good_BaseInfoService service = new JXC_Good_BaseInfoService();
                 JXC_Good_BaseInfo entity = new JXC_Good_BaseInfo();
                 // entity is pointed at EntityGoodTemp. The fields written below go onto that
                 // object, which is what service.Add receives.
                 entity = EntityGoodTemp;
                 //药品存为基础数据
                 if (this.cmbBGoodType.Text == "药品")
                 {
                     // Drugs need a selected candidate. Its name, factory, approval number and
                     // style are copied, and its ID is stored as the standard code.
                     if (this.dgvExMatchList.Rows.Count == 0 || this.dgvExMatchList.CurrentRow == null)
                     {
                         CommonUtil.ShowInformation("没有可匹配的药品信息，不能完成初始化！");
                         return;
                     }
                     entity.ProductName = this.dgvExMatchList.CurrentRow.Cells["ProductName"].Value.ToString();
                     entity.Factory = this.dgvExMatchList.CurrentRow.Cells["Factory"].Value.ToString();
                     entity.FactoryDoCode = Evsatra.Base.Utility.ConvertToPy.GetSpellStringLower(entity.Factory, true);
                     entity.ApvNo = this.dgvExMatchList.CurrentRow.Cells["ApvNo"].Value.ToString();
                     entity.BaseStyle = this.dgvExMatchList.CurrentRow.Cells["Style"].Value.ToString();
                     entity.GoodStdCode = this.dgvExMatchList.CurrentRow.Cells["ID"].Value.ToString();
                 }

                 // AddType becomes 1 for drugs (type 0) and 0 otherwise, replacing any value the
                 // record had.
                 entity.AddType = GoodType == 0 ? 1 : 0;
                 entity.GoodBarCode = this.txtBBarCode.Text.Trim();
                 // This checks the GoodType field, set on load or on type change, not the local
                 // value computed above.
                 if (this.GoodType == -1)
                 {
                     CommonUtil.ShowWarning("请选择商品类型！");
                     return;
                 }
                 entity.GoodType = GoodType;
                 int DrugType = -1;
                 // Selecting the first drug-type item stores -1.
                 if (this.cmbBDrugType.SelectedIndex != 0)
                 {
                     DrugType = Convert.ToInt32(this.cmbBDrugType.SelectedValueEX_Int);
                 }
                 entity.DrugType = DrugType;//药品分类
                 entity.GoodName = this.txtBGoodName.Text.Trim();
                 entity.DoCode = this.txtBDoCode.Text.Trim();
                 entity.DoesType = this.cmbBDoesType.SelectedValueEX_Str.Trim();
                 entity.Style = this.txtBStyle.Text.Trim();
                 entity.Unit = this.cmbBMainUnit.Text;
                 entity.ConvertRate = Convert.ToInt32(this.txtBConvertRate.Value);
                 // Stock quantities are parsed from the read-only boxes. Non-integer text throws,
                 // the catch logs it, and nothing is saved.
                 entity.StkQty = Convert.ToInt32(this.txtBCurrQty.Text);
                 entity.RetailStkQty = Convert.ToInt32(this.txtBRetailQty.Text);
                 entity.RetailUnit = this.cmbBRetailUnit.Text;
                 entity.IsCanRetail = this.chkBRetailSale.Checked;
                 entity.RetailRate = Convert.ToInt32(this.txtBRetailRate.Value);
                 entity.RetailPrice = this.ntxtRetailPrc.Value;
                 entity.SalePrice = this.ntxtBSinglePrc.Value;
                 entity.UseMonth = Convert.ToInt32(this.txtBPeriod.Value);
                 entity.MftDateAccuracy = this.cmbBMdfAccuracy.SelectedValueEX_Int;
                 entity.ValidPeriodAccuracy = this.cmbBPeriodAccuracy.SelectedValueEX_Int;
                 entity.StmType = this.cmbBStmMode.SelectedIndex == 0 ? false : true;
                 entity.StorageCdtion = this.cmbBStorageCdtion.SelectedValueEX_Int;
                 entity.CuringWay = this.cmbBCuringWay.SelectedValueEX_Int;
                 entity.IsImport = this.chkBImport.Checked;
                 entity.IsChinaReame = this.chkBChnReadme.Checked;
                 entity.IsFirstApvTable = this.chkBFirstApvTable.Checked;
                 // The new goods code is whatever GetMaxGoodCode(0) returns, converted to int. The
                 // old code is kept so the temp row can be found afterwards.
                 int MaxGoodCode = Convert.ToInt32(service.GetMaxGoodCode(0));
                 string OldGoodCode = this.EntityGoodTemp.GoodCode; ;
                 this.EntityGoodTemp.GoodCode = MaxGoodCode.ToString();
                 if (service.Add(this.EntityGoodTemp))
                 {
                     CommonService comService = new CommonService();
                     // Single quotes are doubled because the old code is placed inside a quoted
                     // SQL literal in the filter text.
                     string safeGoodCode = (OldGoodCode ?? string.Empty).Replace("'", "''");

                     // The temp row receives the new code and HandleType "2" in two separate
                     // updates, and neither result is checked.
                     comService.UpdateFieldValue("jxc_good_baseinfotemp", "NewGoodCode", MaxGoodCode.ToString(), "GoodCode='" + safeGoodCode + "'");
                     comService.UpdateFieldValue("jxc_good_baseinfotemp", "HandleType", "2", "GoodCode='" + safeGoodCode + "'");
                     CommonUtil.ShowInformation("初始化成功！");

                     // After a save, the last record closes the form; otherwise the next record is
                     // loaded as if Skip had been pressed.
                     if (!this.IsCanContinue)
                     {
                         this.Close();
                     }
                     else
                     {
                         this.btnMatchNext_Click(null, null);
                     }
                 }
                 else
                 {
                     CommonUtil.ShowInformation("初始化失败！");
                 }
             }
             catch (Exception ex)
             {
                 ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "匹配出现异常！", ex);
             }
        }

        private void MatchNextRecord()
        {
            try
            {
                // With no next record, only the flag is shown. Otherwise the parent form's
                // BindNxtValues(false) is called, and the form is rebound with isFirstBind raised
                // so the type change does not start a download alongside BindForm's own.
                if (!this.IsCanContinue)
                {
                    this.lblBLastFlag.Visible = true;
                }
                else
                {
                    this.frmInitialList.BindNxtValues(false);
                    this.isFirstBind = true;
                    this.BindForm();
                    this.isFirstBind = false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "记录加载失败！", ex);
            }
        }

        private void btnBAgainGet_Click(object sender, EventArgs e)
        {


            // Shared by the button, BindForm and the goods-type handler. An empty search text only
            // produces a warning and hides the wait image.
            if (string.IsNullOrEmpty(txtBNApvNo.Text))
            {
                CommonUtil.ShowWarning("批准文号不能为空，请重新获取！");
                txtBNApvNo.Focus();
                this.pcB.Visible = false;
            }
            else
            {
                // Shows the wait image and disables the three buttons; worker_RunWorkerCompleted
                // enables them again.
                this.pcB.Visible = true;
                pcB.Image = pcB.InitialImage;
                this.btnBMatch.Enabled = false;
                this.btnBNextRecord.Enabled = false;
                this.btnBAgainGet.Enabled = false;
                lblTips.Visible = false;

                BackgroundWorker w = new BackgroundWorker();
                w.WorkerSupportsCancellation = true;
                //支持进度报告更新
                w.WorkerReportsProgress = true;
                w.DoWork += new DoWorkEventHandler(worker_DoWork);
                w.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                // The worker receives the search text and bar code as read on the UI thread at
                // this moment.
                w.RunWorkerAsync(new string[] { this.txtBNApvNo.Text, this.txtBBarCode.Text });
            }

        }

        private void btnBClose_Click(object sender, EventArgs e)
        {
            // btnBClose is also the form's CancelButton, so pressing Escape ends up here as well.
            this.Close();
            this.Dispose();
        }

        private void dgvExMatchList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // UpdateStyle runs on every selection that has a current row, even during binding.
                // Recolouring and search-text updates wait until isFirstBind is false.
                DataGridViewCell currentCell = dgvExMatchList.CurrentRow == null ? null : dgvExMatchList.CurrentRow.Cells[0];
                if (currentCell != null)
                {
                    this.UpdateStyle();
                }
                if (currentCell != null && !isFirstBind)
                {
                    int RowIndex = currentCell.RowIndex;
                    // Reselecting the highlighted row changes nothing.
                    if (RowIndex == lastIndex) return;
                    DataGridViewRow dgvRow = this.dgvExMatchList.Rows[RowIndex];
                    this.dgvExMatchList.Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    if (lastIndex >= 0 && lastIndex <= this.dgvExMatchList.Rows.Count - 1)
                    {
                        this.dgvExMatchList.Rows[lastIndex].DefaultCellStyle.ForeColor = Color.Black;
                    }
                    object ApvNo = dgvRow.Cells["ApvNo"].Value;
                    // The search box follows the selected candidate's approval number, or the
                    // local one when that cell is empty.
                    this.txtBNApvNo.Text = ApvNo == null || string.IsNullOrEmpty(ApvNo.ToString()) ? this.txtBApvNo.Text : ApvNo.ToString();

                    lastIndex = RowIndex;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "行改变事件异常", ex, false);
            }

        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after BindListInfo. The fetch button is enabled first so it is
            // usable even if the binding below fails.
            this.btnBAgainGet.Enabled = true;
            try
            {
                // Each download starts with an empty grid, no highlighted row and an empty
                // duplicate list.
                lastIndex = -1;
                this.ClearDgvList();
                duplicateList = new List<string>();
                if (GlobalConst.GetInstance().wjstate == "1")
                {

                    // "-99999" is handled as a server failure: it is logged, the buttons are reset
                    // and the wait image is hidden before returning.
                    if (this.strResult == "-99999")
                    {
                        ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "流通服务器地址出现异常，下载初始化药品失败！", null, !this.PopTip());
                        this.SetOperBtnEnable();
                        pcB.Visible = false;
                        pcB.Image = null;
                        return;
                    }

                    if (!string.IsNullOrEmpty(strResult))
                    {
                        ResultHandle(strResult);
                    }
                    else
                    {
                        // An empty reply shows the address warning when
                        // WebServiceHelper.ValidInvoke is false, and a no-records message
                        // otherwise.
                        if (!WebServiceHelper.ValidInvoke)
                        {
                            lblTips.Visible = true;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("没有查到可匹配记录");
                        }

                    }
                }
                else
                {
                    // Local path: BindListInfo has already filtered ListGood on the worker thread.
                    if (ListGood.Count > 0)
                    {
                        isFirstBind = true;
                        this.BindDgvList();
                        isFirstBind = false;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有查到可匹配记录");
                    }
                }

                // Match ends up enabled only when rows exist or the type is not a drug.
                this.SetOperBtnEnable();
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "列表数据加载错误", ex);
            }
            pcB.Visible = false;
            pcB.Image = null;

        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Match and next are re-enabled by SetOperBtnEnable in worker_RunWorkerCompleted,
                // btnBAgainGet once the download returns.
                string[] args = (string[])e.Argument;
                // Exceptions are caught and logged here, so the completion handler never receives
                // an error from this work.
                BindListInfo(args[0], args[1]);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "线程繁忙", ex, false);
            }
         }

        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts from a locked state: grid cleared, search and fetch disabled, drug type reset
            // to its first item, and the non-drug tip shown.
            this.ClearDgvList();
            this.txtBNApvNo.Enabled = false;
            this.btnBAgainGet.Enabled = false;
            this.cmbBDrugType.SelectedIndex = 0;
            this.cmbBDrugType.Enabled = false;
            this.lbTypeTip.Visible = true;
            this.cmbBDoesType.SelectedValueEX_Str = this.EntityGoodTemp.DoesType;
            // The field is updated here because FrmControle below reads it.
            GoodType = Global.GetGoodTypeValue(this.cmbBGoodType.Text);
            if (this.cmbBGoodType.Text == "药品")
            {
                // Drugs download again unless a bind is in progress (isFirstBind), then get the
                // record's drug type back and the search controls unlocked. Other types can be
                // matched without candidates.
                if (!this.isFirstBind)
                {
                    this.btnBAgainGet_Click(null, null);
                }
                lbTypeTip.Visible = false;

                this.cmbBDrugType.SelectedValueEX_Int = this.EntityGoodTemp.DrugType;
                this.txtBNApvNo.Enabled = true;
                this.btnBAgainGet.Enabled = true;
                this.cmbBDrugType.Enabled = true;
            }
            else
            {
                SetOperBtnEnable();
            }
            FrmControle();
            StyleSet.SetRdOnlyColor(this);
        }

        private void dgvExMatchList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (row -1) are ignored; a double-click on any data row saves the
            // current row, as the match button does.
            if (e.RowIndex >= 0)
            {
                this.btnMatch_Click(null, null);
            }
        }

        /// <summary>
        /// 生成快捷码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBDoCode_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Derived from the goods name by ConvertToPy.GetSpellStringLower, replacing any
                // text already in the box.
                this.txtBDoCode.Text = Evsatra.Base.Utility.ConvertToPy.GetSpellStringLower(this.txtBGoodName.Text, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "快捷码生成失败！", ex);
            }
        }


        /// <summary>
        /// 拆零价格设置(由零售价和最小拆零单位数量决定)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBRetailUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item zeroes the retail price and clears both unit labels. Any other item
            // shows its text in them; for example "Tab" gives "Tab" and "/Tab".
            if (this.cmbBRetailUnit.SelectedIndex == 0)
            {
                this.ntxtRetailPrc.Value = 0;
                this.lblBSubUnit.Text = "";
                this.lblBRetailUnit.Text = "";
            }
            else
            {
                this.lblBSubUnit.Text = this.cmbBRetailUnit.Text;
                this.lblBRetailUnit.Text = "/" + this.cmbBRetailUnit.Text;
            }
        }

        private void chkBRetailSale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //设置拆零单位是否可用
                bool IsRestrict = this.chkBRetailSale.Checked;
                // Price edits are blocked while retail sale is off. Unit and rate are reset from
                // the record on each call.
                this.ntxtRetailPrc.ReadOnly = !IsRestrict;        //拆零价格是否可编辑
                this.cmbBRetailUnit.Text = string.IsNullOrEmpty(this.EntityGoodTemp.RetailUnit) ? "请选择" : this.EntityGoodTemp.RetailUnit;
                this.txtBRetailRate.Value = this.EntityGoodTemp.RetailRate < this.txtBRetailRate.Minimum ? this.txtBRetailRate.Minimum : this.EntityGoodTemp.RetailRate;

                if (IsRestrict)
                {
                    if (this.txtBRetailRate.Value > 0)
                    {
                        // The retail price is the sale price divided by the retail rate, passed
                        // through CommonHandle.ValidPrc and ValidStrPrc; for example, sale 12 with
                        // rate 4 gives 3.
                        this.ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(
                            CommonHandle.ValidPrc(this.ntxtBSinglePrc.Text) / this.txtBRetailRate.Value);
                    }
                    else
                    {
                        this.ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(
                            CommonHandle.ValidPrc(this.ntxtBSinglePrc.Text));
                    }
                    this.ntxtRetailPrc.BackColor = Color.White;

                }
                else
                {
                    // Unchecking clears the price text and resets both unit labels.
                    this.ntxtRetailPrc.Text = null;
                    this.lblBRetailUnit.Text = "/";
                    this.lblBSubUnit.Text = string.Empty;
                }
                // RetailEdit then recomputes which retail inputs can be edited.
                RetailEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "拆零设置失败！", ex);
            }
        }

        private void cmbBMainUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            //设置主单位改变
            this.lblBMainUnit.Text = this.cmbBMainUnit.Text;
            // Changing the main unit also recomposes the style text.
            UpdateStyle();
        }

        public void UpdateStyle()
        {
            // Acts only when a candidate is selected, the record had no style of its own (empty
            // txtBStyle.Tag), and a main unit is chosen.
            if (this.dgvExMatchList.Rows.Count > 0 && this.dgvExMatchList.CurrentRow != null)
            {
                if (this.txtBStyle.Tag == null || string.IsNullOrEmpty(this.txtBStyle.Tag.ToString()))
                {
                    if (!string.IsNullOrEmpty(cmbBMainUnit.Text))
                    {
                        string style = this.dgvExMatchList.CurrentRow.Cells["Style"].Value.ToString();
                        // Styles longer than 10 characters, or containing 复方, are left out, giving
                        // "24/Box". Otherwise "10mg" with rate 24 and unit Box gives
                        // "10mg*24/Box".
                        if (style.ToString().Length > 10 || style.ToString().Contains("复方"))
                        {
                            this.txtBStyle.Text = Convert.ToInt32(this.txtBConvertRate.Value) + "/" + cmbBMainUnit.Text;
                        }
                        else
                        {
                            this.txtBStyle.Text = style + "*" + Convert.ToInt32(this.txtBConvertRate.Value) + "/" + cmbBMainUnit.Text;
                        }
                    }
                }
            }
        }

        private void txtBConvertRate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the composed style in step with the pack quantity.
            UpdateStyle();
        }

        private void txtBGoodName_Leave(object sender, EventArgs e)
        {
            // On leaving the name field, the shortcut code is filled from the name only when it is
            // still empty.
            if (string.IsNullOrEmpty(this.txtBDoCode.Text))
            {
                txtBDoCode_DoubleClick(null, null);
            }
        }

        private void txtBRetailRate_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the retail price from the sale price, for example 10 / 4 = 2.5. A rate of
            // 0 or less leaves the price unchanged.
            if (this.txtBRetailRate.Value > 0)
            {
                this.ntxtRetailPrc.Value = this.ntxtBSinglePrc.Value / this.txtBRetailRate.Value;
            }

        }

        #endregion 控件事件
    }
}
