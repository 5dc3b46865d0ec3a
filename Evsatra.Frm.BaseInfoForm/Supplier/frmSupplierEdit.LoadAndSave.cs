/*
 * Builds the supplier edit screen in code and loads and saves one JXC_B_Seller through
 * JXC_B_SellerService. OperType, set by the caller before showing the form, decides three things:
 * whether Load fills the fields from EditSeller, whether everything except the cancel button is
 * disabled, and whether saving calls Add or Update. A successful save closes the form with OK; a
 * save the service reports as failed closes it with Retry.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    /// <summary>
    /// 供应商编辑窗体的界面与载入/保存部分(附件上传查看见 frmSupplierEdit.cs)。
    /// </summary>
    public partial class frmSupplierEdit
    {
        /// <summary>
        /// 操作类型 0:新增 1:修改 2:查看
        /// </summary>
        public enum EditType { ADD = 0, Edit = 1, Detail = 2 }

        /// <summary>
        /// 接收远程查询到的供应商信息
        /// </summary>
        public delegate void SetParentFormHandle(ResponseModel obj);

        public JXC_B_Seller EditSeller { get; set; }
        public EditType OperType { get; set; }
        /// <summary>
        /// 供应商系统ID
        /// </summary>
        public string SID { get; set; }

        private JXC_B_SellerService BLLSeller = new JXC_B_SellerService();
        private System.ComponentModel.IContainer components = null;
        private ErrorProvider errorP;
        private TextBoxEx txtBName, txtBShortName, txtBLinkMan, txtBTelePhone, txtBMobilePhone, txtBAddr, txtBRemark;
        private RadioButton rdBNS, rdBS, rdBNoS;
        private Label lblBTaxNo, lblBQltyNo, lblSample, lblProof, lblTaxPayer, lblBOrgDeptNo, lblBBusNo, lblBLicenceNo, lblBLegalAttorney, lblBIDNum;
        private Button btnBSave, btnBCancel;
        private Panel pnlB_Middle;

        public frmSupplierEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 采购选择供应商时新增供应商
        /// </summary>
        public frmSupplierEdit(int type) : this()
        {
        }

        /// <summary>
        /// Rows are stacked down the panel through the shared y counter, and each text or picture
        /// row moves it down by 30, so the order of the calls here is the on-screen order. Picture
        /// rows given null handlers get both buttons disabled and keep the label "图片未上传".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorP = new ErrorProvider(this.components);
            this.pnlB_Middle = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            int y = 10;
            Func<string, TextBoxEx> text = caption =>
            {
                this.pnlB_Middle.Controls.Add(new Label { Text = caption, Location = new System.Drawing.Point(10, y + 3), AutoSize = true });
                var t = new TextBoxEx(this.components) { Location = new System.Drawing.Point(110, y), Width = 300 };
                t.KeyDown += control_KeyDown;
                this.pnlB_Middle.Controls.Add(t);
                y += 30;
                return t;
            };
            this.txtBName = text("供应商名称");
            this.txtBShortName = text("简称");
            this.txtBLinkMan = text("联系人");
            this.txtBTelePhone = text("电话");
            this.txtBMobilePhone = text("手机");
            this.txtBAddr = text("地址");
            this.txtBRemark = text("备注");
            this.rdBNS = new RadioButton { Text = "未审核", Location = new System.Drawing.Point(110, y), AutoSize = true };
            this.rdBS = new RadioButton { Text = "已审核", Location = new System.Drawing.Point(200, y), AutoSize = true };
            this.rdBNoS = new RadioButton { Text = "停用", Location = new System.Drawing.Point(290, y), AutoSize = true };
            this.pnlB_Middle.Controls.AddRange(new Control[] { new Label { Text = "状态", Location = new System.Drawing.Point(10, y + 3), AutoSize = true }, this.rdBNS, this.rdBS, this.rdBNoS });
            y += 30;
            Func<string, EventHandler, EventHandler, Label> pic = (caption, upload, view) =>
            {
                var l = new Label { Text = "图片未上传", Location = new System.Drawing.Point(310, y + 3), AutoSize = true };
                var bu = new Button { Text = "上传", Location = new System.Drawing.Point(150, y), Width = 70 };
                var bv = new Button { Text = "查看", Location = new System.Drawing.Point(230, y), Width = 70 };
                bu.Click += upload;
                bv.Click += view;
                bu.Enabled = bv.Enabled = upload != null;
                this.pnlB_Middle.Controls.AddRange(new Control[] { new Label { Text = caption, Location = new System.Drawing.Point(10, y + 3), AutoSize = true }, bu, bv, l });
                y += 30;
                return l;
            };
            this.lblProof = pic("供应商样票", btnUploadProof_Click, btnViewProof_Click);
            this.lblTaxPayer = pic("一般纳税人认定表", btnUploadTaxPayer_Click, btnViewTaxPayer_Click);
            this.lblBOrgDeptNo = pic("组织机构代码证", btnUploadBOrgDeptNo_Click, btnViewBOrgDeptNo_Click);
            this.lblBLegalAttorney = pic("法人委托书", btnuploadBLegalAttorney_Click, btnshowBLegalAttorney_Click);
            this.lblBIDNum = pic("委托人身份证复印件", btnuploadlBIDNum_Click, btnshowBIDNum_Click);
            this.lblBTaxNo = pic("税务登记证", null, null);
            this.lblBQltyNo = pic("质量认证证书", null, null);
            this.lblSample = pic("供应商印章", null, null);
            this.lblBBusNo = pic("营业执照", null, null);
            this.lblBLicenceNo = pic("许可证", null, null);
            this.btnBSave = new Button { Text = "保 存", Location = new System.Drawing.Point(110, y + 10) };
            this.btnBCancel = new Button { Text = "取 消", Location = new System.Drawing.Point(220, y + 10) };
            this.btnBSave.Click += btnBSave_Click;
            this.btnBCancel.Click += btnBCancel_Click;
            this.pnlB_Middle.Controls.AddRange(new Control[] { this.btnBSave, this.btnBCancel });
            this.Controls.Add(this.pnlB_Middle);
            this.pnlB_Middle.BringToFront();
            this.ClientSize = new System.Drawing.Size(520, 640);
            this.Name = "frmSupplierEdit";
            this.Text = "供应商";
            this.Load += frmSupplierEdit_Load;
        }

        private void frmSupplierEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing EditSeller is replaced with an empty one, so the rest of Load and the
                // save can write to it without null checks.
                if (EditSeller == null)
                {
                    EditSeller = new JXC_B_Seller();
                }
                if (OperType == EditType.ADD)
                {
                    // 新增时先给定ID，保存前上传的附件即记在该ID下
                    if (string.IsNullOrEmpty(EditSeller.ID))
                    {
                        EditSeller.ID = CommonUtil.CreateGUID();
                    }
                    // A new supplier starts with state 0 ticked.
                    SetStateChk(0);
                }
                else
                {
                    txtBName.Text = EditSeller.SupplierName;
                    txtBShortName.Text = EditSeller.SupplierShotName;
                    txtBLinkMan.Text = EditSeller.ContactPerson;
                    txtBTelePhone.Text = EditSeller.Telephone;
                    txtBMobilePhone.Text = EditSeller.MobileNumber;
                    txtBAddr.Text = EditSeller.Address;
                    txtBRemark.Text = EditSeller.Remark;
                    SetStateChk(EditSeller.State);
                    SetPicExists();
                }
                if (OperType == EditType.Detail)
                {
                    foreach (Control c in pnlB_Middle.Controls)
                    {
                        // Every direct child of the panel, including text boxes, radio buttons and
                        // upload/view buttons, is disabled except the cancel button, which is
                        // relabelled as the close button.
                        c.Enabled = c == btnBCancel;
                    }
                    btnBCancel.Text = "关闭";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息加载失败", ex, true);
            }
        }

        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is copied into EditSeller unless ValidField returns true.
                if (ValidField())
                {
                    EditSeller.SupplierName = txtBName.Text;
                    EditSeller.SupplierShotName = txtBShortName.Text;
                    EditSeller.ContactPerson = txtBLinkMan.Text;
                    EditSeller.Telephone = txtBTelePhone.Text;
                    EditSeller.MobileNumber = txtBMobilePhone.Text;
                    EditSeller.Address = txtBAddr.Text;
                    EditSeller.Remark = txtBRemark.Text;
                    EditSeller.State = GetStateValue();
                    // ADD inserts the record; both Edit and Detail update it.
                    bool ok = OperType == EditType.ADD ? BLLSeller.Add(EditSeller) : BLLSeller.Update(EditSeller);
                    SID = EditSeller.SupplierName;
                    // Retry tells the caller that the service call returned false, which is
                    // different from the user cancelling.
                    this.DialogResult = ok ? DialogResult.OK : DialogResult.Retry;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception is logged with a message chosen by OperType, and the form stays
                // open so the user can try again.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", OperType == EditType.ADD ? "供应商添加失败" : "供应商修改失败", ex, true);
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
