/*
 * A read-only detail window for one stock-in document: on Load it styles the window and grid,
 * loads dictionary lookups into five hashtables, fills the bill-type combo, copies the Model
 * header into the controls, and then queries and binds the detail lines. The order matters in two
 * places. BindGoodList only runs its query when txtInStkNo is non-empty, so BindMainModelToForm
 * must run first. The hashtables must be filled before rows are bound, because
 * dgvBuyList_CellFormatting turns stored codes into display text through them. The grid's column
 * layout is saved and reloaded under the key "frmBuyInMain_" + grid name, shared by Load and the
 * column-settings dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.TrdDetail;

namespace Evsatra.Common.UserDataCrl.TrdDetail
{
    /// <summary>
    /// 入库单明细查看窗口
    /// </summary>
    public class frmBuyInDetail : frmEdit
    {
        #region 全局变量、属性
        /// <summary>
        /// 主对象
        /// </summary>
        public JXC_Trd_BuyMain Model { get; set; }

        /// <summary>
        /// 数据处理类
        /// </summary>
        frmTrdDetailService bll = new frmTrdDetailService();

        /// <summary>
        /// 不合格原因
        /// </summary>
        System.Collections.Hashtable htUnqlfRsn = new Hashtable();

        /// <summary>
        /// 外观品质
        /// </summary>
        System.Collections.Hashtable htFaceQlty = new Hashtable();

        /// <summary>
        /// 商品包装
        /// </summary>
        System.Collections.Hashtable htPackCase = new Hashtable();

        /// <summary>
        /// 商品状态
        /// </summary>
        System.Collections.Hashtable htQltyCase = new Hashtable();

        /// <summary>
        /// 验收结果
        /// </summary>
        System.Collections.Hashtable htVerifyRst = new Hashtable();

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmBuyInDetail()
        {
            // Besides building the controls, this wires Load, CellFormatting,
            // BindingDataSourceChanged and both button clicks, so none of the handlers below run
            // without it.
            this.InitializeComponent();
        }

        #region 窗体初始化
        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void frmBuyInDetail_Load(object sender, EventArgs e)
        {
            // Any exception in the steps below is logged and the rest are skipped; for example, if
            // GetDic throws, the header and grid stay unbound and the final ControlEnabled(false)
            // call is not made.
            try
            {
                // Caps the size at the primary screen's working area, since the form starts
                // maximized per the designer settings.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                //窗口的样式
                StyleSet.SetfrmEdit(this);

                //窗口中的样式，GridView的样式
                StyleSet.SetDataGridView(dgvBuyList);

                //重载或者初始化DataGridView列中的信息（是否显示、显示的顺序等）
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvBuyList, "frmBuyInMain_" + dgvBuyList.Name, StyleSet.dgvWidth_Pop);
                ////设置已审核文字的背景颜色
                this.lbChkState.BackColor = StyleSet.bgColor;

                //装入下拉框中需要的字典数据
                GetDic();

                //填充所有下来框
                BindCmBox();

                //获取并绑定，入库单主信息
                BindMainModelToForm();
                ////获取并绑定，入库单详细信息列表
                BindGoodList();

                //设置这一行中的控件是否可用,注意：在窗口初始化的时候设置为false，不能在窗口打开后修改
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "入库单信息初始化失败!", ex, true);

            }

        }

        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            //调用TableHead类来修改GridView中的表头的重要属性
            frmSetDgvCol f = new frmSetDgvCol(dgvBuyList);
            // This key must equal the one used in frmBuyInDetail_Load so the dialog edits the same
            // stored layout that Load applies.
            f.OuterDgvName = "frmBuyInMain_" + dgvBuyList.Name;//用于数据改变时，自动保存,重载或者是修改DataGridView列中的信息（是否显示、显示的顺序等）

            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Re-applies the saved layout only after OK, and with StyleSet.dgvWidth_Emb,
                // whereas Load uses StyleSet.dgvWidth_Pop.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvBuyList, f.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton (with DialogResult.Cancel), so Esc reaches this
        /// handler as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// DataGridView设置非数据库字段信息
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the "State" column is matched by column name; every other branch matches
            // DataPropertyName. A null or false value shows 未审核, and anything true shows 已审核.
            if (dgvBuyList.Columns["State"] != null && dgvBuyList.Columns["State"].Index == e.ColumnIndex)
            {
                if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                {
                    e.Value = "未审核";
                }
                else
                {
                    e.Value = "已审核";
                }
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
            {
                // Null counts as "no" here, so a missing IsRetailUnit displays 否.
                if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
            {
                // Null or empty values are left untouched; otherwise the value is parsed as an int
                // and replaced with the text from Global.GetUpLoadState.
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                }
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
            {
                // These five branches map dictionary codes to text through the hashtables that
                // GetDic fills, so GetDic must have run before rows are shown.
                CommonHandle.SetCellValue(e, htQltyCase);
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "PackCase")
            {
                CommonHandle.SetCellValue(e, htPackCase);
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "UnqlfRsn")
            {
                CommonHandle.SetCellValue(e, htUnqlfRsn);
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "FaceQlty")
            {
                // htFaceQlty is filled from the "FaceCase" dictionary key in GetDic, not from
                // "FaceQlty".
                CommonHandle.SetCellValue(e, htFaceQlty);
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
            {
                CommonHandle.SetCellValue(e, htVerifyRst);
            }
        }

        /// <summary>
        /// 从数据库获取字典数据
        /// </summary>
        public void GetDic()
        {
            // This local service shadows the bll field of the same name. Every dictionary request
            // passes -1 as the first argument, and the one list variable is reused for each key.
            ComboBoxItemService bll = new ComboBoxItemService();
            // 获取下拉项目

            // 商品状态
            List<ComboBoxItem> list = bll.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(list, this.htQltyCase);

            list = bll.GetKeyList(-1, "PackCase");
            CommonHandle.FillHashTable(list, this.htPackCase);

            // 不合格原因
            list = bll.GetKeyList(-1, "UnqlfRsn");
            CommonHandle.FillHashTable(list, this.htUnqlfRsn);

            // 外包装情况
            list = bll.GetKeyList(-1, "FaceCase");
            // The "FaceCase" dictionary goes into htFaceQlty, which formats the grid's FaceQlty
            // column.
            CommonHandle.FillHashTable(list, this.htFaceQlty);

            // 验收结果
            list = bll.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(list, this.htVerifyRst);
        }

        /// <summary>
        /// 数据源发生改变时执行
        /// </summary>
        /// <param name="sender">未用</param>
        /// <param name="e">未用</param>
        private void dgvBuyList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Re-runs the detail query using the grid's current Sort pair, so the rows are
            // reloaded from the database rather than re-sorted in memory.
            BindGoodList();
        }

        /// <summary>
        /// 绑定数据库中已有的数据
        /// </summary>
        public void BindMainModelToForm()
        {
            // A null Model is replaced by an empty entity so every control still gets a value. Its
            // InStkNo then leaves txtInStkNo empty, and BindGoodList skips the query.
            JXC_Trd_BuyMain md = this.Model;
            if (md == null)
            {
                md = new JXC_Trd_BuyMain();
            }

            this.txtInStkNo.Text = md.InStkNo;
            // The date is only assigned when it is later than the picker's MinDate (1900-01-01),
            // because DateTimePicker throws on values below MinDate; otherwise the picker keeps
            // its current value.
            if (md.GoodArrTime != null && md.GoodArrTime > this.dateGoodArrTime.MinDate)
            {
                this.dateGoodArrTime.Value = Convert.ToDateTime(md.GoodArrTime);
            }

            this.txtOrdNo.Text = md.OrdNo;
            this.txtInvoiceNo.Text = md.InvoiceNo;
            this.txtBillFileNo.Text = md.BillFileNo;
            // For the people and supplier boxes, Tag holds the ID and Text holds the display name.
            this.txtSupplier.Tag = md.SupplierID;
            this.txtSupplier.Text = md.SupplierName;
            this.txtTotalAmt.Text = md.TotalAmt.ToString();
            this.txtOper.Tag = md.OperID;
            this.txtOper.Text = md.OperName;
            this.txtRePsn.Tag = md.RePsnID;
            this.txtRePsn.Text = md.RePsnName;
            this.txtInspector.Tag = md.InspectorID;
            this.txtInspector.Text = md.InspectorName;
            this.txtRemark.Text = md.Remark;
            this.txtUpStreamNo.Text = md.UpStreamNo;
            // Only a value equal to true shows the red 已审核 label; anything else hides it.
            if (md.ChkState == true)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            else
            {
                this.lbChkState.Visible = false;
                this.lbChkState.Text = "未审核";
            }


        }

        /// <summary>
        /// DataGridView设置数据，查询GridView显示数据
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_BuyList> datasource = new List<JXC_Trd_BuyList>();
            // The check uses the text box, but the condition is built from Model.InStkNo. Single
            // quotes are doubled, so A'1 becomes " InStkNo ='A''1' ". The order string joins
            // Sort[0] and Sort[1]; with the designer default {"CreateTime",""} it is "CreateTime
            // ".
            if (!string.IsNullOrEmpty(this.txtInStkNo.Text.Trim()))
            {
                string cond = string.Format(" InStkNo ='{0}' ", this.Model.InStkNo.Replace("'", "''"));
                datasource = bll.GetBuyInList(cond, this.dgvBuyList.Sort[0] + " " + this.dgvBuyList.Sort[1]);
            }
            // When there is no stock-in number, an empty list is bound, which clears any previous
            // rows.
            dgvBuyList.DataSource = datasource;
        }

        /// <summary>
        /// 填充下来框
        /// </summary>
        public void BindCmBox()
        {
            // Bill types are requested with 0 as the first argument, unlike the -1 used for the
            // dictionaries in GetDic. Each ComboBoxItem shows its Text and yields its Value.
            ComboBoxItemService bll = new ComboBoxItemService();
            // 获取下拉项目

            // 单据类别
            List<ComboBoxItem> list = bll.GetKeyList(0, "BillType");

            this.cbBillType.DataSource = list;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// This holds the components that were created with it in InitializeComponent, and it is
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBillType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtTotalAmt;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInStkNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase20;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInspector;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOrdNo;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateGoodArrTime;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOper;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyList;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lbChkState;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRePsn;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUpStreamNo;
        private System.Windows.Forms.Label lbUpStreamNo;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base form always
            // gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Notable runtime settings: dgvBuyList is read-only with single full-row
        /// selection and an initial Sort of {"CreateTime",""}, which BindGoodList reads. cbBillType
        /// and dateGoodArrTime start disabled, and the form opens maximized with btnClose as its
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtUpStreamNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbUpStreamNo = new System.Windows.Forms.Label();
            this.cbBillType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase20 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtRePsn = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtInspector = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtOrdNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateGoodArrTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtOper = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.dgvBuyList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lbChkState = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.dgvBuyList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(927, 367);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 414);
            this.panelBottom_Base.Size = new System.Drawing.Size(928, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "入库单详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(918, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(928, 47);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtUpStreamNo);
            this.gbMain.Controls.Add(this.lbUpStreamNo);
            this.gbMain.Controls.Add(this.cbBillType);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.txtInStkNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase20);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.txtRePsn);
            this.gbMain.Controls.Add(this.txtInspector);
            this.gbMain.Controls.Add(this.txtOrdNo);
            this.gbMain.Controls.Add(this.dateGoodArrTime);
            this.gbMain.Controls.Add(this.txtOper);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(927, 86);
            this.gbMain.TabIndex = 5;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtUpStreamNo
            // 
            this.txtUpStreamNo.Location = new System.Drawing.Point(75, 36);
            this.txtUpStreamNo.MaxLength = 32;
            this.txtUpStreamNo.Name = "txtUpStreamNo";
            this.txtUpStreamNo.Size = new System.Drawing.Size(129, 21);
            this.txtUpStreamNo.TabIndex = 40;
            // 
            // lbUpStreamNo
            // 
            this.lbUpStreamNo.AutoSize = true;
            this.lbUpStreamNo.Location = new System.Drawing.Point(2, 40);
            this.lbUpStreamNo.Name = "lbUpStreamNo";
            this.lbUpStreamNo.Size = new System.Drawing.Size(71, 12);
            this.lbUpStreamNo.TabIndex = 41;
            this.lbUpStreamNo.Text = "上游单据号:";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillType.Enabled = false;
            this.cbBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBillType.FormattingEnabled = true;
            this.cbBillType.Location = new System.Drawing.Point(75, 37);
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.SelectedValueEX = null;
            this.cbBillType.SelectedValueEX_Int = null;
            this.cbBillType.SelectedValueEX_Str = "";
            this.cbBillType.Size = new System.Drawing.Size(129, 20);
            this.cbBillType.TabIndex = 6;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(276, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(228, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 39;
            this.labelBase2.Text = "供应商:";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.CustomMaxDecimalLength = 0;
            this.txtTotalAmt.CustomMaxIntegerLength = 9;
            this.txtTotalAmt.CustomMinDecimalLength = 0;
            this.txtTotalAmt.CustomMinIntegerLength = 0;
            this.txtTotalAmt.Location = new System.Drawing.Point(715, 36);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 9;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(75, 11);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.ReadOnly = true;
            this.txtInStkNo.Size = new System.Drawing.Size(129, 21);
            this.txtInStkNo.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(715, 61);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(673, 65);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 34;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(493, 36);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.ReadOnly = true;
            this.txtBillFileNo.Size = new System.Drawing.Size(129, 21);
            this.txtBillFileNo.TabIndex = 8;
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(421, 40);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(71, 12);
            this.labelBase20.TabIndex = 26;
            this.labelBase20.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(276, 36);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(129, 21);
            this.txtInvoiceNo.TabIndex = 7;
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(228, 40);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 8;
            this.labelBase18.Text = "发票号:";
            // 
            // txtRePsn
            // 
            this.txtRePsn.Location = new System.Drawing.Point(493, 62);
            this.txtRePsn.Name = "txtRePsn";
            this.txtRePsn.ReadOnly = true;
            this.txtRePsn.Size = new System.Drawing.Size(129, 21);
            this.txtRePsn.TabIndex = 11;
            // 
            // txtInspector
            // 
            this.txtInspector.Location = new System.Drawing.Point(276, 61);
            this.txtInspector.Name = "txtInspector";
            this.txtInspector.ReadOnly = true;
            this.txtInspector.Size = new System.Drawing.Size(129, 21);
            this.txtInspector.TabIndex = 11;
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.Location = new System.Drawing.Point(493, 11);
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.ReadOnly = true;
            this.txtOrdNo.Size = new System.Drawing.Size(129, 21);
            this.txtOrdNo.TabIndex = 4;
            // 
            // dateGoodArrTime
            // 
            this.dateGoodArrTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateGoodArrTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateGoodArrTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateGoodArrTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateGoodArrTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateGoodArrTime.CustomFormat = "yyyy-MM-dd";
            this.dateGoodArrTime.Enabled = false;
            this.dateGoodArrTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGoodArrTime.Location = new System.Drawing.Point(715, 11);
            this.dateGoodArrTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateGoodArrTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateGoodArrTime.Name = "dateGoodArrTime";
            this.dateGoodArrTime.Size = new System.Drawing.Size(129, 21);
            this.dateGoodArrTime.TabIndex = 5;
            // 
            // txtOper
            // 
            this.txtOper.Location = new System.Drawing.Point(75, 61);
            this.txtOper.Name = "txtOper";
            this.txtOper.ReadOnly = true;
            this.txtOper.Size = new System.Drawing.Size(129, 21);
            this.txtOper.TabIndex = 10;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(673, 40);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(41, 12);
            this.labelBase17.TabIndex = 0;
            this.labelBase17.Text = "总 额:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(445, 66);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(47, 12);
            this.labelBase1.TabIndex = 28;
            this.labelBase1.Text = "复核人:";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(14, 40);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(59, 12);
            this.labelBase13.TabIndex = 7;
            this.labelBase13.Text = "单据类别:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(228, 65);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 28;
            this.labelBase4.Text = "验收人:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(27, 65);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "采购人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(15, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 6;
            this.labelBase6.Text = "收货单号:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(433, 15);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "订货单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(655, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 5;
            this.labelBase14.Text = "到货时间:";
            // 
            // dgvBuyList
            // 
            this.dgvBuyList.AllowUserToOrderColumns = true;
            this.dgvBuyList.AllowUserToResizeRows = false;
            this.dgvBuyList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBuyList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyList.EnableHeadersVisualStyles = false;
            this.dgvBuyList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvBuyList.Location = new System.Drawing.Point(0, 86);
            this.dgvBuyList.MultiSelect = false;
            this.dgvBuyList.Name = "dgvBuyList";
            this.dgvBuyList.ReadOnly = true;
            this.dgvBuyList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBuyList.RowHeadersVisible = false;
            this.dgvBuyList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBuyList.RowTemplate.Height = 23;
            this.dgvBuyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyList.Size = new System.Drawing.Size(927, 281);
            this.dgvBuyList.Sort = new string[] {
        "CreateTime",
        ""};
            this.dgvBuyList.TabIndex = 9;
            this.dgvBuyList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBuyList_BindingDataSourceChanged);
            this.dgvBuyList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyList_CellFormatting);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(18, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 162;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(835, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 163;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.Color.Transparent;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(745, 308);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 32;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // frmBuyInDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(928, 454);
            this.Name = "frmBuyInDetail";
            this.Text = "入库单明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBuyInDetail_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
