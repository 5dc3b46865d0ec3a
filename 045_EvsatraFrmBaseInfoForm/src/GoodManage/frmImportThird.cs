/*
 * Lets the user look up drug registration records from a remote web service and add the chosen
 * ones to the local goods catalogue. A search button or the Enter key starts a BackgroundWorker.
 * Its DoWork marshals the whole lookup back onto the UI thread through Invoke, and BindListInfo
 * fills ListGood either by monitor code or by ordinary search fields. The completion handler
 * copies ListGood into the grid row by row, so row i and ListGood[i] stay aligned.
 * btnBImport_Click relies on that alignment when it turns each checked row into a catalogue entity
 * and saves it. The isFirstBind flag keeps the grid's change and selection handlers quiet while
 * rows are being loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Evsatra.Busi.Entity;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml; //命名空间引用

using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;

using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmImportThird : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        #region 字段
        /// <summary>
        /// Filled by DataMatch from a single grid row.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Good_BaseInfoTempEx EntityGoodTemp { get { return _entitygoodtemp; } set { _entitygoodtemp = value; } }
        private Evsatra.Busi.Entity.JXC_Good_BaseInfoTempEx _entitygoodtemp = new Evsatra.Busi.Entity.JXC_Good_BaseInfoTempEx();
        /// <summary>
        /// Result list of the latest search. Grid rows are added in this list's order, so an index
        /// into the grid is also an index into this list until the next search or a successful
        /// import replaces it.
        /// </summary>
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        /// <summary>
        /// Index of the row now painted red as the current row. -1 means no row is painted, and it
        /// is reset before each search.
        /// </summary>
        int lastIndex = -1;
        /// <summary>
        /// Cached unit lists for the Unit and MinUnit combo columns. They are loaded lazily by
        /// BindUnit() the first time either list is empty.
        /// </summary>
        List<ComboBoxItem> listUnit = new List<ComboBoxItem>();
        List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();
        /// <summary>
        /// Stays true from the moment new results are parsed until worker_RunWorkerCompleted has
        /// added all rows. While it is true, CellValueChanged and SelectionChanged ignore the
        /// events raised by programmatic row creation.
        /// </summary>
        bool isFirstBind = true;//第一次绑定药品数据

        /// <summary>
        /// 已经入库的批次组成的短串供程序集内查重用
        /// </summary>
        List<string> duplicateList = new List<string>();
        /// <summary>
        /// Catalogue service. It is used to register units and dosage forms, to read the existing
        /// goods, to generate goods codes, to look up category names and to add goods.
        /// </summary>
        JXC_Good_BaseInfoService BLLGoodInfo =
        new JXC_Good_BaseInfoService();

        /// <summary>
        /// 判断是否是根据监管码查询出来的结果的导入
        /// </summary>
        private bool isImport = false;

        /// <summary>
        /// 查询是否正在进行
        /// </summary>
        private bool isSearching = false;
        #endregion

        #region 构造
        public frmImportThird()
        {
            InitializeComponent();
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// Runs once on load, after the shared styling helpers have been applied to the grid and
        /// the form.
        /// </summary>
        private void frmImportThird_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(dgvExImportList);
            StyleSet.SetManageEx(this);
            // The designer marks the grid and every column read-only. This unlocks the grid and
            // then the checkbox column, so only selection can be edited until ColumnEdit unlocks
            // other cells.
            dgvExImportList.ReadOnly = false;
            dgvExImportList.Columns["SelfSelect"].ReadOnly = false;
            // The grid is empty at load, so this disables Select All and Import and re-locks the
            // descriptive columns.
            SetOperBtnEnable();
        }
        #endregion

        #region 绑定相关
        /// <summary>
        /// 各web服务的默认值
        /// </summary>
        private void wsBind()
        {
            // Loads the web-service defaults for the "AppForm" client section; it is only called
            // when wjstate is "1".
            GoodInitialWebServiceSet.LoadDefaultSet("AppForm");
        }

        /// <summary>
        /// 按条件从食品药监局下载药品资料
        /// </summary>
        private void BindListInfo(string ApvNo, string BarCode)
        {
            try
            {
                // Repeats the caller's check because ProcessCmdKey and the button both reach this
                // method through the worker; an empty search shows a warning and leaves the grid
                // untouched.
                if (!SearchCondition())
                {
                    CommonUtil.ShowWarning("请输入查询条件！");
                    return;
                }
                // Clears the old results before the request so a failed or empty search leaves an
                // empty grid rather than stale rows.
                lastIndex = -1;
                this.ClearDgvList();
                ListGood = new List<JXC_Good_BaseInfoTemp>();
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    wsBind();
                }
                // Read before the branch split; neither branch below uses it.
                string MethodType = ConfigContent.GetClient("AppForm", "client");
                if (GlobalConst.GetInstance().wjstate == "1")
                {

                    // Monitor-code mode tries up to three prefixes of the entered code, each
                    // starting at MoncodeStartIndex, using the short, standard and then long
                    // length. It stops at the first length that returns rows.
                    if (chkMoncode.Checked)
                    {
                        XmlDocument docSourceGoods = new XmlDocument();
                        // An empty or blank monitor code skips every query and only shows the
                        // length message.
                        if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                        //如果输入的监管码达到短码长度的话
                        {
                            // With a start index of 2 and a short length of 7, the text must be at
                            // least 9 characters long and the query term is characters 2 through
                            // 8. Shorter input queries nothing and falls through to the no-records
                            // message.
                            if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                            {
                                //截取监管码的短码部分进行查询
                                string txtterm = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                                // Eleven-slot argument layout for loadGoodInfo; the monitor-code
                                // term goes in slot 7 and the other text slots stay empty.
                                object[] param = new object[11] { "", "", "", "", "", "", "", txtterm, 1, 100, "" };
                                docSourceGoods = WebServiceSet.loadGoodInfo(param);
                                ListGood = WebServiceSet.GetZcGoodMonCode(docSourceGoods);
                                //如果按短码查询不到数据，并且监管码长度足够，按标准长度截取后再查询
                                if (ListGood.Count == 0)
                                {
                                    // Reached only when the short prefix returned nothing. It
                                    // retries with the standard length, but only if the text is
                                    // long enough for that length.
                                    if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                                    {
                                        txtterm = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                        param = new object[11] { "", "", "", "", "", "", "", txtterm, 1, 100, "" };
                                        docSourceGoods = WebServiceSet.loadGoodInfo(param);
                                        ListGood = WebServiceSet.GetZcGoodMonCode(docSourceGoods);
                                    }
                                }
                                //如果仍没有查出结果，按长码长度截取后再查询
                                if (ListGood.Count == 0)
                                {
                                    // The third attempt uses the long length, again only when the
                                    // text is long enough.
                                    if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                                    {
                                        txtterm = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                        param = new object[11] { "", "", "", "", "", "", "", txtterm, 1, 100, "" };
                                        docSourceGoods = WebServiceSet.loadGoodInfo(param);
                                        ListGood = WebServiceSet.GetZcGoodMonCode(docSourceGoods);
                                    }
                                }
                            }
                            //根据上述条件，都不能查结果的话，报错吧
                            if (ListGood.Count <= 0)
                            {
                                // No attempt matched, or the text was shorter than the short
                                // length. The list is reset and isFirstBind is set again before
                                // focus returns to the monitor-code box for another entry.
                                CommonUtil.ShowInformation("没有满足条件的记录！");
                                ListGood = new List<JXC_Good_BaseInfoTemp>();
                                isFirstBind = true;
                                //重新将焦点定位到监管码处，再次录入
                                CommonUtil.SetControlFocus(txtMonCode);
                            }
                        }
                        else
                        {
                            //未输入的话，错误使然啊
                            CommonUtil.ShowInformation("监管码长度错误！");
                        }
                    }
                    else
                    {


                        // Ordinary search: the approval number is trimmed and upper-cased, while
                        // the other filters are only trimmed and passed in the order the service
                        // method expects.
                        object[] param = new object[] { ApvNo.Trim().ToUpper(), BarCode.Trim(), txtBGoodName.Text.Trim(), txtBFactory.Text.Trim(), txtBDoCode.Text.Trim(), 1, 100 };
                        // The result is a delimited string that ResultHandle parses, not an XML
                        // document; "-99999" is a sentinel the code treats as a server-address
                        // failure.
                        string resultXML = WebServiceHelper.InvokeAllWebService("downLoadMatchDrg", param).ToString();
                        // The duplicate keys are rebuilt from scratch for each search;
                        // ResultHandle refills them from DataFrom "1" records.
                        duplicateList = new List<string>();
                        // On the sentinel the error is logged and the method returns before
                        // SetOperBtnEnable. PopTip's result is negated and passed as LogError's
                        // last argument, so that argument is false right after the tip dialog has
                        // been shown and true otherwise.
                        if (resultXML == "-99999")
                        {
                            ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "流通服务器地址出现异常，下载初始化药品失败！"
                                , null, !PopTip());
                            return;
                        }
                        if (resultXML != string.Empty && resultXML != null)
                        {
                            ResultHandle(resultXML);
                        }
                        else
                        {
                            // An empty result means one of two things. If
                            // WebServiceHelper.ValidInvoke is false, the call itself failed and
                            // the red grid overlay is shown. If it is true, the service simply
                            // returned no records.
                            if (!WebServiceHelper.ValidInvoke)
                            {
                                lblTips.Visible = true;
                                //流通服务地址未启用或错误 
                            }
                            else
                            {
                                CommonUtil.ShowInformation("没有满足条件的记录！");
                                ListGood = new List<JXC_Good_BaseInfoTemp>();
                                isFirstBind = true;
                            }
                        }
                    }
                }
                else
                {
                    // When wjstate is not "1", the search goes through loadGoodInfo with a
                    // ten-slot layout and GetZcGoods parses the XML directly, without
                    // ResultHandle.
                    object[] param = new object[] { ApvNo.Trim().ToUpper(), BarCode.Trim(), txtBGoodName.Text.Trim(), txtBFactory.Text.Trim(), txtBDoCode.Text.Trim(), string.Empty, string.Empty, 1, 100, string.Empty };
                    XmlDocument docSourceGoods = new XmlDocument();
                    docSourceGoods = WebServiceSet.loadGoodInfo(param);
                    ListGood = WebServiceSet.GetZcGoods(docSourceGoods);
                    if (ListGood.Count > 0)
                    {
                        // Every non-empty unit from the results is passed to ValidAddCalc, with
                        // true for the package unit and false for the minimum unit. This is the
                        // same flag pattern ResultHandle uses.
                        foreach (JXC_Good_BaseInfo EntityTemp in ListGood)
                        {
                            if (!string.IsNullOrEmpty(EntityTemp.Unit))
                            {
                                BLLGoodInfo.ValidAddCalc(EntityTemp.Unit, true);
                            }
                            if (!string.IsNullOrEmpty(EntityTemp.MinUnit))
                            {
                                BLLGoodInfo.ValidAddCalc(EntityTemp.MinUnit, false);
                            }
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有满足条件的记录！");
                    }
                }
                // Runs before any rows are bound, so it disables the buttons.
                // worker_RunWorkerCompleted calls it again after BindDgvList.
                SetOperBtnEnable();
            }
            catch (Exception ex)
            {
                // Any exception here is logged and shown; ListGood keeps whatever it held when the
                // failure happened.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下载数据失败", ex, true);
            }
        }

        /// <summary>
        /// 解析字符串
        /// </summary>
        /// <param name="strResult"></param>
        private void ResultHandle(string strResult)
        {
            // Parses the service's text result into ListGood and the duplicate-key list, then sets
            // isFirstBind so the next binding runs quietly.
            try
            {
                ListGood = new List<JXC_Good_BaseInfoTemp>();
                // Records are separated by "；；；" and fields within a record by "、、、".
                string[] strArrayrd = Regex.Split(strResult, "；；；");
                ArrayList StdGoods = new ArrayList();
                ArrayList GbCodeStyle = new ArrayList();
                // Reads the existing catalogue into two lookup lists; on failure both come back
                // empty.
                GetSqlParas(out StdGoods, out GbCodeStyle);

                for (int i = 0; i < strArrayrd.Length; i++)
                {
                    Evsatra.Busi.Entity.JXC_Good_BaseInfoTemp EntityTemp = new JXC_Good_BaseInfoTemp();
                    string[] strProd = Regex.Split(strArrayrd[i], "、、、");
                    // Only records with exactly 13 fields are used. Any other field count is
                    // dropped silently, which keeps the fixed field positions below valid.
                    if (strProd.Length == 13)
                    {
                        int iIndex = 0;
                        StringBuilder sbDup = new StringBuilder();
                        // The field order is fixed: ID, bar code, product name, factory, approval
                        // number, dosage form, style, unit, convert rate, minimum unit, GB code,
                        // standard code, data source. iIndex walks through them in that order.
                        EntityTemp.ID = strProd[iIndex++];    //本位码
                        EntityTemp.GoodBarCode = strProd[iIndex++];   //条形码
                        EntityTemp.ProductName = strProd[iIndex++];    //通用名

                        EntityTemp.Factory = strProd[iIndex++];   //工厂
                        EntityTemp.ApvNo = strProd[iIndex++];   //批准文号

                        // The raw field is passed on before iIndex is advanced, so the dosage form
                        // is registered and stored from the same position.
                        BLLGoodInfo.ValidAddDLib(strProd[iIndex]);
                        EntityTemp.DoesType = strProd[iIndex++]; //剂型

                        string BaseStyle = strProd[iIndex++];
                        EntityTemp.BaseStyle = BaseStyle;
                        // As with the dosage form, the unit field is registered with the true flag
                        // and then stored, with iIndex advanced only on the second read.
                        BLLGoodInfo.ValidAddCalc(strProd[iIndex], true);
                        EntityTemp.Unit = strProd[iIndex++];    //包装单位
                        // An empty field or the literal text "null" in any case gives 0. Any other
                        // value goes through Convert.ToInt32, and a non-numeric value throws to
                        // the catch below, which stops parsing the records that follow.
                        EntityTemp.ConvertRate = string.IsNullOrEmpty(strProd[iIndex]) || strProd[iIndex].ToLower() == "null" ? 0 : Convert.ToInt32(strProd[iIndex]); //换算关系
                        iIndex++;                       
                        BLLGoodInfo.ValidAddCalc(strProd[iIndex], false);
                        EntityTemp.MinUnit = strProd[iIndex++];    //最小单位                   
                        EntityTemp.GbCode = strProd[iIndex++];  //本位码
                        EntityTemp.GoodStdCode = strProd[iIndex++]; //标准码
                        EntityTemp.DataFrom = strProd[iIndex++];  //数据来源
                        // These defaults match the ones btnBImport_Click applies again before
                        // saving.
                        EntityTemp.AddType = 1;
                        // The duplicate key is ApvNo + BaseStyle + Unit + ConvertRate joined with
                        // no separator; for example "H1", "10mg", "box" and 12 become
                        // "H110mgbox12". RefreshDupArray builds keys the same way from grid cells.
                        sbDup.Append(EntityTemp.ApvNo);
                        sbDup.Append(EntityTemp.BaseStyle);
                        sbDup.Append(EntityTemp.Unit);
                        sbDup.Append(EntityTemp.ConvertRate);

                        EntityTemp.ValidPeriodAccuracy = 0;
                        EntityTemp.MftDateAccuracy = 0;
                        EntityTemp.StmType = false;
                        ListGood.Add(EntityTemp);
                        //将已经导入数据拼成短串 
                        if (EntityTemp.DataFrom == "1")
                        {
                            // Only records whose data source is "1" contribute a duplicate key.
                            duplicateList.Add(sbDup.ToString());
                        }
                    }
                }
                // Set even when no record had 13 fields, so the following empty bind is also
                // treated as a first bind.
                isFirstBind = true;
            }
            catch (Exception ex)
            {
                // Records parsed before the failing one stay in ListGood and are still bound.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品信息分析出错！", ex, true);
            }
        }

        /// <summary>
        /// 绑定药品信息列表
        /// </summary>
        private void BindDgvList()
        {
            // Appends rather than replaces; BindListInfo has already emptied the grid. Unit and
            // MinUnit cells are not filled here.
            bool isCel = false;
            for (int i = 0; i < ListGood.Count; i++)
            {
                int rowIndex = dgvExImportList.Rows.Add();
                DataGridViewRow row = dgvExImportList.Rows[rowIndex];
                row.Cells["ID"].Value = ListGood[i].ID; //本位码
                row.Cells["BarCode"].Value = ListGood[i].GoodBarCode;  //条形码
                row.Cells["ProductName"].Value = ListGood[i].ProductName;  //通用名
                row.Cells["Factory"].Value = ListGood[i].Factory;   //工厂
                row.Cells["ApvNo"].Value = ListGood[i].ApvNo;   //批准文号
                row.Cells["DoesType"].Value = string.IsNullOrEmpty(ListGood[i].DoesType) ? "" : ListGood[i].DoesType;  //剂型
                row.Cells["Style"].Value = ListGood[i].BaseStyle;  //规格
                // Convert rates below 1, including the 0 that ResultHandle stores for a missing
                // rate, are shown as 0.
                row.Cells["PackQty"].Value = ListGood[i].ConvertRate < 1 ? 0 : ListGood[i].ConvertRate;  //换算关系
                row.Cells["GbCode"].Value = ListGood[i].GbCode;  //本位码
                row.Cells["DataFrom"].Value = ListGood[i].DataFrom;  //数据来源
                row.Cells["GoodStdCode"].Value = ListGood[i].GoodStdCode; //标准码
                // The first row whose bar code exactly equals the bar-code filter is painted red
                // and becomes lastIndex; later matches are not marked.
                if (ListGood[i].GoodBarCode == txtBBarCode.Text && !isCel)
                {
                    isCel = true;
                    dgvExImportList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    row.Cells["SelfSelect"].Selected = true;
                    lastIndex = rowIndex;
                }
            }
            // If no row matched the bar-code filter, the first row is marked instead, so a
            // non-empty result always has one marked row.
            if (dgvExImportList.Rows.Count > 0 && !isCel)
            {
                DataGridViewRow rowFirst = dgvExImportList.Rows[0];
                dgvExImportList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                rowFirst.Cells["SelfSelect"].Selected = true;
                lastIndex = 0;
            }
        }

        /// <summary>
        /// 去基础资料中下载单位
        /// </summary>
        private void BindUnit()
        {
            try
            {
                // Loads both unit lists through GetUnitList: the second argument 1 gives the
                // package units and 0 gives the retail units. On failure the log entry is written
                // without showing anything to the user, and the lists keep their old contents.
                ComboBoxItemService comboboxService = new ComboBoxItemService();
                string[][] param = new string[1][];
                param[0] = new string[2];
                param[0][0] = "IsPackUnit";
                param[0][1] = "1";
                listUnit = comboboxService.GetUnitList(0, 1, null);
                param[0][1] = "0";
                listRetailUnit = comboboxService.GetUnitList(0, 0, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "单位获取失败！", ex, false);
            }
        }
        /// <summary>
        /// 主单位和拆零单位绑定
        /// </summary>
        private void BindUnit(int RowIndex)
        {
            try
            {
                // Reloads only when one of the cached lists is empty, so a successful load is
                // reused for every row.
                if (listUnit.Count < 1 || listRetailUnit.Count < 1)
                {
                    BindUnit();
                }
                // A data source is attached only when a list has more than one item; with zero or
                // one item the column stays unbound.
                if (listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn colUnit = (DataGridViewComboBoxColumn)dgvExImportList.Columns["Unit"];
                    colUnit.DataSource = listUnit;
                    colUnit.ValueMember = "Text";
                    colUnit.DisplayMember = "Text";
                }
                // The retail unit list feeds the MinUnit column, with Text used as both the stored
                // value and the shown value.
                if (listRetailUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn colMinUnit = (DataGridViewComboBoxColumn)dgvExImportList.Columns["MinUnit"];
                    colMinUnit.DataSource = listRetailUnit;
                    colMinUnit.ValueMember = "Text";
                    colMinUnit.DisplayMember = "Text";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "主单位和拆零单位绑定失败！", ex, false);
            }
        }
        #endregion

        #region 数据组合与验证
        /// <summary>
        /// 将行数据写入药品临时实体
        /// </summary>
        /// <param name="dgvRow"></param>
        private void DataMatch(DataGridViewRow dgvRow)
        {
            // Every cell read here calls ToString directly, so a null value in any of these cells
            // throws to the caller.
            string barCode = dgvRow.Cells["BarCode"].Value.ToString();
            EntityGoodTemp.GoodBarCode = barCode;
            EntityGoodTemp.ProductName = dgvRow.Cells["ProductName"].Value.ToString();
            EntityGoodTemp.Factory = dgvRow.Cells["Factory"].Value.ToString();
            string apvNo = dgvRow.Cells["ApvNo"].Value.ToString();
            EntityGoodTemp.ApvNo = apvNo;
            EntityGoodTemp.DoesType = dgvRow.Cells["DoesType"].Value.ToString();
            EntityGoodTemp.BaseStyle = dgvRow.Cells["Style"].Value.ToString();
            EntityGoodTemp.Unit = dgvRow.Cells["Unit"].Value.ToString();
            object objPackQty = dgvRow.Cells["PackQty"].Value;
            // PackQty is the only cell with a null guard; a null or empty value gives 0.
            EntityGoodTemp.ConvertRate = objPackQty == null || string.IsNullOrEmpty(objPackQty.ToString()) ? 0 : Convert.ToInt32(objPackQty);
            EntityGoodTemp.MinUnit = dgvRow.Cells["MinUnit"].Value.ToString();
            EntityGoodTemp.GoodStdCode = dgvRow.Cells["GoodStdCode"].Value.ToString();
        }
        #endregion

        #region 页面常用方法
        /// <summary>
        /// 快捷键的捕获
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Enter runs the same search as the search button and then puts focus back on the
                // field that matches the current mode: the monitor code box or the approval number
                // box.
                if (keyData == Keys.Enter)
                {
                    if (this.chkMoncode.Checked)
                    {
                        this.btnBAgainGet_Click(null, null);
                        CommonUtil.SetControlFocus(this.txtMonCode);
                    }
                    else
                    {
                        this.btnBAgainGet_Click(null, null);
                        CommonUtil.SetControlFocus(this.txtBApvNo);
                    }
                    // Every path returns false, so the key is reported as unhandled and normal key
                    // processing continues after the search starts.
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

        /// <summary>
        /// 绑定单位与单位的拆零单位及单元格
        /// </summary>
        private void ColumnEdit(string DataFrom, int RowIndex, string strUnit, string strMinUnit)
        {
            // Out-of-range row indexes are ignored, including -1 and any index at or past the row
            // count.
            if (RowIndex < 0 || RowIndex > dgvExImportList.Rows.Count - 1)
            {
                return;
            }
            DataGridViewRow row = dgvExImportList.Rows[RowIndex];
            DataGridViewComboBoxCell cellUnit = row.Cells["Unit"] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell cellMinUnit = row.Cells["MinUnit"] as DataGridViewComboBoxCell;
            #region 网络共享
            // Rows with data source "1" get locked Unit, PackQty and MinUnit cells with a white
            // background. Rows with "0" get them unlocked and painted with Global.CellEditColor.
            // Any other value leaves the cells as they are.
            if (DataFrom == "1")
            {
                row.Cells["Unit"].ReadOnly = true;
                row.Cells["PackQty"].ReadOnly = true;
                row.Cells["MinUnit"].ReadOnly = true;
                row.Cells["Unit"].Style.BackColor = Color.White;
                row.Cells["PackQty"].Style.BackColor = Color.White;
                row.Cells["MinUnit"].Style.BackColor = Color.White;
            }
            else if (DataFrom == "0")
            {
                row.Cells["Unit"].ReadOnly = false;
                row.Cells["PackQty"].ReadOnly = false;
                row.Cells["MinUnit"].ReadOnly = false;
                row.Cells["Unit"].Style.BackColor = Global.CellEditColor;
                row.Cells["PackQty"].Style.BackColor = Global.CellEditColor;
                row.Cells["MinUnit"].Style.BackColor = Global.CellEditColor;
            }
            #endregion
            #region 导入本地药品
            // Only rows with data source "0" or "1" get unit lists; the combo cells are bound
            // lazily the first time either has no data source.
            if (DataFrom == "0" || DataFrom == "1")//由网络共享或本地其他部门导入
            {
                if (cellUnit.DataSource == null || cellMinUnit.DataSource == null)
                {
                    BindUnit(RowIndex);
                }
                if (cellUnit.DataSource != null && cellMinUnit.DataSource != null)
                {
                    // An empty unit is shown as the placeholder "请选择". DataValid, DataValid(int)
                    // and the import all treat that text as no unit.
                    cellUnit.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit;
                    cellMinUnit.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit;
                }
            }
            #endregion
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearDgvList()
        {
            // Removes from the end, so each RemoveAt leaves the remaining indexes unchanged.
            while (dgvExImportList.Rows.Count > 0)
            {
                dgvExImportList.Rows.RemoveAt(dgvExImportList.Rows.Count - 1);
            }
        }

        /// <summary>
        /// 导入数据验证
        /// </summary>
        /// <param name="dgvRow"></param>
        /// <returns></returns>
        private bool DataValid(DataGridViewRow dgvRow, out string errorMsg)
        {
            // Checks a single row before import. It reports the first failure in errorMsg and
            // returns false: a missing unit first, then a pack quantity that is not a whole number
            // of at least 1.
            errorMsg = string.Empty;
            object objUnit = dgvRow.Cells["Unit"].Value;
            object objPackQty = dgvRow.Cells["PackQty"].Value;
            object objApvNo = dgvRow.Cells["ApvNo"].Value;
            object objStyle = dgvRow.Cells["Style"].Value;
            string apvNo = objApvNo == null ? string.Empty : objApvNo.ToString();
            string style = objStyle == null ? string.Empty : objStyle.ToString();
            // Null, empty and the placeholder text all count as a missing unit.
            if (objUnit == null)
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            if (string.IsNullOrEmpty(objUnit.ToString()) || objUnit.ToString() == "请选择")
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            if (objPackQty == null)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            if (string.IsNullOrEmpty(objPackQty.ToString()))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            // The pattern also matches an empty string, but the empty case has already been
            // rejected above. Signs, decimals and spaces fail here.
            if (!Regex.IsMatch(objPackQty.ToString(), "^[0-9]*$"))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            // A digit-only string beyond the Int32 range makes Convert.ToInt32 throw instead of
            // returning false.
            if (Convert.ToInt32(objPackQty.ToString()) < 1)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 弹出服务不可用提示窗
        /// </summary>
        /// <returns></returns>
        private bool PopTip()
        {
            try
            {
                // Returns true when reminders are off, when a tip window is already open, or when
                // showing the tip throws. It returns false only after it has just shown the tip
                // dialog itself.
                if (WebServiceHelper.IsRemind)
                {
                    if (frmWSTip.IsOpen)
                    {
                        return true;
                    }
                    else
                    {
                        frmWSTip frm = new frmWSTip();
                        // The static IsOpen flag is set before ShowDialog, so a second failure
                        // while the dialog is open does not open another.
                        frmWSTip.IsOpen = true;
                        frm.ShowDialog();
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
        /// Builds the same key as ResultHandle from the values passed in, then rebuilds
        /// duplicateList from the grid. The key is not looked up, and the method returns false
        /// whatever its inputs.
        /// </summary>
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(ApvNo);
            sb.Append(Style);
            sb.Append(Unit);
            sb.Append(ConvertRate);
            // Called on every Unit or PackQty validation, so the duplicate list always reflects
            // the grid's current values.
            RefreshDupArray();
            return false;
        }


        //用户修改了行数据后，重新生成重复短串数组
        private void RefreshDupArray()
        {
            try
            {
                // Rebuilds duplicateList from the grid, skipping the row that holds the current
                // cell so a row being edited is not compared with itself.
                duplicateList = new List<string>();
                for (int i = 0; i < dgvExImportList.Rows.Count; i++)
                {
                    // If the grid has no current cell, CurrentCell is null and the exception is
                    // caught below. The list is then left partly rebuilt or empty.
                    if (i == dgvExImportList.CurrentCell.RowIndex) //当前行不参与保存到数组
                    {
                        continue;
                    }
                    DataGridViewRow row = dgvExImportList.Rows[i];
                    string datafrom = row.Cells["DataFrom"].Value.ToString();
                    string convertrate = row.Cells["PackQty"].Value.ToString();
                    string unit = row.Cells["Unit"].Value.ToString();
                    // The quantity test is a string comparison, not a numeric one: "2" and "10"
                    // compare at or above "1" and are kept, while "0" is left out. Rows with no
                    // unit or the placeholder are also left out.
                    if (!string.IsNullOrEmpty(convertrate) && string.Compare(convertrate, "1") >= 0 &&
                        !string.IsNullOrEmpty(unit) && unit != "请选择")
                    {
                        string apvno = row.Cells["ApvNo"].Value.ToString();
                        string style = row.Cells["Style"].Value.ToString();

                        duplicateList.Add(apvno + style + unit + convertrate);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "收集数据信息失败！", ex, false);
            }
        }

        /// <summary>
        /// 获取添加药品时的各种基本参数
        /// </summary>
        /// <param name="StdGoods"></param>
        /// <param name="GbCodeStyle"></param>
        private void GetSqlParas(out ArrayList StdGoods, out ArrayList GbCodeStyle)
        {
            try
            {
                // Reads the whole catalogue with no filter, so the cost grows with the size of the
                // catalogue.
                IList<JXC_Good_BaseInfo> GoodList = BLLGoodInfo.GetList(null, null);

                StdGoods = new ArrayList();
                GbCodeStyle = new ArrayList();
                for (int i = 0; i < GoodList.Count; i++)
                {
                    string GbCode_Style = GoodList[i].GbCode + GoodList[i].BaseStyle;
                    // Collects each non-empty standard code once, keeping the order in which codes
                    // are first seen.
                    if (!StdGoods.Contains(GoodList[i].GoodStdCode) && !string.IsNullOrEmpty(GoodList[i].GoodStdCode))
                    {
                        StdGoods.Add(GoodList[i].GoodStdCode);
                    }
                    // The GB-code-plus-style combination is recorded only when both parts are
                    // present, and it is trimmed when added.
                    if (!string.IsNullOrEmpty(GoodList[i].BaseStyle) && !string.IsNullOrEmpty(GoodList[i].GbCode))
                    {
                        if (!GbCodeStyle.Contains(GbCode_Style))
                        {
                            GbCodeStyle.Add((GoodList[i].GbCode + GoodList[i].BaseStyle).Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品信息获取失败！", ex, true);
                // On failure both out lists are returned empty, so the caller always receives
                // usable lists.
                StdGoods = new ArrayList();
                GbCodeStyle = new ArrayList();
            }
        }

        /// <summary>
        /// 全选/取消全选
        /// </summary>
        /// <param name="SelectedFlag"></param>
        private void SetSelected(bool SelectedFlag)
        {
            // Writes the checkbox value straight into every row; no per-row validation runs here.
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                DataGridViewRow row = dgvExImportList.Rows[i];
                ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).Value = SelectedFlag;
            }
        }

        /// <summary>
        /// 按钮权限的控制
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Select All and Import need at least one row. Cancel Selection and Search are not
            // touched here.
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
            // Re-locks the descriptive columns each time, whatever ColumnEdit or the load handler
            // has unlocked.
            dgvExImportList.Columns["ProductName"].ReadOnly = true;
            dgvExImportList.Columns["Factory"].ReadOnly = true;
            dgvExImportList.Columns["DoesType"].ReadOnly = true;
            dgvExImportList.Columns["Style"].ReadOnly = true;
            dgvExImportList.Columns["ApvNo"].ReadOnly = true;
            dgvExImportList.Columns["BarCode"].ReadOnly = true;
        }

        /// <summary>
        /// 查询条件判断
        /// </summary>
        /// <returns></returns>
        private bool SearchCondition()
        {
            // True if any of the six filter boxes holds text. The text is not trimmed, so a box
            // containing only spaces counts as a condition.
            bool result = false;
            if (!string.IsNullOrEmpty(txtBApvNo.Text))
            {
                result = true;
            }
            if (!string.IsNullOrEmpty(txtBBarCode.Text))
            {
                result = true;
            }
            if (!string.IsNullOrEmpty(txtBDoCode.Text))
            {
                result = true;
            }
            if (!string.IsNullOrEmpty(txtBFactory.Text))
            {
                result = true;
            }
            if (!string.IsNullOrEmpty(txtBGoodName.Text))
            {
                result = true;
            }
            if (!string.IsNullOrEmpty(txtMonCode.Text))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 导入数据验证
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool DataValid(int rowIndex)
        {
            // A negative index counts as valid. Only checked rows with data source "0" are
            // actually tested.
            if (rowIndex < 0)
            {
                return true;
            }
            DataGridViewRow dgvRow = dgvExImportList.Rows[rowIndex];
            object objIsSelf = dgvRow.Cells["SelfSelect"].Value;
            if (objIsSelf != null && "True" == objIsSelf.ToString())
            {
                object objDataFrom = dgvRow.Cells["DataFrom"].Value;
                object objStyle = dgvRow.Cells["Style"].Value;
                object objApvNo = dgvRow.Cells["ApvNo"].Value;
                // EditedFormattedValue is used so that a value still being typed is checked before
                // it has been committed to the cell.
                object objPackQty = dgvRow.Cells["PackQty"].EditedFormattedValue;
                object objUnit = dgvRow.Cells["Unit"].EditedFormattedValue;
                string apvNo = objApvNo == null ? string.Empty : objApvNo.ToString();
                string style = objStyle == null ? string.Empty : objStyle.ToString();
                string packQty = objPackQty == null ? string.Empty : objPackQty.ToString();
                string unit = objUnit == null ? string.Empty : objUnit.ToString();
                string ErrMsg = string.Empty;
                // A null DataFrom cell throws here, since ToString is called without a guard.
                if ("0" == objDataFrom.ToString())
                {
                    // Fails when the unit is empty or the placeholder, or when the pack quantity
                    // is empty or exactly "0". Other non-numeric text passes this test.
                    if (!(!string.IsNullOrEmpty(unit) && unit != "请选择" && !string.IsNullOrEmpty(packQty)) || packQty=="0")
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region 按钮响应
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            // Ignores repeat clicks or Enter presses while a search is in progress; isSearching is
            // cleared in the completion handler.
            if (isSearching)
            {
                return;
            }
            // Hides the service-failure overlay from the previous search before the new one
            // starts.
            lblTips.Visible = false;

            if (!SearchCondition())
            {
                CommonUtil.ShowInformation("请输入查询条件");
                return;
            }
            // The search button is disabled here and re-enabled inside DoWork once BindListInfo
            // returns.
            isSearching = true;
            btnBSearch.Enabled = false;
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            CheckForIllegalCrossThreadCalls = false;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // The argument 1 is passed to DoWork, which does not read it.
            worker.RunWorkerAsync(1);
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            SetSelected(true);
        }

        /// <summary>
        /// 取消全选
        /// </summary>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }

        /// <summary>
        /// 导入选中的数据
        /// </summary>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            string briefCode = string.Empty;
            // success counts saved goods. faily counts every checked row, successful or not, and
            // is shown as the total.
            int success = 0; //成功条数
            decimal gradeRate = GlobalSale.GetInstance().GradeRate;
            int faily = 0; //失败条数
            JXC_S_User UserInfo = Global.GetInstance().UserInfo;
            // Grid row i and ListGood[i] are assumed to be the same record, which BindDgvList
            // ensures by adding rows in list order.
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                {
                    faily++;
                    JXC_Good_BaseInfo EntityTemp = new JXC_Good_BaseInfo();
                    // The grid row's list entry becomes the base of the new catalogue entry; this
                    // assignment relies on JXC_Good_BaseInfoTemp being assignable to
                    // JXC_Good_BaseInfo.
                    EntityTemp = ListGood[i];
                    EntityTemp.GoodName = string.IsNullOrEmpty(EntityTemp.GoodName)
                        ? EntityTemp.ProductName : EntityTemp.GoodName;             //显示名称
                    // A missing display name is filled from the product name, and a missing
                    // shortcut code from the lower-case spelling of that name.
                    EntityTemp.DoCode = string.IsNullOrEmpty(EntityTemp.DoCode)
                        ? ConvertToPy.GetSpellStringLower(EntityTemp.GoodName, true) : EntityTemp.DoCode;         //快捷码
                    EntityTemp.FactoryDoCode = ConvertToPy.GetSpellStringLower(EntityTemp.Factory, true);
                    EntityTemp.AddType = 1;

                    EntityTemp.ValidPeriodAccuracy = 0;
                    EntityTemp.MftDateAccuracy = 0;
                    EntityTemp.StmType = false;
                    DataGridViewRow row = dgvExImportList.Rows[i];
                    string sMasterCC = string.Empty;
                    //参与导入的商品数据 
                    string sDataFrom = row.Cells["DataFrom"].Value.ToString();
                    object objMinUnit = row.Cells["MinUnit"].Value;
                    // The minimum unit comes from the grid only for data source "0" rows with a
                    // non-null cell; other rows keep the value parsed from the service.
                    string strMinUnit = sDataFrom == "0" && objMinUnit != null ? objMinUnit.ToString() : EntityTemp.MinUnit;
                    object objUnit = row.Cells["Unit"].Value;
                    string strUnit = objUnit == null ? string.Empty : objUnit.ToString();

                    // The placeholder text is turned into an empty string so it is never saved as
                    // a unit.
                    strUnit = strUnit == "请选择" ? string.Empty : strUnit;

                    strMinUnit = strMinUnit == "请选择" ? string.Empty : strMinUnit;
                    object objConvertRate = row.Cells["PackQty"].Value;
                    // A null PackQty cell becomes "0". The value is later parsed with
                    // Convert.ToInt32, so non-numeric text throws into the catch below.
                    string ConvertRate = objConvertRate == null ? "0" : objConvertRate.ToString();
                    object objBarCode = EntityTemp.GoodBarCode;
                    object[] param2 = new object[] { row.Cells["ID"].Value.ToString(), strUnit,
                        string.IsNullOrEmpty(ConvertRate)? 0 : Convert.ToInt32(ConvertRate),
                        strMinUnit, objBarCode, sDataFrom};

                    // The standard code is taken from the record ID, which the parser read from
                    // the first field.
                    EntityTemp.GoodStdCode = ListGood[i].ID; //标准码
                    // Outside monitor-code mode, the service is queried again with the standard
                    // code in slot 10 to fetch the category string. When the reply has no
                    // category, BType keeps its earlier value.
                    if (!chkMoncode.Checked)
                    {
                        List<JXC_B_MonCodeMap> list = new List<JXC_B_MonCodeMap>();
                        XmlDocument docSourceGoods = new XmlDocument();
                        List<JXC_Good_BaseInfoTemp> bzGoodList = new List<JXC_Good_BaseInfoTemp>();
                        object[] param = new object[] { "", "", "", "", "", "", "", "", 1, 100, EntityTemp.GoodStdCode };
                        docSourceGoods = WebServiceSet.loadGoodInfo(param);
                        bzGoodList = WebServiceSet.GetBzGoods(docSourceGoods, ref list);
                        if (bzGoodList.Count > 0 && bzGoodList[0].BType != null)
                        {
                            EntityTemp.BType = bzGoodList[0].BType;
                        }
                    }
                    // A new goods code is requested for every checked row, before the sentinel
                    // checks below.
                    EntityTemp.GoodCode = BLLGoodInfo.GetMaxGoodCode(0);
                    // Category fields are derived only when a category string is present.
                    if (!string.IsNullOrEmpty(EntityTemp.BType))
                    {
                        SetB_MI_SUBType(EntityTemp);
                    }
                  
                    try
                    {
                        //当查询商品编码出现为-1时，表示查询出现异常，对此做出处理
                        if (EntityTemp.GoodCode == "-1")
                        {

                            // "-1" means code generation failed; the row is skipped after an error
                            // message and the loop moves on to the next row.
                            CommonUtil.ShowError("商品编码生成错误！");
                            continue;
                        }
                        else if (EntityTemp.GoodCode == "-2")//商品编码位数已满
                        {
                            // "-2" means no more codes can be issued; the loop stops and the
                            // remaining checked rows are not imported.
                            CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                            break;
                        }
                        // A unit chosen in the grid replaces the parsed unit, while the minimum
                        // unit always takes the value resolved above, which may be empty.
                        EntityTemp.Unit = string.IsNullOrEmpty(strUnit) ? EntityTemp.Unit : strUnit;
                        EntityTemp.MinUnit = strMinUnit;
                        EntityTemp.ConvertRate = Convert.ToInt32(ConvertRate);
                        EntityTemp.CreateTime = CommonService.GetInstance().GetNow();
                        EntityTemp.EditTime = CommonService.GetInstance().GetNow();
                        EntityTemp.EditUserID = UserInfo.ID;
                        EntityTemp.EditUserName = UserInfo.UserName;
                        EntityTemp.GradeRate = gradeRate;
                        EntityTemp.IsFavourable = true;

                        // Only a successful Add adds the code to briefCode; a false result is
                        // counted in the total but not in success.
                        if (BLLGoodInfo.Add(EntityTemp))
                        {
                            briefCode = briefCode + EntityTemp.GoodCode + ",";
                            success++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception logs quietly and returns at once: no summary is shown and
                        // the grid keeps its rows.
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "导入商品添加出现异常", ex, false);
                        return;
                    }
                }
            }
            // faily is zero only when no row was checked.
            if (faily > 0)
            {
                if (!string.IsNullOrEmpty(briefCode))
                {
                    // The trailing comma is removed first, so splitting gives exactly success
                    // entries.
                    briefCode = briefCode.TrimEnd(new char[] { ',' });
                    // Shows the first and last saved codes plus the counts. For example, saved
                    // codes "G1,G2,G3" with 4 rows checked give G1 to G3, total 4 and success 3.
                    CommonUtil.ShowInformation(string.Format("编号 {0} 到 {1} 的商品导入成功\r\n" +
                        "\r\n总个数：{3}个\r" + "\r成功数：{2}个"
                        , briefCode.Split(new char[] { ',' })[0]
                        , briefCode.Split(new char[] { ',' })[success - 1]
                        , success, faily));

                    // After any success the grid, ListGood and the monitor code box are cleared
                    // for the next lookup.
                    this.ClearDgvList();
                    ListGood = new List<JXC_Good_BaseInfoTemp>();
                    this.txtMonCode.Text = string.Empty;
                }
                else
                {
                    CommonUtil.ShowInformation("商品导入失败!");
                    if (!isImport)
                    {
                        // Outside the automatic monitor-code import, a complete failure sets
                        // DialogResult to Retry, which closes the form when it is shown as a modal
                        // dialog.
                        this.DialogResult = DialogResult.Retry;
                    }
                }
                // isImport is cleared in both cases, but only when at least one row was checked.
                isImport = false;
            }
            else CommonUtil.ShowInformation("请选择你要导入的商品！");
        }

        /// <summary>
        /// Turns a '|'-separated category string into BType, MiType, SubType, DrugType and
        /// SpecialDrgType. The first character of the string is dropped before the split.
        /// </summary>
        public void SetB_MI_SUBType(Evsatra.Busi.Entity.JXC_Good_BaseInfo EntityTemp)
        {
            Dictionary<int, string> strBTypenew = new Dictionary<int, string>();
            // Every part must be at least two characters long for the slot test below, and at
            // least six for the prefix tests; shorter parts make Substring throw.
            string strBtype = EntityTemp.BType.Substring(1);
            string[] strtypes = strBtype.Split('|');
            for (int i = 0; i < strtypes.Count(); i++)
            {
                // The second character of each part picks a slot: '0' goes to key 0, '2' to key 1
                // and '1' to key 2. Only the first part for each slot is kept, and other
                // characters are ignored.
                if (strtypes[i].Substring(1, 1) == "0")
                {
                    Dictionary<int, string> strtypes0 = new Dictionary<int, string>();
                    if (!strBTypenew.ContainsKey(0))
                    {
                        strBTypenew.Add(0, strtypes[i]);
                    }
                }
                else if (strtypes[i].Substring(1, 1) == "1")
                {
                    Dictionary<int, string> strtypes2 = new Dictionary<int, string>();
                    if (!strBTypenew.ContainsKey(2))
                    {
                        strBTypenew.Add(2, strtypes[i]);
                    }
                }
                else if (strtypes[i].Substring(1, 1) == "2")
                {
                    Dictionary<int, string> strtypes1 = new Dictionary<int, string>();
                    if (!strBTypenew.ContainsKey(1))
                    {
                        strBTypenew.Add(1, strtypes[i]);
                    }
                }
            }
            // Ordering by key means the '0' part comes first, then the '2' part, then the '1'
            // part. First() below relies on this order.
            strBTypenew = strBTypenew.OrderBy(r => r.Key).ToDictionary(r => r.Key, r => r.Value);
            if (strBTypenew.Count > 0)
            {
                // Each kept part can set DrugType or SpecialDrgType from its prefix. When several
                // parts match, the later one in key order overwrites the earlier value.
                foreach (string st in strBTypenew.Values)
                {
                    if (st.Substring(0, 4) == "0101")
                    {
                        EntityTemp.DrugType = 1;
                    }
                    else if (st.Substring(0, 4) == "0102")
                    {
                        EntityTemp.DrugType = 0;
                    }
                    else if (st.Substring(0, 6) == "020101")
                    {
                        EntityTemp.SpecialDrgType = 1;
                    }
                    else if (st.Substring(0, 6) == "020102")
                    {
                        EntityTemp.SpecialDrgType = 2;
                    }
                    else if (st.Substring(0, 4) == "0202")
                    {
                        EntityTemp.SpecialDrgType = 4;
                    }
                    else if (st.Substring(0, 4) == "0203")
                    {
                        EntityTemp.SpecialDrgType = 0;
                    }
                    else if (st.Substring(0, 4) == "0204")
                    {
                        EntityTemp.SpecialDrgType = 3;
                    }
                }
                // Only the first kept part decides the BType label and the MiType and SubType
                // lookups. For example "#00010203|01010000" keeps "00010203" in slot 0 and
                // "01010000" in slot 2; the loop sets DrugType to 1, and BType becomes "化学药品和生物制品"
                // with lookups on "000102" and "00010203".
                string strBType = strBTypenew.First().Value;
                // For these three prefixes, the 6- and 8-character prefixes of the part itself are
                // looked up as category names.
                if (strBType.Substring(0, 4) == "0001" || strBType.Substring(0, 4) == "0002" || strBType.Substring(0, 4) == "0003")
                {
                    if (strBType.Substring(0, 4) == "0001")
                    {
                        EntityTemp.BType = "化学药品和生物制品";
                    }
                    if (strBType.Substring(0, 4) == "0002")
                    {
                        EntityTemp.BType = "中成药";
                    }
                    if (strBType.Substring(0, 4) == "0003")
                    {
                        EntityTemp.BType = "中药饮片";
                    }
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(strBType.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(strBType.Substring(0, 8));
                }
                else if (strBType.Substring(0, 4) == "0101")
                {
                    // The "0101" and "0102" prefixes are rewritten to "0004" and "0005" before the
                    // category-name lookups; the rest of the string is kept.
                    strBType = "0004" + strBType.Substring(4, strBType.Length - 4);
                    EntityTemp.BType = "处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(strBType.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(strBType.Substring(0, 8));
                }
                else if (strBType.Substring(0, 4) == "0102")
                {
                    strBType = "0005" + strBType.Substring(4, strBType.Length - 4);
                    EntityTemp.BType = "非处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(strBType.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(strBType.Substring(0, 8));
                }
                else
                {
                    // Any other first part is labelled "特殊药品", and MiType is set from a fixed text
                    // for the known 0201, 0202, 0203 and 0204 prefixes. A prefix outside those
                    // leaves MiType and SubType unchanged.
                    EntityTemp.BType = "特殊药品";
                    if (strBType.Substring(0, 4) == "0201")
                    {
                        if (strBType.Substring(0, 6) == "020101")
                        {
                            EntityTemp.MiType = "蛋白同化制剂";
                            EntityTemp.SpecialDrgType = 1;
                            EntityTemp.DrugType = 1;
                        }
                        if (strBType.Substring(0, 6) == "020102")
                        {
                            EntityTemp.MiType = "肽类制剂";
                            EntityTemp.SpecialDrgType = 2;
                        }
                    }
                    if (strBType.Substring(0, 4) == "0202")
                    {
                        EntityTemp.MiType = "麻醉药品";
                        EntityTemp.SpecialDrgType = 4;
                        EntityTemp.DrugType = 1;
                    }
                    if (strBType.Substring(0, 4) == "0203")
                    {
                        EntityTemp.MiType = "含麻复方";
                        EntityTemp.SpecialDrgType = 0;
                        EntityTemp.DrugType = 1;
                    }
                    if (strBType.Substring(0, 4) == "0204")
                    {
                        EntityTemp.MiType = "精神类药品";
                        EntityTemp.SpecialDrgType = 3;
                        EntityTemp.DrugType = 1;
                    }
                }
                // Set only when at least one part was kept; an empty result leaves the entity's
                // category fields as they were.
                EntityTemp.IsUpDate_BMS = true;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnBImportCancel_Click(object sender, EventArgs e)
        {
            // Sets DialogResult explicitly; the designer also makes this button the form's
            // CancelButton with a Cancel result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 当单元格改变时
        /// </summary>
        private void dgvExImportList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells are ignored, and nothing is checked while rows are being bound.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex >= 0 && !isFirstBind)
                {
                    DataGridViewRow dgvRow = dgvExImportList.Rows[e.RowIndex];
                    object objPackQty = dgvRow.Cells["PackQty"].Value;
                    object objIsSelf = dgvRow.Cells["SelfSelect"].Value;
                    bool isSelf = objIsSelf != null && Convert.ToBoolean(objIsSelf);
                    if (dgvExImportList.Columns[e.ColumnIndex].Name == "PackQty")
                    {
                        if (objPackQty != null && !string.IsNullOrEmpty(objPackQty.ToString()))
                        {
                            // Non-digit text is reset to "0". Setting Value raises this event
                            // again: "0" then passes the digit test, and if the row is checked the
                            // next test changes it to "1".
                            if (!Regex.IsMatch(objPackQty.ToString(), "^[0-9]*$"))
                            {
                                CommonUtil.ShowWarning("格式不正确,必须为大于等于1的整数");
                                dgvRow.Cells["PackQty"].Value = "0";
                                return;
                            }
                            // Uses the non-short-circuit &, so both sides are evaluated; only
                            // checked rows are forced up to 1.
                            if (Convert.ToInt32(objPackQty.ToString()) < 1 & isSelf)
                            {
                                CommonUtil.ShowWarning("包装数量必须是大于等于1的正整数");
                                dgvRow.Cells["PackQty"].Value = "1";
                                return;
                            }
                        }
                        else if ((objPackQty == null || string.IsNullOrEmpty(objPackQty.ToString())) & isSelf)
                        {
                            // Clearing the quantity of a checked row also resets it to "1"; an
                            // unchecked row may keep an empty quantity.
                            CommonUtil.ShowWarning("包装数量必须是大于等于1的正整数");
                            dgvRow.Cells["PackQty"].Value = "1";
                            return;
                        }
                    }
                    object objUnit = dgvRow.Cells["Unit"].Value;
                    if (dgvExImportList.Columns[e.ColumnIndex].Name == "Unit")
                    {
                        if (objUnit != null && !string.IsNullOrEmpty(objUnit.ToString()))
                        {
                            // Choosing the placeholder only shows an error; the value stays in the
                            // cell and DataValid rejects it later.
                            if ("请选择" == objUnit.ToString())
                            {
                                CommonUtil.ShowError("请选择一个有效单位！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "行错", ex, false);
            }
        }

        /// <summary>
        /// 行改变时，药品名称行变红色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCell dgvCell = dgvExImportList.CurrentCell;
                // Does nothing during binding, which is why BindDgvList sets the initial red row
                // and lastIndex itself.
                if (dgvCell != null && !isFirstBind)
                {
                    int index = dgvCell.RowIndex;
                    // Only a change of row repaints, so moving between cells in the same row
                    // leaves the colours alone.
                    if (index != lastIndex)
                    {
                        DataGridViewRow dgvRow = dgvExImportList.Rows[index];
                        dgvExImportList.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                        // The range check guards against a lastIndex left over from a list that
                        // has since been cleared.
                        if (lastIndex >= 0 && lastIndex <= dgvExImportList.Rows.Count - 1)
                        {
                            dgvExImportList.Rows[lastIndex].DefaultCellStyle.ForeColor = Color.Black;
                        }
                        object objApvNo = dgvRow.Cells["ApvNo"].Value;
                        lastIndex = index;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "", ex, false);
            }
        }

        /// <summary>
        /// 解决复选框不能单击的问题
        /// </summary>
        private void dgvExImportList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string colName = dgvExImportList.Columns[e.ColumnIndex].Name;
            DataGridViewRow dgvRow = dgvExImportList.Rows[e.RowIndex];
            // EditedFormattedValue gives the checkbox state the click has just produced, before
            // the value is committed.
            object objEditedValue = dgvRow.Cells[e.ColumnIndex].EditedFormattedValue;
            if (colName == "SelfSelect" && "true" == objEditedValue.ToString().ToLower())
            {
                object objDataFrom = dgvRow.Cells["DataFrom"].Value;
                object objPackQty = dgvRow.Cells["PackQty"].Value;
                object objUnit = dgvRow.Cells["Unit"].Value;
                // Only rows with data source "0" are blocked, since they are the rows whose unit
                // and quantity the user must fill in.
                if ("0" == objDataFrom.ToString())
                {
                    // A checked row is refused when the pack quantity is null, empty or "0", when
                    // the unit is null, or when it is the placeholder.
                    if (!(objPackQty != null && !string.IsNullOrEmpty(objPackQty.ToString()) && "0" != objPackQty.ToString() && objUnit != null) || objUnit.ToString() == "请选择")
                    {
                        // The box is unchecked through the editing value so that the pending edit
                        // is reverted instead of committed.
                        CommonUtil.ShowWarning("包装数量和单位不能为空，该行不能被选中！");
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                    }
                }
            }
        }

        /// <summary>
        /// 导入数据验证
        /// </summary>
        private void dgvExImportList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation runs only for a cell actually in edit mode, and only for the Unit and
            // PackQty columns.
            if (dgvExImportList.CurrentCell.IsInEditMode)
            {
                string colName = dgvExImportList.Columns[e.ColumnIndex].Name;
                DataGridViewRow dgvRow = dgvExImportList.Rows[e.RowIndex];
                if (colName == "Unit" || colName == "PackQty")
                {
                    object objStyle = dgvRow.Cells["Style"].Value;
                    object objApvNo = dgvRow.Cells["ApvNo"].Value;
                    object objPackQty = dgvRow.Cells["PackQty"].EditedFormattedValue;
                    object objUnit = dgvRow.Cells["Unit"].EditedFormattedValue;
                    string apvNo = objApvNo == null ? string.Empty : objApvNo.ToString();
                    string style = objStyle == null ? string.Empty : objStyle.ToString();
                    string packQty = objPackQty == null ? string.Empty : objPackQty.ToString();
                    string unit = objUnit == null ? string.Empty : objUnit.ToString();
                    string ErrMsg = string.Empty;
                    // The duplicate check also rebuilds duplicateList from the grid; its returned
                    // result decides whether the edit is blocked.
                    if (DuplicationData(apvNo, style, unit, packQty, out ErrMsg))
                    {
                        CommonUtil.ShowError(ErrMsg);
                        ((DataGridViewCheckBoxCell)dgvRow.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        e.Cancel = true;
                    }
                    else
                    {
                        // An incomplete data source "0" row is unchecked, but the edit itself is
                        // still accepted.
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

        #region 后台线程
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread after DoWork. By then BindListInfo has emptied the grid
                // and filled ListGood, so this only appends the new rows.
                BindDgvList();
                SetOperBtnEnable();
                // Cleared only after all rows are in, so later user edits and selection changes
                // are handled again.
                isFirstBind = false;
                //如果是根据监管码查询出来的结果只有一条记录，则直接导入数据
                if (dgvExImportList.Rows.Count == 1 && chkMoncode.Checked)
                {
                    // A monitor-code search with exactly one result is imported at once: the row
                    // is checked and imported, and isImport stops a failure from setting the Retry
                    // result.
                    isImport = true;
                    btnBAllSelect_Click(null, null);
                    btnBImport_Click(null, null);
                    this.txtMonCode.Text = "";
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "列表数据加载错误", er, true);
            }
            // The busy image and the isSearching guard are reset even when binding throws.
            pcB.Visible = false;
            pcB.Image = null;
            isSearching = false;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The whole lookup is marshalled onto the UI thread, so the worker thread only waits
            // on Invoke while the form does the search and parsing.
            this.Invoke(new MethodInvoker(delegate
            {
                pcB.Visible = true;
                pcB.Image = pcB.InitialImage;
                btnBAllSelect.Enabled = false;
                btnBImport.Enabled = false;

                BindListInfo(txtBApvNo.Text, txtBBarCode.Text);
                btnBSearch.Enabled = true;
            }));
        }

        #endregion

        private void chkMoncode_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box switches to monitor-code mode: the five ordinary filters are made
            // read-only and emptied, and only the monitor code box stays editable.
            if (chkMoncode.Checked)
            {

                txtBDoCode.ReadOnly = true;
                txtBFactory.ReadOnly = true;
                txtBGoodName.ReadOnly = true;
                txtBBarCode.ReadOnly = true;
                txtBApvNo.ReadOnly = true;
                txtMonCode.ReadOnly = false;

                // Emptying the other filters means SearchCondition depends on the monitor code
                // alone in this mode.
                txtBDoCode.Text = "";
                txtBFactory.Text = "";
                txtBGoodName.Text = "";
                txtBBarCode.Text = "";
                txtBApvNo.Text = "";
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
                // Unchecking clears the monitor code, so a later search uses only the ordinary
                // filters.
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtBApvNo);
            }
        }

        private void txtBApvNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelBase4_Click(object sender, EventArgs e)
        {

        }
    }
}
