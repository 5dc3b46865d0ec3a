/*
 * Searches a remote product catalogue by keyword, product name and manufacturer, shows the paged
 * results in a grid, and turns the chosen rows into saved local goods records. A search goes
 * through btnSearch_Click. Its background worker has an empty body, and its completed handler
 * calls BindListInfo on the UI thread. The pager and the form's Load event both re-enter through
 * that button. The Unit and minimum-unit combo cells write back into the bound DraneNixBase list,
 * which GetSelectBaseInfo reads when Select is pressed or a row is double-clicked. Each selected
 * row is mapped to a JXC_Good_BaseInfo, given a new goods code, saved and entered for first
 * approval if none exists, and the surviving records go to the result callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using EvsaTra.Base.Busi.Api.ElralorServer;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 平台查询商品对话窗口
    /// </summary>
    public class FrmQueryPlatformGoodInfo : Form
    {
        /// <summary>
        /// Receives the goods records created by a selection. It may be null, in which case
        /// selecting still creates and saves the records but nothing receives them.
        /// </summary>
        private Action<List<JXC_Good_BaseInfo>> ResultAction = null;


        /// <summary>
        /// One service instance serves the whole form: it hands out new goods codes, saves goods,
        /// and reads and adds first-approval rows.
        /// </summary>
        JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Choices for the Unit combo column, filled once in the constructor. BindListInfo only
        /// writes a row's GoodUnit into the Unit cell when that same text is present here.
        /// </summary>
        readonly List<ComboBoxItem> UnitList = new List<ComboBoxItem>();
        /// <summary>
        /// Choices for the MinUnit combo column, filled once in the constructor with retail units
        /// and checked the same way in BindListInfo.
        /// </summary>
        readonly List<ComboBoxItem> RetailUnitList = new List<ComboBoxItem>();
        /// <summary>
        /// input seeds the keyword box and goodName seeds the name box, so the automatic search on
        /// Load can use them. mulitiSelect decides whether several rows can be taken in one
        /// selection.
        /// </summary>
        public FrmQueryPlatformGoodInfo(Action<List<JXC_Good_BaseInfo>> resultAction = null, bool mulitiSelect = false, string input = "", string goodName = "")
        {
            InitializeComponent();

            ResultAction = resultAction;

            this.txtBKeyword.EditValue = input;
            this.txtBGoodName.Text = goodName;

            dgvExImportList.MultiSelect = mulitiSelect;
            // The grid is made editable so the combo columns can change; the loop below forces
            // every other column back to read-only.
            dgvExImportList.ReadOnly = false;
            ComboBoxItemService cbox = new ComboBoxItemService();
            foreach (DataGridViewColumn item in dgvExImportList.Columns)
            {
                // Columns outside this list are forced read-only; the listed ones keep whatever
                // setting they already had.
                if (!new List<string>() { "SelfSelect", "Unit", "MinUnit" }.Contains(item.Name))
                    item.ReadOnly = true;
                if (item.Name == "Unit")
                {
                    DataGridViewComboBoxColumn combox = (DataGridViewComboBoxColumn)dgvExImportList.Columns["Unit"];
                    UnitList.AddRange(cbox.GetUnitList(storeType: 0, chooseType: BaseChooseType.Unit));
                    combox.DataSource = UnitList;
                    // Both members are "Text", so the cell value is the unit text itself: the same
                    // string compared against GoodUnit in BindListInfo and copied back by
                    // dgvExImportList_CellValueChanged.
                    combox.ValueMember = "Text";
                    combox.DisplayMember = "Text";
                }
                else if (item.Name == "MinUnit")
                {
                    DataGridViewComboBoxColumn combox = (DataGridViewComboBoxColumn)dgvExImportList.Columns["MinUnit"];
                    RetailUnitList.AddRange(cbox.GetUnitList(storeType: 0, chooseType: BaseChooseType.RetailUnit));
                    combox.DataSource = RetailUnitList;
                    combox.ValueMember = "Text";
                    combox.DisplayMember = "Text";
                }
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private bool SearchCondition()
        {
            // True when at least one of the three fields holds any text, whitespace included. For
            // example, only a factory of "abc" still counts as a condition.
            bool result = false;
            // The keyword editor's EditValue may be null, so it becomes an empty string before the
            // check.
            if (!string.IsNullOrEmpty(this.txtBKeyword.EditValue?.ToString() ?? ""))
            { result = true; }

            if (!string.IsNullOrEmpty(this.txtBFactory.Text))
            { result = true; }

            if (!string.IsNullOrEmpty(this.txtBGoodName.Text))
            { result = true; }

            return result;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindListInfo()
        {
            try
            {
                // The search uses the pager's current page index and size, and page changes re-run
                // this method through the search button.
                string val = this.txtBKeyword.EditValue?.ToString() ?? "";
                string productName = this.txtBGoodName.Text;
                string manufacturerName = this.txtBFactory.Text;

                BackResult<int, List<DraneNixBase>> backResult;

                bool result = ApiElralorServer.GetProductInfo(val,
                    productName,
                    manufacturerName,
                    this.page_main.PageIndex,
                    this.page_main.PageSize, out backResult);
                // A false result shows the error but does not return; the method goes on to read
                // backResult.
                if (!result)
                {
                    MessageBox.Show("服务器错误！", "提示");
                }
                // Data carries the total record count, which the pager uses to work out its pages.
                this.page_main.RecordCount = backResult.Data;

                // The grid is only replaced on code "200" with a non-null list; otherwise the rows
                // from the previous search stay.
                if (backResult.ResultCode == "200" && backResult.Data1 != null)
                {
                    try
                    {
                        // The handler is detached while rows are bound and combo cells are seeded,
                        // because it would otherwise copy each assignment back into the list. The
                        // MinUnit line would then overwrite each row's RetailUnit with its
                        // GoodUnit. The finally block reattaches it even when binding throws.
                        dgvExImportList.CellValueChanged -= dgvExImportList_CellValueChanged;

                        dgvExImportList.DataSource = backResult.Data1;

                        for (int i = 0; i < backResult.Data1.Count; i++)
                        {
                            // Errors on one row are swallowed so that the remaining rows still get
                            // their unit cells seeded.
                            try
                            {
                                Console.WriteLine(string.Format("{0}：{1}", i, backResult.Data1[i].GoodUnit));

                                // The cell is only set when the text matches a combo item; a row
                                // whose unit is not in UnitList keeps its cell unset.
                                if (UnitList.Any(a => a.Text?.ToString() == backResult.Data1[i].GoodUnit))
                                {
                                    dgvExImportList.Rows[i].Cells["Unit"].Value = backResult.Data1[i].GoodUnit;
                                }
                                // The MinUnit cell is also seeded from GoodUnit, not RetailUnit,
                                // and only when that text is also a retail unit.
                                if (RetailUnitList.Any(a => a.Text?.ToString() == backResult.Data1[i].GoodUnit))
                                {
                                    dgvExImportList.Rows[i].Cells["MinUnit"].Value = backResult.Data1[i].GoodUnit;
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("JBindListInfo", "列表数据加载错误", ex, true);
                    }
                    finally
                    {
                        dgvExImportList.CellValueChanged += dgvExImportList_CellValueChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("BindListInfo", "下载数据失败", ex, true);
            }
        }

        /// <summary>
        /// 获取本地数据
        /// </summary>
        /// <returns></returns>
        private List<JXC_Good_BaseInfo> GetSelectBaseInfo()
        {
            // Builds one record per selected row, and each build saves to the database, so
            // selecting creates data. Rejected rows add null entries rather than being skipped.
            List<JXC_Good_BaseInfo> resultList = new List<JXC_Good_BaseInfo>();

            List<DraneNixBase> dataSource = (dgvExImportList.DataSource as List<DraneNixBase>);
            foreach (DataGridViewRow item in dgvExImportList.SelectedRows)
            {
                int index = item.Index;
                // The grid row index is used directly as the list index, so the grid's row order
                // must match the DataSource list order.
                DraneNixBase draneNixBase = dataSource[index];

                resultList.Add(GetSelectBaseInfo(draneNixBase));
            }
            return resultList;
        }

        /// <summary>
        /// 获取本地数据
        /// </summary>
        /// <returns></returns>
        private JXC_Good_BaseInfo GetSelectBaseInfo(DraneNixBase yun_up_base)
        {
            // The names fall back to each other: an empty GoodName with ProductName "X" gives "X"
            // for both. When DoCode is not supplied, it is the lower-case spelling of GoodName
            // from ConvertToPy.
            JXC_Good_BaseInfo goodInfo = new JXC_Good_BaseInfo()
            {
                GoodName = (string.IsNullOrEmpty(yun_up_base.GoodName) ? yun_up_base.ProductName : yun_up_base.GoodName),
                ProductName = (string.IsNullOrEmpty(yun_up_base.ProductName) ? yun_up_base.GoodName : yun_up_base.ProductName),
                DoCode = (string.IsNullOrEmpty(yun_up_base.DoCode) ? ConvertToPy.GetSpellStringLower(yun_up_base.GoodName, true) : yun_up_base.DoCode),
                Category = yun_up_base.GoodCategory
            };

            // Six is the fallback goods type, used when GoodType cannot be parsed.
            int gType = 6;
            // int.TryParse writes 0 to gType on failure, so the explicit reset is what restores 6.
            // "abc" gives 6 and "2" gives 2.
            if (!int.TryParse(yun_up_base.GoodType, out gType)) gType = 6;
            goodInfo.GoodType = gType;
            // Unknown or null drug type names map to -1.
            goodInfo.DrugType = GetDrugTypeByName(yun_up_base.DrugType); ;
            goodInfo.DoesType = yun_up_base.DoesType;
            goodInfo.ApvNo = yun_up_base.ApprovalNo;
            goodInfo.ApvNoValidity = yun_up_base.ApvNoValidity;
            goodInfo.GoodBarCode = yun_up_base.GoodBarCode;
            goodInfo.GoodStdCode = yun_up_base.GoodStdCode;
            goodInfo.Style = yun_up_base.GoodStyle;
            goodInfo.Unit = yun_up_base.GoodUnit;
            // This is checked before a goods code is taken, so a row without a unit (null, empty
            // or "请选择") uses no code and saves nothing. The caller gets null and drops it.
            if (goodInfo.Unit == null || goodInfo.Unit == "" || goodInfo.Unit == "请选择")
            {
                MessageBox.Show("单位为空,请重新选择单位!", "系统提示");
                return null;
            }


            goodInfo.RetailUnit = yun_up_base.RetailUnit;
            goodInfo.ConvertRate = yun_up_base.PackingQty;
            goodInfo.UseMonth = yun_up_base.UseMonth;
            goodInfo.IsImport = yun_up_base.IsImport;
            goodInfo.RegNo = yun_up_base.RegisterNo;
            goodInfo.PrdctionLcsNo = yun_up_base.PrdctionLcsNo;
            goodInfo.ApvNoValidity = yun_up_base.ApvNoValidity;
            goodInfo.RegMarks = yun_up_base.TradeMark;
            // Unknown or null special drug names map to -1.
            goodInfo.SpecialDrgType = GetSpecialDrgTypeByName(yun_up_base.SpecialDrgType);
            goodInfo.BType = yun_up_base.BType;
            goodInfo.MiType = yun_up_base.MiType;
            goodInfo.SubType = yun_up_base.SubType;
            goodInfo.RxType = yun_up_base.BusinessType;
            goodInfo.CuringWay = yun_up_base.CuringWay;
            // Unknown or null storage names fall back to the ChangWen condition.
            goodInfo.StorageCdtion = GetStorageConditionByName(yun_up_base.StorageCdtion);
            goodInfo.Incompatibility = "";
            goodInfo.InPart = yun_up_base.MainBasis;
            goodInfo.FactoryDoCode = ConvertToPy.GetSpellStringLower(yun_up_base.FactoryName, true);
            goodInfo.Factory = yun_up_base.FactoryName;
            goodInfo.FactoryAddr = yun_up_base.FactoryAddress;
            goodInfo.AddType = 0;
            goodInfo.ValidPeriodAccuracy = yun_up_base.ValidPeriodAccuracy;
            goodInfo.MftDateAccuracy = yun_up_base.MftDateAccuracy;

            goodInfo.StmType = false;

            // value is the unit text with "请选择" blanked; it is written back to Unit just before
            // saving.
            var unit = yun_up_base.GoodUnit;
            var value = unit == null ? string.Empty : unit.ToString();
            value = "请选择" == value ? string.Empty : value;
            var ratevalue = yun_up_base.PackingQty;
            // A null packing quantity becomes "0"; otherwise its text is used, for example 10
            // becomes "10".
            var convertrate = ratevalue == null ? "0" : ratevalue.ToString();

            goodInfo.GoodStdCode=yun_up_base.GoodStdCode ;


            // A fresh code is taken per product; "-1" means generation failed and "-2" means the
            // code length is exhausted. The record is never saved in either case, and null is
            // returned to the caller.
            goodInfo.GoodCode = this.BLLGoodInfo.GetMaxGoodCode(0);
            goodInfo.YunUPID = yun_up_base.YunUPID.ToString();
            // The article number reuses the newly taken goods code.
            goodInfo.ArticleNumber = goodInfo.GoodCode;
            try
            {
                if (goodInfo.GoodCode == "-1")
                {
                    CommonUtil.ShowError("商品编码生成错误！");
                    return null;
                }
                if (goodInfo.GoodCode == "-2")
                {
                    CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");

                    return null;
                }
                goodInfo.Unit = value;
                // "10" gives 10. Text that is not a whole number throws, and the catch below logs
                // it and returns null, so that row is dropped.
                goodInfo.ConvertRate = Convert.ToInt32(convertrate);
                // Both timestamps come from CommonService's clock through two separate calls.
                goodInfo.CreateTime = CommonService.GetInstance().GetNow();
                goodInfo.EditTime = CommonService.GetInstance().GetNow();
                // The editor fields come from the logged-in user held in Global.Instance.
                goodInfo.EditUserID = Global.Instance.UserInfo.ID;
                goodInfo.EditUserName = Global.Instance.UserInfo.UserName;
                goodInfo.GradeRate = Global.Instance.GradeRate;
                goodInfo.IsFavourable = true;
                goodInfo.State = 1;

                // The Add result only decides whether a first-approval entry is attempted;
                // goodInfo is returned either way.
                bool flag = BLLGoodInfo.Add(goodInfo);

                if (flag)
                {
                    //首营申请
                    AddToFirstApv(goodInfo);
                }
                return goodInfo;
            }
            catch (Exception err)
            {
                // Any exception in the block, such as a failed conversion or a failed save, is
                // logged here and the row yields null.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "导入商品添加出现异常", err, false);
                return null;
            }

        }

        /// <summary>
        /// 首营申请
        /// </summary>
        /// <param name="goodList">商品信息</param>
        private void AddToFirstApv(JXC_Good_BaseInfo goodList)
        {
            try
            {
                //检查一下该药品是否已经首营, 如果已经首营则不添加
                List<JXC_Good_FirstApvTable> result = BLLGoodInfo.GetApvList(string.Format("GoodCode = '{0}'", goodList.GoodCode?.Replace("'", "''")), 1, 100, "GoodCode");
                // An entry is added only when none exists for this code, so repeated selections of
                // the same code do not duplicate it.
                if (result == null || result.Count == 0)
                {
                    JXC_Good_FirstApvTable firstModel = new JXC_Good_FirstApvTable();
                    firstModel.GoodCode = goodList.GoodCode;
                    firstModel.GoodName = goodList.GoodName;
                    firstModel.ProductName = goodList.ProductName;
                    firstModel.CreateTime = CommonService.GetInstance().GetNow();
                    firstModel.EditTime = CommonService.GetInstance().GetNow();
                    firstModel.EditUserID = Global.GetInstance().UserInfo.ID;
                    firstModel.EditUserName = Global.GetInstance().UserInfo.UserName;
                    BLLGoodInfo.AddFstApv(firstModel);
                }
            }
            catch (Exception e)
            {

                // Failures are logged and swallowed, so the goods record already saved stays in
                // place and is still returned to the caller.
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.PurchasePlan", "药品首营信息添加失败！", e, true);
            }
        }

        /// <summary>
        /// 通过名称获取药品类型
        /// </summary>
        /// <param name="goodName"></param>
        /// <returns></returns>
        private int GetGoodTypeByName(string goodName)
        {
            // The six known names map to EnumGoodType values. Anything else, including null (which
            // a C# string switch sends to default), gives OTHER.
            int retGoodType = (int)EnumGoodType.OTHER;
            switch (goodName)
            {
                case "药品":
                    retGoodType = (int)EnumGoodType.YaoPin;
                    break;
                case "器械":
                    retGoodType = (int)EnumGoodType.QiXie;
                    break;
                case "化妆品":
                    retGoodType = (int)EnumGoodType.HuaZhuang;
                    break;
                case "保健品":
                    retGoodType = (int)EnumGoodType.BaoJian;
                    break;
                case "食品":
                    retGoodType = (int)EnumGoodType.ShiPin;
                    break;
                case "中药饮片":
                    retGoodType = (int)EnumGoodType.ZhongYao;
                    break;
                default:
                    retGoodType = (int)EnumGoodType.OTHER;
                    break;
            }
            return retGoodType;
        }

        /// <summary>
        /// 通过名称获取药品分类
        /// </summary>
        /// <param name="drugName"></param>
        /// <returns></returns>
        private int GetDrugTypeByName(string drugName)
        {
            // -1 is the result for any unknown or null name.
            int retDrugType = -1;
            switch (drugName)
            {
                case "非处方":
                    retDrugType = (int)EnumDrugType.FEIDACHUFANG;
                    break;
                case "处方":
                    retDrugType = (int)EnumDrugType.CHUFANG;
                    break;
                case "双规":
                    retDrugType = (int)EnumDrugType.SHUANGGUI;
                    break;
                default:
                    retDrugType = -1;
                    break;
            }
            return retDrugType;
        }

        /// <summary>
        /// 通过名称获取特殊药品类型
        /// </summary>
        /// <param name="drugName"></param>
        /// <returns></returns>
        private int GetSpecialDrgTypeByName(string drugName)
        {
            // -1 is the result for any unknown or null name, as in GetDrugTypeByName.
            int retDrugType = -1;
            switch (drugName)
            {
                case "含麻复方":
                    retDrugType = (int)EnumSpecialDrugType.HanMaFuFang;
                    break;
                case "蛋白同化制剂":
                    retDrugType = (int)EnumSpecialDrugType.DanBaiTongHua;
                    break;
                case "肽类制剂":
                    retDrugType = (int)EnumSpecialDrugType.TaiLeiZhiJi;
                    break;
                case "精神类药品":
                    retDrugType = (int)EnumSpecialDrugType.JingShenYaoPin;
                    break;
                case "麻醉药品":
                    retDrugType = (int)EnumSpecialDrugType.MaZuiYaoPin;
                    break;
                case "抗生素药品":
                    retDrugType = (int)EnumSpecialDrugType.KangShengSu;
                    break;
                default:
                    retDrugType = -1;
                    break;
            }
            return retDrugType;
        }

        /// <summary>
        /// 通过名称获取药品储存条件
        /// </summary>
        /// <param name="storageName"></param>
        /// <returns></returns>
        private int GetStorageConditionByName(string storageName)
        {
            // The method starts from ChangWen and falls back to it, so an unknown or null name
            // gives the same result as 常温区.
            int retStorageType = (int)EnumGoodStorageCondition.ChangWen;
            switch (storageName)
            {
                case "常温区":
                    retStorageType = (int)EnumGoodStorageCondition.ChangWen;
                    break;
                case "阴凉区":
                    retStorageType = (int)EnumGoodStorageCondition.YinLiang;
                    break;
                case "冷藏区":
                    retStorageType = (int)EnumGoodStorageCondition.LengCang;
                    break;
                default:
                    retStorageType = (int)EnumGoodStorageCondition.ChangWen;
                    break;
            }
            return retStorageType;
        }



        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The tip label is hidden at the start of every search.
            lblTips.Visible = false;
            // Load also goes through here, so opening the form with an empty keyword, name and
            // factory shows this warning instead of searching.
            if (!SearchCondition())
            {
                CommonUtil.ShowWarning("请输入查询条件！");
                return;
            }
            // The button stays disabled until the completed handler runs, so repeated clicks or
            // pager changes cannot start another search in the meantime.
            btnSearch.Enabled = false;

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;

            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            // The spinner picture is shown with its InitialImage while the search is pending.
            pcB.Visible = true;
            pcB.Image = pcB.InitialImage;
            // The empty DoWork does not read the argument 1.
            worker.RunWorkerAsync(1);
        }

        /// <summary>
        /// This runs on a worker thread and touches no controls. The search itself happens in the
        /// completed handler on the UI thread, so the form does not respond while it runs.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form keeps no reference to the worker, so the worker is disposed here once it
            // finishes.
            BackgroundWorker b = sender as BackgroundWorker;
            if (b != null) b.Dispose();

            // This runs on the UI thread; only afterwards are the spinner hidden and the button
            // enabled again.
            BindListInfo();

            pcB.Visible = false;
            pcB.Image = null;
            btnSearch.Enabled = true;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQueryPlatformGoodInfo_Load(object sender, EventArgs e)
        {
            // The keyword box gets focus before the initial search is triggered.
            txtBKeyword.Select();
            txtBKeyword.Focus();

            btnSearch.PerformClick();
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Records for the selected rows are created and saved here. With nothing selected
                // the list is empty and the message below appears.
                List<JXC_Good_BaseInfo> list = GetSelectBaseInfo();
                if (list == null || !(list.Count > 0))
                {
                    MessageBox.Show("没有数据选择");
                    return;
                }
                // Null entries are rows that GetSelectBaseInfo rejected and already handled there.
                // If every row was rejected, the method returns without closing the dialog.
                list.RemoveAll(a => a == null);
                if (list.Count == 0)
                {
                    return;
                }
                // The callback runs before DialogResult is set, so it sees the records while the
                // dialog is still open.
                ResultAction?.Invoke(list);

                // Rows that failed are dropped before the caller is invoked. The dialog only
                // closes with OK when the first item has a unit; otherwise it stays open.
                string unit = list.Select(a => a?.Unit).FirstOrDefault();
                if (unit == null || unit == "")
                {
                    return;
                }
                // For a form shown with ShowDialog, setting DialogResult closes it.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                // Any exception is reported to the user only by its message text.
                CommonUtil.ShowError(exc.Message);
            }
        }

        /// <summary>
        /// 双击选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked, so no row is selected.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Double-clicking goes through the Select button, so it also saves the selected rows.
            btnSelect.PerformClick();
        }

        private void dgvExImportList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Errors are ignored, for example when no list is bound yet.
            try
            {
                // The chosen Unit text is copied into the bound row's GoodUnit, which
                // GetSelectBaseInfo later reads.
                if (dgvExImportList.Columns[e.ColumnIndex].Name == "Unit")
                {
                    var obj = dgvExImportList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                    var dataSource = dgvExImportList.DataSource as List<DraneNixBase>;

                    dataSource[e.RowIndex].GoodUnit = obj?.ToString();
                }
                else if (dgvExImportList.Columns[e.ColumnIndex].Name == "MinUnit")
                {
                    var obj = dgvExImportList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    var dataSource = dgvExImportList.DataSource as List<DraneNixBase>;

                    // The chosen MinUnit text is copied into the bound row's RetailUnit.
                    dataSource[e.RowIndex].RetailUnit = obj?.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change re-runs the search, which reads the new PageIndex.
            this.btnSearch.PerformClick();
        }
        #region 
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. AcceptButton is the search button, so Enter starts a search. Grid
        /// columns bind through DataPropertyName, and the MinUnit column is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtBKeyword = new DevExpress.XtraEditors.TextEdit();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.page_main = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSelect = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.dgvExImportList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBKeyword.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.page_main.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtBKeyword);
            this.panel1.Controls.Add(this.labelBase4);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.labelBase1);
            this.panel1.Controls.Add(this.txtBFactory);
            this.panel1.Controls.Add(this.txtBGoodName);
            this.panel1.Controls.Add(this.labelBase2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 51);
            this.panel1.TabIndex = 0;
            // 
            // txtBKeyword
            // 
            this.txtBKeyword.Location = new System.Drawing.Point(58, 15);
            this.txtBKeyword.Name = "txtBKeyword";
            this.txtBKeyword.Properties.NullText = "助记码/本位码/批准文号/商品条码";
            this.txtBKeyword.Size = new System.Drawing.Size(208, 20);
            this.txtBKeyword.TabIndex = 33;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(11, 19);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 30;
            this.labelBase4.Text = "关键字";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(784, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 29;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(272, 19);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 31;
            this.labelBase1.Text = "药品名称";
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(583, 14);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(178, 21);
            this.txtBFactory.TabIndex = 28;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new System.Drawing.Point(330, 14);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(178, 21);
            this.txtBGoodName.TabIndex = 27;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(524, 19);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 32;
            this.labelBase2.Text = "生产厂商";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.page_main);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 441);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(880, 40);
            this.panel2.TabIndex = 0;
            // 
            // page_main
            // 
            this.page_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_main.BackColor = System.Drawing.Color.Transparent;
            this.page_main.BtnTextNext = "下页";
            this.page_main.BtnTextPrevious = "上页";
            this.page_main.Controls.Add(this.cbPageSize);
            this.page_main.IsMakeALL = true;
            this.page_main.Location = new System.Drawing.Point(411, 7);
            this.page_main.Margin = new System.Windows.Forms.Padding(4);
            this.page_main.Name = "page_main";
            this.page_main.PageCount = 0;
            this.page_main.PageSize = 15;
            this.page_main.RecordCount = 0;
            this.page_main.Size = new System.Drawing.Size(456, 28);
            this.page_main.TabIndex = 52;
            this.page_main.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(13, 9);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 30;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pcB);
            this.panel3.Controls.Add(this.lblTips);
            this.panel3.Controls.Add(this.dgvExImportList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 51);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(880, 390);
            this.panel3.TabIndex = 1;
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.White;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.Location = new System.Drawing.Point(411, 208);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 51;
            this.pcB.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Window;
            this.lblTips.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(280, 162);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(309, 22);
            this.lblTips.TabIndex = 50;
            this.lblTips.Text = "流通服务地址未启用或错误！";
            this.lblTips.Visible = false;
            // 
            // dgvExImportList
            // 
            this.dgvExImportList.AllowUserToAddRows = false;
            this.dgvExImportList.AllowUserToDeleteRows = false;
            this.dgvExImportList.AllowUserToResizeRows = false;
            this.dgvExImportList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExImportList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExImportList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExImportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExImportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GoodName,
            this.Factory,
            this.DoesType,
            this.Style,
            this.Unit,
            this.PackQty,
            this.ApvNo,
            this.GoodStdCode,
            this.GbCode,
            this.BarCode,
            this.MinUnit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExImportList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExImportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExImportList.EnableHeadersVisualStyles = false;
            this.dgvExImportList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExImportList.Location = new System.Drawing.Point(0, 0);
            this.dgvExImportList.MultiSelect = false;
            this.dgvExImportList.Name = "dgvExImportList";
            this.dgvExImportList.ReadOnly = true;
            this.dgvExImportList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExImportList.RowHeadersVisible = false;
            this.dgvExImportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExImportList.RowTemplate.Height = 23;
            this.dgvExImportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExImportList.Size = new System.Drawing.Size(880, 390);
            this.dgvExImportList.Sort = new string[] {
        "VID",
        ""};
            this.dgvExImportList.TabIndex = 4;
            this.dgvExImportList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExImportList_CellDoubleClick);
            this.dgvExImportList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExImportList_CellValueChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "通用名";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodName.Width = 180;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "FactoryName";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 180;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "GoodStyle";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "PackingQty";
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GoodBarCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GbCode.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "GoodBarCode";
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Visible = false;
            // 
            // FrmQueryPlatformGoodInfo
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 481);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FrmQueryPlatformGoodInfo";
            this.Text = "获取远程商品信息";
            this.Load += new System.EventHandler(this.FrmQueryPlatformGoodInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBKeyword.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.page_main.ResumeLayout(false);
            this.page_main.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Bound to a List&lt;DraneNixBase&gt; after each successful search; its row indexes are
        /// used as indexes into that list.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExImportList;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSelect;
        /// <summary>
        /// Supplies PageIndex and PageSize to BindListInfo and receives the total RecordCount from
        /// it.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_main;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Label lblTips;
        /// <summary>
        /// Spinner shown while a search is pending.
        /// </summary>
        private System.Windows.Forms.PictureBox pcB;
        /// <summary>
        /// Keyword editor, read through EditValue rather than Text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBKeyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        /// <summary>
        /// Combo column bound to UnitList in the constructor.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        /// <summary>
        /// Combo column bound to RetailUnitList in the constructor, and hidden in the layout.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn MinUnit;
        #endregion

    }
}
