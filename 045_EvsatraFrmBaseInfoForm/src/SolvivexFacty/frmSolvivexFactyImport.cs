/*
 * Lets the user search for lower-level medical institutions, either through the networked web
 * service or through a standalone client lookup, and import the checked ones into the local
 * facility table. A search click starts a BackgroundWorker. Its DoWork marshals BindListInfo onto
 * the UI thread, and BindListInfo fills ListSupplier, leaving out every ID that GetModel already
 * finds. RunWorkerCompleted then copies ListSupplier into the grid in order, so grid row i always
 * matches ListSupplier[i]. The import button walks the grid's checked rows, uploads each one first
 * when the networked mode is on, adds it locally, and shows a summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.WebServHelper;
using Evsatra.Common.UserDataCrl;
using System.Text.RegularExpressions;

namespace Evsatra.Frm.BaseInfoForm.SolvivexFacty
{
    public partial class frmSolvivexFactyImport : frmManageEx
    {
        /// <summary>
        /// Backing list for the grid. It is replaced with a new list on every search, and
        /// btnBImport_Click reads it by grid row index, so it must not be reordered between binding
        /// and import.
        /// </summary>
        private List<JXC_B_HealthFacilityEx> ListSupplier = new List<JXC_B_HealthFacilityEx>();

        private Evsatra.Common.SysCommon.ComboBoxItemService BllCmb = new ComboBoxItemService();

        public frmSolvivexFactyImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reset to -1 at the start of each search and set in BindDgvList to the row whose
        /// SelfSelect cell gets the initial selection.
        /// </summary>
        int lastIndex = -1;  //选中的行的最后一个index，作为默认选中的行

        /// <summary>
        /// Its GetModel(ID) returning null is the test for "not yet in the local table", used while
        /// loading results and again just before import.
        /// </summary>
        JXC_B_HealthFacilityService BLLSupplier = new JXC_B_HealthFacilityService();

        /// <summary>
        /// Runs once when the form loads: applies styles, makes the checkbox column editable, fills
        /// the area and institution-type pickers, and preselects the province taken from the
        /// configured client code.
        /// </summary>
        private void frmSupplierImport_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(dgvExImportList);
            StyleSet.SetManageEx(this);

            // The designer builds the grid as read-only, so both the grid and the SelfSelect
            // column are unlocked here; otherwise the checkboxes could not be toggled.
            dgvExImportList.ReadOnly = false;
            dgvExImportList.Columns["SelfSelect"].ReadOnly = false;

            //初始化省市区下拉框          
            this.ucAreaS.lx = 0;
            // Province is bound first and city and area start from null, so the area picker opens
            // with no city or area selected.
            this.ucAreaS.BindProvince();
            this.ucAreaS.BindCity(null);
            this.ucAreaS.BindArea(null);

            //初始化机构类型
            this.cmbBEntType.DataSource = BllCmb.GetXJEntType(1);
            this.cmbBEntType.DisplayMember = "Text";
            this.cmbBEntType.ValueMember = "Value";

            //绑定Client
            string client = ConfigContent.GetClient(null, "client");
            List<JXC_S_Area> item = BLLSupplier.GetAreaList(string.Format("AreaCode='{0}'", CommonUtil.InputText(client.TrimEnd())));
            if (item.Count > 0)
            {
                // When the client code matches a known area, its first two characters plus six
                // zeros give the province value; for example "320105" selects "32000000".
                this.ucAreaS.cmbBProvince.SelectedValue = client.Trim().Substring(0, 2) + "000000";
            }
        }

        /// <summary>
        /// Loads the web-service settings under the "AppForm" key. It is called before each
        /// networked call in this form.
        /// </summary>
        private void wsBind()
        {
            GetSellerWebServiceSet.LoadDefaultSet("AppForm");
        }

        /// <summary>
        /// Runs on the UI thread through worker_DoWork. It clears the grid, then either calls
        /// downLoadEntS (when wjstate is "1") or the standalone lookup, and leaves the results in
        /// ListSupplier. Binding to the grid happens later, in worker_RunWorkerCompleted.
        /// </summary>
        private void BindListInfo()
        {
            try
            {
                lastIndex = -1;  //选中的行的最后一个index，作为默认选中的行
                ClearDgvList();
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    wsBind();
                }
                string client = ConfigContent.GetClient("AppForm", "client");

                string supType = string.Empty;
                if (GlobalConst.GetInstance().wjstate=="1")//流通版
                {
                    // Index 0 of the type combo stands for all three type codes. The networked
                    // request joins them with "；；；", while the standalone branch below joins them
                    // with commas.
                    if (cmbBEntType.SelectedIndex == 0)
                    {
                        supType = "110000；；；121000；；；122100" ;
                    }
                    else
                    {
                        supType = ((ComboBoxItem)cmbBEntType.Items[cmbBEntType.SelectedIndex]).Value.ToString();
                    }
                    //调用流通系统，下载下级医疗机构
                    object[] param = new object[] { txtBName.Text + "、、、" + txtBLicenseNo.Text + "、、、" + string.Empty + "、、、" + txtBDoCode.Text + "、、、" + ucAreaS.GetAreaCode() + "、、、" + supType };
                    // The request is one string of six fields joined by "、、、": name, licence
                    // number, an empty field, quick code, area code and type. Adding "" turns a
                    // null reply into an empty string.
                    string retMsg = WebServiceHelper.InvokeAllWebService("downLoadEntS", param) + "";
                    // The code treats the reply "-99999" as a server failure. It returns here
                    // without touching ListSupplier or the buttons. The negated PopTip result is
                    // passed as LogError's last argument, so that argument is true only when the
                    // tip dialog was just shown.
                    if (retMsg == "-99999")
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "流通服务器地址出现异常，下载初始化药品失败！", null, !this.PopTip());
                        return;
                    }
                    // A non-empty reply is parsed. An empty reply shows the red service tip if the
                    // call itself was not valid, and otherwise reports that nothing matched.
                    if (!string.IsNullOrEmpty(retMsg))
                    {
                        this.ResultHandle(retMsg);
                    }
                    else if (!WebServiceHelper.ValidInvoke)
                    {
                        lblTips.Visible = true;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有满足条件的记录！");
                        ListSupplier = new List<JXC_B_HealthFacilityEx>();
                    }
                }
                else//单机版
                {
                    if (cmbBEntType.SelectedIndex == 0)
                    {
                        supType = "110000,121000,122100";
                    }
                    else
                    {
                        supType = ((ComboBoxItem)cmbBEntType.Items[cmbBEntType.SelectedIndex]).Value.ToString();
                    }
                    
                    // The standalone query passes name, quick code, licence, area code and type,
                    // followed by the fixed values 1 and 100.
                    object[] o = new object[] { txtBName.Text, txtBDoCode.Text, txtBLicenseNo.Text, 
                        ucAreaS.GetAreaCode(),supType ,1, 100 };
                    List<JXC_B_SellerEX> searchList = WebServiceSet.GetClien(o);

                    ListSupplier = new List<JXC_B_HealthFacilityEx>();

                    if (searchList.Count > 0)
                    {
                        for (int i = 0; i < searchList.Count; i++)
                        {
                            JXC_B_HealthFacilityEx supplier = new JXC_B_HealthFacilityEx();
                            supplier.ID                     = searchList[i].ID;
                            supplier.SupplierName           = searchList[i].SupplierName;
                            supplier.DrupLicenseCode        = searchList[i].DrupLicenseCode;
                            supplier.SupplierShotName       = searchList[i].SupplierShotName;
                            supplier.AreaCode               = searchList[i].AreaCode;
                            supplier.SupplierType           = searchList[i].SupplierType;
                            supplier.AreaName = searchList[i].AreaName;
                            // The current time is fetched for each record and stamped on all four
                            // date fields, because these records arrive without those dates.
                            DateTime nowDate = CommonService.GetInstance().GetNow();
                            supplier.BusinessReportDate     = nowDate;
                            supplier.QualityAuditDate       = nowDate;
                            supplier.QualityCreditDate      = nowDate;
                            supplier.ManagerDate            = nowDate;

                            //ID已经存在就不载入列表
                            if (BLLSupplier.GetModel(supplier.ID) == null)
                            {
                                this.ListSupplier.Add(supplier);
                            }
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有满足条件的记录！");
                        ListSupplier = new List<JXC_B_HealthFacilityEx>();
                    }
                }

                // The grid was just cleared and is not refilled until RunWorkerCompleted, so this
                // call disables the All-select and Import buttons. The completion handler calls it
                // again after the rows are added.
                SetOperBtnEnable();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "下载数据失败", ex, true);
            }
            
        }

        //处理返回结果，分析返回结果之后生成机构Entity
        private void ResultHandle(string strResult)
        {
            // Rebuilds ListSupplier from the networked reply. Records are split on "；；；" and
            // fields on "、、、". Records without exactly 11 fields are skipped silently, and IDs
            // that already exist locally are left out.
            try
            {
                this.ListSupplier = new List<JXC_B_HealthFacilityEx>();

                // Only the part before the first "！！！" is parsed; anything after it is dropped.
                if (Regex.Split(strResult, "！！！").Length >= 2)
                {
                    strResult = Regex.Split(strResult, "！！！")[0];
                }

                string[] arrStr = Regex.Split(strResult, "；；；");
                string distdicmsg = string.Empty;
                for (int i = 0; i < arrStr.Length; i++)
                {
                    JXC_B_HealthFacilityEx supplier = new JXC_B_HealthFacilityEx();
                    string[] dicnfo = Regex.Split(arrStr[i], "、、、");
                    // Fields 0, 1, 2, 4, 5, 6, 8 and 10 are used; the others are ignored.
                    if (dicnfo.Length == 11)
                    {
                        StringBuilder strRemark = new StringBuilder();
                        supplier.ID                 = dicnfo[0];
                        supplier.SupplierName       = dicnfo[1];
                        supplier.DrupLicenseCode    = dicnfo[2];
                        supplier.SupplierShotName   = dicnfo[4];
                        // A six-character area code is padded to eight with zeros, so "320100"
                        // becomes "32010000", matching the length of the province values used in
                        // the Load handler.
                        if (dicnfo[5].Length == 6)
                        {
                            dicnfo[5] = dicnfo[5].PadRight(8, '0');
                        }
                        supplier.AreaCode           = dicnfo[5];
                        supplier.SupplierType       = dicnfo[10];
                        // The display location is field 8 followed directly by field 6, with no
                        // separator.
                        supplier.AreaName = dicnfo[8] + dicnfo[6];

                        //ID已经存在就不载入列表
                        if (BLLSupplier.GetModel(supplier.ID) == null)
                        {
                            this.ListSupplier.Add(supplier);
                        }
                        else
                        {
                            strResult = strResult + supplier.SupplierName + "\r\n";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "机构信息分析出错！", ex, true);
            }
        }

        /// <summary>
        /// Adds one grid row per ListSupplier entry in list order. It highlights the SelfSelect
        /// cell of the first row whose licence equals the search box text, or of row 0 if none
        /// matches. This sets the cell's Selected state and does not tick the checkbox.
        /// </summary>
        private void BindDgvList()
        {
            bool flag = false;
            for (int i = 0; i < ListSupplier.Count; i++)
            {
                int index = dgvExImportList.Rows.Add();
                DataGridViewRow dgvRow = dgvExImportList.Rows[index];
                dgvRow.Cells["ID"].Value = ListSupplier[i].ID;
                dgvRow.Cells["SupplierName"].Value = ListSupplier[i].SupplierName;
                dgvRow.Cells["SupplierShortName"].Value = ListSupplier[i].SupplierShotName;
                dgvRow.Cells["AreaCode"].Value = ListSupplier[i].AreaCode;
                dgvRow.Cells["AreaName"].Value = ListSupplier[i].AreaName;
                dgvRow.Cells["LicenseNo"].Value = ListSupplier[i].DrupLicenseCode;
                dgvRow.Cells["SupplierType"].Value = ListSupplier[i].SupplierType;

                // The flag stops later rows with the same licence from taking the selection, so
                // only the first match is highlighted.
                if (ListSupplier[i].DrupLicenseCode == txtBLicenseNo.Text && !flag)
                {
                    flag = true;
                    dgvRow.Cells["SelfSelect"].Selected = true;

                    lastIndex = index;
                }
            }

            // With no licence match, the first row gets the default selection. With zero rows,
            // lastIndex stays at -1.
            if (dgvExImportList.Rows.Count > 0 && !flag)
            {
                DataGridViewRow dgv = dgvExImportList.Rows[0];
                dgv.Cells["SelfSelect"].Selected = true;

                lastIndex = 0;
            }

            //设置单元格只读状态
            this.ID.ReadOnly = true;
            this.SelfSelect.ReadOnly = false;
            this.SupplierName.ReadOnly =
                    this.SupplierShortName.ReadOnly =
                    this.SupplierType.ReadOnly =
                    this.LicenseNo.ReadOnly =
                    this.AreaCode.ReadOnly =
                    this.AreaName.ReadOnly = true;

        }

        private void DataMatch(DataGridViewRow dgvRow)
        {
        }

        /// <summary>
        /// Enter anywhere on the form runs the import directly. Returning false in every path,
        /// including on exception, lets the key continue on to normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Enter)
                {
                    this.btnBImport_Click(null, null);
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
        /// Removes rows from the end until none remain, then repaints the grid.
        /// </summary>
        private void ClearDgvList()
        {
            while (dgvExImportList.Rows.Count > 0)
            {
                dgvExImportList.Rows.RemoveAt(dgvExImportList.Rows.Count - 1);
            }

            dgvExImportList.Refresh();
        }

        private bool DataValid(DataGridViewRow dgvRow, out string errorMsg)
        {
            errorMsg = string.Empty;

            return true;
        }

        /// <summary>
        /// 是否弹出提示窗口
        /// </summary>
        /// <returns></returns>
        private bool PopTip()
        {
            // Returns false only when reminders are on and it has just opened the tip dialog
            // modally. It returns true when reminders are off, when the tip is already marked
            // open, or when an exception occurs. IsOpen is set before ShowDialog so that a nested
            // call does not open a second tip.
            try
            {
                if (WebServiceHelper.IsRemind)
                {
                    //如果已经打开，本次不弹出提示
                    if (frmWSTip.IsOpen)
                    {
                        return true;
                    }
                    else
                    {
                        frmWSTip dlg = new frmWSTip();
                        frmWSTip.IsOpen = true;
                        dlg.ShowDialog();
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
        /// Writes the checkbox value on every row. Unlike BindDgvList, this ticks or clears the
        /// boxes instead of changing cell selection.
        /// </summary>
        private void SetSelected(bool SelectedFlag)
        {
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                DataGridViewRow row = dgvExImportList.Rows[i];

                ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).Value = SelectedFlag;
            }
        }

        /// <summary>
        /// Only All-select and Import are tied to the row count; Cancel-select and Cancel stay as
        /// they are.
        /// </summary>
        private void SetOperBtnEnable() 
        {
            if (dgvExImportList.Rows.Count > 0)
            {
                this.btnBAllSelect.Enabled =
                this.btnBImport.Enabled = true;
            }
            else
            {
                this.btnBAllSelect.Enabled =
                this.btnBImport.Enabled = false;
            }
        }

        /// <summary>
        /// 验证查询条件不能为空
        /// </summary>
        /// <returns></returns>
        private bool SearchCondition()
        {
            // Returns true when at least one of quick code, licence, name or area code is
            // non-empty, and false when all four are empty.
            bool falg = false;

            //快捷码
            if (!string.IsNullOrEmpty(txtBDoCode.Text))
            {
                falg = true;
            }
            //营业执照号
            if (!string.IsNullOrEmpty(txtBLicenseNo.Text))
            {
                falg = true;
            }
            //机构名称
            if (!string.IsNullOrEmpty(txtBName.Text))
            {
                falg = true;
            }
            //地区
            if (!string.IsNullOrEmpty(ucAreaS.GetAreaCode()))
            {
                falg = true;
            }

            return falg;
        }

        /// <summary>
        /// The search button stays disabled until the end of the DoWork delegate re-enables it,
        /// which blocks a second search while one is running.
        /// </summary>
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            //点击查询后。隐藏上次查询提示
            lblTips.Visible = false;
            btnBSearch.Enabled = false;
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            // DoWork passes its work to the UI thread through Invoke. This line
            // turns off the cross-thread check for every control in the process, not only this
            // form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(1);
        }

        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            SetSelected(true);
        }

        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }

        /// <summary>
        /// Imports each checked row whose ID is not already stored locally. In networked mode each
        /// row is uploaded first and added locally only if the service answers "1". The handler
        /// counts successes and failures, then closes the form with OK if any row was processed.
        /// </summary>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            string updateSupplierMsg = string.Empty;//更新成功的供应商名
            int updateNum = 0;//更新成功的供应商数量
            int selectNum = 0;//选中的供应商数量
            string falseSupplierMsg = string.Empty;//重复的供应商名
            int falseNum = 0;//重复的供应商个数
            string failSupplierMsg = string.Empty;//导入失败的供应商名
            int failNum = 0;//导入失败的供应商个数
            JXC_S_User ur = Global.GetInstance().UserInfo;
            List<JXC_B_HealthFacility> supplier = new List<JXC_B_HealthFacility>();
            // Takes the corporation code from the first element of GetListCorp; it is sent with
            // every networked upload.
            string corpcode = BLLSupplier.GetListCorp(null, null)[0].CorpCode;

            // Row i here is ListSupplier[i], because BindDgvList added the rows in list order and
            // the grid does not let users add or delete rows.
            for (int i = 0; i < dgvExImportList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value) == true)
                {
                    //对应选项的机构
                    selectNum++;
                    // Assigning the list entry gives a reference to it, so the audit fields set
                    // below also change the entry held in ListSupplier. A row whose ID already
                    // exists is counted as a duplicate and skipped.
                    JXC_B_HealthFacility curSupplier = new JXC_B_HealthFacility();
                    curSupplier = ListSupplier[i];
                    //判断该机构是否已经存在
                    if (BLLSupplier.GetModel(curSupplier.ID) != null)
                    {
                        falseNum++;
                        falseSupplierMsg += curSupplier.SupplierName + ",";
                        continue;
                    }
                    // Records are stored with State 1, the current user as creator, the server
                    // time and IsFirstApvTable set.
                    curSupplier.State = 1;
                    curSupplier.CreaterID = ur.ID;
                    curSupplier.CreaterName = ur.UserName;
                    curSupplier.CreateTime = CommonService.GetInstance().GetNow();
                    curSupplier.IsFirstApvTable = true;

                    try
                    {
                        if (string.IsNullOrEmpty(curSupplier.ID))
                        {
                            CommonUtil.ShowError("机构生成错误！");
                            continue;
                        }
                        if (GlobalConst.GetInstance().wjstate == "1")//流通服务
                        {
                            wsBind();
                            // The upload string is corpcode, the ID with trailing '，' characters
                            // removed, and "0", joined by "、、、".
                            object[] param = new object[] { corpcode + "、、、" + curSupplier.ID.TrimEnd('，') + "、、、" + "0" };

                            string retMsg = WebServiceHelper.InvokeAllWebService("uploadEntBuyOrSell", param) + "";
                            if (retMsg == "-99999")
                            {
                                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "流通服务器地址出现异常，下载标准码失败", null, !this.PopTip());
                                return;
                            }

                            // The first reply field decides the outcome. "0" shows the second
                            // field as an error and stops the whole loop, and setting selectNum to
                            // 0 means no summary is shown and the form stays open. "1" goes on to
                            // the local add. Any other value leaves the row uncounted.
                            string yesOrNo = Regex.Split(retMsg, "、、、")[0];
                            if (yesOrNo.Trim().Equals("0"))
                            {
                                CommonUtil.ShowError(Regex.Split(retMsg, "、、、")[1]);
                                selectNum = 0;
                                break;
                            }
                            else if (yesOrNo.Trim().Equals("1"))
                            {
                                //入库成功
                                if (BLLSupplier.Add(curSupplier))
                                {
                                    updateSupplierMsg += curSupplier.SupplierName + "，";
                                    updateNum++;
                                }
                                else
                                {
                                    failNum++;
                                    failSupplierMsg += curSupplier.SupplierName + "\r\n";
                                }
                            }
                        }
                        else
                        {
                            if (BLLSupplier.Add(curSupplier))
                            {
                                updateSupplierMsg += curSupplier.SupplierName + "，";
                                updateNum++;
                            }
                            else
                            {
                                failNum++;
                                failSupplierMsg += curSupplier.SupplierName + "\r\n";
                            }
                        }     
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "机构导入失败", ex, false);
                        return;
                    }
                }
            }

            // The summary shows failures only. For example, 3 selected with 2 added and 1 failed
            // lists the failed name; with no failures a plain success message is shown, and
            // skipped duplicates do not appear in it.
            if (selectNum > 0)
            {
                string tip = string.Empty;
                if (failNum > 0)
                {
                    tip +=string.Format("共选择导入机构{2}条\r\n{3}条导入成功\r\n{0}条导入失败，失败供商如下:\r\n{1}",
                        failNum, failSupplierMsg.TrimEnd('\r', '\n'),selectNum, updateNum);
                }
                else
                {
                    tip = "机构信息导入成功";
                }

                CommonUtil.ShowInformation(tip);
                // Setting OK before closing lets the caller that opened this form tell that an
                // import took place.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                CommonUtil.ShowInformation("请选择你要导入的机构！");
        }

        private void btnBImportCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgvExImportList_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Formats only the SupplierType column: each of the three type codes is shown as its
        /// label, and any other value is left unchanged.
        /// </summary>
        private void dgvExImportList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn col = dgvExImportList.Columns[e.ColumnIndex];
            #region 通过专用的列设置数据类型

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
                else if (e.Value != null && e.Value.ToString() == "122100")
                {
                    e.Value = "连锁总部";
                }
            }

            #endregion
        }

        /// <summary>
        /// Runs after DoWork has finished filling ListSupplier. It builds the grid rows,
        /// re-evaluates the buttons, and then hides the busy picture even if binding failed.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                BindDgvList();
                SetOperBtnEnable();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "列表数据加载错误", ex, true);
            }
            this.pcB.Visible = false;
            pcB.Image = null;
        }

        /// <summary>
        /// The whole body runs on the UI thread through Invoke, so the search itself blocks the UI
        /// while it runs. It shows the busy picture, disables All-select and Import, searches, and
        /// re-enables the search button.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                this.pcB.Visible = true;
                pcB.Image = pcB.InitialImage;

                this.btnBAllSelect.Enabled =
                    this.btnBImport.Enabled = false;

                BindListInfo();

                btnBSearch.Enabled = true;
            });
        }

    }
}
