/*
 * Lets a user reopen a saved supervision-code report file, edit a few of its fields, drop codes
 * from it and upload it again. The file comes either from the backup folder, named by FileName
 * when the form loads, or from a file picked in a dialog. ReadFile passes it to
 * EntPartner.SetEncryptionFile, parses the XML into the shared mainModel and a list of codes, and
 * fills and locks inputs according to the report's type code. Codes can be moved between the left
 * grid (to be reported) and the right grid (excluded). On confirm, a BackgroundWorker runs
 * ReBuilUpload, which applies the edits, rebuilds and uploads the file, records the attempt, moves
 * the file to the backup folder and polls for processing results, while a modal progress dialog
 * blocks the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.DrugCode;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Reflection;
using Evsatra.Base.UserCrl.CommonFrm;

namespace Evsatra.Frm.MonCodeManage.MonCodeReport
{
    /// <summary>
    /// All state lives in the instance, so each opened file gets its own mainModel and grid lists.
    /// </summary>
    public class frmMonCodeErrorFile : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Name of a file inside the MonCodeBackup folder under Global's MCDBuildFilePath. Set it
        /// before the form loads, because frmErrorMonCode_Load reads it only once. If it is null or
        /// empty, the form opens blank and a file has to be picked through btnReadErrorFile_Click.
        /// </summary>
        public string FileName
        {
            get;
            set;
        }
        /// <summary>
        /// Initial folder for the open-file dialog; it is empty here, so the dialog uses its own
        /// default folder.
        /// </summary>
        private string errPath = string.Empty;
        private string inputPath = string.Empty;
        /// <summary>
        /// Full path of the file currently loaded; the load handler or the file picker sets it
        /// before ReadFile runs.
        /// </summary>
        private string doFilePath = string.Empty;
        /// <summary>
        /// Backup folder that ReBuilUpload copies each regenerated report into and that
        /// GetBillProcess deletes finished reports from; both entry paths set it to the same
        /// MCDBuildFilePath subfolder.
        /// </summary>
        private string BfFileName = string.Empty;
        /// <summary>
        /// Header of the loaded report. ReadFile fills it and ReBuilUpload later edits and resends
        /// it on the worker thread; it stays null until a file has been parsed past the decryption
        /// check.
        /// </summary>
        private MainMonCodeInfo mainModel;
        private MonCodeReportService bll = new MonCodeReportService();
        /// <summary>
        /// Modal progress window shown while bgwJGMUpload runs; the completed handler closes it by
        /// setting its DialogResult.
        /// </summary>
        private GifProcess gifProcessJGMUpload = new GifProcess();

        public frmMonCodeErrorFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combo boxes first, since ReadFile selects values in them. It then loads
        /// FileName from the backup folder, or shows a message and closes the form if that file is
        /// gone.
        /// </summary>
        private void frmErrorMonCode_Load(object sender, EventArgs e)
        {
            try
            {
                lbSignID.Visible = false;
                BindCmBox();
                if (!string.IsNullOrEmpty(FileName))
                {
                    BfFileName = Global.GetInstance().MCDBuildFilePath + "\\MonCodeBackup";
                    doFilePath = Global.GetInstance().MCDBuildFilePath + "\\MonCodeBackup\\" + FileName;
                    if (File.Exists(doFilePath))
                    {
                        ReadFile(doFilePath);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("该文件不存在！");
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "窗体初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// Binds the four selection lists. Reason and file type use fixed lists whose first entry,
        /// value "0", is a placeholder; the file-type values are the report Name codes that
        /// ReadFile and ReBuilUpload branch on, e.g. "321" is 销售. Return-type and ID-type lists
        /// come from ComboBoxItemService. Each list is a new instance, so reassigning _list leaves
        /// the previous DataSource untouched.
        /// </summary>
        private void BindCmBox()
        {
            ComboBoxItemService objService = new ComboBoxItemService();

            List<ComboBoxItem> _list = new List<ComboBoxItem>();
            _list.Add(new ComboBoxItem() { Value = "0", Text = "请选择" });
            _list.Add(new ComboBoxItem() { Value = "1", Text = "破损" });
            _list.Add(new ComboBoxItem() { Value = "2", Text = "霉变" });
            _list.Add(new ComboBoxItem() { Value = "3", Text = "过期失效" });
            _list.Add(new ComboBoxItem() { Value = "4", Text = "其他" });

            cbReason.DataSource = _list;
            cbReason.DisplayMember = "Text";
            cbReason.ValueMember = "Value";

            _list = new List<ComboBoxItem>();
            _list.Add(new ComboBoxItem() { Value = "0", Text = "请选择" });
            _list.Add(new ComboBoxItem() { Value = "102", Text = "购进" });
            _list.Add(new ComboBoxItem() { Value = "103", Text = "销售退入" });
            _list.Add(new ComboBoxItem() { Value = "202", Text = "购进退出" });
            _list.Add(new ComboBoxItem() { Value = "205", Text = "损溢" });
            _list.Add(new ComboBoxItem() { Value = "321", Text = "销售" });

            cbFileType.DataSource = _list;
            cbFileType.DisplayMember = "Text";
            cbFileType.ValueMember = "Value";

            _list = objService.GetReturnType(0);//退货类型
            cbReturnType.DataSource = _list;
            cbReturnType.DisplayMember = "Text";
            cbReturnType.ValueMember = "Value";

            _list = objService.GetIDType(0);//证件类型
            cbIDType.DataSource = _list;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }

        /// <summary>
        /// Puts every input back to its first entry, re-enables it and empties both grids. ReadFile
        /// calls it first so locks set for one file type don't carry over to the next file.
        /// </summary>
        private void ResetFrm()
        {
            cbIDType.SelectedIndex = 0;
            txtIDNum.Text = string.Empty;
            cbReturnType.SelectedIndex = 0;
            cbReason.SelectedIndex = 0;
            cbFileType.SelectedIndex = 0;
            cbIDType.Enabled = true;
            cbReturnType.Enabled = true;
            cbReason.Enabled = true;
            txtIDNum.ReadOnly = false;
            lbSignID.Visible = false;
            dgvLeft.DataSource = null;
            dgvRight.DataSource = null;
        }

        /// <summary>
        /// Parses a report file into mainModel and the left grid. The document's second child is
        /// taken as the root, so index 0 is expected to be something else, such as the XML
        /// declaration. The root's first child is a header, and the header's first child is the
        /// main node that carries the attributes. The main node's first child holds one element per
        /// code, each with a Code attribute. A missing node or attribute, or an empty code list
        /// where details[0] is read, throws and ends in the catch, leaving the form partly filled.
        /// </summary>
        private void ReadFile(string filePath)
        {
            try
            {
                ResetFrm();
                // A false result from EntPartner.SetEncryptionFile stops loading with a
                // decryption-failure message, and the form stays reset.
                if (!EntPartner.SetEncryptionFile(filePath))
                {
                    CommonUtil.ShowInformation("文件解密失败！");
                    return;
                }
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs or external entities referenced by the file are not
                // fetched during loading.
                doc.XmlResolver = null;
                doc.Load(filePath);
                XmlNode rootNode = doc.ChildNodes[1];
                XmlNode headerNode = rootNode.FirstChild;
                XmlNode mainNode = headerNode.FirstChild;

                this.mainModel = new MainMonCodeInfo();
                List<MonCodeInfo> details = new List<MonCodeInfo>();
                this.mainModel.Name = mainNode.Attributes["Name"].Value;
                XmlNode detailNode = mainNode.FirstChild;
                // The Name attribute decides which attributes are read and which inputs stay
                // editable. Any Name other than these five reads no codes and leaves EventID
                // unset, but the shared attributes after the branch are still required.
                if (this.mainModel.Name.Equals("321"))//销售
                {
                    lbSignID.Visible = true;
                    this.mainModel.EventID = "StockOut";
                    foreach (XmlNode node in detailNode.ChildNodes)
                    {
                        details.Add(new MonCodeInfo
                        {
                            Code = node.Attributes["Code"].Value,
                            CustomerID = node.Attributes["CustomerID"].Value,
                            CustomerIDType = node.Attributes["CustomerIDType"].Value
                        });
                    }
                    // ID type and number are taken from the first code only. ReBuilUpload later
                    // writes the edited pair back onto every code, so codes that differed end up
                    // with the same values. A non-numeric CustomerIDType throws here.
                    cbIDType.SelectedValueEX_Int = Convert.ToInt32(details[0].CustomerIDType);
                    txtIDNum.Text = details[0].CustomerID;
                    cbReason.Enabled = false;
                    cbReturnType.Enabled = false;
                }
                else if (this.mainModel.Name.Equals("102"))//进货
                {
                    this.mainModel.EventID = "StockIn";
                    this.mainModel.FromCorpID = mainNode.Attributes["FromCorpID"].Value;
                    foreach (XmlNode node in detailNode.ChildNodes)
                    {
                        details.Add(new MonCodeInfo
                        {
                            Code = node.Attributes["Code"].Value,
                            UpperCorpOrderID = node.Attributes["UpperCorpOrderID"].Value
                        });
                    }
                    // Purchase-in files have no customer, return or reason fields to edit, so all
                    // of these inputs are locked.
                    cbIDType.Enabled = false;
                    cbReturnType.Enabled = false;
                    cbReason.Enabled = false;
                    txtIDNum.ReadOnly = true;
                }
                else if (this.mainModel.Name.Equals("103"))//销售退入
                {
                    this.mainModel.EventID = "StockIn";
                    this.mainModel.OutBillNo = mainNode.Attributes["OutBillNo"].Value;
                    this.mainModel.ReturnType = mainNode.Attributes["ReturnType"].Value;
                    this.mainModel.ReturnCase = mainNode.Attributes["ReturnCase"].Value;
                    this.mainModel.FromCorpID = mainNode.Attributes["FromCorpID"].Value;
                    foreach (XmlNode node in detailNode.ChildNodes)
                    {
                        details.Add(new MonCodeInfo
                        {
                            Code = node.Attributes["Code"].Value,
                            UpperCorpOrderID = node.Attributes["UpperCorpOrderID"].Value,
                            CustomerID = node.Attributes["CustomerID"].Value,
                            CustomerIDType = node.Attributes["CustomerIDType"].Value
                        });
                    }
                    cbIDType.SelectedValueEX_Int = Convert.ToInt32(details[0].CustomerIDType);
                    txtIDNum.Text = details[0].CustomerID;
                    cbReturnType.SelectedValueEX_Int = Convert.ToInt32(this.mainModel.ReturnType);
                    cbReason.Enabled = false;
                }
                else if (this.mainModel.Name.Equals("202"))//购进退出
                {
                    lbSignID.Visible = true;
                    this.mainModel.EventID = "StockOut";
                    this.mainModel.InCorpOrderID = mainNode.Attributes["InCorpOrderID"].Value;
                    this.mainModel.ReturnType = mainNode.Attributes["ReturnType"].Value;
                    this.mainModel.ReturnCase = mainNode.Attributes["ReturnCase"].Value;
                    this.mainModel.ToCorpID = mainNode.Attributes["ToCorpID"].Value;
                    foreach (XmlNode node in detailNode.ChildNodes)
                    {
                        details.Add(new MonCodeInfo
                        {
                            Code = node.Attributes["Code"].Value
                        });
                    }

                    cbReturnType.SelectedValueEX_Int = Convert.ToInt32(this.mainModel.ReturnType);
                    cbIDType.Enabled = false;
                    txtIDNum.ReadOnly = true;
                    cbReason.Enabled = false;
                }
                else if (this.mainModel.Name.Equals("205"))//损溢
                {
                    this.mainModel.EventID = "StockOut";
                    this.mainModel.DestoryType = mainNode.Attributes["DestoryType"].Value;
                    // The DestoryCase attribute is stored in ReturnCase, the same field the return
                    // types use, so ReBuilUpload's ReturnCase rule covers both.
                    this.mainModel.ReturnCase = mainNode.Attributes["DestoryCase"].Value;
                    this.mainModel.DestructionExecutor = mainNode.Attributes["DestructionExecutor"].Value;
                    this.mainModel.DestrExecutorCID = mainNode.Attributes["DestrExecutorCID"].Value;
                    this.mainModel.DestructionSupervisor = mainNode.Attributes["DestructionSupervisor"].Value;
                    this.mainModel.DestrSupervisorCID = mainNode.Attributes["DestrSupervisorCID"].Value;
                    foreach (XmlNode node in detailNode.ChildNodes)
                    {
                        details.Add(new MonCodeInfo
                        {
                            Code = node.Attributes["Code"].Value
                        });
                    }

                    // The reason combo's values are the DestoryType codes, so a file value of "4"
                    // selects 其他.
                    cbReason.SelectedValueEX_Int = Convert.ToInt32(this.mainModel.DestoryType);
                    cbIDType.Enabled = false;
                    txtIDNum.ReadOnly = true;
                    cbReturnType.Enabled = false;
                }
                // These four attributes are read for every type after the branch, so a file
                // missing any of them fails even when its codes were parsed.
                this.mainModel.CorpOrderID = mainNode.Attributes["CorpOrderID"].Value;
                this.mainModel.BillID = mainNode.Attributes["BillID"].Value;
                this.mainModel.Actor = mainNode.Attributes["Actor"].Value;
                this.mainModel.ActDate = mainNode.Attributes["ActDate"].Value;
                // Selecting the type by its Name and then disabling the combo keeps the report
                // type fixed to what the file says.
                cbFileType.SelectedValueEX_Str = this.mainModel.Name;
                cbFileType.Enabled = false;
                // The list is bound directly, so the move handlers cast DataSource back to
                // List<MonCodeInfo> and edit this same object.
                dgvLeft.DataSource = details;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "读取监管码上报文件失败！", ex, true);
            }
        }

        /// <summary>
        /// Validates an 18-character ID number and returns false, with a message, at the first
        /// check that fails. The first 17 characters must parse as a number of at least 10^16, and
        /// the whole string must parse once 'x' and 'X' become '0'. The first two characters must
        /// occur in add, and characters 7–14 must form a date. Input shorter than 18 characters
        /// throws instead of returning false.
        /// </summary>
        private bool CheckIDCard18(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            //数字验证 
            if (long.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;
            }
            //省份验证 
            string add = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (add.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            //生日验证 
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            //校验码验证
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the same checks to a 15-digit number. It must parse as a number of at least
        /// 10^14 and start with a code found in add, and characters 7–12 must form a date. There is
        /// no check character.
        /// </summary>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;//数字验证 
            }
            string add = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (add.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Inserting at 4 and then at 2 turns yyMMdd into yy-MM-dd, e.g. "900101" becomes
            // "9001-01" and then "90-01-01". How DateTime.TryParse expands the two-digit year
            // depends on the current culture.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a single .xml file chosen by the user. The backup folder is also set here because
        /// ReBuilUpload needs it wherever the file came from.
        /// </summary>
        private void btnReadErrorFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = errPath;
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择文件";
            openFileDialog.Filter = "xml文件|*.xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.doFilePath = openFileDialog.FileName;
                this.BfFileName = Global.GetInstance().MCDBuildFilePath + "\\MonCodeBackup";
                ReadFile(doFilePath);
            }
        }

        /// <summary>
        /// 确定修改的文件并重新上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the left grid's codes are resent, so nothing is done when that grid is
                // empty.
                if (dgvLeft.Rows.Count > 0)
                {
                    // A key device must be present, as reported by GlobalDrugCode, before any work
                    // starts.
                    if (!GlobalDrugCode.GetInstance().isKey())
                    {
                        CommonUtil.ShowInformation("未检查到key设备，请检查是否正确安装key!");
                        return;
                    }
                    int fileType = 1;//监管码重新上报
                    // The worker starts before the progress dialog opens, because ShowDialog
                    // blocks this handler until bgwJGMUpload_RunWorkerCompleted closes it.
                    bgwJGMUpload.RunWorkerAsync(fileType);
                    this.showProcessJGMUpload();
                }
                else
                {
                    CommonUtil.ShowInformation("无可上报的监管码！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "监管码重新上报失败！", ex, true);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Control values are read through Invoke because WinForms
        /// controls must be touched on the UI thread; afterwards only the copied values and list
        /// are used until the final reset. list holds what dgvLeft.GetAllRow returns for the codes
        /// still on the left.
        /// </summary>
        private void ReBuilUpload()
        {
            List<MonCodeInfo> list = null;
            string idNum = "", idType = "", returnType = "", reason = "";
            this.Invoke(new MethodInvoker(delegate
            {
                list = this.dgvLeft.GetAllRow<MonCodeInfo>();
                idNum = txtIDNum.Text.Trim();
                idType = cbIDType.SelectedValueEX_Str;
                returnType = cbReturnType.SelectedValueEX_Str;
                reason = cbReason.SelectedValueEX_Str;
            }));
            // Form edits are applied by type. Sales and sales returns put the form's ID type and
            // number on every code, and returns and losses derive ReturnCase from the chosen type.
            // Purchase-in (102) files are rebuilt unchanged.
            if (mainModel.Name.Equals("321"))//销售
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].CustomerID = idNum;
                    list[i].CustomerIDType = idType;
                }
            }
            else if (mainModel.Name.Equals("103"))//销售退入
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].CustomerID = idNum;
                    list[i].CustomerIDType = idType;
                }
                mainModel.ReturnType = returnType;
                // Return type "6" sets ReturnCase to "1"; any other value, including the
                // placeholder, clears it.
                if (mainModel.ReturnType.Equals("6"))
                {
                    mainModel.ReturnCase = "1";
                }
                else
                {
                    mainModel.ReturnCase = "";
                }
            }
            else if (mainModel.Name.Equals("205"))//损溢
            {
                mainModel.DestoryType = reason;
                // Reason "4" (其他 in BindCmBox) sets ReturnCase to "1"; every other reason clears
                // it.
                if (mainModel.DestoryType.Equals("4"))
                {
                    mainModel.ReturnCase = "1";
                }
                else
                {
                    mainModel.ReturnCase = "";
                }
            }
            else if (mainModel.Name.Equals("202"))//购进退出
            {
                mainModel.ReturnType = returnType;
                if (mainModel.ReturnType.Equals("6"))
                {
                    mainModel.ReturnCase = "1";
                }
                else
                {
                    mainModel.ReturnCase = "";
                }
            }

            string generateFileName = "";
            string generateReportFilePath = "";
            string errPlatInfo = "";
            // BuildMonCodeFile writes the new report and outputs its full path and file name; when
            // it returns false, nothing is uploaded or recorded.
            if (this.bll.BuildMonCodeFile(mainModel, list, out generateReportFilePath, out generateFileName))
            {
                List<JXC_Trs_uploadMonCode> addList = new List<JXC_Trs_uploadMonCode>();
                JXC_Trs_uploadMonCode addModel = new JXC_Trs_uploadMonCode();
                DateTime dtNow = CommonService.GetInstance().GetNow();
                JXC_S_CorpInfo corpModel = this.bll.GetCorpInfo("", "");//企业资料
                // The upload result does not stop the steps after it. A failed upload is still
                // recorded, with status 1, and errPlatInfo is saved as the record's
                // UploadFileContent either way.
                bool isOk = EntPartner.uploadInOutBillInfo(this.mainModel, generateReportFilePath, out errPlatInfo, corpModel.RefSeqNo, corpModel.CorpName);
                addModel.RptFileName = generateFileName;
                addModel.DataType = this.mainModel.Name;
                addModel.RptTime = dtNow;
                addModel.UploadFileContent = errPlatInfo;
                addModel.TrdNo = this.mainModel.CorpOrderID;
                addModel.ModifyTime = dtNow;
                if (!isOk)
                {
                    addModel.TreamentStatus = 1;//未上传
                }
                else
                {
                    addModel.TreamentStatus = 0;//处理中
                }
                addList.Add(addModel);
                if (this.bll.AddUploadMonCode(addList))//保存上传记录
                {
                    // Directory.Exists is false for a file path, so an existing report file is
                    // copied into the backup folder, replacing any copy with the same name, and
                    // then removed from where it was built. These steps and the poll run only when
                    // the record was saved.
                    if (!Directory.Exists(generateReportFilePath))
                    {
                        File.Copy(generateReportFilePath, this.BfFileName + "\\" + generateFileName, true);//移动文件
                        File.Delete(generateReportFilePath);
                    }
                    // Polls processing results so reports that have already finished can be
                    // removed from the backup folder; false suppresses the no-results message.
                    this.GetBillProcess(this.BfFileName, false);
                }
                // ResetFrm touches controls, so it is marshalled to the UI thread.
                this.Invoke(new MethodInvoker(ResetFrm));
                CommonUtil.ShowInformation("处理成功！");
            }
            else
            {
                CommonUtil.ShowInformation("重新生成上报文件失败！");
            }
        }

        /// <summary>
        /// Pages through EntPartner.queryBillProcess results, 50 per page, for a window from one
        /// day before to one day after the time returned by CommonService.GetNow, which is re-read
        /// for each page. Each page is written back with UpdateUploadMonCode; when that succeeds,
        /// every item with status 2 has its report file deleted from dirPath. A page shorter than
        /// 50 returns silently, while an empty page breaks out and shows the message if isShow is
        /// true. For example, 120 results arrive as pages of 50, 50 and 20, and the method returns
        /// after the third page. Exactly 100 results needs an empty third page and reaches the
        /// message path.
        /// </summary>
        private void GetBillProcess(string dirPath, bool isShow)
        {
            List<JXC_Trs_uploadMonCode> retList = new List<JXC_Trs_uploadMonCode>();
            int pageIndex = 1;
            int pageSize = 50;
            while (true)
            {
                DateTime dtNow = CommonService.GetInstance().GetNow();
                retList = EntPartner.queryBillProcess(dtNow.AddDays(-1), dtNow.AddDays(1), pageIndex, pageSize);
                if (retList.Count > 0)
                {
                    if (this.bll.UpdateUploadMonCode(retList))
                    {
                        foreach (var item in retList)
                        {
                            if (item.TreamentStatus == 2)
                            {
                                if (File.Exists(dirPath + "\\" + item.RptFileName))
                                {
                                    File.Delete(dirPath + "\\" + item.RptFileName);
                                }
                            }
                        }
                    }
                    pageIndex += 1;
                    if (retList.Count < pageSize)
                    {
                        return;
                    }
                }
                else
                {
                    break;
                }
            }
            if (isShow)
            {
                CommonUtil.ShowInformation("没有获取到解析结果！");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 移除要上报的监管码

        /// <summary>
        /// 把选中的监管码从上传中剔除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids are bound to List<MonCodeInfo>, so DataSource is cast back and the
                // lists are edited directly; the right list is null until the first code has been
                // moved.
                List<MonCodeInfo> leftList = (List<MonCodeInfo>)this.dgvLeft.DataSource;
                List<MonCodeInfo> rightList = (List<MonCodeInfo>)this.dgvRight.DataSource;
                if (rightList == null)
                {
                    rightList = new List<MonCodeInfo>();
                }
                if (this.dgvLeft.SelectedRows.Count > 0)
                {
                    // Each selected row moves the first leftList entry with the same Code, so when
                    // two entries share a code only one moves per selected row. MultiSelect is
                    // off, so at most one row is selected.
                    for (int i = 0; i < this.dgvLeft.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < leftList.Count; j++)
                        {
                            if (leftList[j].Code.Equals(this.dgvLeft.SelectedRows[i].Cells["LeftMonCode"].Value.ToString()))
                            {
                                MonCodeInfo model = new MonCodeInfo();
                                // A new object is filled by copying each public property through
                                // reflection, so the two lists never hold the same instance.
                                var properties = typeof(MonCodeInfo).GetProperties();
                                foreach (PropertyInfo item in properties)
                                {
                                    item.SetValue(model, item.GetValue(leftList[j], null), null);
                                }
                                rightList.Add(model);
                                leftList.RemoveAt(j);
                                break;
                            }
                        }
                    }
                }
                // Unbinding before rebinding makes each grid reload from the changed lists;
                // assigning the same list instance again would not refresh the grid.
                this.dgvLeft.DataSource = null;
                this.dgvRight.DataSource = null;
                this.dgvLeft.DataSource = leftList;
                this.dgvRight.DataSource = rightList;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "增加移除的监管码失败！", ex, true);
            }
        }

        /// <summary>
        /// 从剔除的监管码重新加入到上传中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of btnRight_Click. It moves the selected excluded code back into the list
                // to be reported, where ReBuilUpload will include it.
                List<MonCodeInfo> leftList = (List<MonCodeInfo>)this.dgvLeft.DataSource;
                List<MonCodeInfo> rightList = (List<MonCodeInfo>)this.dgvRight.DataSource;
                if (leftList == null)
                {
                    leftList = new List<MonCodeInfo>();
                }
                if (this.dgvRight.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < this.dgvRight.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < rightList.Count; j++)
                        {
                            if (rightList[j].Code.Equals(this.dgvRight.SelectedRows[i].Cells["RightMonCode"].Value.ToString()))
                            {
                                MonCodeInfo model = new MonCodeInfo();
                                var properties = typeof(MonCodeInfo).GetProperties();
                                foreach (PropertyInfo item in properties)
                                {
                                    item.SetValue(model, item.GetValue(rightList[j], null), null);
                                }
                                leftList.Add(model);
                                rightList.RemoveAt(j);
                                break;
                            }
                        }
                    }
                }
                this.dgvLeft.DataSource = null;
                this.dgvRight.DataSource = null;
                this.dgvLeft.DataSource = leftList;
                this.dgvRight.DataSource = rightList;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "增加上报的监管码失败！", ex, true);
            }
        }

        private void dgvLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row and is ignored. The code moved is the one in
                // CurrentRow, not the selection.
                if (e.RowIndex > -1 && this.dgvLeft.CurrentRow != null)
                {
                    // leftList is non-null here because a clicked data row means a list is bound
                    // to the grid.
                    List<MonCodeInfo> leftList = (List<MonCodeInfo>)this.dgvLeft.DataSource;
                    List<MonCodeInfo> rightList = (List<MonCodeInfo>)this.dgvRight.DataSource;
                    if (rightList == null)
                    {
                        rightList = new List<MonCodeInfo>();
                    }
                    for (int j = 0; j < leftList.Count; j++)
                    {
                        if (leftList[j].Code.Equals(this.dgvLeft.CurrentRow.Cells["LeftMonCode"].Value.ToString()))
                        {
                            MonCodeInfo model = new MonCodeInfo();
                            var properties = typeof(MonCodeInfo).GetProperties();
                            foreach (PropertyInfo item in properties)
                            {
                                item.SetValue(model, item.GetValue(leftList[j], null), null);
                            }
                            rightList.Add(model);
                            leftList.RemoveAt(j);
                            break;
                        }
                    }
                    this.dgvLeft.DataSource = null;
                    this.dgvRight.DataSource = null;
                    this.dgvLeft.DataSource = leftList;
                    this.dgvRight.DataSource = rightList;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "增加上报的监管码失败！", ex, true);
            }
        }

        /// <summary>
        /// The double-click only triggers the move. The row moved back to the left comes from
        /// SelectedRows, as in btnLeft_Click.
        /// </summary>
        private void dgvRight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && this.dgvRight.CurrentRow != null)
                {
                    List<MonCodeInfo> leftList = (List<MonCodeInfo>)this.dgvLeft.DataSource;
                    List<MonCodeInfo> rightList = (List<MonCodeInfo>)this.dgvRight.DataSource;
                    if (leftList == null)
                    {
                        leftList = new List<MonCodeInfo>();
                    }
                    if (this.dgvRight.SelectedRows.Count > 0)
                    {
                        for (int i = 0; i < this.dgvRight.SelectedRows.Count; i++)
                        {
                            for (int j = 0; j < rightList.Count; j++)
                            {
                                if (rightList[j].Code.Equals(this.dgvRight.SelectedRows[i].Cells["RightMonCode"].Value.ToString()))
                                {
                                    MonCodeInfo model = new MonCodeInfo();
                                    var properties = typeof(MonCodeInfo).GetProperties();
                                    foreach (PropertyInfo item in properties)
                                    {
                                        item.SetValue(model, item.GetValue(rightList[j], null), null);
                                    }
                                    leftList.Add(model);
                                    rightList.RemoveAt(j);
                                    break;
                                }
                            }
                        }
                    }
                    this.dgvLeft.DataSource = null;
                    this.dgvRight.DataSource = null;
                    this.dgvLeft.DataSource = leftList;
                    this.dgvRight.DataSource = rightList;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "增加上报的监管码失败！", ex, true);
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the DataGridView from showing its
        /// default error dialog, so binding errors in either grid are ignored.
        /// </summary>
        private void dgvLeft_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dgvRight_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Logs the exception and rethrows it so it reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwJGMUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ReBuilUpload();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "线程出现异常！", ex, false);
                throw;
            }
        }

        /// <summary>
        /// ShowDialog blocks here while the worker runs, until the completed handler sets the
        /// dialog's DialogResult.
        /// </summary>
        private void showProcessJGMUpload()
        {
            this.gifProcessJGMUpload.ShowDialog();//以模式 对话框的形式显示窗体
            Application.DoEvents();
        }

        /// <summary>
        /// Runs on the UI thread after ReBuilUpload finishes. It first closes the progress dialog,
        /// then reports a failure if the worker threw. Otherwise it sets this form's DialogResult
        /// to OK, which closes the form when it was opened with ShowDialog.
        /// </summary>
        private void bgwJGMUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.gifProcessJGMUpload.DialogResult = DialogResult.OK;//关闭模式对话框
            if (e.Error != null)
            {
                CommonUtil.ShowInformation("监管码重新上报失败！");
                return;
            }
            if (e.Result != null)
            {
                CommonUtil.ShowInformation(e.Result.ToString());
            }
            this.DialogResult = DialogResult.OK;
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose the rest.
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
        /// Designer layout. Both grids bind columns to MonCodeInfo's Code, UpperCorpOrderID,
        /// CustomerIDType and CustomerID, with only the code column visible. It also wires the
        /// button, grid, worker and Load events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.lbSignID = new System.Windows.Forms.Label();
            this.cbReason = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cbReturnType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFileType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.dgvRight = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.RightMonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightUpperCorpOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightCustomerIDType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightCustomerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLeft = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.LeftMonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftUpperCorpOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftCustomerIDType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftCustomerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.bgwJGMUpload = new System.ComponentModel.BackgroundWorker();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlCenter);
            this.panelData.Controls.Add(this.pnlBottom);
            this.panelData.Size = new System.Drawing.Size(752, 485);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 532);
            this.panelBottom_Base.Size = new System.Drawing.Size(753, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(743, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(722, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(753, 47);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lbSignID);
            this.pnlCenter.Controls.Add(this.cbReason);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.cbReturnType);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.cbFileType);
            this.pnlCenter.Controls.Add(this.cbIDType);
            this.pnlCenter.Controls.Add(this.txtIDNum);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(752, 98);
            this.pnlCenter.TabIndex = 4;
            // 
            // lbSignID
            // 
            this.lbSignID.AutoSize = true;
            this.lbSignID.ForeColor = System.Drawing.Color.Red;
            this.lbSignID.Location = new System.Drawing.Point(502, 58);
            this.lbSignID.Name = "lbSignID";
            this.lbSignID.Size = new System.Drawing.Size(11, 12);
            this.lbSignID.TabIndex = 41;
            this.lbSignID.Text = "*";
            // 
            // cbReason
            // 
            this.cbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReason.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbReason.FormattingEnabled = true;
            this.cbReason.Location = new System.Drawing.Point(558, 16);
            this.cbReason.Name = "cbReason";
            this.cbReason.SelectedValueEX = null;
            this.cbReason.SelectedValueEX_Int = null;
            this.cbReason.SelectedValueEX_Str = "";
            this.cbReason.Size = new System.Drawing.Size(121, 20);
            this.cbReason.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(487, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "销毁原因：";
            // 
            // cbReturnType
            // 
            this.cbReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReturnType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbReturnType.FormattingEnabled = true;
            this.cbReturnType.Location = new System.Drawing.Point(320, 16);
            this.cbReturnType.Name = "cbReturnType";
            this.cbReturnType.SelectedValueEX = null;
            this.cbReturnType.SelectedValueEX_Int = null;
            this.cbReturnType.SelectedValueEX_Str = "";
            this.cbReturnType.Size = new System.Drawing.Size(121, 20);
            this.cbReturnType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(259, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "退货原因：";
            // 
            // cbFileType
            // 
            this.cbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFileType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFileType.FormattingEnabled = true;
            this.cbFileType.Location = new System.Drawing.Point(106, 16);
            this.cbFileType.Name = "cbFileType";
            this.cbFileType.SelectedValueEX = null;
            this.cbFileType.SelectedValueEX_Int = null;
            this.cbFileType.SelectedValueEX_Str = "";
            this.cbFileType.Size = new System.Drawing.Size(121, 20);
            this.cbFileType.TabIndex = 1;
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(106, 55);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(121, 20);
            this.cbIDType.TabIndex = 4;
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(320, 55);
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(176, 21);
            this.txtIDNum.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(259, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "证件号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "证件类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "上报文件类型：";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnLeft);
            this.pnlBottom.Controls.Add(this.btnRight);
            this.pnlBottom.Controls.Add(this.dgvRight);
            this.pnlBottom.Controls.Add(this.dgvLeft);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 98);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(752, 387);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnLeft
            // 
            this.btnLeft.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLeft.Location = new System.Drawing.Point(331, 208);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(75, 41);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Text = "<";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRight.Location = new System.Drawing.Point(331, 126);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(75, 40);
            this.btnRight.TabIndex = 1;
            this.btnRight.Text = ">";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // dgvRight
            // 
            this.dgvRight.AllowUserToResizeRows = false;
            this.dgvRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RightMonCode,
            this.RightUpperCorpOrderID,
            this.RightCustomerIDType,
            this.RightCustomerID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRight.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvRight.EnableHeadersVisualStyles = false;
            this.dgvRight.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvRight.Location = new System.Drawing.Point(452, 0);
            this.dgvRight.MultiSelect = false;
            this.dgvRight.Name = "dgvRight";
            this.dgvRight.ReadOnly = true;
            this.dgvRight.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRight.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRight.RowHeadersVisible = false;
            this.dgvRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvRight.RowTemplate.Height = 23;
            this.dgvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRight.Size = new System.Drawing.Size(300, 387);
            this.dgvRight.Sort = new string[] {
        "MonCode",
        ""};
            this.dgvRight.TabIndex = 3;
            this.dgvRight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRight_CellDoubleClick);
            this.dgvRight.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRight_DataError);
            // 
            // RightMonCode
            // 
            this.RightMonCode.DataPropertyName = "Code";
            this.RightMonCode.HeaderText = "从文件从剔除的监管码";
            this.RightMonCode.Name = "RightMonCode";
            this.RightMonCode.ReadOnly = true;
            this.RightMonCode.Width = 300;
            // 
            // RightUpperCorpOrderID
            // 
            this.RightUpperCorpOrderID.DataPropertyName = "UpperCorpOrderID";
            this.RightUpperCorpOrderID.HeaderText = "上游单据号";
            this.RightUpperCorpOrderID.Name = "RightUpperCorpOrderID";
            this.RightUpperCorpOrderID.ReadOnly = true;
            this.RightUpperCorpOrderID.Visible = false;
            // 
            // RightCustomerIDType
            // 
            this.RightCustomerIDType.DataPropertyName = "CustomerIDType";
            this.RightCustomerIDType.HeaderText = "证件类型";
            this.RightCustomerIDType.Name = "RightCustomerIDType";
            this.RightCustomerIDType.ReadOnly = true;
            this.RightCustomerIDType.Visible = false;
            // 
            // RightCustomerID
            // 
            this.RightCustomerID.DataPropertyName = "CustomerID";
            this.RightCustomerID.HeaderText = "证件号码";
            this.RightCustomerID.Name = "RightCustomerID";
            this.RightCustomerID.ReadOnly = true;
            this.RightCustomerID.Visible = false;
            // 
            // dgvLeft
            // 
            this.dgvLeft.AllowUserToResizeRows = false;
            this.dgvLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LeftMonCode,
            this.LeftUpperCorpOrderID,
            this.LeftCustomerIDType,
            this.LeftCustomerID});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeft.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvLeft.EnableHeadersVisualStyles = false;
            this.dgvLeft.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvLeft.Location = new System.Drawing.Point(0, 0);
            this.dgvLeft.MultiSelect = false;
            this.dgvLeft.Name = "dgvLeft";
            this.dgvLeft.ReadOnly = true;
            this.dgvLeft.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeft.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLeft.RowHeadersVisible = false;
            this.dgvLeft.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvLeft.RowTemplate.Height = 23;
            this.dgvLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeft.Size = new System.Drawing.Size(300, 387);
            this.dgvLeft.Sort = new string[] {
        "MonCode",
        ""};
            this.dgvLeft.TabIndex = 0;
            this.dgvLeft.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeft_CellDoubleClick);
            this.dgvLeft.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLeft_DataError);
            // 
            // LeftMonCode
            // 
            this.LeftMonCode.DataPropertyName = "Code";
            this.LeftMonCode.HeaderText = "需要上报的监管码";
            this.LeftMonCode.Name = "LeftMonCode";
            this.LeftMonCode.ReadOnly = true;
            this.LeftMonCode.Width = 300;
            // 
            // LeftUpperCorpOrderID
            // 
            this.LeftUpperCorpOrderID.DataPropertyName = "UpperCorpOrderID";
            this.LeftUpperCorpOrderID.HeaderText = "上游单据号";
            this.LeftUpperCorpOrderID.Name = "LeftUpperCorpOrderID";
            this.LeftUpperCorpOrderID.ReadOnly = true;
            this.LeftUpperCorpOrderID.Visible = false;
            // 
            // LeftCustomerIDType
            // 
            this.LeftCustomerIDType.DataPropertyName = "CustomerIDType";
            this.LeftCustomerIDType.HeaderText = "证件类型";
            this.LeftCustomerIDType.Name = "LeftCustomerIDType";
            this.LeftCustomerIDType.ReadOnly = true;
            this.LeftCustomerIDType.Visible = false;
            // 
            // LeftCustomerID
            // 
            this.LeftCustomerID.DataPropertyName = "CustomerID";
            this.LeftCustomerID.HeaderText = "证件号码";
            this.LeftCustomerID.Name = "LeftCustomerID";
            this.LeftCustomerID.ReadOnly = true;
            this.LeftCustomerID.Visible = false;
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(539, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(117, 23);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "确定并重新上报";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(662, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bgwJGMUpload
            // 
            this.bgwJGMUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwJGMUpload_DoWork);
            this.bgwJGMUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwJGMUpload_RunWorkerCompleted);
            // 
            // frmMonCodeErrorFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 570);
            this.Name = "frmMonCodeErrorFile";
            this.Text = "修改";
            this.Load += new System.EventHandler(this.frmErrorMonCode_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeft)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlCenter;
        /// <summary>
        /// Red asterisk beside the ID number box; ReadFile shows it for types 321 and 202.
        /// </summary>
        private System.Windows.Forms.Label lbSignID;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbReason;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbReturnType;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbFileType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbIDType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtIDNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRight;
        /// <summary>
        /// Column name the right-grid move handlers use to read a selected row's code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RightMonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightUpperCorpOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightCustomerIDType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightCustomerID;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvLeft;
        /// <summary>
        /// Column name the left-grid move handlers use to read a selected or current row's code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftMonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftUpperCorpOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftCustomerIDType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftCustomerID;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// Worker whose DoWork runs ReBuilUpload off the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwJGMUpload;

        #endregion
    }
}
