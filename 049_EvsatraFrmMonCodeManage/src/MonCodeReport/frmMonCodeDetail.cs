/*
 * Shows one uploaded monitoring-code record in read-only form. On load, the combo boxes are filled
 * first. Then the fields of Model are copied into the header and status controls. The first two
 * characters of the trade number pick which kind of document's line items the service loads into
 * the grid. Model has to be assigned before the form loads, because Load reads it once; if it is
 * null, only the combo lists are bound. The grid's display-text event turns the retail-unit flag
 * into yes/no text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.MonCodeManage.MonCodeReport
{
    public partial class frmMonCodeDetail : frmEdit
    {
        #region Model
        /// <summary>
        /// The record being shown; the caller assigns it through Model before the Load event fires.
        /// </summary>
        private JXC_Trs_uploadMonCode _Model = null;
        public JXC_Trs_uploadMonCode Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        #endregion //Model

        #region BLL
        /// <summary>
        /// The service is created with the form and used only by BindFrom, to fetch document
        /// headers and line lists.
        /// </summary>
        private MonCodeReportService bll = new MonCodeReportService();
        #endregion //BLL

        #region 构造函数
        public frmMonCodeDetail()
        {
            InitializeComponent();
        }
        #endregion //构造函数

        #region 窗体事件
        /// <summary>
        /// BindCmBox must run before BindFrom, because BindFrom selects status, type and ID-type
        /// entries by value, and those need the DataSource and ValueMember set. Any exception,
        /// including one from BindFrom, goes to ErrorHandler.LogError rather than being rethrown.
        /// </summary>
        private void frmMonCodeDetail_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                BindCmBox();
                BindFrom();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "窗体加载失败！", ex, true);
            }

        }

        private void BindFrom()
        {
            if (Model != null)
            {
                this.txtInStkNo.Text = Model.TrdNo;
                this.txtUploadFileContent.Text = Model.UploadFileContent;
                // Status and data type are selected by value against the lists that BindCmBox has
                // just bound.
                this.cbFileStatus.SelectedValueEX_Int = Model.TreamentStatus;
                this.cbTrdType.SelectedValueEX_Str= Model.DataType;
                // The prefix decides the source tables: XS reads sales by SaleNo, GJ reads
                // purchases by InStkNo, TR and TC read the two return kinds by RtnNo, and XH or CJ
                // read the LO tables by LoNo. Any other prefix leaves the grid unbound. A TrdNo
                // shorter than two characters makes Substring throw, and that is caught in the
                // Load handler.
                string trdno = Model.TrdNo;
                this.ucMonCode1.strTrdNo = trdno;
                // strTrdNo is set before BindMonCode so the control binds the codes of this
                // document.
                this.ucMonCode1.BindMonCode();
                //解析主单据号获取单据
                if (trdno.Substring(0, 2).Equals("XS"))//如果是销售单
                {
                    JXC_Trd_SaleMain mainModel = new JXC_Trd_SaleMain();
                    List<JXC_Trd_SaleList> listModel = new List<JXC_Trd_SaleList>();
                    // Single quotes are doubled so the number stays inside the SQL literal. For
                    // example, XS001 gives " SaleNo ='XS001' ", and O'1 becomes 'O''1'.
                    string strSql = string.Format(" SaleNo ='{0}' ",trdno.Replace("'", "''"));
                    listModel=bll.GetSaleList(strSql, "");
                    mainModel = bll.GetSaleMainModel(trdno);
                    // The line list is fetched either way, but the grid is bound only when a
                    // header is found.
                    if (mainModel != null)
                    {
                        this.txtIDNum.Text = mainModel.IdentityCard;
                        // These ID controls are hidden by the designer, so this value is held but
                        // not shown.
                        this.cbIDType.SelectedValue = mainModel.IDType;


                        this.gridControl1.DataSource = listModel;
                    }
                }
                else if (trdno.Substring(0, 2).Equals("GJ"))//如果是购进单
                {
                    JXC_Trd_BuyMain mainModel = new JXC_Trd_BuyMain();
                    List<JXC_Trd_BuyList> listModel = new List<JXC_Trd_BuyList>();
                    // _Model.TrdNo is the same value as trdno; it is quoted the same way.
                    string strSql = string.Format(" InStkNo ='{0}' ", this._Model.TrdNo.Replace("'", "''"));
                    listModel = bll.GetBuyList(strSql, "");
                    mainModel = bll.GetBuyMainModel(trdno);
                    if (mainModel != null)
                    {
                        // Only the purchase and TC branches fill the supplier box; the others
                        // leave it blank.
                        this.txtSupplier.Text = mainModel.SupplierName;

                        this.gridControl1.DataSource = listModel;
                    }
                }
                else if (trdno.Substring(0, 2).Equals("TR"))//如果是采购退出单
                {
                    JXC_Trd_RtnInMain mainModel = new JXC_Trd_RtnInMain();
                    List<JXC_Trd_RtnInList> listModel = new List<JXC_Trd_RtnInList>();
                    string strSql = string.Format(" RtnNo ='{0}' ", this._Model.TrdNo.Replace("'", "''"));
                    listModel = bll.GetRtnInList(strSql, "");
                    mainModel = bll.GetRtnInMainModel(trdno);
                    if (mainModel != null)
                    {
                        this.gridControl1.DataSource = listModel;
                    }
                }
                else if (trdno.Substring(0, 2).Equals("TC"))//如果是销售退回单
                {
                    JXC_Trd_RtnOutMain mainModel = new JXC_Trd_RtnOutMain();
                    List<JXC_Trd_RtnOutList> listModel = new List<JXC_Trd_RtnOutList>();
                    string strSql = string.Format(" RtnNo ='{0}' ", this._Model.TrdNo.Replace("'", "''"));
                    listModel = bll.GetRtnOutList(strSql, "");
                    mainModel = bll.GetRtnOutMainModel(trdno);
                    if (mainModel != null)
                    {
                        this.txtSupplier.Text = mainModel.SupplierName;

                        this.gridControl1.DataSource = listModel;
                    }
                }
                else if (trdno.Substring(0, 2).Equals("XH")|| trdno.Substring(0, 2).Equals("CJ"))//如果是销毁\抽检单
                {
                    // Destruction and sampling documents share the LO tables and differ only in
                    // prefix.
                    JXC_Trd_LOMain mainModel = new JXC_Trd_LOMain();
                    List<JXC_Trd_LOList> listModel = new List<JXC_Trd_LOList>();
                    string strSql = string.Format(" LoNo ='{0}' ", this._Model.TrdNo.Replace("'", "''"));
                    listModel = bll.GetLOList(strSql, "");
                    mainModel = bll.GetLOMainModel(trdno);
                    if (mainModel != null)
                    {
                        this.gridControl1.DataSource = listModel;
                    }
                }
             

            }
        }
        /// <summary>
        /// Binds three lists with Text shown and Value as the key. The document-type and
        /// upload-status lists are fixed codes; the ID types come from ComboBoxItemService.
        /// </summary>
        private void BindCmBox()
        {

            #region 单据类型
            ComboBoxItemService CBoxItemService = new ComboBoxItemService();
            List<ComboBoxItem> ComBoxItem = new List<ComboBoxItem>();
            ComBoxItem.Add(new ComboBoxItem() { Value = "0", Text = "请选择" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "102", Text = "购进" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "103", Text = "销售退入" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "202", Text = "购进退出" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "205", Text = "销毁" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "206", Text = "抽检" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "321", Text = "销售" });
            this.cbTrdType.DataSource = ComBoxItem;
            this.cbTrdType.DisplayMember = "Text";
            this.cbTrdType.ValueMember = "Value";
            #endregion 

            #region 上传状态
            // A new list is built because the previous one is still the DataSource of cbTrdType,
            // and reusing it would change that combo's items.
            ComBoxItem = new List<ComboBoxItem>();
            ComBoxItem.Add(new ComboBoxItem() { Value = "-1", Text = "全部" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "0", Text = "上传成功" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "1", Text = "上传失败" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "2", Text = "解析成功" });
            ComBoxItem.Add(new ComboBoxItem() { Value = "3", Text = "解析失败" });
            this.cbFileStatus.DataSource = ComBoxItem;
            this.cbFileStatus.DisplayMember = "Text";
            this.cbFileStatus.ValueMember = "Value";

            #endregion 

            #region 证件类型
            ComBoxItem = CBoxItemService.GetIDType(0);
            this.cbIDType.DataSource = ComBoxItem;
            this.cbIDType.DisplayMember = "Text";
            this.cbIDType.ValueMember = "Value";

            #endregion 

        }
        #endregion //窗体事件

        #region 按钮事件
        /// <summary>
        /// This button is also the form's CancelButton, so pressing Esc closes the form the same
        /// way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        #endregion

        #region 列表事件
        private void dgvtrdList_BindingDataSourceChanged(object sender, EventArgs e)
        {


        }
        #endregion
        #region Method
        public void BindGoodList()
        {
        }
        #endregion Method

        private void dgvBuyList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Convert.ToBoolean accepts bools, numbers (nonzero is true) and "True"/"False"
            // strings. A null value shows 否, the same as false.
            if (e.Column.FieldName == "IsRetailUnit")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.DisplayText = "是";
                }
                else 
                {
                    e.DisplayText = "否";
                }
            }
        }

    }
}
