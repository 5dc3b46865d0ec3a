/*
 * Registers a prescription record for one sale. The dialog takes the sale number, cashier, sale
 * lines, optional member, card number, packed registration string and pharmacist passed to the
 * constructor. On Load it fills its fields from those values, global settings, the most recently
 * saved record and any scanned QR entity. On OK it validates, saves through the RcpForSaleService
 * instance, runs the sale-side processing and can archive a photo. The inner/outer radio choice
 * decides which of two overlapping control pairs is shown, checked by validation and read for the
 * doctor name. The reviewer selection decides whether the dispenser box is enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Frm.AppSale.RcpForSale;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using System.IO;

namespace Evsatra.Frm.AppSale.RcpForSale
{
    public partial class frmRcpForSale : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Parameterless constructor; the full constructor chains to it so the designer controls
        /// exist before any field is assigned.
        /// </summary>
        public frmRcpForSale()
        {
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Sale number copied into the saved record's SaleNo.
        /// </summary>
        private string strSaleNO = "";
        /// <summary>
        /// Service used for reading the last record, saving the record, running the sale-side step
        /// and managing photo files and rows.
        /// </summary>
        RcpForSaleService bll = new RcpForSaleService();
        private string cardNo = "";
        /// <summary>
        /// Cashier whose ID and name become the creator unless doctor mode applies.
        /// </summary>
        private JXC_S_User user = new JXC_S_User();
        /// <summary>
        /// Member whose data pre-fills the customer fields on Load when its ID is positive.
        /// </summary>
        private Evsatra.Busi.Entity.JXC_B_Member member = new JXC_B_Member();
        /// <summary>
        /// Packed registration text split on ";;;" during Load; see the example there.
        /// </summary>
        private string regInfo;
        /// <summary>
        /// Name used both as the default pharmacist text and, in doctor mode, as the creator name.
        /// </summary>
        private string strName = "";
        /// <summary>
        /// Creator ID in doctor mode, parsed with Convert.ToInt32 in btnOK_Click; non-numeric text
        /// throws there and is logged by that method's catch.
        /// </summary>
        private string strID = "";
        private string saleName = string.Empty;
        /// <summary>
        /// Sale lines read for auto-filled prescription content, the special-drug check in
        /// ValidateMain and ExecRcpForSale.
        /// </summary>
        private List<Evsatra.Busi.Entity.SaleInfo> saleList = new List<SaleInfo>();
        public bool IsEdit = false;
        public jxc_trd_rcpforsale Model = null;
        /// <summary>
        /// 是否处方药处理
        /// </summary>
        public bool isPrescriptionHandle = false;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the arguments; all use of them is deferred to frmRcpForSale_Load, so they
        /// must be set before the form is shown.
        /// </summary>
        public frmRcpForSale(string SaleNO, JXC_S_User cashier, List<Evsatra.Busi.Entity.SaleInfo> list, string cardNo, string regInfo, Evsatra.Busi.Entity.JXC_B_Member Member, string StrName, string StrID, string RxSaleName)
            : this()
		{
            this.strSaleNO = SaleNO;
            this.user = cashier;
            this.saleList = list;
            this.cardNo = cardNo;
            this.regInfo = regInfo;
            this.member = Member;
            this.strName = StrName;
            this.strID = StrID;
            this.saleName = RxSaleName;
        }
        #endregion

        #region 控件事件及方法

        /// <summary>
        /// Later steps overwrite earlier ones, so order decides the final value. The member fills
        /// the fields first, then cardNo, then regInfo. A QR entity overrides the customer name
        /// last.
        /// </summary>
        private void frmRcpForSale_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                BindCmBox();

                if (!string.IsNullOrEmpty(strName))
                {
                    // Setting Text on a DropDownList combo only selects an item whose text
                    // matches, so an unknown name leaves the selection unchanged.
                    cbDoct.Text = strName;
                }
                if (member != null && member.ID > 0)
                {
                    txtClientName.Text = member.Name;
                    this.txtIDNum.Text = member.CertificateNo;
                    if (member.sex)
                    {
                        cbSex.Text = "男";
                    }
                    else
                    {
                        cbSex.Text = "女";
                    }
                    txtContact.Text = member.MobileNo;
                    this.txtAddress.Text = member.Address;
                    // Only calendar years are subtracted: a member born 30 years before the
                    // current year gets 30 whether or not the birthday has passed.
                    numAge.Value = Convert.ToInt32(DateTime.Now.Year) - Convert.ToInt32(member.Birthday.Year.ToString());
                }
                else if (!string.IsNullOrEmpty(saleName))
                {
                    txtClientName.Text = saleName;
                }
                if(!string.IsNullOrEmpty(cardNo))
                {
                    this.txtIDNum.Text = cardNo;
                }
                if (!string.IsNullOrEmpty(regInfo))
                {
                    // Expected shape is name;;;age;;;sex;;;idnum, e.g. "Li;;;35;;;1;;;X" gives
                    // name "Li", age 35, sex value "1", ID "X". Fewer than four parts or a
                    // non-numeric age throws, and the outer catch logs it, leaving later fields
                    // unfilled.
                    string[] arr = System.Text.RegularExpressions.Regex.Split(regInfo, ";;;");
                    txtClientName.Text = arr[0];
                    if (!string.IsNullOrEmpty(arr[1]))
                    {
                        this.numAge.Value = Convert.ToInt32(arr[1]);
                    }
                    if (!string.IsNullOrEmpty(arr[2]))
                    {
                        this.cbSex.SelectedValueEX_Str = arr[2];
                    }
                    this.txtIDNum.Text = arr[3];
                }
                if (GlobalSale.GetInstance().RegAutoGoodName)
                {
                    if (saleList != null && saleList.Count > 0)
                    {
                        foreach (var sale in saleList)
                        {
                            // Only lines with GoodType 0 whose goods type is marked for
                            // prescription handling add their name, one per line, to the content
                            // box.
                            if (sale.GoodType == 0)
                            {
                                JXC_B_GoodsType goodsType = CommonHandle.GetGoodsType(sale.DrugType);
                                if(goodsType!=null && goodsType.IsPrescriptionHandle)
                                {
                                    txtRcpContent.Text += sale.GoodName + "\r\n";
                                }
                            }
                        }
                    }
                }

                // Applies the inner layout explicitly, because the designer checks rtnInnerRcp
                // before the handler is attached, so no CheckedChanged fires at startup.
                rtnInnerRcp_CheckedChanged(null, null);

                if (Global.GetInstance().IsExternal)
                {
                    // Both radio buttons share groupBoxBase1, so checking this one unchecks
                    // rtnInnerRcp and fires its handler, which switches to the outer layout.
                    rtnOuterRcp.Checked = true;
                    this.txtHospital.Text = Global.GetInstance().Hospital;
                    this.txtDoct.Text = Global.GetInstance().Doct;
                }
                if (Evsatra.Frm.QRCode.QRGlobal.qrEntity != null)
                {
                    rtnOuterRcp.Checked = true;
                }

                // The red asterisks only appear when registration is required; ValidateMain
                // applies the same flags, so these marks match what it enforces.
                if (GlobalSale.GetInstance().RegBefore)
                {
                    this.lblClientName.Visible = true;
                    lblIDNum.Visible = true;

                    if (GlobalSale.GetInstance().IsContent)
                    {
                        lbRcpContent.Visible = true;
                    }
                    else
                    {
                        lbRcpContent.Visible = false;
                    }

                    if (GlobalSale.GetInstance().IsRegMessage)
                    {
                        lblcf1.Visible = true;
                        lblcf2.Visible = true;
                        lblcf3.Visible = true;
                        lblcf4.Visible = true;
                    }
                    else
                    {
                        lblcf1.Visible = false;
                        lblcf2.Visible = false;
                        lblcf3.Visible = false;
                        lblcf4.Visible = false;
                    }
                }

                //获取最近登记记录的信息 处方单重复利用 处方单自动带出门诊药房对应的登记人，登记内容，审方员，调配员部分信息
                if(GlobalSale.GetInstance().IsAutomaticOut)
                {
                    jxc_trd_rcpforsale Entity = bll.GetSaleModel("");
                    if(Entity!=null)
                    {
                        // For a nullable ID holding null, ToString gives an empty string, so that
                        // field keeps its current value.
                        if(!string.IsNullOrEmpty(Entity.DeptID.ToString()))
                        {
                            cbDept.SelectedValueEX_Int = Entity.DeptID;
                            cbDept.Text = Entity.DeptName;
                        }

                        // The doctor from the last record is used only when no pharmacist name was
                        // passed in, so the constructor's name takes priority.
                        if (!string.IsNullOrEmpty(Entity.DoctID.ToString())&&string.IsNullOrEmpty(strName))
                        {
                             cbDoct.SelectedValueEX_Int = Entity.DoctID;
                             cbDoct.Text = Entity.DoctName;
                        }

                        if (!string.IsNullOrEmpty(Entity.DeployID.ToString()))
                        {
                            cmbDepoly.SelectedValueEX_Int = Entity.DeployID;
                            cmbDepoly.Text = Entity.DeployName;
                        }

                        if (!string.IsNullOrEmpty(Entity.PartyMemberID.ToString()))
                        {
                            cbPartyMember.SelectedValueEX_Int = Entity.PartyMemberID;
                            cbPartyMember.Text = Entity.PartyMemberName;
                        }
                    }
                }       
                
                //处方药登记，HIS接口数据自动带出
                if (Evsatra.Frm.QRCode.QRGlobal.qrEntity != null)
                {
                    this.txtHospital.Text = Evsatra.Frm.QRCode.QRGlobal.qrEntity.hospitalName;
                    this.txtDoct.Text = Evsatra.Frm.QRCode.QRGlobal.qrEntity.doctorName;
                    this.txtClientName.Text = Evsatra.Frm.QRCode.QRGlobal.qrEntity.patientName;
                }

                // Called directly so the dispenser box's enabled state matches the reviewer loaded
                // above.
                cbPartyMember_SelectedIndexChanged(null, null);

            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("Evsatra.Frm.AppSale", "窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Validates, builds a new record, saves it and runs the sale-side processing. It then
        /// offers the photo upload and closes with OK. Any exception before the OK assignment is
        /// logged and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (ValidateMain())//字段校验
                {
                    //绑定处方单信息
                    jxc_trd_rcpforsale Model = new jxc_trd_rcpforsale();
                    Model.ClientName = txtClientName.Text.Trim();
                    // Index 0 is "男" as added first in BindCmBox, and -1 (no selection) also maps
                    // to true; this matches Load, which shows "男" when member.sex is true.
                    Model.Sex = cbSex.SelectedIndex <= 0 ? true : false;
                    Model.IDNum = this.txtIDNum.Text.Trim();
                    Model.Age = Convert.ToInt32(numAge.Value);
                    Model.Contact = this.txtContact.Text.Trim();
                    Model.Address = this.txtAddress.Text.Trim();
                    Model.RcpContent = this.txtRcpContent.Text;
                    Model.Remark = this.txtRemark.Text;
                    Model.DeptID = cbDept.SelectedValueEX_Int;
                    Model.DeptName = cbDept.Text;
                    Model.DoctID = cbDoct.SelectedValueEX_Int;
                    Model.HospitalName = txtHospital.Text;
                    Model.DeployID = cmbDepoly.SelectedValueEX_Int;
                    Model.DeployName = cmbDepoly.Text;
                    Model.PartyMemberID = cbPartyMember.SelectedValueEX_Int;
                    Model.PartyMemberName = cbPartyMember.Text;
                    // The inner and outer doctor names come from different controls: the combo for
                    // inner prescriptions, the free text box for outer ones.
                    if (rtnInnerRcp.Checked)
                    {
                        Model.IsInnerRcp = true;
                        Model.DoctName = cbDoct.Text;
                    }
                    else
                    {
                        Model.IsInnerRcp = false;
                        Model.DoctName = txtDoct.Text;
                    }
                    Model.SaleNo = strSaleNO;
                    Model.CreateTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();

                    // Doctor mode credits the record to the constructor's name and ID instead of
                    // the cashier.
                    if(GlobalSale.GetInstance().UserIsDoctor && isPrescriptionHandle)
                    {
                        Model.CreatorID = Convert.ToInt32(strID);
                        Model.CreatorName = strName;
                    }
                    else
                    {
                        Model.CreatorID = user.ID;
                        Model.CreatorName = user.UserName;
                    }
                    
                    bll.Add(Model);
                    // Sale-side processing runs only when an ID number or a name was entered. Its
                    // failure shows the message but still continues to the photo prompt and OK.
                    if (!string.IsNullOrEmpty(Model.IDNum) || !string.IsNullOrEmpty(Model.ClientName))
                    {
                        string strMsg;
                        if (!bll.ExecRcpForSale(Model, saleList, GlobalSale.GetInstance().IsSltBatchNoSale, out strMsg))
                        {
                           CommonUtil.ShowError(strMsg);
                        }
                    }

                    if (MessageBox.Show("是否上传处方单照片存档？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        try
                        {
                            // Uses the ID held by Model after bll.Add. Upload errors are caught
                            // here, so a failed photo does not stop the dialog from closing with
                            // OK.
                            if (UpLoadImg(Model.ID))
                            {
                                CommonUtil.ShowInformation("图片上传成功！");
                            }
                        }
                        catch (Exception ex)
                        {

                            ErrorHandler.LogError("Evsatra.Frm.AppSale", "存档照片上传异常！", ex, true);
                        }
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "处方单登记失败！",ex, true);
            }
              
        }
        /// <summary>
        /// Closes the dialog and sets the result to Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Runs the checks only when RegBefore is on; otherwise any input passes. Checks stop at
        /// the first failure, which is marked on its control through the ErrorProvider. A false
        /// result keeps btnOK_Click from saving.
        /// </summary>
        public bool ValidateMain()
        {
            this.error.Clear();

            if (GlobalSale.GetInstance().RegBefore)
            {
                if (string.IsNullOrEmpty(this.txtClientName.Text.Trim()))
                {
                    CommonUtil.SetError(error, txtClientName, "请输入客户姓名！");
                    return false;
                }

                bool ContainsSpecialflag = false;
                if (saleList != null && saleList.Count > 0)
                {
                    // A line whose SpecialDrgType is anything other than -1 makes the sale
                    // special, which requires an ID number when IsSpecialValidation is set.
                    for (int i = 0; i < saleList.Count; i++)
                    {
                        if (saleList[i].SpecialDrgType != -1)
                        {
                            ContainsSpecialflag = true;
                            break;
                        }
                    }
                }
                if (ContainsSpecialflag)
                {
                    if (GlobalSale.GetInstance().IsSpecialValidation)
                    {
                        if (string.IsNullOrEmpty(this.txtIDNum.Text.Trim()))
                        {
                            CommonUtil.SetError(error, txtIDNum, "请输入购买人身份证号码！");
                            return false;
                        }
                    }
                }

                if (GlobalSale.GetInstance().IsContent)
                {
                    if (string.IsNullOrEmpty(this.txtRcpContent.Text.Trim()))
                    {
                        CommonUtil.SetError(error, txtRcpContent, "请输入处方内容！");
                        return false;
                    }
                }

                if (GlobalSale.GetInstance().IsRegMessage)
                {
                    // Inner prescriptions require department and pharmacist; outer ones require
                    // hospital and doctor instead. Reviewer and dispenser are required in both
                    // cases.
                    if (string.IsNullOrEmpty(this.cbDept.Text.Trim()) && rtnInnerRcp.Checked)
                    {
                        CommonUtil.SetError(error, cbDept, "请输入科室信息！");
                        return false;
                    }

                    if (string.IsNullOrEmpty(this.cbDoct.Text.Trim()) && rtnInnerRcp.Checked)
                    {
                        CommonUtil.SetError(error, cbDoct, "请输入药师信息！");
                        return false;
                    }

                    if (string.IsNullOrEmpty(this.txtHospital.Text.Trim()) && rtnOuterRcp.Checked)
                    {
                        CommonUtil.SetError(error, txtHospital, "请输入医院信息！");
                        return false;
                    }

                    if (string.IsNullOrEmpty(this.txtDoct.Text.Trim()) && rtnOuterRcp.Checked)
                    {
                        CommonUtil.SetError(error, txtDoct, "请输入医生信息！");
                        return false;
                    }

                    if (string.IsNullOrEmpty(this.cbPartyMember.Text.Trim()))
                    {
                        CommonUtil.SetError(error, cbPartyMember, "请输入审方员信息！");
                        return false;
                    }
                    if (string.IsNullOrEmpty(this.cmbDepoly.Text.Trim()))
                    {
                        CommonUtil.SetError(error, cmbDepoly, "请输入调配员信息！");
                        return false;
                    }

                }

 
            }
            return true;
        }

        /// <summary>
        /// Enter moves focus by sending Tab. Only the multi-line content box also marks the key
        /// handled, so Enter there does not insert a line break.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (sender.Equals(txtRcpContent))
                {
                    e.Handled = true;
                }
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Moves focus to the next control in the parent's tab order on Enter; a null result, when
        /// no further control exists, is skipped.
        /// </summary>
        private void numAge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control senderCtl = sender as Control;
                Control next = senderCtl.Parent.GetNextControl(senderCtl, true);
                if (next != null)
                {
                    CommonUtil.SetControlFocus(next);
                }
            }
        }

        #region 绑定下拉框
        /// <summary>
        /// Loads four lists from ComboBoxItemService and binds Text/Value; the dispenser list
        /// covers IsDoctor values 1, 2 and 3, the reviewer list only 2 and 3. Must run before any
        /// code in Load that selects items by text or value.
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService service = new ComboBoxItemService();
            //绑定药师
            List<ComboBoxItem> listItem = service.GetDoctUserList(0, 1);
            cbDoct.DataSource = listItem;
            cbDoct.DisplayMember = "Text";
            cbDoct.ValueMember = "Value";
            //绑定科室
            listItem = service.GetKeyList(0, "Dept");
            cbDept.DataSource = listItem;
            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";
            //绑定性别
            cbSex.Items.Add("男");
            cbSex.Items.Add("女");
            cbSex.Text = "男";
            //绑定调配员
            listItem = service.GetUserList(0, "IsDoctor=1 || IsDoctor=2 || IsDoctor=3");
            cmbDepoly.DataSource = listItem;
            cmbDepoly.DisplayMember = "Text";
            cmbDepoly.ValueMember = "Value";
            //绑定审方员
            listItem = service.GetUserList(0, "IsDoctor=2 || IsDoctor=3");
            cbPartyMember.DataSource = listItem;
            cbPartyMember.DisplayMember = "Text";
            cbPartyMember.ValueMember = "Value";
        }
        #endregion

        /// <summary>
        /// The hidden and shown controls overlap: cbDept sits over txtHospital, cbDoct over txtDoct
        /// and lbDept over lbHospital, so each branch swaps which one of each pair is visible.
        /// Switching to inner clears the free-text doctor.
        /// </summary>
        private void rtnInnerRcp_CheckedChanged(object sender, EventArgs e)
        {
            //内部处方
            if (rtnInnerRcp.Checked)
            {
                txtDoct.Text = "";
                txtDoct.Visible = false;
                lbHospital.Visible = false;
                txtHospital.Visible = false;
                lbDoct.Text = "药师";
                lbDept.Visible = true;
                cbDoct.Visible = true;
                cbDept.Visible = true;
            }
            else
            {
                txtHospital.Text = Global.GetInstance().Hospital;
                txtDoct.Text = Global.GetInstance().Doct;

                txtDoct.Visible = true;
                lbHospital.Visible = true;
                txtHospital.Visible = true;
                lbDoct.Text = "医生";
                lbDept.Visible = false;
                cbDoct.Visible = false;
                cbDept.Visible = false;
            }
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="RcpForSaleID"></param>
        /// <returns></returns>
        public bool UpLoadImg(string RcpForSaleID)
        {
            // Copies the chosen image to StartupPath\ImgFiles as "<id>_CFYPZCD<ext>" and records
            // it as a row. For ID "125" and "scan.PNG" the name is "125_CFYPZCD.PNG". Returns
            // false when the picker is cancelled or a prompt is declined.
            string type = "CFYPZCD";
            OpenFileDialog ofdLog = new OpenFileDialog();
            ofdLog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
            if (ofdLog.ShowDialog() == DialogResult.OK)
            {
                string selectFileName = ofdLog.FileName;//获取点中选示文件路径
                string safefilename = ofdLog.SafeFileName;//获取文件名称
                string ext = Path.GetExtension(selectFileName);//获取扩展名
                //获取启动路径
                string directoryPath = Application.StartupPath + @"\ImgFiles";
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                //拼写图片文件路径
                string filename = RcpForSaleID + "_" + type + ext;
                string serverPath = Application.StartupPath + @"\ImgFiles\" + filename;
                // Single quotes in the ID are doubled before it is embedded in the filter text.
                int count = bll.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", (RcpForSaleID ?? "").Replace("'", "''"), type));
                // Both file and row exist: asks before replacing. Only one exists: asks before
                // clearing the leftover. The existence check uses the new file's extension, so an
                // older file with another extension is not found here.
                if (File.Exists(serverPath) && count > 0)//目录+数据库表存在该信息
                {
                    if (!CommonUtil.ShowQuestion("该处方单照片已存在，是否以新的照片替换之前的照片？"))
                    {
                        return false;
                    }
                    //如果文件已存在，则删除
                    File.Delete(serverPath);
                    bll.Delete(RcpForSaleID, type);

                }
                else if (File.Exists(serverPath) || count > 0)//目录+数据库表   其中一个存在该信息
                {
                    if (!CommonUtil.ShowQuestion("该处方单照片由于人为原因或者突发情况造成文件信息丢失，是否清除原照片信息？"))
                    {
                        return false;
                    }
                    if (File.Exists(serverPath))
                    {
                        File.Delete(serverPath);
                    }
                    if (count > 0)
                    {
                        bll.Delete(RcpForSaleID, type);
                    }
                }

                //复制文件并重命名
                File.Copy(selectFileName, serverPath);
                //更新数据库
                Evsatra.Busi.Entity.JXC_S_ImgFiles entity = new JXC_S_ImgFiles();
                entity.OrdID = RcpForSaleID;
                entity.Type = type;
                entity.FileName = filename;
                bll.AddImgFile(entity);

                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// No reviewer, meaning null or -1, disables the dispenser box and resets its value to -1;
        /// any reviewer enables it and keeps its current selection.
        /// </summary>
        private void cbPartyMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbPartyMember.SelectedValueEX_Int==-1||cbPartyMember.SelectedValueEX_Int==null)
            {
                cmbDepoly.Enabled = false;
                cmbDepoly.SelectedValueEX_Int = -1;
            }
            else
            {
                cmbDepoly.Enabled = true;
            }
        }

      

    }
}
