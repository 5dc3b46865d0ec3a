/*
 * Queries suppliers from a remote service using the type, license number, name, quick code and
 * area filters, lists them in a grid with a check column, and imports the ticked ones into local
 * storage through JXC_B_SellerService. The search button starts a BackgroundWorker whose DoWork
 * runs BindListInfo through Invoke to fill ListSupplier. worker_RunWorkerCompleted then copies
 * that list into the grid through BindDgvList. Grid rows are added in list order, and the import
 * loop relies on row i matching ListSupplier[i]. When wjstate is "1", results come back as one
 * delimited string that ResultHandle splits; otherwise WebServiceSet.GetClien returns the list
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;

using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.WebServHelper;
using Evsatra.Common.UserDataCrl;


namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    /// <summary>
    /// 供应商批量导入
    /// </summary>
    public partial class frmSupplierImport : frmManageEx
    {
        /// <summary>
        /// Current query result. BindDgvList adds one grid row per entry in this order, and
        /// btnBImport_Click reads entry i for grid row i, so the list and the grid must always be
        /// rebuilt together.
        /// </summary>
        private List<JXC_B_SellerEX> ListSupplier = new List<JXC_B_SellerEX>();
        private ComboBoxItemService BllCmb = new ComboBoxItemService();
        /// <summary>
        /// Index of the grid row that the last binding auto-selected. It is reset to -1 at the
        /// start of each query.
        /// </summary>
        private int lastIndex = -1;
        /// <summary>
        /// Local supplier access, used for the area check at load, existence checks by ID, the corp
        /// code lookup and Add.
        /// </summary>
        JXC_B_SellerService BLLSupplier = new JXC_B_SellerService();

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSupplierImport()
        {
            InitializeComponent();
        }

        #region 窗体载入事件
        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSupplierImport_Load(object sender, EventArgs e)
        {
            //样式设置
            Common.SysCommon.StyleSet.SetDataGridView(dgvExImportList);
            Common.SysCommon.StyleSet.SetManageEx(this);
            // The layout marks the grid read-only. Here the grid and the SelfSelect column are
            // opened for editing so the check box can be ticked; BindDgvList keeps every other
            // column read-only.
            dgvExImportList.ReadOnly = false;
            dgvExImportList.Columns["SelfSelect"].ReadOnly = false;
            //初始化地区
            this.ucAreaS.lx = 0;
            // The province list is bound first and the city and area lists are bound with no
            // parent, so the area control starts with nothing chosen below province level.
            this.ucAreaS.BindProvince();
            this.ucAreaS.BindCity(null);
            this.ucAreaS.BindArea(null);
            //初始化供应商类型
            cmbBEntType.DataSource = BllCmb.GetEntType(1);
            // BindListInfo treats SelectedIndex 0 of this list as "all types", so the first item
            // returned by GetEntType(1) acts as the catch-all.
            cmbBEntType.DisplayMember = "Text";
            cmbBEntType.ValueMember = "Value";

            //默认绑定当前地区
            string client = Evsatra.Common.SysCommon.ConfigContent.GetClient(null, "client");

            // The province is preselected only when the local area table holds a row for the
            // configured client code. Its first two characters are padded with "000000", so a
            // client of "32010200" selects "32000000".
            if (BLLSupplier.GetAreaList("AreaCode='" + Evsatra.Base.Utility.CommonUtil.InputText(client.TrimEnd()) + "'").Count > 0)
                this.ucAreaS.cmbBProvince.SelectedValue = client.Trim().Substring(0, 2) + "000000";
        }
        #endregion

        #region 流通WebService初始化
        /// <summary>
        /// 流通WebService初始化
        /// </summary>
        private void wsBind()
        {
            // Loads the default service settings under "AppForm". It is called before each remote
            // call made in wjstate "1" mode.
            GetSellerWebServiceSet.LoadDefaultSet("AppForm");
        }
        #endregion

        #region 查询并绑定数据
        /// <summary>
        /// 查询并绑定数据
        /// </summary>
        private void BindListInfo()
        {
            try
            {
                // Resetting the index and the list and clearing the grid first means a failed or
                // empty query leaves an empty grid, not the rows from the last query.
                lastIndex = -1;
                this.ListSupplier = new List<JXC_B_SellerEX>();
                ClearDgvList();

                if (GlobalConst.GetInstance().wjstate == "1")
                    wsBind();

                //基础库指向
                string client = Evsatra.Common.SysCommon.ConfigContent.GetClient("AppForm", "client");
                string entType = string.Empty;
                if (GlobalConst.GetInstance().wjstate == "1")//流通
                {
                    if (cmbBEntType.SelectedIndex == 0)//全部:110000；;121000；;122100
                    {
                        // Sends every type code that dgvExImportList_CellFormatting can label,
                        // joined by the same ；；； separator that ResultHandle splits records on.
                        entType = "110000；；；121000；；；122100";
                    }
                    else//指定
                    {
                        // A specific type sends the Value of the selected ComboBoxItem unchanged.
                        entType = ((ComboBoxItem)cmbBEntType.Items[cmbBEntType.SelectedIndex]).Value.ToString();
                    }
                    // The fields are packed by position with the 、、、 separator: name, license
                    // number, an empty slot, quick code, area code and type. The empty third slot
                    // keeps the later fields in place.
                    object[] objs = new object[] { txtBName.Text+"、、、"+txtBLicenseNo.Text+"、、、"+string.Empty+"、、、"+ txtBDoCode.Text+"、、、"+ ucAreaS.GetAreaCode()+"、、、"+entType };
                    string strResult = WebServiceHelper.InvokeAllWebService("downLoadEntS", objs).ToString();
                    // "-99999" is handled as a service failure. PopTip runs first, and the log
                    // call receives true only when PopTip has just opened its dialog. The method
                    // then returns with the grid already cleared.
                    if (strResult == "-99999")
                    {
                        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "流通服务器地址出现异常，下载初始化药品失败！", null, !PopTip());
                        return;
                    }

                    //解析
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        this.ResultHandle(strResult);
                    }
                    else
                    {
                        // An empty reply shows the red tip label when WebServiceHelper.ValidInvoke
                        // is false. Otherwise it reports that no records matched.
                        if (!WebServiceHelper.ValidInvoke)
                        {
                            this.lblTips.Visible = true;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("没有满足条件的记录！");
                            this.ListSupplier = new List<JXC_B_SellerEX>();
                        }
                    }
                }
                else
                {
                    if (cmbBEntType.SelectedIndex == 0)//全部
                    {
                        // Offline mode sends an empty string for "all types" instead of the list
                        // of codes.
                        entType = "";
                    }
                    else//指定
                    {
                        entType = ((ComboBoxItem)cmbBEntType.Items[cmbBEntType.SelectedIndex]).Value.ToString();
                    }
                    // The argument order differs from the string form: name, quick code, license
                    // number, area code and type, then the constants 1 and 100.
                    object[] obj = new object[] {  this.txtBName.Text,
                                                this.txtBDoCode.Text,
                                                this.txtBLicenseNo.Text,
                                                this.ucAreaS.GetAreaCode(),
                                                entType,
                                                1, 100};
                    ListSupplier= WebServiceSet.GetClien(obj);
                    if (!(this.ListSupplier.Count > 0))
                        CommonUtil.ShowInformation("没有满足条件的记录！");
                }
                // The grid was cleared above and has not been rebound yet, so on this path both
                // buttons end up disabled. worker_RunWorkerCompleted calls this again after
                // binding.
                SetOperBtnEnable();
            }
            catch (System.Exception ex)
            {
                // An exception is logged, and ListSupplier keeps whatever was assigned to it
                // before the failure.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "下载数据失败", ex, true);
            }
        }

        /// <summary>
        /// 解析WebService返回的数据
        /// </summary>
        /// <param name="strResult"></param>
        private void ResultHandle(string strResult)
        {
            try
            {
                this.ListSupplier = new List<JXC_B_SellerEX>();
                // Only the text before the first "！！！" is parsed. For example, "A！！！B" becomes
                // "A".
                if (Regex.Split(strResult, "！！！").Length >= 2)
                {
                    strResult = Regex.Split(strResult, "！！！")[0];
                }

                // Records are separated by "；；；" and the fields within a record by "、、、".
                string[] DataStrArr = Regex.Split(strResult, "；；；");
                string drugID = string.Empty;
                for (int i = 0; i < DataStrArr.Length; i++)
                {
                    JXC_B_SellerEX Supplier = new JXC_B_SellerEX();
                    string[] drugStrArr = Regex.Split(DataStrArr[i], "、、、");

                    // Records with fewer than 11 fields are skipped silently. The fields read are
                    // 0 ID, 1 name, 2 license, 4 short name, 5 area code, 6 area name, 8 and 9 for
                    // the address, and 10 type.
                    if (drugStrArr.Length >= 11)
                    {
                        StringBuilder Remark = new StringBuilder();
                        Supplier.ID = drugStrArr[0];
                        Supplier.SupplierName = drugStrArr[1];
                        Supplier.DrupLicenseCode = drugStrArr[2];
                        Supplier.SupplierShotName = drugStrArr[4];

                        // A six-character area code is right-padded with zeros to eight
                        // characters, so "320102" becomes "32010200".
                        if (drugStrArr[5].Length == 6)
                            drugStrArr[5] = drugStrArr[5].PadRight(8, '0');

                        Supplier.SupplierType = drugStrArr[10];
                        Supplier.AreaCode = drugStrArr[5];
                        Supplier.AreaName = drugStrArr[6];
                        Supplier.Street = "";
                        Supplier.Building = "";

                        string AreaCode = drugStrArr[9];
                        // A two-character code is padded the same way, so "32" becomes "32000000",
                        // the same form used to preselect the province at load. Its name is then
                        // looked up in jxc_s_area; if no row is found, the city name is empty.
                        if (AreaCode.Length == 2)
                            AreaCode = AreaCode.PadRight(8, '0');

                        object area = new CommonService().GetFieldValue("jxc_s_area", "areaname", "areacode='" + AreaCode.Replace("'", "''") + "'");
                        string cityName = area == null ? "" : area.ToString();

                        // The address is the looked-up name followed by field 8 and then field 6,
                        // and the same value is stored as FullAddress.
                        Supplier.Address = cityName + drugStrArr[8] + drugStrArr[6];
                        Supplier.FullAddress = cityName + drugStrArr[8] + drugStrArr[6];
                        // A single "now" value from CommonService fills all four date fields.
                        var buzDate = CommonService.GetInstance().GetNow();
                        Supplier.BusinessReportDate = buzDate;
                        Supplier.QualityAuditDate = buzDate;
                        Supplier.QualityCreditDate = buzDate;
                        Supplier.ManagerDate = buzDate;

                        // Suppliers whose ID already exists locally stay out of ListSupplier, so
                        // the grid lists only suppliers not yet stored.
                        if (BLLSupplier.GetModel(Supplier.ID) == null)//判断本地是否存在
                            this.ListSupplier.Add(Supplier);
                        else
                        {
                            strResult = strResult + Supplier.SupplierName + "\r\n";
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception in the middle of parsing leaves ListSupplier holding the records
                // added before it.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息分析出错！", ex, true);
            }
        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        private void BindDgvList()
        {
            // Ensures that only the first matching row gets selected.
            bool hasFond = false;
            for (int i = 0; i < ListSupplier.Count; i++)
            {
                // Rows are added in list order, so row i holds ListSupplier[i].
                int rownm = dgvExImportList.Rows.Add();
                var r = dgvExImportList.Rows[rownm];
                r.Cells["ID"].Value = ListSupplier[i].ID;
                r.Cells["SupplierName"].Value = ListSupplier[i].SupplierName;
                r.Cells["SupplierShortName"].Value = ListSupplier[i].SupplierShotName;
                r.Cells["AreaCode"].Value = ListSupplier[i].AreaCode;
                r.Cells["AreaName"].Value = ListSupplier[i].AreaName;
                r.Cells["LicenseNo"].Value = ListSupplier[i].DrupLicenseCode;
                r.Cells["SupplierType"].Value = ListSupplier[i].SupplierType;
                //自动选中行
                if (ListSupplier[i].DrupLicenseCode == this.txtBLicenseNo.Text && !hasFond)
                {
                    // A row whose license number equals the filter text has its SelfSelect cell
                    // selected. This only moves the cell selection; it does not tick the box,
                    // because import reads the Value.
                    hasFond = true;
                    r.Cells["SelfSelect"].Selected = true;
                    lastIndex = rownm;
                }

            }
            // With no match, the first row's check cell is selected instead. If the license filter
            // is empty, a row with an empty license number counts as a match.
            if (this.dgvExImportList.Rows.Count > 0 && !hasFond)
            {
                var r = dgvExImportList.Rows[0];
                r.Cells["SelfSelect"].Selected = true;
                lastIndex = 0;
            }
            // The read-only flags are set again so that SelfSelect remains the only editable
            // column.
            this.ID.ReadOnly = true;
            this.SelfSelect.ReadOnly = false;
            this.SupplierName.ReadOnly = true;
            this.SupplierShortName.ReadOnly = true;
            this.SupplierType.ReadOnly = true;
            this.LicenseNo.ReadOnly = true;
            this.AreaCode.ReadOnly = true;
            this.AreaName.ReadOnly = true;

        }


        private void DataMatch(DataGridViewRow dgvRow)
        {
        }
        #endregion

        /// <summary>
        /// Enter starts btnBImport_Click with null arguments. Every path, including an exception,
        /// returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    btnBImport_Click(null, null);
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

        #region 清空表格数据
        /// <summary>
        /// 清空表格数据
        /// </summary>
        private void ClearDgvList()
        {
            // Removes rows from the end until none are left.
            while (dgvExImportList.Rows.Count > 0)
            {
                dgvExImportList.Rows.RemoveAt(dgvExImportList.Rows.Count - 1);
            }
            dgvExImportList.Refresh();
        }
        #endregion

        #region 行校验
        /// <summary>
        /// 行校验
        /// </summary>
        /// <param name="dgvRow"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        private bool DataValid(DataGridViewRow dgvRow, out string errorMsg)
        {
            errorMsg = string.Empty;
            return true;
        }
        #endregion


        #region 弹出提示框
        /// <summary>
        /// 弹出提示框
        /// </summary>
        /// <returns></returns>
        private bool PopTip()
        {
            try
            {
                // Returns false only when it opens frmWSTip itself. It returns true when reminders
                // are off, when the dialog is already open, or when an exception occurs.
                if (WebServiceHelper.IsRemind)
                {
                    if (frmWSTip.IsOpen)
                        return true;
                    else
                    {
                        frmWSTip frm = new frmWSTip();
                        // IsOpen is set before ShowDialog blocks, so a nested PopTip call during
                        // the dialog returns true without opening a second one.
                        frmWSTip.IsOpen = true;
                        frm.ShowDialog();
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return true;
            }
        }
        #endregion

        #region 全选/取消全选
        /// <summary>
        /// 全选/取消全选
        /// </summary>
        /// <param name="SelectedFlag"></param>
        private void SetSelected(bool SelectedFlag)
        {
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                var r = dgvExImportList.Rows[i];
                // Writes the check box Value of every row, which is what btnBImport_Click reads.
                // This differs from the Selected flag that BindDgvList sets.
                r.Cells["SelfSelect"].Value = SelectedFlag;
            }

        }
        #endregion

        #region 设定相关操作按钮的可用性
        /// <summary>
        /// 设定相关操作按钮的可用性
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Select-all and import are enabled only while the grid has rows. The cancel-select
            // button is left as it is.
            if (dgvExImportList.Rows.Count <= 0)
            {
                this.btnBAllSelect.Enabled = false;
                this.btnBImport.Enabled = false;
            }
            else
            {
                this.btnBAllSelect.Enabled = true;
                this.btnBImport.Enabled = true;
            }
        }
        #endregion

        #region 检查筛选条件是否输入正确
        /// <summary>
        /// 检查筛选条件是否输入正确
        /// </summary>
        /// <returns></returns>
        private bool SearchCondition()
        {
            // Returns true if any one of quick code, license number, name or area code is
            // non-empty. The type combo is not considered.
            bool valid = false;
            if (!string.IsNullOrEmpty(this.txtBDoCode.Text))
                valid = true;
            if (!string.IsNullOrEmpty(this.txtBLicenseNo.Text))
                valid = true;
            if (!string.IsNullOrEmpty(this.txtBName.Text))
                valid = true;
            if (!string.IsNullOrEmpty(this.ucAreaS.GetAreaCode()))
                valid = true;
            return valid;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 重新查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            this.lblTips.Visible = false;
            // Search stays disabled until the DoWork delegate has finished BindListInfo.
            btnBSearch.Enabled = false;

            //执行DoWork操作
            BackgroundWorker ww = new BackgroundWorker();
            // A new worker is created on each click.
            ww.WorkerSupportsCancellation = true;
            // This is a static switch, so it applies to every control in the process, not just
            // this form. worker_DoWork passes its work to the UI thread through Invoke.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; //跨线程访问
            ww.WorkerReportsProgress = true;
            ww.DoWork += new DoWorkEventHandler(worker_DoWork);
            ww.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            ww.RunWorkerAsync(1);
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
        /// 取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }

        /// <summary>
        /// 导入供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            ///供应商成功导入的供应商
            string msgInfo = string.Empty;
            ///成功导入的数量
            int sucCount = 0;
            ///选择的供应商数量
            int selectCount = 0;
            ///已导入过的供应商
            string errSellers = string.Empty;
            ///已导入过的供应商数量
            int errCount = 0;
            ///生成过程中出错供应商
            string failSellers = string.Empty;
            ///生成过程中出错供应商数量
            int failCount = 0;
            //获取用户信息
            JXC_S_User user = Common.SysCommon.Global.GetInstance().UserInfo;
            List<JXC_B_Seller> SupplierList = new List<JXC_B_Seller>();
            var corpCode = BLLSupplier.GetCorpModel().CorpCode;
            // Walks the grid rows and takes ListSupplier at the same index, which relies on the
            // order BindDgvList used.
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                // Convert.ToBoolean turns a null cell value into false, so rows never ticked are
                // skipped.
                if (Convert.ToBoolean(this.dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                {
                    selectCount++;
                    JXC_B_Seller model = new JXC_B_Seller();
                    // The new JXC_B_Seller is replaced by the list entry for this row.
                    model = this.ListSupplier[i];

                    // A supplier that exists locally is counted in errCount and errSellers and
                    // then skipped.
                    if (BLLSupplier.GetModel(model.ID) != null)
                    {
                        errCount++;
                        errSellers += model.SupplierName + ",";
                        continue;
                    }
                    model.IsImport = true;
                    model.State = 1;
                    model.CreaterID = user.ID;
                    model.CreaterName = user.UserName;
                    model.CreateTime = CommonService.GetInstance().GetNow();
                    // In wjstate "2", an empty Address is replaced by AreaName for both address
                    // fields. Otherwise FullAddress is copied from Address.
                    if (GlobalConst.GetInstance().wjstate == "2")
                    {
                        if (string.IsNullOrEmpty(ListSupplier[i].Address))
                        {
                            model.Address = ListSupplier[i].AreaName;
                            model.FullAddress = ListSupplier[i].AreaName;
                        }
                        else
                        {
                            model.FullAddress = model.Address;
                        }

                    }
                    model.IsFirstApvTable = true;
                    try
                    {
                        // A row with an empty ID shows an error and is skipped without counting as
                        // a failure.
                        if (string.IsNullOrEmpty(model.ID)) { CommonUtil.ShowError("供应商生成错误！"); continue; }
                        if (GlobalConst.GetInstance().wjstate == "1")//流通
                        {
                            wsBind();
                            // The upload message is the corp code, the ID with trailing '，'
                            // trimmed, and "0", joined by 、、、.
                            object[] obj = new object[] { BLLSupplier.GetCorpModel().CorpCode + "、、、" + model.ID.TrimEnd('，')+"、、、0" };
                            string strResult = WebServiceHelper.InvokeAllWebService("uploadEntBuyOrSell", obj).ToString();
                            // The sentinel aborts the whole import with no summary and without
                            // closing the form. Rows added earlier in the loop stay added.
                            if (strResult == "-99999")
                            {
                                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "流通服务器地址出现异常，下载标准码失败", null, !PopTip());
                                return;
                            }

                            // The first field of the reply is a state. "0" shows the second field
                            // as an error and zeroes selectCount, so the "please select" message
                            // follows instead of a summary.
                            string state = Regex.Split(strResult, "、、、")[0];
                            if (state.Trim().Equals("0")) {
                                CommonUtil.ShowError(Regex.Split(strResult, "、、、")[1]);
                                selectCount = 0;
                                break;
                            }
                            else if (state.Trim().Equals("1"))
                            {
                                // State "1" stores the row locally. Any other state leaves the row
                                // counted as neither a success nor a failure.
                                if (BLLSupplier.Add(model))
                                {
                                    msgInfo += model.SupplierName + "，";
                                    sucCount++;
                                }
                                else
                                {
                                    failCount++;
                                    failSellers += model.SupplierName + "\r\n";
                                }

                            }
                        }
                        else//离线
                        {
                            // Offline mode stores the row locally with no remote call.
                            if (BLLSupplier.Add(model))
                            {
                                msgInfo += model.SupplierName + "，";
                                sucCount++;
                            }
                            else
                            {
                                failCount++;
                                failSellers += model.SupplierName + "\r\n";
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // An exception logs the error and returns with no summary, leaving the
                        // form open.
                        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商导入失败", ex, false);
                        return;
                    }
                }
            }
            if (selectCount <= 0)
            {
                CommonUtil.ShowInformation("请选择你要导入的供应商！");
                return;
            }
            else
            {
                string reStr = string.Empty;
                if (failCount > 0)
                {
                    // If 5 are selected, 3 succeed and 1 fails, the message reports 5, 3 and 1,
                    // followed by the failed names with the trailing line break trimmed.
                    reStr += string.Format("共选择导入供应商{2}条\r\n{3}条导入成功\r\n{0}条导入失败，失败供商如下:\r\n{1}", failCount, failSellers.TrimEnd('\r', '\n'), selectCount, sucCount);

                }
                else
                {
                    // Shown whenever no Add failed, even if some selected suppliers were skipped
                    // as already present.
                    reStr = "供应商信息导入成功";
                }
                Evsatra.Base.Utility.CommonUtil.ShowInformation(reStr);
                // OK tells the caller that an import was attempted.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBImportCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 数据行选择状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_SelectionChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 表格格式化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the SupplierType column is relabelled. Codes other than the three listed are
            // shown raw.
            DataGridViewColumn col = this.dgvExImportList.Columns[e.ColumnIndex];
            if (col.Name == "SupplierType")
            {
                if (e.Value != null && e.Value.ToString() == "110000")
                {
                    e.Value = "生产商";
                }
                else if (e.Value != null && e.Value.ToString() == "121000")
                {
                    e.Value = "批发商(代理商)";
                }
                else if (e.Value != null && e.Value.ToString()  == "122100")
                {
                    e.Value = "连锁总部";
                }
            }
        }

        #region 工作事件
        /// <summary>
        /// DoWork执行完事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns. It binds ListSupplier into the grid and then sets the
            // buttons from the new row count.
            try
            {
                //等待服务器调用完成之后执行
                BindDgvList();
                SetOperBtnEnable();
            }
            catch (System.Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "列表数据加载错误", ex, true);
            }

            // pcB is hidden whether or not binding failed.
            this.pcB.Visible = false;
            this.pcB.Image = null;
        }

        /// <summary>
        /// 工作模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread and hands the control work to the UI thread.
            this.Invoke((MethodInvoker)delegate
            {
                // pcB is shown while the query runs and hidden again in worker_RunWorkerCompleted.
                pcB.Visible = true;
                pcB.Image = this.pcB.InitialImage;
                // Select-all and import are disabled during the query, so the grid cannot be
                // imported while it is being rebuilt.
                this.btnBAllSelect.Enabled = false;
                this.btnBImport.Enabled = false;
                //调用工作
                BindListInfo();
                // Search is re-enabled even when BindListInfo returned early or logged an error.
                btnBSearch.Enabled = true;
            });
        }
        #endregion
    }
}
