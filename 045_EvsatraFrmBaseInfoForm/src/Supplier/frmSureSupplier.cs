/*
 * Shows an existing supplier record read-only, looks up candidate suppliers by licence number from
 * a remote service, and lets the user match the record to one of them. The caller must set Model
 * before the form loads, because Load fills the read-only fields from it and then starts the first
 * lookup. The lookup runs on bgWorker: DoWork fills the shared list and message fields, and
 * RunWorkerCompleted shows any message and binds list to the grid. On confirm, the chosen
 * candidate's fields are copied onto Model and sent to the seller service as a one-item list;
 * success closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using System.Collections.Generic;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    public partial class frmSureSupplier : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Used both to check whether a candidate ID already exists locally and to submit the
        /// match.
        /// </summary>
        JXC_B_SellerService service = new JXC_B_SellerService();
        /// <summary>
        /// Written by the worker thread in worker_DoWork and read on the UI thread in
        /// worker_RunWorkerCompleted; it becomes the grid's data source.
        /// </summary>
        List<JXC_B_SellerEX> list;
        /// <summary>
        /// The local record being matched. It is read by InitForm and the confirm handler, so it
        /// must not be null when the form loads.
        /// </summary>
        JXC_B_Seller model;
        public JXC_B_Seller Model
        {
            get { return model; }
            set { model = value; }
        }
        /// <summary>
        /// Error text set during a lookup. The completion handler shows it once and then resets it
        /// to empty, so a message appears only for the lookup that set it.
        /// </summary>
        string message = "";

        public frmSureSupplier()
        {
            InitializeComponent();
        }

        private void frmSureSupplier_Load(object sender, EventArgs e)
        {
            try
            {
                // InitForm must run before the first lookup, because GetListInfo reads the licence
                // number that InitForm copies into txtBLicenseNo.
                Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);
                Evsatra.Common.SysCommon.StyleSet.SetDataGridView(dgvSeller);
                dgvSeller.ScrollBars = ScrollBars.Both;
                InitForm();
                btnGet_Click(null, null);
            }
            catch (Exception ex)
            {
                // The final argument differs from the false passed in the lookup code's LogError
                // calls.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "供应商匹配初始化失败", ex, true);
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one lookup can run at a time; a second click while the worker is busy just
                // shows a notice.
                if (bgWorker.IsBusy)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("正在执行中... 请稍后再试");
                    return;
                }
                else
                {
                    // The button stays disabled until worker_RunWorkerCompleted enables it again.
                    this.btnGet.Enabled = false;
                    bgWorker.RunWorkerAsync(1);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "获取供应商信息失败", ex, true);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentRow is possible even when rows exist, so both conditions are
                // checked.
                if (dgvSeller.RowCount == 0 || dgvSeller.CurrentRow == null)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("请选择匹配的供应商");
                    return;
                }

                JXC_B_SellerEX seller = dgvSeller.GetModelByRow<JXC_B_SellerEX>(dgvSeller.CurrentRow);
                // The candidate is rejected if its remote ID already matches a local record that
                // has a non-empty ID.
                var existModel = service.GetModel(seller.ID);
                if (existModel != null && !string.IsNullOrEmpty(existModel.ID))
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("已存在此供应商");
                    return;
                }

                // The confirmation prompt shows the current record's name and licence number,
                // since the overwrite below has not happened yet.
                if (Evsatra.Base.Utility.CommonUtil.ShowQuestion(string.Format("即将匹配为{0}({1})，是否继续?", model.SupplierName, model.DrupLicenseCode)))
                {
                    // The current record keeps its own ID and address fields; only licence number,
                    // names, type and area are replaced.
                    model.DrupLicenseCode = seller.DrupLicenseCode;
                    model.SupplierName = seller.SupplierName;
                    model.SupplierShotName = seller.SupplierShotName;
                    model.SupplierType = seller.SupplierType;
                    model.AreaCode = seller.AreaCode;
                    // The candidate's remote ID is stored in Remark.
                    model.Remark = seller.ID;
                    List<JXC_B_Seller> list = new List<JXC_B_Seller>();
                    list.Add(model);
                    // The service takes a list, so the single record is wrapped in one.
                    if (service.HanleSuppMatch(list))
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowInformation("匹配成功！");
                        // Setting DialogResult closes a modal dialog and tells the caller the
                        // match was saved; on failure the dialog stays open.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("匹配失败");
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "匹配失败", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel from the designer, so a modal caller
            // receives Cancel.
            this.Close();
        }

        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread; GetListInfo catches its own exceptions and reports them
            // through message, so this handler does not throw for lookup failures.
            list = GetListInfo();
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(message))
            {
                Evsatra.Base.Utility.CommonUtil.ShowInformation(message);
                message = "";
            }
            // Rebinding replaces the whole grid contents with the latest result, including an
            // empty list after a failure.
            dgvSeller.DataSource = list;
            this.btnGet.Enabled = true;
        }

        /// <summary>
        /// Turns the three stored type codes into the same labels shown on the type radio buttons;
        /// any other value is left as it is.
        /// </summary>
        private void dgvSeller_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgvSeller.Columns[e.ColumnIndex].DataPropertyName == "SupplierType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        if (e.Value.ToString() == "110000")
                        {
                            e.Value = "生产商";
                        }
                        else if (e.Value.ToString() == "121000")
                        {
                            e.Value = "批发商(代理商)";
                        }
                        else if (e.Value.ToString() == "122100")
                        {
                            e.Value = "连锁总部";
                        }
                    }
                }
            }
        }



        #region 绑定数据
        public void InitForm()
        {
            // The province, city and area lists are bound first so that the SelectedValue
            // assignments below can find matching items.
            this.ucAreaS.lx = 0;
            this.ucAreaS.BindProvince();
            this.ucAreaS.BindCity(null);
            this.ucAreaS.BindArea(null);
            this.txtBCode.Text = model.ID;
            this.txtBName.Text = model.SupplierName;
            this.txtBShortName.Text = model.SupplierShotName;
            // A type code other than the three known ones leaves rdBProd checked, because the
            // designer sets it as the default.
            if (model.SupplierType == "121000")
            {
                this.rdBProxy.Checked = true;
            }
            else if (model.SupplierType == "110000")
            {
                this.rdBProd.Checked = true;
            }
            else if (model.SupplierType == "122100")
            {
                this.rdBChain.Checked = true;
            }
            // An 8-character area code holds province, city and area in 2-digit pairs, and each
            // level is selected with zeros after it. Example: "11010500" selects province
            // "11000000", city "11010000" and area "11010500". Codes of any other length leave the
            // area picker unset.
            if (!string.IsNullOrEmpty(model.AreaCode) && model.AreaCode.Length == 8)
            {
                this.ucAreaS.cmbBProvince.SelectedValue = model.AreaCode.Substring(0, 2) + "000000";
                string tmpCityCode = model.AreaCode.Substring(2, 2);
                string tmpAreaCode = model.AreaCode.Substring(4, 2);
                if (!string.IsNullOrEmpty(tmpCityCode))
                {
                    this.ucAreaS.cmbBCity.SelectedValue = model.AreaCode.Substring(0, 4) + "0000";
                }
                if (!string.IsNullOrEmpty(tmpAreaCode))
                {
                    this.ucAreaS.cmbBArea.SelectedValue = model.AreaCode;
                }
            }
            this.txtBStreet.Text = model.Street;
            this.txtBRoomNo.Text = model.Building;
            this.txtBLicenseNo.Text = model.DrupLicenseCode;
        }
        #endregion
        List<JXC_B_SellerEX> GetListInfo()
        {
            List<JXC_B_SellerEX> list = new List<JXC_B_SellerEX>();
            try
            {
                // The lookup has two modes chosen by a global setting. In mode "1" it calls a
                // generic web method with one delimited string. In any other mode it calls a typed
                // client and copies the results into new objects.
                if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().wjstate == "1")
                {
                    Evsatra.Common.SysCommon.GetSellerWebServiceSet.LoadDefaultSet("AppForm");
                    Object TargetClientEXe = Evsatra.Common.SysCommon.ConfigContent.GetClient("AppForm", "client");

                    // Fields are joined with "、、、". The licence number is the second field. The
                    // last field lists the three supplier type codes joined with "；；；".
                    object[] param = new object[] { string.Empty 
                                                        + "、、、" + this.txtBLicenseNo.Text.Trim()
                                                        + "、、、" + string.Empty
                                                        + "、、、" + string.Empty
                                                        + "、、、" + string.Empty
                                                        + "、、、110000；；；121000；；；122100"
                                    };
                    string strResult = Evsatra.Base.WebServHelper.WebServiceHelper.InvokeAllWebService("downLoadEntS", param).ToString();

                    // An empty reply gives an empty list without a message, while the "-99999"
                    // reply sets the error message shown after the lookup.
                    if (string.IsNullOrEmpty(strResult))
                        return list;
                    else if (strResult == "-99999")
                    {
                        message = "流通服务器地址出现异常，下载初始化药品失败！";
                        return list;
                    }
                    else
                        list = ResultHandle(strResult);
                }
                else
                {
                    // The licence number goes in the third position here, unlike the single-string
                    // form above.
                    object[] param = new object[] { string.Empty, string.Empty, this.txtBLicenseNo.Text.Trim(), string.Empty, string.Empty, 1, 100 };
                    list = WebServiceSet.GetClien(param);
                    List<JXC_B_SellerEX> templist = new List<JXC_B_SellerEX>();
                    if (list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            JXC_B_SellerEX tmp = new JXC_B_SellerEX();
                            tmp.ID = list[i].ID;
                            tmp.SupplierName = list[i].SupplierName;
                            tmp.DrupLicenseCode = list[i].DrupLicenseCode;
                            tmp.SupplierShotName = list[i].SupplierShotName;
                            tmp.AreaCode = list[i].AreaCode;
                            tmp.SupplierType = list[i].SupplierType;
                            tmp.AreaName = list[i].AreaName;
                            // Each candidate gets the server's current time for all four date
                            // fields.
                            DateTime dateTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                            tmp.BusinessReportDate = dateTime;
                            tmp.QualityAuditDate = dateTime;
                            tmp.QualityCreditDate = dateTime;
                            tmp.ManagerDate = dateTime;
                            // Candidates whose ID already exists locally are dropped, so the grid
                            // lists only unmatched suppliers.
                            if (service.GetModel(tmp.ID) == null)
                                templist.Add(tmp);
                        }
                    }
                    list = templist;
                }
            }
            catch (Exception ex)
            {
                // After an exception, list keeps whatever it held when the exception was thrown,
                // so it may hold data from the service.
                message = "下载数据失败";
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "下载数据失败", ex, false);
            }
            return list;

        }

        private List<JXC_B_SellerEX> ResultHandle(string strResult)
        {
            List<JXC_B_SellerEX> list = new List<JXC_B_SellerEX>();
            try
            {
                // Only the text before the first "！！！" is parsed; anything after it is dropped.
                if (System.Text.RegularExpressions.Regex.Split(strResult, "！！！").Length >= 2)
                    strResult = System.Text.RegularExpressions.Regex.Split(strResult, "！！！")[0];

                // Records are separated by "；；；" and fields within a record by "、、、". Records with
                // fewer than 11 fields are skipped without a message.
                string[] array = System.Text.RegularExpressions.Regex.Split(strResult, "；；；");
                string strMessage = string.Empty;
                for (int j = 0; j < array.Length; j++)
                {
                    JXC_B_SellerEX supp = new JXC_B_SellerEX();
                    string[] allarray = System.Text.RegularExpressions.Regex.Split(array[j], "、、、");
                    if (allarray.Length >= 11)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        supp.ID = allarray[0];
                        supp.SupplierName = allarray[1];
                        supp.DrupLicenseCode = allarray[2];
                        supp.SupplierShotName = allarray[4];
                        // A 6-character area code is padded to the 8-character form that InitForm
                        // expects, for example "110105" becomes "11010500".
                        if (allarray[5].Length == 6)
                            allarray[5] = allarray[5].PadRight(8, '0');
                        supp.AreaCode = allarray[5];
                        supp.SupplierType = allarray[10];
                        // The displayed location is field 8 followed by field 6.
                        supp.AreaName = allarray[8] + allarray[6];
                        DateTime dateTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                        supp.BusinessReportDate = dateTime;
                        supp.QualityAuditDate = dateTime;
                        supp.QualityCreditDate = dateTime;
                        supp.ManagerDate = dateTime;
                        // Suppliers already present locally are excluded from the result, as in
                        // the other lookup mode.
                        if (service.GetModel(supp.ID) == null)
                            list.Add(supp);
                        else
                            strResult = strResult + supp.SupplierName + "\r\n";

                    }
                }
            }
            catch (Exception ex)
            {
                // On a parse error, the candidates collected up to that point are still returned
                // and bound to the grid.
                message = "供应商信息分析出错";
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息分析出错！", ex, false);
            }
            return list;
        }
    }
}
