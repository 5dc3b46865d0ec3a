/*
 * Imports a delivery XML file of supervision codes, sorts them into per-good groups and lets the
 * user turn each group into one purchase-list row before handing the collected rows and codes back
 * to the caller. Reading takes each Code attribute and rejects the whole file if any code is
 * already stored. It then looks up one representative code per six-character prefix and builds
 * groupDs with one table per looked-up code. GroupByFalgByStdCode merges prefixes of pack levels
 * 1, 2 and 3 that share a standard good code into the ordered groups of goodByType, which the
 * navigation buttons walk by 1-based index through BindDataToForm. Saving a group validates the
 * form, builds or reuses a JXC_Trd_BuyList, appends one JXC_Trd_MonCode per grid row to
 * monCodeList and marks the group saved. The counts isI, isII and isIII are shared between
 * binding, validation and quantity calculation, so validation must run before the form is turned
 * into a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Xml;
using Evsatra.Frm.BaseInfoForm;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.ReadMonCodeFile
{
    /// <summary>
    /// Dialog built on frmManageEx. InStkNo and the supplier properties are copied onto every row
    /// and code it creates, so they should be set before use; results come back through P_BuyList
    /// and p_MonCodeList once it closes with OK.
    /// </summary>
    public class frmReadMonCodeFile : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        private System.Windows.Forms.Button btnSelectFile;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFilePath;
        private System.Windows.Forms.Label lb_selectFile;
        private System.Windows.Forms.GroupBox gbBase;
        private System.Windows.Forms.Button btnRead;
        /// <summary>
        /// Its dgvMonCode grid holds, as a DataTable, the codes of the group on screen; validation,
        /// saving and GetDgvMonCodeListFlags all read that table back.
        /// </summary>
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.Button btnDownPage;
        private System.Windows.Forms.Button btnUpPage;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// txtNowNum and txtGroupCount double as state: the navigation, save and goods-maintenance
        /// handlers parse them as the current 1-based group index and the group count.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtNowNum;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.GroupBox gbGoodList;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGroupCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbDetail;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase44;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Label labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase36;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateUseMonth;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase28;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnSave;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGoodList;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MiType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrgType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateAccuracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidPeriodAccuracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        /// <summary>
        /// Shows the level-1 ratio as a fixed read-only 1, matching the save and quantity logic,
        /// where every level-1 code counts as one unit.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtRateI;
        /// <summary>
        /// Pack ratios for level-2 and level-3 codes: BindDataToForm fills them from the looked-up
        /// PackRate and the user may correct them. Saving multiplies each level's code count by
        /// them and writes the values back through UpDataMonCodePackRate.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtRateII;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtRateIII;
        private System.Windows.Forms.Button btnGoodManage;
        /// <summary>
        /// Show how many level-3, level-2 and level-1 codes the current group holds, each followed
        /// by the 个 suffix.
        /// </summary>
        private System.Windows.Forms.Label lbIIICount;
        private System.Windows.Forms.Label lbIICount;
        private System.Windows.Forms.Label lbICount;

        /// <summary>
        /// Inbound stock number and supplier, copied onto every JXC_Trd_BuyList and JXC_Trd_MonCode
        /// this dialog creates.
        /// </summary>
        public string  InStkNo { get; set; }
        public string  SupplierName { get; set; }
        public string  SupplierID { get; set; }
        /// <summary>
        /// Results for the caller; btnSure_Click assigns them from buyList and monCodeList just
        /// before closing with OK.
        /// </summary>
        public List<JXC_Trd_BuyList> P_BuyList {get;set;}
        public List<JXC_Trd_MonCode> p_MonCodeList{get;set;}
        
        
        /// <summary>
        /// Services for option lists, code lookup and pack-rate updates, and the current time.
        /// </summary>
        ComboBoxItemService itemService = new ComboBoxItemService();
        ReadMonCodeService service = new ReadMonCodeService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Rows and codes collected across all saved groups. A successful read does not clear them;
        /// only the branch where the file has no DataField node does.
        /// </summary>
        List<JXC_Trd_BuyList> buyList = new List<JXC_Trd_BuyList>();
        List<JXC_Trd_MonCode> monCodeList = new List<JXC_Trd_MonCode>();
        Dictionary<List<JXC_Trd_MonCode>, string> monCodes_BuyList = new Dictionary<List<JXC_Trd_MonCode>, string>();
        Dictionary<List<JXC_Trd_MonCode>, string> newMonCodes_BuyList = new Dictionary<List<JXC_Trd_MonCode>, string>();
        
        /// <summary>
        /// Codes parsed from the current file, each with its first six characters in
        /// MonCodeDrgFlag.
        /// </summary>
        List<JXC_Trd_MonCode> monCodes = new List<JXC_Trd_MonCode>();
        /// <summary>
        /// One DataTable per code returned by the lookup. Each is collapsed to a single row
        /// carrying every standard code, then extended with the file's other codes of the same
        /// prefix.
        /// </summary>
        DataSet groupDs = new DataSet();
        /// <summary>
        /// Prefix to standard-code list, one dictionary per pack level. GroupByFalgByStdCode
        /// removes level-2 and level-3 entries as it merges them, so their contents only reflect
        /// the file before grouping.
        /// </summary>
        Dictionary<string, List<string>> Flag_StdCodeDicI = new Dictionary<string, List<string>>();
        Dictionary<string, List<string>> Flag_StdCodeDicII = new Dictionary<string, List<string>>();
        Dictionary<string, List<string>> Flag_StdCodeDicIII = new Dictionary<string, List<string>>();
        /// <summary>
        /// Ordered groups of prefixes treated as one good, keyed by list reference; the value turns
        /// true once the group is saved. Group number n is the n-th key, so adding or removing keys
        /// renumbers the groups.
        /// </summary>
        Dictionary<List<string>, bool> goodByType = new Dictionary<List<string>, bool>();

        /// <summary>
        /// Raw lookup result from GetMonCodeInfoList, replaced on each read.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Code counts per pack level for the group on screen. BindDataToForm and ValidateList
        /// rewrite them, and GetBuyListModelByForm reads them to compute the quantity.
        /// </summary>
        int isI = 0;
        int isII = 0;
        int isIII = 0;

        private System.ComponentModel.IContainer components = null;

        public frmReadMonCodeFile()
        {
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// 选择文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Chooses an XML file and reads it at once by calling btnRead_Click directly, since
            // the designer keeps btnRead hidden.
            try
            {
                OpenFileDialog fileDlg = new OpenFileDialog();
                fileDlg.Filter = "(*.xml)|*.xml";
                if (fileDlg.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = fileDlg.FileName;
                    txtFilePath.Text = strFilePath;
                    btnRead_Click(null,null); 
                } 
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl", "选择文件失败!", ex, true);
            }
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Rebuilds the per-file state, parses the codes and stops if any is already in stock,
            // then groups them and shows group 1. An exception ends the read in the catch below
            // and leaves the partly rebuilt state as it is. Examples are a DataField child without
            // a Code attribute or a code shorter than six characters.
            try
            {
                monCodes = new List<JXC_Trd_MonCode>();
                groupDs = new DataSet();
                Flag_StdCodeDicI = new Dictionary<string, List<string>>();
                Flag_StdCodeDicII = new Dictionary<string, List<string>>();
                Flag_StdCodeDicIII = new Dictionary<string, List<string>>();
                goodByType = new Dictionary<List<string>, bool>();
                monCodes_BuyList = new Dictionary<List<JXC_Trd_MonCode>, string>();

                monCodes = new List<JXC_Trd_MonCode>();

                ds = new DataSet();
                string filePath = txtFilePath.Text;
                // An empty path does nothing more, leaving the state just cleared above.
                if (!string.IsNullOrEmpty(filePath))
                {
                    XmlFiles xmlFile = new XmlFiles(filePath);
                    // Only the first matching DataField node is read; each of its children is one
                    // code.
                    var dataNode = xmlFile.FindNode("Document/Events/Event/DataField");
                    if (dataNode != null)
                    {
                        var nodeList = dataNode.ChildNodes;
                        foreach (XmlNode node in nodeList)
                        {
                            // Codes with an empty Code value are skipped; taking the prefix next
                            // needs at least six characters.
                            string monCodeStr = node.Attributes["Code"].Value.ToString();
                            if (!string.IsNullOrEmpty(monCodeStr))
                            {
                                JXC_Trd_MonCode monCode = new JXC_Trd_MonCode();
                                monCode.MonCode = monCodeStr;
                                // This six-character prefix is the key that groups codes
                                // everywhere else in the form.
                                monCode.MonCodeDrgFlag = monCodeStr.Substring(0, 6);
                                monCodes.Add(monCode);
                            }
                        }


                        List<string> errorMonCodes = new List<string>();


                        // The header line lets the test below tell whether any repeated code was
                        // appended. A single repeat rejects the whole file and leaves the previous
                        // group display as it was.
                        string s="以下监管码已入库\r\n";
                        foreach (JXC_Trd_MonCode model in monCodes)
                        {
                            string TrdNo="";
                            // Each code is checked on its own against stored codes of type GJ.
                            if (service.IsMonCodeRepeat(model.MonCode,"GJ", out TrdNo))
                            {
                                s += model.MonCode + "\r\n"; 
                            }
                        }
                        if (!string.IsNullOrEmpty(s.Replace("以下监管码已入库\r\n","")))
                        {
                            CommonUtil.ShowWarning(s);
                            return;
                        }

                        List<JXC_Trd_MonCode> monCodeDrgFlaglist = new List<JXC_Trd_MonCode>();
                        // Only the first code of each prefix goes to the lookup. For example, 40
                        // codes sharing 3 prefixes are sent as a list of 3.
                        IEnumerable<IGrouping<string, JXC_Trd_MonCode>> GroupByList = monCodes.GroupBy(m => m.MonCodeDrgFlag).ToList();
                        foreach(IGrouping<string, JXC_Trd_MonCode> list in GroupByList)
                        {
                            JXC_Trd_MonCode strModel=list.ToList()[0];
                            monCodeDrgFlaglist.Add(strModel);
                        }
                        ds = service.GetMonCodeInfoList(monCodeDrgFlaglist);

                        // Splits lookup rows by MonCode into tables named groupDs_0, groupDs_1 and
                        // so on; one code may return several rows, whose GoodStdCode values are
                        // joined next.
                        List<IGrouping<object, DataRow>> p = ds.Tables[0].AsEnumerable().GroupBy(r => r["MonCode"]).ToList();
                        for (int n = 0; n < p.Count(); n++)
                        {
                            string tbName = "groupDs_" + n.ToString();
                            var dt = ds.Tables[0].Clone();
                            dt.TableName = tbName;
                            // The filter puts the key between single quotes inside the expression
                            // string.
                            DataRow[] drs=ds.Tables[0].Select("MonCode='"+p[n].Key+"'");
                            foreach (DataRow dr in drs)
                            {
                                dt.LoadDataRow(dr.ItemArray, true);
                            }
                            groupDs.Tables.Add(dt);
                        }

                        foreach (DataTable dt in groupDs.Tables)
                        {
                            // Folds every row into the last one. For rows with GoodStdCode A, B,
                            // C, pass i=1 gives C;;;B and drops B, then pass i=0 gives C;;;B;;;A
                            // and drops A. Removing rows below the last keeps Rows.Count - 1 on
                            // the same row, and each table ends with one row.
                            for (int i = dt.Rows.Count - 2; i >= 0; i--)
                            {
                                DataRow row = dt.Rows[dt.Rows.Count - 1];
                                row["GoodStdCode"] = row["GoodStdCode"] + ";;;" + dt.Rows[i]["GoodStdCode"];
                                dt.Rows.Remove(dt.Rows[i]);
                            }
                        }
                        // Adds the prefix's other file codes to the table of its representative.
                        // They copy its prefix, pack level and pack rate and get an empty fifth
                        // value, so the standard codes stay only on row 0, where
                        // GroupByFalgByStdCode reads them.
                        foreach (IGrouping<string, JXC_Trd_MonCode> list in GroupByList)
                        {
                            JXC_Trd_MonCode model = list.ToList()[0];
                            foreach (DataTable dt in groupDs.Tables)
                            {
                                if (model.MonCode == dt.Rows[0]["MonCode"].ToString())
                                {
                                    for (int i = 1; i < list.ToList().Count; i++)
                                    {
                                        // Values fill columns by position, so the table's first
                                        // four columns have to be MonCode, MonCodeDrgFlag,
                                        // PackLevel and PackRate in that order.
                                        dt.Rows.Add(list.ToList()[i].MonCode, dt.Rows[0]["MonCodeDrgFlag"].ToString(), dt.Rows[0]["PackLevel"].ToString(), dt.Rows[0]["PackRate"].ToString(), "");
                                    }
                                }
                            }
                        }

                        // Builds goodByType and shows the first group; if goods are found, the
                        // user is asked whether multiple prefixes in it are one good. With no
                        // groups at all, indexing group 1 throws and the catch logs the failure.
                        GroupByFalgByStdCode();
                        if (BindDataToForm(1))
                        {
                            IsGoodsSame(1);
                        }
                    }
                    else
                    {
                        // Reached only when the DataField node is missing. This branch also clears
                        // the collected rows and codes and empties both grids.
                        CommonUtil.ShowWarning("文件中不存在监管码！");
                        buyList = new List<JXC_Trd_BuyList>();
                        monCodeList = new List<JXC_Trd_MonCode>();
                        monCodes_BuyList = new Dictionary<List<JXC_Trd_MonCode>, string>();
                        newMonCodes_BuyList = new Dictionary<List<JXC_Trd_MonCode>, string>();
                        monCodes = new List<JXC_Trd_MonCode>();
                        groupDs = new DataSet();
                        Flag_StdCodeDicI = new Dictionary<string, List<string>>();
                        Flag_StdCodeDicII = new Dictionary<string, List<string>>();
                        Flag_StdCodeDicIII = new Dictionary<string, List<string>>();
                        goodByType = new Dictionary<List<string>, bool>();
                        ds = new DataSet();
                        isI = 0;
                        isII = 0;
                        isIII = 0;
                        ucMonCode1.dgvMonCode.DataSource = null;
                        dgvGoodList.DataSource = null;
                        txtNowNum.Text = "";
                        txtGroupCount.Text = "";
                        Reset();
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl", "读取文件失败!", ex, true);
            }
        }

        /// <summary>
        /// 组上翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves to the previous group; an empty txtNowNum means nothing is loaded. After
                // rebinding, IsGoodsSame may split a merged group.
                if (!string.IsNullOrEmpty(txtNowNum.Text))
                {
                    int nowGroupIndex = Convert.ToInt32(txtNowNum.Text);
                    if (nowGroupIndex == 1)
                    {
                        CommonUtil.ShowWarning("当前组已经是第一组了");
                        return;
                    }
                    if (BindDataToForm(nowGroupIndex - 1))
                    {
                        IsGoodsSame(nowGroupIndex - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl", "组切换失败！", ex, true);
            }
        }

        /// <summary>
        /// 组下翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves to the next group, bounded by txtGroupCount. When that group has no goods,
                // BindDataToForm has already reset the fields and Reset runs again.
                if (!string.IsNullOrEmpty(txtGroupCount.Text))
                {
                    int nowGroupIndex = Convert.ToInt32(txtNowNum.Text);
                    int maxGroupIndex = Convert.ToInt32(txtGroupCount.Text);
                    if (nowGroupIndex == maxGroupIndex)
                    {
                        CommonUtil.ShowWarning("当前组已经是最后一组了");
                        return;
                    }
                    if (BindDataToForm(nowGroupIndex + 1))
                    {
                        IsGoodsSame(nowGroupIndex + 1);
                    }
                    else
                    { Reset(); }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl", "组切换失败！", ex, true);
            }
        }



        /// <summary>
        /// 保存监管码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateList has to pass first; it also recounts isI, isII and isIII, which
                // GetBuyListModelByForm uses for the quantity.
                if (ValidateList())
                {
                    List<string> dgvFlags = GetDgvMonCodeListFlags();

                    JXC_Trd_BuyList model = new JXC_Trd_BuyList();
                    bool isSave = false;
                    // If this group was saved before, its earlier buy-list row is reused and
                    // filled again, so saving twice updates one row rather than adding a second.
                    if (GetBuyListModel(out isSave) != null)
                    {
                        model = GetBuyListModel(out isSave);
                    }
                    model = GetBuyListModelByForm(model);

                    // New rows join buyList. For a reused row, its old codes are dropped from
                    // monCodeList by TrdID so the loop below can re-add the current ones without
                    // duplicates.
                    if (!isSave)
                    { buyList.Add(model); }
                    else
                    { monCodeList.RemoveAll(m => m.TrdID == model.ID); }

                    // Every row of the code grid becomes one JXC_Trd_MonCode linked to the
                    // buy-list row through model.ID.
                    DataTable monCodeTb = (DataTable)ucMonCode1.dgvMonCode.DataSource;
                   
                    
                    List<JXC_B_MonCodeMap> list=new List<JXC_B_MonCodeMap>();
                    // Only the first level-2 row and the first level-3 row add their prefix to the
                    // pack-rate update, each with the ratio typed on the form.
                    JXC_B_MonCodeMap II=new JXC_B_MonCodeMap();
                    JXC_B_MonCodeMap III = new JXC_B_MonCodeMap();
                    foreach (DataRow row in monCodeTb.Rows)
                    {
                        JXC_Trd_MonCode monCode = new JXC_Trd_MonCode();
                        monCode.TrdNo = this.InStkNo;
                        monCode.TrdID = model.ID;
                        monCode.MonCode = row["MonCode"].ToString();
                        // Quantity per code follows pack level: 1 for level 1 and the typed ratio
                        // for levels 2 and 3. ValidateList has made sure those ratios are filled
                        // and non-zero when such rows exist. A PackLevel outside 1 to 3 leaves
                        // Quantity unset here.
                        if (row["PackLevel"].ToString() == "1")
                        {
                            monCode.Quantity = 1;
                        }
                        if (row["PackLevel"].ToString() == "2")
                        {
                            monCode.Quantity = Convert.ToInt32(txtRateII.Text.Trim());
                            if (string.IsNullOrEmpty(II.MonCodeDrgFlag))
                            {
                                II.MonCodeDrgFlag = row["MonCodeDrgFlag"].ToString();
                                II.PackRate = txtRateII.Text.Trim();
                                list.Add(II);
                            }
                            
                        }
                        if (row["PackLevel"].ToString() == "3")
                        {
                            monCode.Quantity = Convert.ToInt32(txtRateIII.Text.Trim());
                            if (string.IsNullOrEmpty(III.MonCodeDrgFlag))
                            {
                                III.MonCodeDrgFlag = row["MonCodeDrgFlag"].ToString();
                                III.PackRate = txtRateIII.Text.Trim();
                                list.Add(III);
                            }
                        }
                        monCodeList.Add(monCode);
                        
                    }

                    // Marks as saved every group whose prefixes all appear in the grid;
                    // GetBuyListModel checks exactly this when the group is shown again.
                    foreach (List<string> list_key in goodByType.Keys.ToList())
                    {
                        if (list_key.Except(dgvFlags).Count() <= 0)
                        {
                            goodByType[list_key] = true;
                        }
                    }

                    // A failed ratio update only warns; the row and codes stay collected.
                    if (list.Count > 0)
                    {
                        if (!service.UpDataMonCodePackRate(list))
                        {
                            CommonUtil.ShowWarning("包装比例修改失败!");
                        }
                    }

                    // Advances to the next group unless this was the last one.
                    if (txtNowNum.Text != txtGroupCount.Text)
                    {
                        btnDownPage_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl", "保存入库单失败!", ex, true);
            }
        }
               
        /// <summary>
        /// Hands the collected rows and codes to the caller; setting DialogResult closes a form
        /// shown modally.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            P_BuyList = buyList;
            p_MonCodeList = monCodeList;
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Closes without publishing results; the designer also makes this button the form's
        /// CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking a goods row copies that good into the detail fields; clicks on
                // the header row (index -1) are ignored.
                if (dgvGoodList.Rows.Count > 0 && e.RowIndex != -1)
                {
                    var model = dgvGoodList.GetModelByRow<JXC_Good_BaseInfo>(dgvGoodList.Rows[e.RowIndex]);
                    BindGoodInfoToForm(model);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Common.UserDataCrl", "选择商品失败!", ex, true);
            }
        }
        /// <summary>
        /// 通过回车把焦点移到下一个控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along the parent's tab order. A disabled next control is skipped
            // by recursing from it, and error marks are cleared when focus lands.
            if (e.KeyCode == Keys.Return)
            {
                Control currentControl = sender as Control;
                Control nextControl = currentControl.Parent.GetNextControl(currentControl, true);
                if (nextControl != null)
                {
                    if (nextControl.Enabled == false)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else
                    {
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }
        /// <summary>
        /// 由批号计算生产日期和有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBatchNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // CommonHandle.GetDateFromStr derives a date string from the batch number. When it
                // yields one, the manufacture date is set from it and the expiry date follows.
                string batchNo = CommonHandle.GetDateFromStr(txtBatchNo.Text.Trim());
                if (!string.IsNullOrEmpty(batchNo))
                {
                    DateTime mftDate = Convert.ToDateTime(batchNo);
                    if (dateMftDate.CustomFormat == "yyyy-MM")//只保留年月
                    {
                        mftDate = new DateTime(mftDate.Year, mftDate.Month, 1);
                    }
                    dateMftDate.Value = mftDate;

                    if (dateUseMonth.CustomFormat == "yyyy-MM")//只保留年月
                    {
                        mftDate = new DateTime(mftDate.Year, mftDate.Month, 1);
                    }
                    // dateUseMonth.Tag holds a month count added to the manufacture date. A
                    // non-numeric Tag parses as 0, making expiry equal the manufacture date; with
                    // no Tag, expiry keeps its value.
                    if (dateUseMonth.Tag != null)
                    {
                        int month = 0;
                        int.TryParse(dateUseMonth.Tag.ToString(), out month);
                        dateUseMonth.Value = mftDate.AddMonths(month);
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "根据批号计算有效期出错!", ex, true);
            }
        }
        /// <summary>
        /// 由生产日期和保质期自动生成有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateMftDate_Leave(object sender, EventArgs e)
        {
            // Recomputes expiry from the selected good's UseMonth. A value of 24 puts it two years
            // after the manufacture date; 0 or less leaves expiry unchanged.
            if (dgvGoodList.Rows.Count > 0)
            {
                var model = dgvGoodList.GetModelByRow<JXC_Good_BaseInfo>(dgvGoodList.CurrentRow);
                int useMonth = model.UseMonth;
                if (useMonth > 0)
                {
                    DateTime useDate = dateMftDate.Value.AddMonths(useMonth);
                    if (dateUseMonth.CustomFormat == "yyyy-MM")//只保留年月
                    {
                        dateUseMonth.Value = new DateTime(useDate.Year, useDate.Month, 1);
                    }
                    else
                    {
                        dateUseMonth.Value = useDate;
                    }
                }
            }
        }

        /// <summary>
        /// 商品管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens goods maintenance maximized and modal, then rebinds the current group so goods
            // added there can match its standard codes.
            Form frm = new frmGoodInfo();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();

            if (!string.IsNullOrEmpty(txtNowNum.Text))
            {
                int nowGroupIndex = Convert.ToInt32(txtNowNum.Text);
                if (BindDataToForm(nowGroupIndex))
                {
                    IsGoodsSame(nowGroupIndex);
                }
            }
        }
        #endregion
        
        #region 功能方法
        /// <summary>
        /// 将监管码信息按商品分类
        /// </summary>
        public void GroupByFalgByStdCode()
        {
            #region

            // Reads each table's first row into the dictionary of its pack level, splitting the
            // ;;;-joined standard codes. A prefix found at the same level in two tables makes Add
            // throw. Tables with a PackLevel other than 1, 2 or 3 join no group.
            for (int i = 0; i < groupDs.Tables.Count; i++)
            {
                string monCodeDrgFlag = groupDs.Tables[i].Rows[0]["MonCodeDrgFlag"].ToString();
                string packLevel = groupDs.Tables[i].Rows[0]["PackLevel"].ToString();
                List<string> listStdCode = groupDs.Tables[i].Rows[0]["GoodStdCode"].ToString().Split(new string[] { ";;;" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (packLevel == "1")
                {
                    Flag_StdCodeDicI.Add(monCodeDrgFlag, listStdCode);
                }
                else if (packLevel == "2")
                {
                    Flag_StdCodeDicII.Add(monCodeDrgFlag, listStdCode);
                }
                else if (packLevel == "3")
                {
                    Flag_StdCodeDicIII.Add(monCodeDrgFlag, listStdCode);
                }
            }

            // Each level-1 prefix starts a group and pulls in every level-2 and level-3 prefix
            // sharing at least one standard code with it. Pulled prefixes are removed, so each
            // joins only the first level-1 group that matches. Example: level-1 X {S1}, level-2 Y
            // {S1,S2} and level-3 Z {S3} give group [X, Y], while Z waits for the later passes.
            for (int i = 0; i < Flag_StdCodeDicI.Keys.Count; i++)
            {
                List<string> flagList = new List<string>();
                flagList.Add(Flag_StdCodeDicI.Keys.ToList()[i].ToString());
                List<string> listStdCodeInIList = Flag_StdCodeDicI[Flag_StdCodeDicI.Keys.ToList()[i].ToString()].ToList();

                // Runs backwards because matching keys are removed from the dictionary inside the
                // loop.
                for (int j = Flag_StdCodeDicII.Keys.Count - 1; j >= 0; j--)
                {
                    List<string> listStdCodeInIIList = Flag_StdCodeDicII[Flag_StdCodeDicII.Keys.ToList()[j].ToString()].ToList();
                    for (int m = 0; m < listStdCodeInIIList.Count; m++)
                    {
                        if (listStdCodeInIList.Contains(listStdCodeInIIList[m]))
                        {
                            flagList.Add(Flag_StdCodeDicII.Keys.ToList()[j].ToString());
                            Flag_StdCodeDicII.Remove(Flag_StdCodeDicII.Keys.ToList()[j].ToString());
                            break;
                        }
                    }
                }
                for (int j = Flag_StdCodeDicIII.Keys.Count - 1; j >= 0; j--)
                {
                    List<string> listStdCodeInIIIList = Flag_StdCodeDicIII[Flag_StdCodeDicIII.Keys.ToList()[j].ToString()].ToList();
                    for (int m = 0; m < listStdCodeInIIIList.Count; m++)
                    {
                        if (listStdCodeInIList.Contains(listStdCodeInIIIList[m]))
                        {
                            flagList.Add(Flag_StdCodeDicIII.Keys.ToList()[j].ToString());
                            Flag_StdCodeDicIII.Remove(Flag_StdCodeDicIII.Keys.ToList()[j].ToString());
                            break;
                        }
                    }
                }

                goodByType.Add(flagList, false);
            }

            // Level-2 prefixes not claimed by any level-1 group start their own groups and absorb
            // matching level-3 prefixes the same way.
            for (int i = 0; i < Flag_StdCodeDicII.Keys.Count; i++)
            {
                List<string> flagList = new List<string>();
                flagList.Add(Flag_StdCodeDicII.Keys.ToList()[i].ToString());
                List<string> listStdCodeInIIList = Flag_StdCodeDicII[Flag_StdCodeDicII.Keys.ToList()[i].ToString()].ToList();

                for (int j = Flag_StdCodeDicIII.Keys.Count - 1; j >= 0; j--)
                {
                    List<string> listStdCodeInIIIList = Flag_StdCodeDicIII[Flag_StdCodeDicIII.Keys.ToList()[j].ToString()].ToList();
                    for (int m = 0; m < listStdCodeInIIIList.Count; m++)
                    {
                        if (listStdCodeInIIList.Contains(listStdCodeInIIIList[m]))
                        {
                            flagList.Add(Flag_StdCodeDicIII.Keys.ToList()[j].ToString());
                            Flag_StdCodeDicIII.Remove(Flag_StdCodeDicIII.Keys.ToList()[j].ToString());
                            break;
                        }
                    }
                }

                goodByType.Add(flagList, false);
            }
            // Level-3 prefixes still unclaimed become single-prefix groups; every group starts
            // unsaved.
            foreach (string str in Flag_StdCodeDicIII.Keys.ToList())
            {
                List<string> flagList = new List<string>();
                flagList.Add(str);
                goodByType.Add(flagList, false);
            }
            #endregion

        }
        /// <summary>
        /// 根据GroupIndex取数，并绑定数据
        /// </summary>
        /// <param name="groupIndex"></param>
        /// <returns></returns>
        public bool BindDataToForm(int groupIndex)
        {
            // groupIndex is 1-based into goodByType's keys, and an out-of-range value throws. All
            // rows of every table whose prefix belongs to the group are gathered into one table
            // with the lookup's schema.
            List<string> flag = goodByType.Keys.ToList()[groupIndex - 1].ToList();
            DataTable tb = groupDs.Tables[0].Clone();
            foreach (DataTable dt in groupDs.Tables)
            {
                if (flag.Contains(dt.Rows[0]["MonCodeDrgFlag"].ToString()))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        tb.LoadDataRow(row.ItemArray, false);
                    }
                }
            }
            // Collects the distinct standard codes of those rows; they decide which goods can
            // match the group.
            List<string> goodStdCodes = new List<string>();
            foreach (DataRow row in tb.Rows)
            {
                if (row["GoodStdCode"] != null && row["GoodStdCode"].ToString() != "")
                {
                    string[] list = row["GoodStdCode"].ToString().Split(new string[] { ";;;" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < list.Length; i++)
                    {
                        string model = list[i];
                        if (!goodStdCodes.Contains(model))
                        {
                            goodStdCodes.Add(model);
                        }
                    }
                }
            }
            var list1 = tb.AsEnumerable().Select(r => r["GoodStdCode"])
                        .ToString();

            // Copies the rows into the grid table while counting codes per pack level. The ratio
            // boxes end up holding the PackRate of the last level-2 and last level-3 row, or 0
            // when the group has none.
            DataTable dtMonCode = tb.Clone();
            var dtList = tb.AsEnumerable().Distinct().ToList();
            isI = 0;
            isII = 0;
            isIII = 0;
            txtRateII.Text = "0";
            txtRateIII.Text = "0";
            foreach (DataRow row in dtList)
            {
                dtMonCode.LoadDataRow(row.ItemArray, false);
                
                if (row["PackLevel"].ToString() == "1")
                {
                    isI++;
                }
                else if (row["PackLevel"].ToString() == "2")
                {
                    txtRateII.Text = row["PackRate"].ToString();
                    isII++;
                }
                else if (row["PackLevel"].ToString() == "3")
                {
                    txtRateIII.Text = row["PackRate"].ToString();
                    isIII++;
                }
            }
            lbICount.Text = isI.ToString() + "个";
            lbIICount.Text = isII.ToString() + "个";
            lbIIICount.Text = isIII.ToString() + "个";
            // Publishing the table, the index and the count here is what the navigation and save
            // handlers later read back.
            ucMonCode1.dgvMonCode.DataSource = dtMonCode;
            txtNowNum.Text = Convert.ToString(groupIndex);
            txtGroupCount.Text = Convert.ToString(goodByType.Count);
            
            // Builds an OR filter with single quotes doubled. Codes A and B give " GoodStdCode =
            // 'A' or GoodStdCode = 'B' or", and cutting the last three characters drops the
            // trailing " or". With no codes, IndexOf returns -1 and the filter is empty.
            List<JXC_Good_BaseInfo> goodList = new List<JXC_Good_BaseInfo>();
            string filter = "";
            foreach (string str in goodStdCodes)
            {
                filter += string.Format(" GoodStdCode = '{0}' or",str.ToString().Replace("'", "''"));
            }
            filter = filter.IndexOf("or") > 0 ? filter.Substring(0, filter.Length - 3) : "";
            goodList = service.GetGoodList(filter, "");
         

            // No matching good: warn, clear the fields and return false so callers skip the merge
            // question.
            if (goodList == null || goodList.Count <= 0)
            {
                CommonUtil.ShowWarning("请添加该商品！");
                dgvGoodList.DataSource = goodList;
                Reset();
                return false;
            }
            else
            {
                dgvGoodList.DataSource = goodList;
                // A single match is filled in directly. Several matches leave the fields blank for
                // a double-click choice, but keep the ratios that Reset would overwrite.
                if (dgvGoodList.Rows.Count == 1)
                {
                    BindGoodInfoToForm(goodList[0]);
                }else
                {
                    string rateII = txtRateII.Text;
                    string rateIII = txtRateIII.Text;
                    Reset();
                    txtRateII.Text = rateII;
                    txtRateIII.Text = rateIII;
                }

               // A group saved earlier shows its saved row. Otherwise the batch number is cleared
               // and both dates start at commonService.GetNow().
               bool isSave=false;
               JXC_Trd_BuyList model = GetBuyListModel(out isSave);
               if (model != null)
               {
                   BindBuyListModelToForm(model);
               }
               else
               {
                   txtBatchNo.Text = "";
                    dateMftDate.Value = commonService.GetNow();
                    dateUseMonth.Value = commonService.GetNow(); 
               }
               return true;
            }
        }
        /// <summary>
        /// 商品对应监管码是否属于同一品种
        /// </summary>
        /// <param name="groupIndex"></param>
        public void IsGoodsSame(int groupIndex)
        {
            // Asks only when the group merges several prefixes and more than one good matches;
            // answering yes keeps the merge. Answering no replaces the group with one
            // single-prefix group per prefix and rebinds the same index, which then shows a
            // different group. Splitting three prefixes raises txtGroupCount by two.
            if (goodByType.Keys.ToList()[groupIndex - 1].Count > 1 && dgvGoodList.Rows!=null && dgvGoodList.Rows.Count>1 )
            {
                string strFlags = "以以下字符开头的几种监管码是否属于同种商品？";
                foreach (string str in goodByType.Keys.ToList()[groupIndex - 1].ToList())
                {
                    strFlags += "\r\n" + str;
                }
                if (!CommonUtil.ShowQuestion(strFlags))
                {
                    foreach (string str in goodByType.Keys.ToList()[groupIndex - 1].ToList())
                    {
                        List<string> list = new List<string>();
                        list.Add(str);
                        goodByType.Add(list, false);
                    }
                    // The merged key is removed by list reference after the single-prefix groups
                    // have been added.
                    goodByType.Remove(goodByType.Keys.ToList()[groupIndex - 1]);

                    BindDataToForm(groupIndex);
                }
            }
        }
        /// <summary>
        /// GoodInfo绑定到Form
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfoToForm(JXC_Good_BaseInfo model)
        {
            // Copies the chosen good's display fields and puts focus in the batch number box, the
            // first field the user fills.
            txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtDrugName.Text = model.ProductName;
            txtFactory.Text = model.Factory;
            txtStyle.Text = model.Style;
            txtUnit.Text = model.Unit;
            txtBatchNo.Select();
        }
        /// <summary>
        /// BuyList绑定到Form
        /// </summary>
        /// <param name="buyListBySaved"></param>
        public void BindBuyListModelToForm(JXC_Trd_BuyList buyListBySaved)
        {
            // Restores a saved row into the form; MftDate and UsefulDate go through
            // Convert.ToDateTime, so they must hold date values.
            txtGoodCode.Text = buyListBySaved.GoodCode;
            txtGoodName.Text = buyListBySaved.GoodName;
            txtDrugName.Text = buyListBySaved.DrugName;
            txtFactory.Text = buyListBySaved.Factory;
            txtStyle.Text = buyListBySaved.Style;
            txtUnit.Text = buyListBySaved.Unit;
            txtBatchNo.Text = buyListBySaved.BatchNo;
            dateMftDate.Value = Convert.ToDateTime(buyListBySaved.MftDate);
            dateUseMonth.Value = Convert.ToDateTime(buyListBySaved.UsefulDate);
            txtQuantity.Value = buyListBySaved.Quantity;
            txtPrice.Value = buyListBySaved.Price;
            txtTotalAmt_list.Value = buyListBySaved.TotalAmt;
        }
        /// <summary>
        /// Form重置
        /// </summary>
        public void Reset()
        {
            // Clears the good and amount fields. The batch box is set to "0", rate II to "0" and
            // rate III to empty; GetBuyListModelByForm counts an empty ratio as zero.
            txtGoodCode.Text = "";
            txtGoodName.Text = "";
            txtDrugName.Text = "";
            txtFactory.Text = "";
            txtStyle.Text = "";
            txtUnit.Text = "";
            txtBatchNo.Text = "0";
            txtRateII.Text = "0";
            txtRateIII.Text = "";
            txtQuantity.Value = 0;
            txtPrice.Value = 0;
            txtTotalAmt_list.Value = 0;

        }
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks in order and stops at the first failure: a good is chosen, the batch number
            // is filled, manufacture is not after now and expiry not before now at the good's date
            // accuracy, ratios are present for levels that have codes, and a zero price is
            // confirmed. It also recounts isI, isII and isIII from the code grid, which
            // btnSave_Click relies on.
            error.Clear();
            if (string.IsNullOrEmpty(txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, txtGoodCode, "请选择商品！");
                return false;
            }
            else if (string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, txtBatchNo, "请输入批号！");
                return false;
            }

            // Date accuracy comes from the good in the current row of the goods grid.
            var goodModel = dgvGoodList.GetModelByRow<JXC_Good_BaseInfo>(dgvGoodList.CurrentRow);
            
            DateTime nowDate = commonService.GetNow();
            if (!CommonHandle.ValidateGoodDate(nowDate, dateMftDate.Value, goodModel.MftDateAccuracy,true))
            {
                CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", nowDate.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            if (!CommonHandle.ValidateGoodDate(nowDate, dateUseMonth.Value, goodModel.ValidPeriodAccuracy,false))
            {
                CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", nowDate.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            isI = 0;
            isII = 0;
            isIII = 0;

            DataTable dt = (DataTable)ucMonCode1.dgvMonCode.DataSource;
            foreach(DataRow row in dt.Rows)
            {
                if (row["PackLevel"].ToString() == "1")
                {
                    isI++;
                }
                else if (row["PackLevel"].ToString() == "2")
                {
                    isII++;
                }
                else if (row["PackLevel"].ToString() == "3")
                {
                    isIII++;
                }
            }
            if (isII > 0 && (string.IsNullOrEmpty(txtRateII.Text) || txtRateII.Text == "0"))
            {
                CommonUtil.SetError(error, txtRateII, "存在中包装，请输入中包装比例！");
                return false;
            }
            if (isIII > 0 && (string.IsNullOrEmpty(txtRateIII.Text) || txtRateIII.Text == "0"))
            {
                CommonUtil.SetError(error, txtRateIII, "存在大包装，请输入大包装比例！");
                return false;
            }


            // A zero price is allowed only after the user confirms; declining returns focus to the
            // price box.
            if (txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// 把BuyList设置成要保存的实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_BuyList GetBuyListModelByForm(JXC_Trd_BuyList model)
        {
            // Fills the given row from the form and the current goods row. It does no checks and
            // depends on the isI, isII and isIII values left by the preceding ValidateList.
            JXC_Good_BaseInfo goodModel = dgvGoodList.GetModelByRow<JXC_Good_BaseInfo>(dgvGoodList.CurrentRow);
            model.InStkNo = this.InStkNo;
            model.SupplierName = this.SupplierName;
            model.SupplierID = this.SupplierID;
            model.GoodCode = txtGoodCode.Text.Trim();
            model.GoodStdCode = goodModel.GoodStdCode;
            model.Style = txtStyle.Text.Trim();
            model.GoodType = goodModel.GoodType;
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();
            model.BatchNo = txtBatchNo.Text.Trim();

            if (goodModel != null)
            {
                // Dates are stored both as a value and as text at the good's accuracy; the boolean
                // tells the helper whether it is handling manufacture (true) or expiry (false).
                model.MftDate = CommonHandle.GetDateTimeByAccurate(goodModel.MftDateAccuracy, true, dateMftDate.Value);
                model.MftDateEx = CommonHandle.GetDateStrByAccurate(goodModel.MftDateAccuracy, true, dateMftDate.Value);
                model.UsefulDate = CommonHandle.GetDateTimeByAccurate(goodModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(goodModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
            }
            model.Unit = txtUnit.Text.Trim();
            model.IsRetailUnit = false;
            model.Price = txtPrice.Value;
            // The inspection fields take the first entry of each ComboBoxItemService option list.
            model.UnqlfRsn = itemService.GetKeyList(0, "UnqlfRsn")[0].Value.ToString();
            model.FaceQlty = itemService.GetKeyList(-1, "FaceCase")[0].Value.ToString();
            model.PackCase = itemService.GetKeyList(-1, "PackCase")[0].Value.ToString();
            model.QltyCase = itemService.GetKeyList(-1, "QltyCase")[0].Value.ToString();
            model.VerifyRst = itemService.GetKeyList(-1, "VerifyRst")[0].Value.ToString();
            model.State = false;
            model.GbCode = goodModel.GbCode;
            model.MinUnit = goodModel.MinUnit;
            model.MinUnitCount = goodModel.MinUnitCount;
            model.ConvertRate = goodModel.ConvertRate;
            model.RetailRate = goodModel.RetailRate;
            model.GoodArrTime = commonService.GetNow();
            model.IsOrdNo = false;

            // Quantity counts base units. With 3 level-1 codes, 2 level-2 codes at ratio 10 and 1
            // level-3 code at ratio 100, it is 3 + 20 + 100 = 123; empty ratio text counts as 0.
            // Amounts and projected profit all follow from it.
            model.Quantity = Convert.ToInt32(txtRateII.Text.Trim() == "" ? "0" : txtRateII.Text.Trim()) * isII + Convert.ToInt32(txtRateIII.Text == "" ? "0" : txtRateIII.Text) * isIII + isI;
            model.QlfQty = model.Quantity;
            model.TotalAmt = model.Quantity * model.Price;
            model.PresellPrice = goodModel.SalePrice;
            model.PresellTotalAmt = model.Quantity * model.PresellPrice;
            model.PreProfit = model.PresellTotalAmt - model.TotalAmt;
            return model;
        }

        /// <summary>
        /// Returns the distinct prefixes of the codes in the grid, in first-seen order; they
        /// identify which goodByType group is on screen.
        /// </summary>
        public List<string> GetDgvMonCodeListFlags()
        {
            List<string> dgvFlags = new List<string>();
            DataTable dt = (DataTable)ucMonCode1.dgvMonCode.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (!dgvFlags.Contains(row["MonCodeDrgFlag"].ToString()))
                {
                    dgvFlags.Add(row["MonCodeDrgFlag"].ToString());
                }
            }
            return dgvFlags;
        }

        /// <summary>
        /// Finds the row saved for the group on screen. A saved group fully covered by the grid's
        /// prefixes, plus a collected code that starts with one of those prefixes, gives the TrdID
        /// looked up in buyList. With no match it returns null and isSave false; when several codes
        /// match, the last one's TrdID is used.
        /// </summary>
        public JXC_Trd_BuyList GetBuyListModel(out bool isSave)
        {
            isSave = false;
            List<string> dgvFlags = GetDgvMonCodeListFlags();
            string oldBuyListModelID = "";
            foreach (List<string> list_key in goodByType.Keys.ToList())
            {
                bool isend = false;
                if (list_key.Except(dgvFlags).Count() <= 0)
                {
                    isend = goodByType[list_key];
                }
                if (isend)
                {
                    foreach (var model in monCodeList)
                    {
                        foreach (var flag in dgvFlags)
                        {
                            if (model.MonCode.Substring(0,flag.Length)==flag)
                            {
                                isSave = true;
                                oldBuyListModelID = model.TrdID;
                            }
                        }
                    }
                }
            }
            JXC_Trd_BuyList buyListModel = null;
            if (isSave)
            {
                // If no buyList row carries that ID, null comes back while isSave stays true.
                List<JXC_Trd_BuyList> listModel = buyList.Where(r => r.ID == oldBuyListModelID).ToList();
                if (listModel.Count > 0)
                {
                    buyListModel = listModel[0];
                }
            }
            return buyListModel;
        }


        #endregion

        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, binds the goods-grid columns to JXC_Good_BaseInfo
        /// properties of the same names, wires the handlers above, hides btnRead and makes btnClose
        /// the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtFilePath = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.lb_selectFile = new System.Windows.Forms.Label();
            this.gbBase = new System.Windows.Forms.GroupBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnUpPage = new System.Windows.Forms.Button();
            this.btnDownPage = new System.Windows.Forms.Button();
            this.lbMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNowNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtGroupCount = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.gbGoodList = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dgvGoodList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MiType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrgType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidPeriodAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.lbIIICount = new System.Windows.Forms.Label();
            this.lbIICount = new System.Windows.Forms.Label();
            this.lbICount = new System.Windows.Forms.Label();
            this.txtRateI = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtRateII = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtRateIII = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelBase44 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.dateUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.dateMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbBase.SuspendLayout();
            this.gbGoodList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).BeginInit();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gbDetail);
            this.panelData.Controls.Add(this.gbGoodList);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.txtGroupCount);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.txtNowNum);
            this.panelData.Controls.Add(this.lbMessage);
            this.panelData.Controls.Add(this.btnDownPage);
            this.panelData.Controls.Add(this.btnUpPage);
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.gbBase);
            this.panelData.Size = new System.Drawing.Size(950, 437);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(240, 14);
            this.lbTitle.Text = "请选择送货单（带*号为必添项目）";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnGoodManage);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 484);
            this.panelBottom_Base.Size = new System.Drawing.Size(952, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnGoodManage, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(952, 47);
            this.panelTopRight_Base.Location = new System.Drawing.Point(923, 0);
            this.panelBottomRight_Base.Location = new System.Drawing.Point(942, 0);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(94, 13);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(300, 21);
            this.txtFilePath.TabIndex = 0;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(394, 12);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFile.TabIndex = 2;
            this.btnSelectFile.Text = "浏 览";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lb_selectFile
            // 
            this.lb_selectFile.AutoSize = true;
            this.lb_selectFile.Location = new System.Drawing.Point(5, 17);
            this.lb_selectFile.Name = "lb_selectFile";
            this.lb_selectFile.Size = new System.Drawing.Size(89, 12);
            this.lb_selectFile.TabIndex = 3;
            this.lb_selectFile.Text = "请选择送货单：";
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.btnRead);
            this.gbBase.Controls.Add(this.txtFilePath);
            this.gbBase.Controls.Add(this.lb_selectFile);
            this.gbBase.Controls.Add(this.btnSelectFile);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(950, 40);
            this.gbBase.TabIndex = 4;
            this.gbBase.TabStop = false;
            this.gbBase.Text = "选择供货单";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(475, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 4;
            this.btnRead.Text = "读 取";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Visible = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnUpPage
            // 
            this.btnUpPage.Location = new System.Drawing.Point(0, 276);
            this.btnUpPage.Name = "btnUpPage";
            this.btnUpPage.Size = new System.Drawing.Size(75, 23);
            this.btnUpPage.TabIndex = 6;
            this.btnUpPage.Text = "上一组";
            this.btnUpPage.UseVisualStyleBackColor = true;
            this.btnUpPage.Click += new System.EventHandler(this.btnUpPage_Click);
            // 
            // btnDownPage
            // 
            this.btnDownPage.Location = new System.Drawing.Point(86, 276);
            this.btnDownPage.Name = "btnDownPage";
            this.btnDownPage.Size = new System.Drawing.Size(75, 23);
            this.btnDownPage.TabIndex = 6;
            this.btnDownPage.Text = "下一组";
            this.btnDownPage.UseVisualStyleBackColor = true;
            this.btnDownPage.Click += new System.EventHandler(this.btnDownPage_Click);
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(3, 258);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(17, 12);
            this.lbMessage.TabIndex = 7;
            this.lbMessage.Text = "第";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "组";
            // 
            // txtNowNum
            // 
            this.txtNowNum.Location = new System.Drawing.Point(20, 254);
            this.txtNowNum.Name = "txtNowNum";
            this.txtNowNum.ReadOnly = true;
            this.txtNowNum.Size = new System.Drawing.Size(30, 21);
            this.txtNowNum.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "共";
            // 
            // txtGroupCount
            // 
            this.txtGroupCount.Location = new System.Drawing.Point(113, 254);
            this.txtGroupCount.Name = "txtGroupCount";
            this.txtGroupCount.ReadOnly = true;
            this.txtGroupCount.Size = new System.Drawing.Size(30, 21);
            this.txtGroupCount.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(143, 258);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "组";
            // 
            // gbGoodList
            // 
            this.gbGoodList.Controls.Add(this.label11);
            this.gbGoodList.Controls.Add(this.dgvGoodList);
            this.gbGoodList.Location = new System.Drawing.Point(170, 40);
            this.gbGoodList.Name = "gbGoodList";
            this.gbGoodList.Size = new System.Drawing.Size(780, 259);
            this.gbGoodList.TabIndex = 9;
            this.gbGoodList.TabStop = false;
            this.gbGoodList.Text = "选择商品";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(6, 223);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "注：双击选择商品";
            // 
            // dgvGoodList
            // 
            this.dgvGoodList.AllowUserToAddRows = false;
            this.dgvGoodList.AllowUserToResizeRows = false;
            this.dgvGoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGoodList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.Style,
            this.DoesType,
            this.ConvertRate,
            this.StkQty,
            this.Unit,
            this.SalePrice,
            this.RetailStkQty,
            this.RetailUnit,
            this.RetailPrice,
            this.ApvNo,
            this.GbCode,
            this.ProductName,
            this.GoodType,
            this.BType,
            this.MiType,
            this.SubType,
            this.DrgType,
            this.GoodBarCode,
            this.DoCode,
            this.UseMonth,
            this.IsImport,
            this.FactoryAddr,
            this.MftDateAccuracy,
            this.ValidPeriodAccuracy,
            this.GoodStdCode});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodList.EnableHeadersVisualStyles = false;
            this.dgvGoodList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvGoodList.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodList.MultiSelect = false;
            this.dgvGoodList.Name = "dgvGoodList";
            this.dgvGoodList.ReadOnly = true;
            this.dgvGoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGoodList.RowHeadersVisible = false;
            this.dgvGoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGoodList.RowTemplate.Height = 23;
            this.dgvGoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodList.Size = new System.Drawing.Size(774, 239);
            this.dgvGoodList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvGoodList.TabIndex = 0;
            this.dgvGoodList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoodList_CellDoubleClick);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 80;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 220;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 220;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 120;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.Width = 40;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // RetailStkQty
            // 
            this.RetailStkQty.DataPropertyName = "RetailStkQty";
            this.RetailStkQty.HeaderText = "拆零库存";
            this.RetailStkQty.Name = "RetailStkQty";
            this.RetailStkQty.ReadOnly = true;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "拆零价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Width = 120;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.Visible = false;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "产品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Visible = false;
            // 
            // GoodType
            // 
            this.GoodType.DataPropertyName = "GoodType";
            this.GoodType.HeaderText = "类型";
            this.GoodType.Name = "GoodType";
            this.GoodType.ReadOnly = true;
            this.GoodType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodType.Visible = false;
            // 
            // BType
            // 
            this.BType.DataPropertyName = "BType";
            this.BType.HeaderText = "大分类";
            this.BType.Name = "BType";
            this.BType.ReadOnly = true;
            this.BType.Visible = false;
            // 
            // MiType
            // 
            this.MiType.DataPropertyName = "MiType";
            this.MiType.HeaderText = "中分类";
            this.MiType.Name = "MiType";
            this.MiType.ReadOnly = true;
            this.MiType.Visible = false;
            // 
            // SubType
            // 
            this.SubType.DataPropertyName = "SubType";
            this.SubType.HeaderText = "小分类";
            this.SubType.Name = "SubType";
            this.SubType.ReadOnly = true;
            this.SubType.Visible = false;
            // 
            // DrgType
            // 
            this.DrgType.DataPropertyName = "DrgType";
            this.DrgType.HeaderText = "药品分类";
            this.DrgType.Name = "DrgType";
            this.DrgType.ReadOnly = true;
            this.DrgType.Visible = false;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.DataPropertyName = "GoodBarCode";
            this.GoodBarCode.HeaderText = "条码";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.ReadOnly = true;
            this.GoodBarCode.Visible = false;
            // 
            // DoCode
            // 
            this.DoCode.DataPropertyName = "DoCode";
            this.DoCode.HeaderText = "助记码";
            this.DoCode.Name = "DoCode";
            this.DoCode.ReadOnly = true;
            this.DoCode.Visible = false;
            // 
            // UseMonth
            // 
            this.UseMonth.DataPropertyName = "UseMonth";
            this.UseMonth.HeaderText = "有效期";
            this.UseMonth.Name = "UseMonth";
            this.UseMonth.ReadOnly = true;
            this.UseMonth.Visible = false;
            // 
            // IsImport
            // 
            this.IsImport.DataPropertyName = "IsImport";
            this.IsImport.HeaderText = "是否进口";
            this.IsImport.Name = "IsImport";
            this.IsImport.ReadOnly = true;
            this.IsImport.Visible = false;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            this.FactoryAddr.Visible = false;
            // 
            // MftDateAccuracy
            // 
            this.MftDateAccuracy.DataPropertyName = "MftDateAccuracy";
            this.MftDateAccuracy.HeaderText = "生产日期精确度";
            this.MftDateAccuracy.Name = "MftDateAccuracy";
            this.MftDateAccuracy.ReadOnly = true;
            this.MftDateAccuracy.Visible = false;
            // 
            // ValidPeriodAccuracy
            // 
            this.ValidPeriodAccuracy.DataPropertyName = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.HeaderText = "有效期精确度";
            this.ValidPeriodAccuracy.Name = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.ReadOnly = true;
            this.ValidPeriodAccuracy.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.lbIIICount);
            this.gbDetail.Controls.Add(this.lbIICount);
            this.gbDetail.Controls.Add(this.lbICount);
            this.gbDetail.Controls.Add(this.txtRateI);
            this.gbDetail.Controls.Add(this.txtRateII);
            this.gbDetail.Controls.Add(this.txtRateIII);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.btnSave);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.label10);
            this.gbDetail.Controls.Add(this.label9);
            this.gbDetail.Controls.Add(this.label8);
            this.gbDetail.Controls.Add(this.labelBase44);
            this.gbDetail.Controls.Add(this.labelBase16);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtUnit);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase25);
            this.gbDetail.Controls.Add(this.label7);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.dateUseMonth);
            this.gbDetail.Controls.Add(this.txtBatchNo);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.dateMftDate);
            this.gbDetail.Controls.Add(this.labelBase40);
            this.gbDetail.Controls.Add(this.labelBase41);
            this.gbDetail.Controls.Add(this.txtGoodCode);
            this.gbDetail.Controls.Add(this.label6);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.label4);
            this.gbDetail.Controls.Add(this.label5);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbDetail.Location = new System.Drawing.Point(0, 302);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(950, 135);
            this.gbDetail.TabIndex = 10;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // lbIIICount
            // 
            this.lbIIICount.AutoSize = true;
            this.lbIIICount.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIIICount.ForeColor = System.Drawing.Color.Red;
            this.lbIIICount.Location = new System.Drawing.Point(510, 80);
            this.lbIIICount.Name = "lbIIICount";
            this.lbIIICount.Size = new System.Drawing.Size(0, 15);
            this.lbIIICount.TabIndex = 38;
            // 
            // lbIICount
            // 
            this.lbIICount.AutoSize = true;
            this.lbIICount.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIICount.ForeColor = System.Drawing.Color.Red;
            this.lbIICount.Location = new System.Drawing.Point(318, 80);
            this.lbIICount.Name = "lbIICount";
            this.lbIICount.Size = new System.Drawing.Size(0, 15);
            this.lbIICount.TabIndex = 38;
            // 
            // lbICount
            // 
            this.lbICount.AutoSize = true;
            this.lbICount.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbICount.ForeColor = System.Drawing.Color.Red;
            this.lbICount.Location = new System.Drawing.Point(126, 80);
            this.lbICount.Name = "lbICount";
            this.lbICount.Size = new System.Drawing.Size(0, 15);
            this.lbICount.TabIndex = 38;
            // 
            // txtRateI
            // 
            this.txtRateI.CustomMaxDecimalLength = 0;
            this.txtRateI.CustomMaxIntegerLength = 9;
            this.txtRateI.CustomMinDecimalLength = 0;
            this.txtRateI.CustomMinIntegerLength = 0;
            this.txtRateI.Location = new System.Drawing.Point(65, 76);
            this.txtRateI.Name = "txtRateI";
            this.txtRateI.ReadOnly = true;
            this.txtRateI.Size = new System.Drawing.Size(50, 21);
            this.txtRateI.TabIndex = 37;
            this.txtRateI.Text = "1";
            this.txtRateI.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtRateII
            // 
            this.txtRateII.CustomMaxDecimalLength = 0;
            this.txtRateII.CustomMaxIntegerLength = 9;
            this.txtRateII.CustomMinDecimalLength = 0;
            this.txtRateII.CustomMinIntegerLength = 0;
            this.txtRateII.Location = new System.Drawing.Point(257, 76);
            this.txtRateII.Name = "txtRateII";
            this.txtRateII.Size = new System.Drawing.Size(50, 21);
            this.txtRateII.TabIndex = 37;
            this.txtRateII.Text = "0";
            this.txtRateII.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtRateIII
            // 
            this.txtRateIII.CustomMaxDecimalLength = 0;
            this.txtRateIII.CustomMaxIntegerLength = 9;
            this.txtRateIII.CustomMinDecimalLength = 0;
            this.txtRateIII.CustomMinIntegerLength = 0;
            this.txtRateIII.Location = new System.Drawing.Point(449, 76);
            this.txtRateIII.Name = "txtRateIII";
            this.txtRateIII.Size = new System.Drawing.Size(50, 21);
            this.txtRateIII.TabIndex = 37;
            this.txtRateIII.Text = "0";
            this.txtRateIII.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(449, 108);
            this.txtTotalAmt_list.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.txtTotalAmt_list.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.txtTotalAmt_list.Name = "txtTotalAmt_list";
            this.txtTotalAmt_list.Size = new System.Drawing.Size(116, 21);
            this.txtTotalAmt_list.TabIndex = 9;
            this.txtTotalAmt_list.TabStop = false;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(850, 107);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(257, 108);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(116, 21);
            this.txtPrice.TabIndex = 8;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Enabled = false;
            this.txtQuantity.Location = new System.Drawing.Point(65, 108);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(116, 21);
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(388, 112);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 36;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(220, 112);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 35;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(4, 112);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 34;
            this.labelBase32.Text = "送货数量:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(115, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 29;
            this.label10.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(307, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(499, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 33;
            this.label8.Text = "*";
            // 
            // labelBase44
            // 
            this.labelBase44.AutoSize = true;
            this.labelBase44.ForeColor = System.Drawing.Color.Red;
            this.labelBase44.Location = new System.Drawing.Point(567, 49);
            this.labelBase44.Name = "labelBase44";
            this.labelBase44.Size = new System.Drawing.Size(11, 12);
            this.labelBase44.TabIndex = 26;
            this.labelBase44.Text = "*";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.ForeColor = System.Drawing.Color.Red;
            this.labelBase16.Location = new System.Drawing.Point(375, 49);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(11, 12);
            this.labelBase16.TabIndex = 24;
            this.labelBase16.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(183, 49);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 22;
            this.labelBase12.Text = "*";
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(809, 14);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(116, 21);
            this.txtStyle.TabIndex = 20;
            this.txtStyle.TabStop = false;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(641, 45);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(116, 21);
            this.txtUnit.TabIndex = 18;
            this.txtUnit.TabStop = false;
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(641, 14);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(116, 21);
            this.txtFactory.TabIndex = 18;
            this.txtFactory.TabStop = false;
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(449, 14);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(116, 21);
            this.txtDrugName.TabIndex = 16;
            this.txtDrugName.TabStop = false;
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(772, 18);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 19;
            this.labelBase25.Text = "规格:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(388, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "大包装比:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(388, 18);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 15;
            this.labelBase35.Text = "药品名称:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(580, 18);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 17;
            this.labelBase36.Text = "生产厂家:";
            // 
            // dateUseMonth
            // 
            this.dateUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateUseMonth.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dateUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateUseMonth.Location = new System.Drawing.Point(449, 45);
            this.dateUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUseMonth.Name = "dateUseMonth";
            this.dateUseMonth.Size = new System.Drawing.Size(116, 21);
            this.dateUseMonth.TabIndex = 2;
            this.dateUseMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(65, 45);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(116, 21);
            this.txtBatchNo.TabIndex = 0;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBatchNo.Leave += new System.EventHandler(this.txtBatchNo_Leave);
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(28, 49);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(35, 12);
            this.labelBase39.TabIndex = 21;
            this.labelBase39.Text = "批号:";
            // 
            // dateMftDate
            // 
            this.dateMftDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateMftDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateMftDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateMftDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateMftDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateMftDate.CustomFormat = "yyyy-MM-dd";
            this.dateMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMftDate.Location = new System.Drawing.Point(257, 45);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(116, 21);
            this.dateMftDate.TabIndex = 1;
            this.dateMftDate.Leave += new System.EventHandler(this.dateMftDate_Leave);
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(388, 49);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 25;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(196, 49);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 23;
            this.labelBase41.Text = "生产日期:";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(65, 14);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(116, 21);
            this.txtGoodCode.TabIndex = 12;
            this.txtGoodCode.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 28;
            this.label6.Text = "小包装比:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(257, 14);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(116, 21);
            this.txtGoodName.TabIndex = 14;
            this.txtGoodName.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "商品编码:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "中包装比:";
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(604, 49);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 27;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(196, 18);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 13;
            this.labelBase28.Text = "商品名称:";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(763, 9);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(851, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(667, 9);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 38;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Click += new System.EventHandler(this.btnGoodManage_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(0, 40);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 5;
            // 
            // frmReadMonCodeFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(952, 524);
            this.Name = "frmReadMonCodeFile";
            this.Text = "读取送货单监管码";
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            this.gbGoodList.ResumeLayout(false);
            this.gbGoodList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
