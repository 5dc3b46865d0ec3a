/*
 * Searches a remote drug catalogue through WebServiceSet, lists the matches in dgvExImportList and
 * adds the rows the user checks to the local goods table through JXC_Good_BaseInfoService. A
 * search can start from the search button, the Enter key, Load when moncode is preset, or a
 * barcode change in quick-import mode. btnBAgainGet_Click starts a BackgroundWorker whose DoWork
 * marshals BindListInfo back to the UI thread; RunWorkerCompleted then binds ListGood into the
 * grid and may import a single match at once. Row i of the grid is filled from ListGood[i], and
 * SetSelected and btnBImport_Click rely on that pairing. Checkbox clicks, cell validation and the
 * import compare a concatenated key of approval number, style, unit, pack quantity, product name
 * and factory against duplicateList, RegValid and DupTemp, while StdGoods is matched by standard
 * code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using Evsatra.Base.DrugCode;
namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    /// <summary>
    /// 描述：从监管平台导入药品信息
    /// 日期：2012-01-04
    /// </summary>
    public partial class frmImport : frmManageEx
    {
        #region 属性
        /// <summary>
        /// 药品临时实体
        /// </summary>
        public JXC_Good_BaseInfoTempEx EntityGoodTemp
        {
            get { return _entitygoodtemp; }
            set { _entitygoodtemp = value; }
        }

        /// <summary>
        /// 药品实体
        /// </summary>
        public JXC_Good_BaseInfo EntityGood
        {
            get { return _entitygood; }
            set { _entitygood = value; }
        }
        /// <summary>
        /// Backing store for EntityGoodTemp; DataMatch overwrites its fields from a grid row.
        /// </summary>
        JXC_Good_BaseInfoTempEx _entitygoodtemp = new JXC_Good_BaseInfoTempEx();
        /// <summary>
        /// Backing store for EntityGood; btnBImport_Click sets it to the last model that
        /// BLLGoodInfo.Add accepted.
        /// </summary>
        JXC_Good_BaseInfo _entitygood = new JXC_Good_BaseInfo();
        #endregion

        #region 成员变量
        //监管平台返回的药品数据
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        //监管平台编码
        public string moncode;
        /// <summary>
        /// 是否允许多选操作
        /// </summary>
        public bool IsChecks = false;
        /// <summary>
        /// Moncode mappings returned with the last search; btnBImport_Click saves with each good
        /// only those whose GoodStdCode matches it.
        /// </summary>
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        /// <summary>
        /// Index of the row currently painted red, or -1 for none; BindDgvList sets it and
        /// SelectionChanged uses it to repaint the previous row black.
        /// </summary>
        int lastIndex = -1;
        /// <summary>
        /// Pack unit list for the Unit combo column, fetched on first use by BindUnit.
        /// </summary>
        List<ComboBoxItem> listUnit = new List<ComboBoxItem>();
        /// <summary>
        /// Split unit list for the MinUnit combo column, fetched together with listUnit.
        /// </summary>
        List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();
        /// <summary>
        /// While true, CellValueChanged ignores changes; it starts true and is cleared after
        /// binding in RunWorkerCompleted.
        /// </summary>
        bool isFirstBind = true;
        /// <summary>
        /// Concatenated keys (approval number, style, unit, quantity, name, factory) to compare
        /// rows against; RefreshDupArray rebuilds it from the grid and ResultHandle appends to it.
        /// </summary>
        List<string> duplicateList = new List<string>();
        private JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// First row found invalid by UnPassRowCount, or -1; while it is set, SelectionChanged
        /// highlights that row instead of the current one.
        /// </summary>
        int unPassRowIndex = -1;
        /// <summary>
        /// Standard codes of goods already on record, reloaded from BLLGoodInfo on each search and
        /// used for data source "1" rows.
        /// </summary>
        ArrayList StdGoods = new ArrayList();
        /// <summary>
        /// Keys of goods already on record, in the same concatenated form as duplicateList, used
        /// for data source "0" rows.
        /// </summary>
        ArrayList RegValid = new ArrayList();
        /// <summary>
        /// Keys that ResultHandle met at least twice among data source "1" records; SetSelected
        /// unchecks rows carrying them.
        /// </summary>
        ArrayList DupTemp = new ArrayList();
        /// <summary>
        /// Last barcode text that started a quick-import search.
        /// </summary>
        string lastText = string.Empty;
        /// <summary>
        /// True while RunWorkerCompleted runs an automatic import; btnBImport_Click then skips
        /// DialogResult.Retry on failure and resets the flag.
        /// </summary>
        bool isImport = false;
        /// <summary>
        /// Set while a search runs so that button clicks, Enter and barcode changes do not start
        /// another.
        /// </summary>
        bool isSearching = false;
        #endregion

        #region 窗体加载
        public frmImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmImport_Load(object sender, EventArgs e)
        {
            // Styling runs first; the grid is then made writable because the designer marks the
            // grid and every column read-only, and only the checkbox column is opened at column
            // level. Unit, PackQty and MinUnit become editable per cell in ColumnEdit.
            StyleSet.SetDataGridView(dgvExImportList);
            StyleSet.SetManageEx(this);
            //将列表设置为可写
            dgvExImportList.ReadOnly = false;
            dgvExImportList.Columns["SelfSelect"].ReadOnly = false;
            // Disables select-all and import while the grid is empty and re-locks the descriptive
            // columns.
            SetOperBtnEnable();
            // When a caller set moncode before showing the form, it is copied into txtMonCode,
            // which BindListInfo reads, and a search starts at once.
            if (!string.IsNullOrEmpty(moncode)) {
                txtMonCode.Text = moncode;
                btnBAgainGet_Click(null, null);
            }
        }
        #endregion

        #region 比对值绑定
        /// <summary>
        /// Loads the default web service settings under the key "AppForm".
        /// </summary>
        void wsBind() {
            //服务初始化
            GoodInitialWebServiceSet.LoadDefaultSet("AppForm");
        }
        #endregion

        #region 读取数据

        /// <summary>
        /// 数据读取
        /// </summary>
        /// <param name="ApvNo"></param>
        /// <param name="BarCode"></param>
        private void BindListInfo(string ApvNo, string BarCode)
        {
            // Runs on the UI thread through worker_DoWork. It resets lastIndex, the grid, ListGood
            // and lstMap, queries the service, registers unit names through ValidAddCalc and
            // reloads StdGoods and RegValid, which the checkbox and validation handlers compare
            // against. Any exception is only logged, so ListGood keeps whatever it held at that
            // point and RunWorkerCompleted binds that.
            try
            {
                if (!SearchCondition())
                {
                    CommonUtil.ShowWarning("请输入查询条件！");
                }
                else
                {
                    lastIndex = -1;
                    ClearDgvList();
                    ListGood = new List<JXC_Good_BaseInfoTemp>();
                    XmlDocument Xmlresult = new XmlDocument();
                    lstMap = new List<JXC_B_MonCodeMap>();
                    // A non-empty moncode takes precedence and the other search boxes are ignored.
                    // The key is cut from the text at MoncodeStartIndex and tried with three
                    // lengths in turn, MonCodeShortLength, MonCodeLength, then MonCodeLongLength,
                    // each only when the previous query returned nothing and the text is long
                    // enough. For example, with a start index of 1 and a short length of 7, the
                    // text needs at least 8 characters and characters 1 to 7 form the first key.
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {
                            string moncode_key = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            // The key goes in slot 7 of the 11-element query array; the text slots
                            // used by the field search below stay empty.
                            object[] objInfo = new object[11] { "", "", "", "", "", "", "", moncode_key, 1, 100, "" };
                            Xmlresult = WebServiceSet.loadGoodInfo(objInfo);
                            ListGood = WebServiceSet.GetBzGoods(Xmlresult, ref lstMap);
                            if (ListGood.Count == 0) {
                                if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                                {
                                    moncode_key = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                    objInfo = new object[11] { "", "", "", "", "", "", "", moncode_key, 1, 100, "" };
                                    Xmlresult = WebServiceSet.loadGoodInfo(objInfo);
                                    ListGood = WebServiceSet.GetBzGoods(Xmlresult, ref lstMap);
                                }
                            }
                            if (ListGood.Count == 0)
                            {
                                if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                                {
                                    moncode_key = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                    objInfo = new object[11] { "", "", "", "", "", "", "", moncode_key, 1, 100, "" };
                                    Xmlresult = WebServiceSet.loadGoodInfo(objInfo);
                                    ListGood = WebServiceSet.GetBzGoods(Xmlresult, ref lstMap);
                                }
                            }
                        }
                    }
                    else {
                        // Slots 0 to 4 carry the approval number (trimmed and upper-cased),
                        // barcode, product name, factory and short code; slots 8 to 10 hold the
                        // same values as in the moncode queries.
                        object[] objInfo = new object[11] { ApvNo.Trim().ToUpper(), BarCode.Trim(),
                        txtBGoodName.Text.Trim(), txtBFactory.Text.Trim(), txtBDoCode.Text.Trim(), "", "", "", 1, 100,"" };

                        Xmlresult = WebServiceSet.loadGoodInfo(objInfo);
                        ListGood = WebServiceSet.GetBzGoods(Xmlresult, ref lstMap);
                    }
                    // Each non-empty Unit and MinUnit of the results is passed to ValidAddCalc,
                    // with true for the pack unit and false for the split unit.
                    if (ListGood.Count > 0)
                    {
                        foreach (JXC_Good_BaseInfo info in ListGood)
                        {
                            if(!string.IsNullOrEmpty(info.Unit)) BLLGoodInfo.ValidAddCalc(info.Unit, true);
                            if(!string.IsNullOrEmpty(info.MinUnit)) BLLGoodInfo.ValidAddCalc(info.MinUnit, false);
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有满足条件的记录！");
                    }
                    // Both sets are reloaded on every search, including one that matched nothing.
                    StdGoods = BLLGoodInfo.GetDupStdValidInfo();
                    RegValid = BLLGoodInfo.GetDupRegValidInfo(string.Empty);
                    // Called while the grid is still empty, so select-all and import stay disabled
                    // until RunWorkerCompleted calls it again after binding.
                    SetOperBtnEnable();
                }
            }
            catch (Exception ex)
            {
                //查询数据出错
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下载数据失败", ex);
            }
        }
        /// <summary>
        /// 处理返回结果
        /// </summary>
        /// <param name="strResult">处理结果</param>
        private void ResultHandle(string strResult)
        {
            // Parses a delimited string into ListGood: records are split on "；；；" and fields on
            // "、、、", and only records with exactly 13 fields are kept, read as ID, barcode,
            // product name, factory, approval number, dosage form, style, unit, pack quantity,
            // split unit, GB code, standard code and data source. StdGoods, RegValid and DupTemp
            // are reset first; duplicateList is not, so keys from earlier calls still count as
            // seen.
            try
            {
                ListGood = new List<JXC_Good_BaseInfoTemp>();
                string[] solution = Regex.Split(strResult, @"；；；");
                StdGoods = BLLGoodInfo.GetDupStdValidInfo();
                RegValid = BLLGoodInfo.GetDupRegValidInfo(string.Empty);
                DupTemp = new ArrayList();
                for (int i = 0; i < solution.Length; i++)
                {

                    JXC_Good_BaseInfoTemp entityTemp = new JXC_Good_BaseInfoTemp();
                    string[] values = Regex.Split(solution[i], "、、、");

                    if (values.Length == 13)
                    {
                        int j = 0;
                        StringBuilder sb = new StringBuilder();
                        entityTemp.ID = values[j++];
                        entityTemp.GoodBarCode = values[j++];
                        entityTemp.ProductName = values[j++];
                        entityTemp.Factory = values[j++];

                        entityTemp.ApvNo = values[j++];
                        string dosageForm = values[j++];
                        BLLGoodInfo.ValidAddDLib(dosageForm);
                        entityTemp.DoesType = dosageForm;

                        string style = values[j++];
                        entityTemp.BaseStyle = style;
                        //存放单位
                        BLLGoodInfo.ValidAddCalc(values[j], true);
                        entityTemp.Unit = values[j++];
                        // An empty or "null" quantity becomes 0; other non-numeric text makes
                        // Convert.ToInt32 throw, the catch logs it and the records after it are
                        // not added, while those before remain in ListGood.
                        entityTemp.ConvertRate = (string.IsNullOrEmpty(values[j]) || values[j].ToLower() == "null") ? 0 :
                            Convert.ToInt32(values[j]);
                        j++;
                        //存放拆零单位
                        BLLGoodInfo.ValidAddCalc(values[j], false);
                        entityTemp.MinUnit = values[j++];

                        entityTemp.GbCode = values[j++];
                        entityTemp.GoodStdCode = values[j++];
                        entityTemp.DataFrom = values[j++];
                        entityTemp.AddType = 2; //导入
                        EntityGoodTemp.Style = UpdateStyle(EntityGoodTemp.BaseStyle, EntityGoodTemp.Unit,
                                EntityGoodTemp.ConvertRate);
                        // Builds the key in the same order as DuplicationData and RefreshDupArray:
                        // approval number, style, unit, quantity, product name, factory, joined
                        // with no separator.
                        sb.Append(entityTemp.ApvNo);
                        sb.Append(entityTemp.BaseStyle);
                        sb.Append(entityTemp.Unit);
                        sb.Append(entityTemp.ConvertRate);
                        sb.Append(entityTemp.ProductName);
                        sb.Append(entityTemp.Factory);
                        // For data source "1" a record counts as a duplicate when its standard
                        // code is in StdGoods or its key is already in DupTemp. Tracing three
                        // records with one key: the first is only added to duplicateList, the
                        // second finds it there and puts the key in DupTemp, and the third finds
                        // it in DupTemp and gets IsDup set.
                        if (entityTemp.DataFrom.Trim().Equals("1"))
                        {
                            entityTemp.IsDup = StdGoods.Contains(entityTemp.GoodStdCode);
                            //DupTemp存放已对比有重复的数据列表
                            //如果DupTemp列表中包含了该数据，则认为数据是重复的
                            if (DupTemp.Contains(sb.ToString()))
                            {
                                entityTemp.IsDup = true;
                            }
                            //否则检查duplicatelist中还有没有重复数据
                            //如果有，将该数据加入DupTemp
                            else if (duplicateList.Contains(sb.ToString()))
                            {
                                DupTemp.Add(sb.ToString());
                            }
                        }
                        else if (entityTemp.DataFrom.Trim().Equals("0"))
                        {
                            // Data source "0" records are duplicates only when the same key
                            // already exists in RegValid.
                            entityTemp.IsDup = RegValid.Contains(sb.ToString());
                        }
                        //按照药品监管系统的规则，监管码复用为自有药品时，不用精确到日期，默认精确到月
                        //库存按单位显示，需要中转计算有效非常困难，决定直接保存所有位数
                        entityTemp.ValidPeriodAccuracy = 0;
                        entityTemp.MftDateAccuracy = 0;
                        entityTemp.StmType = false;
                        ListGood.Add(entityTemp);
                        // Only data source "1" keys go into duplicateList, and only after the
                        // record was checked against it, so a record never matches itself.
                        if (entityTemp.DataFrom == "1")
                        {
                            duplicateList.Add(sb.ToString());
                        }
                    }
                }
                // Re-arms isFirstBind so CellValueChanged ignores the changes made while the next
                // bind fills the grid.
                isFirstBind = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品信息分析出错！", ex);
            }
        }

        /// <summary>
        /// Builds the display style from base style, pack quantity and unit. Example: style
        /// "0.25g", rate 24, unit "盒" gives "0.25g*24/盒"; a style containing "复方" or longer than 10
        /// characters is left out, giving "24/盒"; an empty unit gives an empty string whatever the
        /// other inputs are.
        /// </summary>
        private string UpdateStyle(string style, string unit, int rate)
        {
            string unit_method = string.Empty;
            //如果不包含复方并且规格小于10,（为了将1瓶150g的双黄连口服液，与规格150规分开）
            //不包含“复方” 是因为复方的规格都是以数量*单位*举例来描述的，如百合固金片0.45g*15片*5板
            //添加规格大小限制，主要是为了将规格分开，如规格100与50kg/袋的盐酸地尔硫卓等药品
            if (!string.IsNullOrEmpty(style) && !style.Contains("复方") && style.Length <= 10)
            {
                unit_method = style + "*";
            }
            unit_method += rate.ToString();
            if (!string.IsNullOrEmpty(unit))

                return unit_method + "/" + unit;
            else
                return "";
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindDgvList()
        {
            // Appends one grid row per ListGood entry in list order, keeping row i paired with
            // ListGood[i]. The first row whose barcode equals txtBBarCode is painted red and
            // stored in lastIndex; if none matches, row 0 is used, so SelectionChanged knows which
            // row to repaint later.
            bool isSelected = false;
            for (int i = 0; i < ListGood.Count; i++)
            {
                int rowIndex = dgvExImportList.Rows.Add();
                DataGridViewRow row = dgvExImportList.Rows[rowIndex];
                // Binds the Unit and MinUnit combo lists before ColumnEdit assigns this row's unit
                // values.
                BindUnit(rowIndex);
                row.Cells["ID"].Value = ListGood[i].ID;
                row.Cells["BarCode"].Value = ListGood[i].GoodBarCode;
                row.Cells["ProductName"].Value = ListGood[i].ProductName;
                row.Cells["Factory"].Value = ListGood[i].Factory;
                row.Cells["ApvNo"].Value = ListGood[i].ApvNo;
                row.Cells["DoesType"].Value = string.IsNullOrEmpty(ListGood[i].DoesType) ? "" : ListGood[i].DoesType;
                row.Cells["Style"].Value = ListGood[i].BaseStyle;
                // Quantities below 1 show as 0, which DataValid(int) and the checkbox handler
                // treat as missing on data source "0" rows.
                row.Cells["PackQty"].Value = ListGood[i].ConvertRate < 1 ? 0 : ListGood[i].ConvertRate;
                row.Cells["GbCode"].Value = ListGood[i].GbCode;


                row.Cells["DataFrom"].Value = ListGood[i].DataFrom;
                // Sets this row's editability from DataFrom and fills its unit combos, with the
                // "请选择" placeholder for an empty unit.
                ColumnEdit(ListGood[i].DataFrom, rowIndex, ListGood[i].Unit, ListGood[i].MinUnit);
                
                row.Cells["GoodStdCode"].Value = ListGood[i].GoodStdCode;
                if (ListGood[i].GoodBarCode == txtBBarCode.Text && !isSelected)
                {
                    isSelected = true;
                    dgvExImportList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    row.Cells["SelfSelect"].Selected = true;
                    lastIndex = rowIndex;
                }
            }
            if (dgvExImportList.Rows.Count > 0 && !isSelected)
            {
                DataGridViewRow row = dgvExImportList.Rows[0];
                dgvExImportList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                row.Cells["SelfSelect"].Selected = true;
                lastIndex = 0;
            }
        }

        //单位获取
        private void BindUnit()
        {
            // Fetches the two unit lists through ComboBoxItemService, listUnit with GetUnitList(0,
            // 1) and listRetailUnit with GetUnitList(0, 0). A failure is logged and leaves both
            // lists as they were.
            try
            {
                ComboBoxItemService UnitService = new ComboBoxItemService();
                string[][] paras = new string[1][] { new string[2]{"IsPackUnit", "1"} };
                //初始化零售单位
                listUnit = UnitService.GetUnitList(0, 1);
                //初始化计量单位
                paras[0][1] = "0";
                listRetailUnit = UnitService.GetUnitList(0, 0);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "单位获取失败！", ex, false);
            }
        }

        /// <summary>
        /// 绑定单位
        /// </summary>
        private void BindUnit(int RowIndex)
        {
            // Fetches the unit lists when either is empty, then binds them as data source of the
            // whole Unit and MinUnit columns, with each item's Text as both value and display. A
            // list with a single item is not bound, so that column has no data source and
            // ColumnEdit skips setting unit values.
            try
            {
                if (listUnit.Count < 1 || listRetailUnit.Count < 1)
                {
                    BindUnit();
                }
                if (listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn cbc = (DataGridViewComboBoxColumn)dgvExImportList.Columns["Unit"];
                    cbc.DataSource = listUnit;
                    cbc.ValueMember = "Text";
                    cbc.DisplayMember = "Text";
                    
                    dgvExImportList_DataError(null, null);
                }
                if (listRetailUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn cbc1 = (DataGridViewComboBoxColumn)dgvExImportList.Columns["MinUnit"];
                    cbc1.DataSource = listRetailUnit;
                    cbc1.ValueMember = "Text";
                    cbc1.DisplayMember = "Text";
                    dgvExImportList_DataError(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "主单位和拆零单位绑定失败！", ex, false);
            }
        }

        /// <summary>
        /// 数据匹配
        /// </summary>
        /// <param name="dgvRow">当前行</param>
        private void DataMatch(DataGridViewRow dgvRow)
        {
            // Copies one grid row into EntityGoodTemp. Each cell read with ToString must hold a
            // value, since a null cell throws here; only PackQty may be null or empty and then
            // becomes 0.
            string BarCode = dgvRow.Cells["BarCode"].Value.ToString();
            EntityGoodTemp.GoodBarCode = BarCode;
            EntityGoodTemp.ProductName = dgvRow.Cells["ProductName"].Value.ToString();
            EntityGoodTemp.Factory = dgvRow.Cells["Factory"].Value.ToString();
            string ApvNo = dgvRow.Cells["ApvNo"].Value.ToString();
            EntityGoodTemp.ApvNo = ApvNo;
            EntityGoodTemp.DoesType = dgvRow.Cells["DoesType"].Value.ToString();
            EntityGoodTemp.BaseStyle = dgvRow.Cells["Style"].Value.ToString();
            EntityGoodTemp.Unit = dgvRow.Cells["Unit"].Value.ToString();
            object rate = dgvRow.Cells["PackQty"].Value;
            EntityGoodTemp.ConvertRate = rate != null && !string.IsNullOrEmpty(rate.ToString()) ?
                Convert.ToInt32(rate) : 0;


            EntityGoodTemp.MinUnit = dgvRow.Cells["MinUnit"].Value.ToString();

            EntityGoodTemp.GoodStdCode = dgvRow.Cells["GoodStdCode"].Value.ToString();
        }
        #endregion


        //============================================================
        #region 界面事件操作

        //快捷键操作
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Enter starts a search and moves focus to the box of the active mode: txtMonCode
                // in moncode mode, the barcode box in quick import, otherwise the approval number
                // box. The method returns false in every case, so the key is reported as not
                // handled and normal processing continues; any exception is swallowed.
                if (keyData == Keys.Return)
                {
                    if (chkMoncode.Checked)
                    {
                        btnBAgainGet_Click(null, null);
                        CommonUtil.SetControlFocus(txtMonCode);
                    }
                    else if (chkBQukImport.Checked)
                    {
                        btnBAgainGet_Click(null, null);
                        CommonUtil.SetControlFocus(txtBBarCode);
                    }
                    else {
                        btnBAgainGet_Click(null, null);
                        CommonUtil.SetControlFocus(txtBApvNo);
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        //列编辑
        void ColumnEdit(string DataFrom, int RowIndex, string strUnit,string strMinUnit)
        {
            // Indexes outside the grid are ignored. Data source "1" rows get Unit, PackQty and
            // MinUnit locked on white; data source "0" rows open them for editing in
            // Global.CellEditColor, matching DataValid(int), which checks unit and quantity only
            // on "0" rows.
            if (RowIndex >= 0 && RowIndex <= dgvExImportList.Rows.Count - 1)
            {

                DataGridViewRow dgvRow = dgvExImportList.Rows[RowIndex];

                DataGridViewComboBoxCell unit_cbCell = dgvRow.Cells["Unit"] as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell minunit_cbCell = dgvRow.Cells["MinUnit"] as DataGridViewComboBoxCell;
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

                
                // Unit values are set only when both combo cells have a data source, after one
                // more BindUnit attempt if needed; an empty unit shows "请选择", which the validators
                // treat as no unit. Other DataFrom values leave the units unset.
                if (DataFrom == "0" || DataFrom == "1")
                {
                    if (unit_cbCell.DataSource == null || minunit_cbCell.DataSource == null)
                    {
                        BindUnit(RowIndex);
                    }
                    if (unit_cbCell.DataSource != null && minunit_cbCell.DataSource != null)
                    {
                        unit_cbCell.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit;
                        minunit_cbCell.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit;
                    }
                }
            }
        }
        /// <summary>
        /// 列表数据清除
        /// </summary>
        private void ClearDgvList()
        {
            //清除列表中原来存在的数据
            while (dgvExImportList.Rows.Count > 0)
            {
                // Removes rows from the end until none remain.
                dgvExImportList.Rows.RemoveAt(dgvExImportList.Rows.Count - 1);
            }
            dgvExImportList.Refresh();
        }
        /// <summary>
        /// 数据检测合法性
        /// </summary>
        /// <param name="dgvRow"></param>
        /// <returns></returns>
        private bool DataValid(DataGridViewRow dgvRow,out string errorMsg)
        {
            // Full check run on each checked row during import. It stops at the first failure and
            // returns its message, checking in order: unit null, empty or "请选择"; quantity null,
            // empty or not all digits; quantity out of range; duplicate key. Example: "1000000"
            // passes the 7-character length test but fails as above 999999, while "12345678" fails
            // on length before Convert.ToInt32 runs, so values too big for an int are never
            // converted.
            errorMsg = string.Empty;
            object unit = dgvRow.Cells["Unit"].Value;
            object qty = dgvRow.Cells["PackQty"].Value;
            object apvno = dgvRow.Cells["ApvNo"].Value;
            object style = dgvRow.Cells["Style"].Value;
            object productName=dgvRow.Cells["ProductName"].Value;;
            object factory=dgvRow.Cells["Factory"].Value;
            string APV = apvno == null ? string.Empty : apvno.ToString();
            string Style = style == null ? string.Empty : style.ToString();
            if (unit == null )
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            else if (string.IsNullOrEmpty(unit.ToString())||unit.ToString()=="请选择")
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            else if (qty == null)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (string.IsNullOrEmpty(qty.ToString()))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (!Regex.IsMatch(qty.ToString(), @"^[0-9]*$"))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (qty.ToString().Length > 7 || Convert.ToInt32(qty.ToString()) < 1 ||
                Convert.ToInt32(qty.ToString()) > 999999)
            {
                errorMsg = "包装数量必须是大于等于1且小于999999的整数！";
                return false;
            }
            else if (DuplicationData(APV, Style, unit.ToString(), qty.ToString(), productName.ToString(), factory.ToString(), out errorMsg))
            {
                return false;

            }
            return true;
        }

        /// <summary>
        /// Shows the frmWSTip dialog when WebServiceHelper.IsRemind is set and the static
        /// frmWSTip.IsOpen flag is false, then returns false. It returns true when no reminder is
        /// wanted, when the flag is already set, or when anything throws; this method sets the flag
        /// but never clears it.
        /// </summary>
        private bool PopTip()
        {
            try
            {
                if (WebServiceHelper.IsRemind)
                {
                    if (frmWSTip.IsOpen)
                        return true;
                    frmWSTip tipFrm = new frmWSTip();
                    frmWSTip.IsOpen = true;
                    tipFrm.ShowDialog();
                    return false;
                }
                else
                    return true;
            }
            catch { return true; }
        }
        //判断是否存在重复数据
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate, string ProductName, string Factory,out string ErrorMsg)
        {
            // Returns true with a message when the key built from the six values is already on a
            // row kept by RefreshDupArray (neither the current row nor a checked one) or already
            // among existing goods in RegValid. The grid check comes first, so a key found in both
            // reports "数据重复". Example: with row 3 current and unchecked row 5 holding the same six
            // values, the key is found in duplicateList.
            ErrorMsg = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(ApvNo);
            sb.Append(Style);
            sb.Append(Unit);
            sb.Append(ConvertRate);
            sb.Append(ProductName);
            sb.Append(Factory);
            RefreshDupArray();

            if (duplicateList.Contains(sb.ToString()))
            {
                ErrorMsg = "数据重复，请重新设置！";
                return true;
            }
            if (RegValid.Contains(ApvNo + Style + Unit + ConvertRate + ProductName + Factory))
            {
                ErrorMsg = "此货品资料已存在！";
                return true;
            }

            return false;
        }
        /// <summary>
        /// 重刷duplicatelist
        /// </summary>
        private void RefreshDupArray()
        {
            // Rebuilds duplicateList from scratch, dropping keys ResultHandle added. It skips the
            // current row, so a row is not compared with itself, and rows already checked, plus
            // rows whose quantity is empty or sorts below "1" as a string, or whose unit is empty
            // or "请选择"; for example "0" is skipped and "12" kept. If CurrentCell is null the
            // comparison throws on the first row, the catch logs it and the list stays empty.
            try
            {
                duplicateList = new List<string>();
                for (int i = 0; i < dgvExImportList.Rows.Count; i++)
                {
                    if (i == dgvExImportList.CurrentCell.RowIndex)
                    {
                        //如果当前行和得到的临时表有重复的，是不允许的
                        //考虑到dataerror无法对该种情况进行判断
                        continue;
                    }
                    DataGridViewRow dgvRow = dgvExImportList.Rows[i];
                    if (Convert.ToBoolean(dgvRow.Cells["SelfSelect"].Value))
                    {
                        continue;
                    }
                    string dataFrom = dgvRow.Cells["DataFrom"].Value.ToString();
                    string packQty = dgvRow.Cells["PackQty"].Value.ToString();
                    string packUnit = dgvRow.Cells["Unit"].Value.ToString();
                    if (string.IsNullOrEmpty(packQty) || string.Compare(packQty, "1") < 0 ||
                        (string.IsNullOrEmpty(packUnit)) || (packUnit == "请选择"))
                    {
                        continue;
                    }
                    string apvNo = dgvRow.Cells["ApvNo"].Value.ToString();
                    string BaseStyle = dgvRow.Cells["Style"].Value.ToString();
                    string ProductName = dgvRow.Cells["ProductName"].Value.ToString();
                    string Factory = dgvRow.Cells["Factory"].Value.ToString();
                    //duplicatelist中存放的是导入可导入数据的情况
                    //DupTemp存放导入后重复的数据
                    duplicateList.Add(apvNo + BaseStyle + packUnit + packQty + ProductName + Factory);
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "收集数据信息失败！", e, false);
            }

        }

        /// <summary>
        /// 药品库基础数据
        /// </summary>
        /// <param name="StdGoods">药品标准码集合</param>
        /// <param name="GbCodeStyle">药品本位码集合</param>
        private void GetSqlParas(out ArrayList StdGoods, out ArrayList GbCodeStyle)
        {
            // Reads all goods through BLLGoodInfo.GetList and collects the distinct non-empty
            // standard codes, plus GB code followed by base style for goods that have both. On any
            // failure both lists come back empty rather than null.
            try
            {
                List<JXC_Good_BaseInfo> goodListInfo = BLLGoodInfo.GetList(null, null);
                StdGoods = new ArrayList();
                GbCodeStyle = new ArrayList();
                for (int i = 0; i < goodListInfo.Count; i++)
                {
                    string strTemp = goodListInfo[i].GbCode + goodListInfo[i].BaseStyle;
                    if (!StdGoods.Contains(goodListInfo[i].GoodStdCode) && !string.IsNullOrEmpty(goodListInfo[i].GoodStdCode))
                    {
                        StdGoods.Add(goodListInfo[i].GoodStdCode);
                    }
                    if (!string.IsNullOrEmpty(goodListInfo[i].BaseStyle) &&
                        !string.IsNullOrEmpty(goodListInfo[i].GbCode) && !GbCodeStyle.Contains(strTemp))
                    {
                        GbCodeStyle.Add((goodListInfo[i].GbCode + goodListInfo[i].BaseStyle).Trim());
                    }
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品信息获取失败！", e);
                StdGoods = new ArrayList();
                GbCodeStyle = new ArrayList();
            }
        }
        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="SelectedFlag"></param>
        private void SetSelected(bool SelectedFlag)
        {
            //与DtGoodInfo数据集对应
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                // Sets every row's checkbox to the flag and then undoes it where needed. When
                // selecting, rows whose ListGood entry has IsDup and rows failing DataValid(int)
                // are unchecked; this reads ListGood[i] for row i, so grid and list must stay
                // aligned. Rows reaching the else branch, which includes every row when clearing,
                // are also unchecked when their key is in DupTemp.
                DataGridViewRow dgvRow = dgvExImportList.Rows[i];
                ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).Value = SelectedFlag;
                if (SelectedFlag)
                {
                    if (ListGood[i].IsDup)
                    {
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).Value = false;
                    }

                }
                if (SelectedFlag && !DataValid(i))
                {
                    ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).Value = false;
                }
                else
                {

                    string packQty = dgvRow.Cells["PackQty"].Value.ToString();
                    string packUnit = dgvRow.Cells["Unit"].Value.ToString();
                    string apvNo = dgvRow.Cells["ApvNo"].Value.ToString();
                    string BaseStyle = dgvRow.Cells["Style"].Value.ToString();
                    string ProductName = dgvRow.Cells["ProductName"].Value.ToString();
                    string Factory = dgvRow.Cells["Factory"].Value.ToString();
                    if (DupTemp.Contains((apvNo + BaseStyle + packUnit + packQty + ProductName + Factory)))
                    {
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).Value = false;
                        continue;
                    }


                }
            }
        }
        /// <summary>
        /// 设置操作按钮是否可用
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Select-all and import need at least one row; the descriptive columns are re-locked
            // because Load made the grid writable.
            if (dgvExImportList.Rows.Count <= 0)
            {
                btnBAllSelect.Enabled = false;
                btnBImport.Enabled = false;
            }
            else
            {
                btnBAllSelect.Enabled = true;
                btnBImport.Enabled = true;
            }
            dgvExImportList.Columns["ProductName"].ReadOnly = true;
            dgvExImportList.Columns["Factory"].ReadOnly = true;
            dgvExImportList.Columns["DoesType"].ReadOnly = true;
            dgvExImportList.Columns["Style"].ReadOnly = true;
            dgvExImportList.Columns["ApvNo"].ReadOnly = true;
            dgvExImportList.Columns["BarCode"].ReadOnly = true;
        }
        /// <summary>
        /// 判断查询条件是否为空
        /// </summary>
        /// <returns></returns>
        private bool SearchCondition()
        {
            // True when any of the six search boxes has text. The text is not trimmed here, so a
            // box holding only spaces counts, while BindListInfo trims before querying.
            bool ret = false;
            if (!string.IsNullOrEmpty(txtBApvNo.Text))
            {
                ret = true;
            }
            if (!string.IsNullOrEmpty(txtBBarCode.Text))
            {
                ret = true;
            }
            if (!string.IsNullOrEmpty(txtBDoCode.Text))
            {
                ret = true;
            }
            if (!string.IsNullOrEmpty(txtBFactory.Text))
            {
                ret = true;
            }
            if (!string.IsNullOrEmpty(txtBGoodName.Text))
            {
                ret = true;
            }
            if (!string.IsNullOrEmpty(txtMonCode.Text))
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// 检验数据合法性
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool DataValid(int rowIndex)
        {
            // Light check used by SetSelected, UnPassRowCount and CellValidating. A negative
            // index, an unchecked row or a row whose DataFrom is not "0" passes; a checked "0" row
            // fails when its unit is empty or "请选择" or its quantity is empty or exactly "0".
            // EditedFormattedValue is read so a value still being typed is judged.
            if (rowIndex < 0)
                return true;
            DataGridViewRow dgvRow = dgvExImportList.Rows[rowIndex];
            object value = dgvRow.Cells["SelfSelect"].Value;
            if (value != null && "True" == value.ToString())
            {
                object dataFrom = dgvRow.Cells["DataFrom"].Value;
                object style = dgvRow.Cells["Style"].Value;
                object apv = dgvRow.Cells["ApvNo"].Value;
                object packQty = dgvRow.Cells["PackQty"].EditedFormattedValue;
                object packUnit = dgvRow.Cells["Unit"].EditedFormattedValue;
                string Style = style == null ? string.Empty : style.ToString();
                string Apv = apv == null ? string.Empty : apv.ToString();
                string PackQty = packQty == null ? string.Empty : packQty.ToString();
                string PackUnit = packUnit == null ? string.Empty : packUnit.ToString();
                string errorMsg = string.Empty;
                if ("0" == dataFrom.ToString())
                {
                    if (string.IsNullOrEmpty(PackUnit) || PackUnit == "请选择" || string.IsNullOrEmpty(PackQty) || PackQty == "0")
                    {

                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 计算不合法行数
        /// </summary>
        /// <returns></returns>
        private int UnPassRowCount()
        {
            
            // Counts failing rows and stores the first in unPassRowIndex. Example: with rows 2 and
            // 4 failing it returns 2 and sets unPassRowIndex to 2. With no failures the field
            // keeps its previous value; an exception is logged and reported as 0 failures.
            try{
                int count = 0;
                for (int i = 0; i < dgvExImportList.Rows.Count; i++)
                {
                    if (!DataValid(i))
                    {
                        count++;
                        unPassRowIndex = count == 1 ? i : unPassRowIndex;
                    }
                }
                return count;
            }
            catch(Exception ex){
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "判断数据行是否有效过程中出现异常", ex, false);
                return  0;
            }
        }
        #endregion


        //============================================================
        #region 事件响应

        /// <summary>
        /// 重新查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            // isSearching is set before the worker starts and cleared in RunWorkerCompleted. The
            // search button is disabled here and re-enabled at the end of the DoWork delegate.
            if (isSearching)
                return;
            lblTips.Visible = false;
            if (!SearchCondition())
            {
                CommonUtil.ShowInformation("请输入查询条件");
            }
            else
            {
                btnBSearch.Enabled = false;
                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;

                CheckForIllegalCrossThreadCalls = false;
                worker.WorkerReportsProgress = true;
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                isSearching = true;
                worker.RunWorkerAsync(1);
            }
        }

     

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            SetSelected(true);
        }


        /// <summary>
        /// 全取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            // With IsChecks set, more than one checked row aborts the import with a message.
            if (IsChecks)
            {
                //验证只能选中一个
                int selCounts = 0;
                for (int i = 0; i < dgvExImportList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                        selCounts++;
                }
                if (selCounts > 1) {
                    CommonUtil.ShowInformation("只能选择一个商品！");
                    return;
                }
            }

            // Any failing row stops the import before anything is written. The current cell moves
            // to the first failing row while unPassRowIndex still holds it, so SelectionChanged
            // paints that row; the index is reset afterwards.
            int invalidCount = UnPassRowCount();
            if (invalidCount > 0)
            {
                CommonUtil.ShowError(string.Format("有{0}条记录不合法，单位不能为空且包装数量必须是大于0的整数", invalidCount));
                dgvExImportList.CurrentCell = dgvExImportList.Rows[unPassRowIndex].Cells["SelfSelect"];
                unPassRowIndex = -1;
                return;
            }

            string strCode = string.Empty;
            int interfaceCount = 0;
            int count = 0;
            JXC_S_User userInfo = Global.GetInstance().UserInfo;
            decimal GradeRate = GlobalSale.GetInstance().GradeRate;//等级折扣

            List<JXC_B_MonCodeMap> lstMapTmp = new List<JXC_B_MonCodeMap>();
            // Each checked row i is imported from ListGood[i], with unit, split unit and quantity
            // taken from the grid cells the user may have edited. count tallies checked rows and
            // interfaceCount the rows BLLGoodInfo.Add accepted.
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                {//执行导入
                    count++;
                    lstMapTmp = new List<JXC_B_MonCodeMap>();
                    JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
                    model = ListGood[i];
                    // An empty name falls back to ProductName and an empty short code to
                    // ConvertToPy.GetSpellStringLower of that name; the factory short code is
                    // regenerated every time.
                    model.GoodName = string.IsNullOrEmpty(model.GoodName) ? model.ProductName : model.GoodName;
                    model.DoCode = string.IsNullOrEmpty(model.DoCode) ? ConvertToPy.GetSpellStringLower(model.GoodName, true) : model.DoCode;
                    model.FactoryDoCode = ConvertToPy.GetSpellStringLower(model.Factory, true);
                    model.AddType = 0;
                    // 产品降级日期精度和产品日期精度默认为0
                    model.ValidPeriodAccuracy = 0;	// 0代表120/180天
                    model.MftDateAccuracy = 0;	// 0代表精确到月
                    //(从监管平台导入时，此数据项应该从监管平台返回的数据中读取。)
                    model.StmType = false;

                    DataGridViewRow datagridrow = dgvExImportList.Rows[i];
                   

                    string strErrorMsg = string.Empty;
                    // A row failing the full check ends the import with its message; rows already
                    // added earlier in this loop stay added.
                    if (!DataValid(datagridrow, out strErrorMsg))
                    {
                        CommonUtil.ShowWarning(strErrorMsg);
                        return;
                    }
                    string DataFrom = datagridrow.Cells["DataFrom"].Value.ToString();
                    object obj_MinUnit = datagridrow.Cells["MinUnit"].Value;
                    // The split unit comes from the grid only for data source "0" rows, whose
                    // cells are editable; "1" rows keep the value from the service. The
                    // placeholder "请选择" becomes "1" for the split unit and an empty string for the
                    // unit.
                    string MinUnit = DataFrom == "0" && obj_MinUnit != null ? obj_MinUnit.ToString() : model.MinUnit;
                    object obj_Unit = datagridrow.Cells["Unit"].Value;
                    string Unit = obj_Unit == null ? string.Empty : obj_Unit.ToString();

                    //拆零单位
                    MinUnit = MinUnit == "请选择" ? "1" : MinUnit;
                    Unit = Unit == "请选择" ? string.Empty : Unit;
                    object obj_packqty = datagridrow.Cells["PackQty"].Value;
                    string packetQty = obj_packqty == null ? "0" : obj_packqty.ToString();

                    object objBarCode = model.GoodBarCode;
                    // Data source "0" rows get their standard code from the service, built from
                    // the row ID, chosen unit, quantity and barcode, replacing the one from the
                    // search.
                    if (DataFrom == "0")
                    {
                            object[] stdMessage = new object[] { datagridrow.Cells["ID"].Value.ToString(),Unit,
                                string.IsNullOrEmpty(packetQty) ? 0 : Convert.ToInt32(packetQty),
                                objBarCode
                            };
                            string strGsCode = WebServiceSet.GetStdCode(stdMessage);
                            model.GoodStdCode = strGsCode;
                    }
                    // GetMaxGoodCode returns "-1" on a generation error, and that row is skipped,
                    // and "-2" when codes are used up, which leaves the loop so later rows are not
                    // imported.
                    model.GoodCode = BLLGoodInfo.GetMaxGoodCode(GoodInfoType.GoodInfoAdd);

                    // When BType carries a category string, SetB_MI_SUBType turns it into the
                    // category fields before saving.
                    if (!string.IsNullOrEmpty(model.BType))
                    {
                        SetB_MI_SUBType(model);
                    }
                    try
                    {
                        if (model.GoodCode=="-1")
                        {
                            CommonUtil.ShowError("商品编码生成错误！");
                            continue;
                        } else if (model.GoodCode == "-2") {
                            CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                            break;
                        }

                        model.Unit = Unit;
                        model.MinUnit = MinUnit;
                        // packetQty comes from the same cell DataValid checked above as digits
                        // between 1 and 999999.
                        model.ConvertRate = Convert.ToInt32(packetQty);
                        model.CreateTime = CommonService.GetInstance().GetNow();//添加时间
                        model.EditTime = CommonService.GetInstance().GetNow();//修改时间
                        model.EditUserID = userInfo.ID;//修改人
                        model.EditUserName = userInfo.UserName;//修改人
                        model.GradeRate = GradeRate;//等级折扣
                        model.IsFavourable = true;
                        // Style is rebuilt from the final unit and quantity, e.g. "0.25g*24/盒".
                        model.Style = UpdateStyle(model.BaseStyle, model.Unit, model.ConvertRate);

                        // Only the mappings from the last search whose GoodStdCode matches this
                        // model's are saved with it.
                        if (lstMap != null)
                        {
                            foreach (JXC_B_MonCodeMap map in lstMap)
                            {
                                if (map.GoodStdCode == model.GoodStdCode)
                                {
                                    lstMapTmp.Add(map);
                                }
                            }
                        }
                        // When Global.CorpStatus is 0, the import stops once 20 goods with
                        // GoodType=0 exist; the form gets DialogResult.Retry and quick import is
                        // switched off. The check runs before each add, so a batch can stop
                        // part-way, reporting how many rows were added.
                        if (Global.CorpStatus == 0)
                        {
                            if (BLLGoodInfo.GetCount("GoodType=0")>= 20)
                            {
                                CommonUtil.ShowInformation(string.Format("试用版只能添加20条商品，已经成功导入{0}条！", interfaceCount));
                                this.DialogResult = DialogResult.Retry;
                                chkBQukImport.Checked = false;
                                return;
                            }
                        }

                        //设置为药品
                        model.StorageCdtion = 0;
                        model.CuringWay = 0;
                        model.State = 1;
                        // The code map is written only after the good is added. strCode gathers
                        // the new codes and EntityGood ends up holding the last added model.
                        if (BLLGoodInfo.Add(model))
                        {
                            BLLGoodInfo.AddCodeMap(lstMapTmp);

                            strCode += model.GoodCode + ",";
                            interfaceCount++;
                            EntityGood = model;
                        }

                        
                    }
                    catch (Exception ex)
                    {
                        // An exception while saving is logged and ends the import without the
                        // summary message.
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "导入商品添加出现异常", ex, false);
                        return;
                    }
                }

            }
            // The summary takes the first and last new codes from strCode. Example: "A01,A02,A03,"
            // trims to three parts, interfaceCount is 3 and index 2 gives "A03". On success the
            // barcode box, grid and ListGood are cleared. When nothing was added, a manual import
            // sets DialogResult.Retry, while an automatic one flagged by isImport does not.
            if (count > 0)
            {
                if (!string.IsNullOrEmpty(strCode))
                {
                    strCode = strCode.TrimEnd(',');
                    CommonUtil.ShowInformation(string.Format("编号 {0} 到 {1} 的商品导入成功\r\n\r\n总个数：{3}个\r\r成功数：{2}个",
                        strCode.Split(new char[] { ',' })[0], strCode.Split(new char[] { ',' })[interfaceCount - 1], interfaceCount, count));
                    txtBBarCode.Text = string.Empty;
                    ClearDgvList();
                    ListGood = new List<JXC_Good_BaseInfoTemp>();
                }
                else
                {
                    CommonUtil.ShowInformation("商品导入失败!");
                    if (!isImport)
                    {
                        this.DialogResult = DialogResult.Retry;
                        chkBQukImport.Checked = false;
                    }
                }
                isImport = false;
            }
            else
            {
                CommonUtil.ShowInformation("请选择你要导入的商品！");
            }
        }

        /// <summary>
        /// 根据新的药品分类方式，设置药品的二级和三级分类
        /// A启用剂型0001-0301  W00100020001
        /// </summary>
        /// <param name="EntityTemp"></param>
        public void SetB_MI_SUBType(JXC_Good_BaseInfo EntityTemp)
        {  //基础数据类型|二级分类ID|三级分类ID
            // BType is read as one leading character followed by '|'-separated codes. Each code's
            // second character picks a slot, '0' to slot 0, '2' to slot 1 and '1' to slot 2,
            // keeping the first code per slot; other second characters are ignored, and each code
            // needs at least two characters.
            Dictionary<int, string> dillist = new Dictionary<int, string>();
            string temptp = EntityTemp.BType.Substring(1);
            string[] arrDrug = temptp.Split('|');
            for (int i = 0; i < arrDrug.Count(); i++)
            {
                if (arrDrug[i].Substring(1, 1) == "0")
                {
                    Dictionary<int, string> tempDict = new Dictionary<int, string>();
                    if (!dillist.ContainsKey(0))
                        dillist.Add(0, arrDrug[i]);
                }
                else if (arrDrug[i].Substring(1, 1) == "1")
                {
                    Dictionary<int, string> tempDict = new Dictionary<int, string>();
                    if (!dillist.ContainsKey(2))
                        dillist.Add(2, arrDrug[i]);
                }
                else if (arrDrug[i].Substring(1, 1) == "2")
                {
                    Dictionary<int, string> tempDict = new Dictionary<int, string>();
                    if (!dillist.ContainsKey(1))
                        dillist.Add(1, arrDrug[i]);
                }
            }

            // Rebuilt in ascending key order so First() below takes the lowest filled slot: a "00"
            // code wins over a "02" code, which wins over a "01" code.
            dillist = dillist.OrderBy(r => r.Key).ToDictionary(p => p.Key, o => o.Value);
            if (dillist.Count > 0)
            {
                // Every stored code may set DrugType or SpecialDrgType by its prefix; a later code
                // overwrites what an earlier one set.
                foreach (string item in dillist.Values)
                {
                    //复方药只确定类型，不确定具体的药品分类
                    if (item.Substring(0, 4) == "0101")
                    {
                        EntityTemp.DrugType = 1;
                    }
                    else if (item.Substring(0, 4) == "0102")
                    {
                        EntityTemp.DrugType = 0;
                    }
                    else if (item.Substring(0, 6) == "020101")
                    {
                        EntityTemp.SpecialDrgType = 1;
                    }
                    else if (item.Substring(0, 6) == "020102")
                    {
                        EntityTemp.SpecialDrgType = 2;
                    }
                    else if (item.Substring(0, 4) == "0202")
                    {
                        EntityTemp.SpecialDrgType = 4;
                    }
                    else if (item.Substring(0, 4) == "0203")
                    {
                        EntityTemp.SpecialDrgType = 0;
                    }
                    else if (item.Substring(0, 4) == "0204")
                    {
                        EntityTemp.SpecialDrgType = 3;
                    }
                }
                // Example: BType "A0002010203|0102030405" fills slot 0 with "0002010203" and slot
                // 2 with "0102030405". The loop above sets DrugType to 0 from the second code, and
                // the first code picks "中成药" with MiType from GetCataName("000201") and SubType
                // from GetCataName("00020102"). These branches need codes of at least 8
                // characters.
                string tempCode = dillist.First().Value; //获取最小的那条数据，作为类别、二级、三级分类的依据
                if (tempCode.Substring(0, 4) == "0001" || tempCode.Substring(0, 4) == "0002" || tempCode.Substring(0, 4) == "0003")
                {
                    if (tempCode.Substring(0, 4) == "0001")
                        EntityTemp.BType = "化学药品和生物制品";
                    if (tempCode.Substring(0, 4) == "0002")
                        EntityTemp.BType = "中成药";
                    if (tempCode.Substring(0, 4) == "0003")
                        EntityTemp.BType = "中药饮片";

                    EntityTemp.MiType = BLLGoodInfo.GetCataName(tempCode.Substring(0, 6));  //二级分类
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(tempCode.Substring(0, 8)); //三级分类
                }
                else if (tempCode.Substring(0, 4) == "0101")
                {
                    // Prefix 0101 is swapped for 0004 before the lookups, e.g. "0101050607"
                    // becomes "0004050607"; prefix 0102 becomes 0005 below.
                    tempCode = "0004" + tempCode.Substring(4, tempCode.Length - 4);

                    EntityTemp.BType = "处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(tempCode.Substring(0, 6));  //二级分类
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(tempCode.Substring(0, 8)); //三级分类
                }
                else if (tempCode.Substring(0, 4) == "0102")
                {
                    tempCode = "0005" + tempCode.Substring(4, tempCode.Length - 4);

                    EntityTemp.BType = "非处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(tempCode.Substring(0, 6));  //二级分类
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(tempCode.Substring(0, 8)); //三级分类
                }
                else
                {
                    // Any other leading code counts as a special drug; only prefixes 020101,
                    // 020102, 0202, 0203 and 0204 set MiType here.
                    EntityTemp.BType = "特殊药品";
                    if (tempCode.Substring(0, 4) == "0201")
                    {
                        if (tempCode.Substring(0, 6) == "020101")
                        {
                            EntityTemp.MiType = "蛋白同化制剂";
                            EntityTemp.SpecialDrgType = 1;//特殊药品子类型
                            EntityTemp.DrugType = 1;
                        }
                        if (tempCode.Substring(0, 6) == "020102")
                        {
                            EntityTemp.MiType = "肽类制剂";
                            EntityTemp.SpecialDrgType = 2;
                        }

                    }
                    if (tempCode.Substring(0, 4) == "0202")
                    {
                        EntityTemp.MiType = "麻醉药品";
                        EntityTemp.SpecialDrgType = 4;
                        EntityTemp.DrugType = 1;
                    }
                    if (tempCode.Substring(0, 4) == "0203")
                    {
                        EntityTemp.MiType = "含麻复方";
                        EntityTemp.SpecialDrgType = 0;
                        EntityTemp.DrugType = 1;
                    }
                    if (tempCode.Substring(0, 4) == "0204")
                    {
                        EntityTemp.MiType = "精神类药品";
                        EntityTemp.SpecialDrgType = 3;
                        EntityTemp.DrugType = 1;

                    }

                }
                //设置完成标示
                EntityTemp.IsUpDate_BMS = true;
            }
        }
        private void btnBImportCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgvExImportList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {


                // Ignored for header cells and while isFirstBind is set, that is, until
                // RunWorkerCompleted has bound the search results.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (e.RowIndex >= 0 && !isFirstBind)
                {
                    if(e.RowIndex>=0){
                                DataGridViewRow dgvRow = dgvExImportList.Rows[e.RowIndex];
                                //确保有无选中单位和最小单位能让数据导入
                                object objPackqty =  dgvRow.Cells["PackQty"].Value;
                                object objSelf = dgvRow.Cells["SelfSelect"].Value;
                                
                                bool selfValue = objSelf != null && Convert.ToBoolean(objSelf);
                                // Only PackQty edits are checked. Non-digit text becomes "0" on
                                // any row; a value outside 1 to 999999, or an empty one, becomes
                                // "0" only on a checked row. Example: "abc" becomes "0", while
                                // "1000000" on an unchecked row is kept. A digit string too long
                                // for an int makes Convert.ToInt32 throw and the catch logs it.
                                if (dgvExImportList.Columns[e.ColumnIndex].Name == "PackQty")
                                {
                                    //如果包装数量不为空
                                    if (objPackqty != null && !string.IsNullOrEmpty(objPackqty.ToString()))
                                    {
                                        if (!Regex.IsMatch(objPackqty.ToString(), @"^[0-9]*$"))
                                        {
                                            CommonUtil.ShowWarning("格式不正确,必须为大于等于1的整数");
                                            dgvRow.Cells["PackQty"].Value = "0";
                                            return;
                                        }
                                        if ((Convert.ToInt32(objPackqty.ToString()) < 1 || Convert.ToInt32(objPackqty.ToString()) > 999999) && selfValue)
                                        {
                                            CommonUtil.ShowWarning("包装数量必须是大于等于1且小于999999的正整数");
                                            dgvRow.Cells["PackQty"].Value = "0";  
                                            return;
                                        }
                                    }
                                    else if ((objPackqty == null || string.IsNullOrEmpty(objPackqty.ToString())) && selfValue)
                                    {
                                        CommonUtil.ShowWarning("包装数量必须是大于等于1且小于999999的正整数");
                                        dgvRow.Cells["PackQty"].Value = "0";  
                                        return;
                                    }
                                }
                                object objUnit = dgvRow.Cells["Unit"].Value;
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "行错", ex, false);
            }
        }

        private void dgvExImportList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {

                // Moves the red highlight to the first failing row while unPassRowIndex is set,
                // otherwise to the current row, and repaints the row in lastIndex black if it
                // still exists.
                DataGridViewCell CurrectCell = dgvExImportList.CurrentCell;
                if (CurrectCell != null && !isFirstBind)
                {
                    int index = unPassRowIndex >= 0 ? unPassRowIndex : CurrectCell.RowIndex;
                    if (index != lastIndex)
                    {
                        DataGridViewRow dgvRow = dgvExImportList.Rows[index];
                        dgvExImportList.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                        if (lastIndex >= 0 && lastIndex <= dgvExImportList.Rows.Count - 1)
                        {
                            dgvExImportList.Rows[lastIndex].DefaultCellStyle.ForeColor = Color.Black;
                        }
                        object value = dgvRow.Cells["ApvNo"].Value;
                        lastIndex = index;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "", ex, false);
            }
        }

        private void dgvExImportList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when a SelfSelect box turns checked. A refused check is undone through
            // EditingCellFormattedValue, since the click has so far changed only the editing
            // value.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            string currentColumnName = dgvExImportList.Columns[e.ColumnIndex].Name;
            DataGridViewRow dgvRow = dgvExImportList.Rows[e.RowIndex];
            object objValue = dgvRow.Cells[e.ColumnIndex].EditedFormattedValue;
            if (currentColumnName == "SelfSelect" && "true" == objValue.ToString().ToLower())
            {

                object dataFrom = dgvRow.Cells["DataFrom"].Value;
                object objPackQty = dgvRow.Cells["PackQty"].Value;
                object objApvno = dgvRow.Cells["ApvNo"].Value;
                object objStyle = dgvRow.Cells["Style"].Value;
                object objUnit = dgvRow.Cells["Unit"].Value;
                object productName = dgvRow.Cells["ProductName"].Value;
                object factory = dgvRow.Cells["Factory"].Value;
                // Data source "0" rows need a quantity other than empty or "0" and a unit other
                // than the placeholder, and their key must not be in RegValid.
                if ("0" == dataFrom.ToString())
                {
                    if (objPackQty == null || string.IsNullOrEmpty(objPackQty.ToString()) || "0" == objPackQty.ToString() || objUnit == null || objUnit.ToString() == "请选择")
                    {
                        CommonUtil.ShowWarning("包装数量和单位不能为空，该行不能被选中！");
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        return;
                    }
                    else if (RegValid.Contains(objApvno.ToString() + objStyle + objUnit + objPackQty + productName + factory))
                    {
                        CommonUtil.ShowWarning("此种商品在货品资料中已存在！");
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        return;
                    }
                }
                else if ("1" == dataFrom.ToString())
                {
                    // Data source "1" rows are refused when their standard code is in StdGoods, or
                    // when their key matches another unchecked row after RefreshDupArray, which
                    // leaves out the current row.
                    object objGoodStdCode = dgvRow.Cells["GoodStdCode"].Value;
                    if (objGoodStdCode != null)
                    {
                        if (StdGoods.Contains(objGoodStdCode.ToString()))
                        {
                            CommonUtil.ShowWarning("此种商品在货品资料中已存在！");
                            ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                            return;
                        }
                    }
                    RefreshDupArray();
                    if (duplicateList.Contains(objApvno.ToString() + objStyle + objUnit + objPackQty + productName + factory))
                    {
                        CommonUtil.ShowWarning("列表中存在与此重复的药品信息，该行不能被选中！");
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        return;
                    }
                }
            }

        }
        /// <summary>
        /// 编辑单元格数据验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Runs only while the current cell is being edited and only for Unit and PackQty,
            // using the edited values. A duplicate key shows the message, unchecks the row and
            // sets e.Cancel, which keeps focus in the cell. Otherwise the edit is accepted, but a
            // checked data source "0" row that now fails DataValid(int) is unchecked.
            if (dgvExImportList.CurrentCell.IsInEditMode)
            {
                string currentColumnName = dgvExImportList.Columns[e.ColumnIndex].Name;
                DataGridViewRow dgvRow = dgvExImportList.Rows[e.RowIndex];
                if (currentColumnName == "Unit" || currentColumnName == "PackQty")
                {
                    object objStyle = dgvRow.Cells["Style"].Value;
                    object objApv = dgvRow.Cells["ApvNo"].Value;
                    object objPackqty = dgvRow.Cells["PackQty"].EditedFormattedValue;
                    object objUnit = dgvRow.Cells["Unit"].EditedFormattedValue;
                    object objProductName = dgvRow.Cells["ProductName"].Value;
                    object objFactory = dgvRow.Cells["Factory"].Value;
                    string Style = objStyle == null ? string.Empty : objStyle.ToString();
                    string APV = objApv == null ? string.Empty : objApv.ToString();
                    string PACK = objPackqty == null ? string.Empty : objPackqty.ToString();
                    string UNIT = objUnit == null ? string.Empty : objUnit.ToString();
                    string ProductName = objProductName == null ? string.Empty : objProductName.ToString();
                    string Factory = objFactory == null ? string.Empty : objFactory.ToString();
                    string errorMsg = string.Empty;
                    if (DuplicationData(APV, Style,
                        UNIT, PACK, ProductName,
                        Factory, out errorMsg))
                    {
                        CommonUtil.ShowError(errorMsg);

                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        e.Cancel = true;
                    }
                    else
                    {
                        if (!DataValid(e.RowIndex))
                        {
                            ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        }
                        e.Cancel = false;
                    }
                }
            }
        }
        #endregion

        #region BackgroundWorker事件
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // isSearching is cleared before the check is posted so that the queued barcode check
            // is allowed to start a new search.
            isSearching = false;
            // A barcode typed on while the search ran is searched once this one is bound.
            this.BeginInvoke((MethodInvoker)delegate { txtBBarCode_TextChanged(null, null); });
            try
            {
                // isFirstBind is cleared only after binding so the value changes made by
                // BindDgvList never reach CellValueChanged.
                BindDgvList();
                SetOperBtnEnable();
                isFirstBind = false;
                // A single result from data source "1" is imported straight away unless its
                // standard code is already in StdGoods: isImport marks the import as automatic,
                // select-all checks the row, and txtMonCode is emptied afterwards.
                if (dgvExImportList.Rows.Count == 1 && dgvExImportList.Rows[0].Cells["DataFrom"].Value.ToString() == "1")
                {
                    object objGoodStdCode = dgvExImportList.Rows[0].Cells["GoodStdCode"].Value;
                    if (objGoodStdCode != null)
                    {
                        if (StdGoods.Contains(objGoodStdCode.ToString()))
                        {
                            CommonUtil.ShowWarning("此种商品在货品资料中已存在！");
                            return;
                        }
                    }
                    isImport = true;
                    btnBAllSelect_Click(null, null);
                    btnBImport_Click(null, null);
                    txtMonCode.Text = "";
                }
                else if (dgvExImportList.Rows.Count == 0)
                {
                    // No results in quick-import mode switch quick import off and return focus to
                    // the approval number box.
                    if (chkBQukImport.Checked)
                    {
                        txtBApvNo.Focus();
                        chkBQukImport.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "列表数据加载错误", ex);
            }
            // Hides the busy picture that worker_DoWork showed.
            pcB.Visible = false;
            pcB.Image = null;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and hands the control work to the UI thread. The selection
            // and import buttons stay disabled until RunWorkerCompleted sets them again.
            this.Invoke((MethodInvoker)delegate
            {
                pcB.Visible = true;
                pcB.Image = pcB.InitialImage;
                btnBAllSelect.Enabled = false;
                btnBImport.Enabled = false;
                // The approval number and barcode are read when the delegate runs, not when the
                // search was requested.
                BindListInfo(txtBApvNo.Text, txtBBarCode.Text);
                btnBSearch.Enabled = true;
            });
        }
        #endregion

        private void txtBBarCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In quick-import mode every change to the barcode text starts a search, except
                // while one runs or when the text equals the last one searched.
                if (chkBQukImport.Checked)
                {
                    if (!string.IsNullOrEmpty(txtBBarCode.Text))
                    {
                        if (!isSearching && !this.lastText.Equals(txtBBarCode.Text))
                        {
                            // lastText is stored before the search starts, so further events
                            // carrying the same text do not search again even after this search
                            // ends.
                            lastText = txtBBarCode.Text;
                            btnBAgainGet_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "快速导入失败！", ex);
            }
        }

        /// <summary>
        /// Focuses the box the chosen mode reads: the barcode box with quick import on, the
        /// approval number box with it off.
        /// </summary>
        private void chkBQukImport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBQukImport.Checked)
            {
                CommonUtil.SetControlFocus(txtBBarCode);
            }
            else
            {
                CommonUtil.SetControlFocus(txtBApvNo);
            }
        }

        /// <summary>
        /// Handling the event with an empty body keeps the grid from showing its default error
        /// dialog, for example when a combo cell holds a unit missing from its list.
        /// </summary>
        private void dgvExImportList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Moncode mode makes txtMonCode the only editable search box and empties the others, as
        /// BindListInfo ignores them whenever txtMonCode has text; quick import is switched off and
        /// disabled. Leaving the mode restores the boxes and empties txtMonCode.
        /// </summary>
        private void chkMoncode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMoncode.Checked)
            {
                txtBDoCode.ReadOnly = true;
                txtBFactory.ReadOnly = true;
                txtBGoodName.ReadOnly = true;
                txtBBarCode.ReadOnly = true;
                txtBApvNo.ReadOnly = true;
                txtMonCode.ReadOnly = false;
                chkBQukImport.Enabled = false;
                txtBDoCode.Text = "";
                txtBFactory.Text = "";
                txtBGoodName.Text = "";
                txtBBarCode.Text = "";
                txtBApvNo.Text = "";
                chkBQukImport.Checked = false;
                CommonUtil.SetControlFocus(txtMonCode);
            }
            else
            {
                txtBDoCode.ReadOnly = false;
                txtBFactory.ReadOnly = false;
                txtBGoodName.ReadOnly = false;
                txtBBarCode.ReadOnly = false;
                txtBApvNo.ReadOnly = false;
                txtMonCode.ReadOnly = true;
                chkBQukImport.Enabled = true;
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtBApvNo);
            }
        }
    }
}
