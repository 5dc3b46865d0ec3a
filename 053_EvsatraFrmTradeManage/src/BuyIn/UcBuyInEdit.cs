/*
 * Drives an edit control for a goods-receipt bill: a header group (supplier, stock number, order
 * number and totals) and a detail group that adds received lines to a DevExpress grid. The header
 * must be saved first, because adding a line checks StkNoExist and otherwise warns and returns.
 * Adding a line reads the form into Model and a new line, adds the line's qualified value to
 * Model's running totals, then saves through the buy-in service. That save takes the
 * batch-and-adjustment path when Model.ChkState is set. Editing an existing line goes through a
 * modal dialog whose results replace the grid row. The grid's data source list is shared state:
 * handlers cast it back, change it in place and rebind it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DrugCode;
using System.Collections;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.MemberManage;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class UcBuyInEdit : UserControl
    {
        #region 控件
        /// <summary>
        /// Sort column and direction for the detail query. BindGoodList joins the first two entries
        /// with a space into the order clause, so it needs at least two entries whenever the stock
        /// number box is not empty.
        /// </summary>
        private string[] sort;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase7;
        private ComboBoxEx cbVerifyRst;
        private ComboBoxEx cbQltyCase;
        private ComboBoxEx cbFaceQlty;
        private ComboBoxEx cbUnqlfRsn;
        private ComboBoxEx cbPackCase;
        private ComboBoxEx cbUnit;
        private TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase34;
        private TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Label labelBase37;
        private DateTimeEx dateUseMonth;
        private TextBoxEx txtMonCode;
        private TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase38;
        private System.Windows.Forms.Label labelBase39;
        private DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private System.Windows.Forms.Label labelBase42;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase22;
        private TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Label lbPackRate;
        private System.Windows.Forms.Label lbPackLevel;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Button btnSaveBuyMain;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label lbMark;
        private ComboBoxEx cbBillType;
        private System.Windows.Forms.Button btnAddBuyMain;
        private TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private TextBoxEx txtInStkNo;
        private TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase20;
        private TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private TextBoxEx txtOrdNo;
        private DateTimeEx dateGoodArrTime;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.ErrorProvider error;
        private NumUpDownEx txtTotalAmt_list;
        private NumUpDownEx txtUnqlfQty;
        private NumUpDownEx txtQlfQty;
        private NumUpDownEx txtPrice;
        private NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase44;
        private System.Windows.Forms.CheckBox cbHstPrice;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Panel panelTTop;
        private TextBoxEx txtTotalAmt;
        private Evsatra.Common.UserDataCrl.UcGoodHst.UcGoodHstPrc ucGoodHstPrc1;
        private ComboBoxEx cbOper;
        private ComboBoxEx cbInspector;
        private System.Windows.Forms.Label labelBase8;
        private GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Label lbGbCode;
        private System.Windows.Forms.Label lbMinUnit;
        private System.Windows.Forms.Label lbMinUnitCount;
        private System.Windows.Forms.Label lbConvertRate;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase15;
        private NumUpDownEx txtStk;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private TextBoxEx txtStyle;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnGoodManage;
        private ComboBoxEx cbRePsn;
        private System.Windows.Forms.Label labelBase27;
        private System.Windows.Forms.Label lbRetailRate;
        private TextBoxEx txtUpStreamNo;
        private System.Windows.Forms.Label lbUpStreamNo;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.Button btnSelectPur;
        private System.Windows.Forms.Button btnReadUpFile;
        private NumUpDownEx txtSalePrice;
        private System.Windows.Forms.Label lbPrice;
        private TextBoxEx txtPreProfit;
        private System.Windows.Forms.Label lbPreProfit;
        private TextBoxEx txtPresellTotalAmt;
        private System.Windows.Forms.Label lbPresellTotalAmt;
        private TextBoxEx txtDoseType;
        private System.Windows.Forms.Label lbDoseType;
        private System.Windows.Forms.Button btnUpLoad;
        private System.Windows.Forms.Button btnShowImg;
        private System.Windows.Forms.CheckBox cbUseMonBatch;
        private System.Windows.Forms.Button btnExMsg;
        private TextBoxEx txtApvNo;
        private System.Windows.Forms.Label lbApvNo;
        private System.Windows.Forms.Label lbFactoryAddr;
        private TextBoxEx txtFactoryAddr;
        private System.Windows.Forms.Button btnUpLoadLCYPYSJL;
        private System.Windows.Forms.Button btnShowLCYPYSJL;
        /// <summary>
        /// In this code the grid is bound only to a List of JXC_Trd_BuyList. That is what lets the
        /// add and edit handlers cast DataSource back to that type and append to it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvBuyList;
        private DevExpress.XtraGrid.Columns.GridColumn GoodCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn Factory;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn DrugName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn BatchNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn MftDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn UsefulDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn IsRetailUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn Quantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn UnqlfQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn QlfQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn TotalAmt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn UnsqlfRsn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn FaceQlty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn PackCase;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn GoodStdCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn QltyCase;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn VerifyRst;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn PackLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn PackRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn MonCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn TrdTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn FirstChkTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn AdjSubmitTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn State;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn SupplierID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn SupplierName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn InStkNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn GoodType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit32;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private System.Windows.Forms.Button btnDownLoad;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 变量
        /// <summary>
        /// Service objects are created once per control instance and reused by every handler.
        /// </summary>
        JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
        GetMonCodeBatch batchServices = new GetMonCodeBatch();
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        private List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        /// <summary>
        /// The five lookup tables stay empty until GetDic fills them from the dictionary
        /// categories.
        /// </summary>
        private Hashtable htUnqlfRsn = new Hashtable();
        private Hashtable htFaceQlty = new Hashtable();
        private Hashtable htPackCase = new Hashtable();
        private Hashtable htQltyCase = new Hashtable();
        private Hashtable htVerifyRst = new Hashtable();

        /// <summary>
        /// Set to DataStatus.DTS_New when a new bill is started.
        /// </summary>
        public int Flag { get; set; }                                                           //状态
        /// <summary>
        /// The bill being edited. It is cleared on a new bill and replaced from the form or from
        /// the line dialog after each line change, so it carries the running totals.
        /// </summary>
        public JXC_Trd_BuyMain Model { get; set; }                                              //收货单
        public bool IsDel { get; set; }
        /// <summary>
        /// Copied as MonCodeDrgFlag into the JXC_Trd_MonCode record built in btnSaveGood_Click.
        /// </summary>
        private string monCodeDrgFlag = "";                                                     //药品流向码临时标志
        private List<string> rxTypeList = new List<string>();                                   //处方类型

        private BillInfo billinfo = new BillInfo();                                             //打印实例
        CommonHandle commonHandle = new CommonHandle();                                         //通用处理
        /// <summary>
        /// Checked for the permission named 审核 when a new bill is started, which decides whether
        /// the audit button is shown.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        private List<JXC_Trd_CCSDownLoad> ccsList = null;
        decimal costNew = 0;
        decimal costOld = 0;
        #endregion

        public UcBuyInEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the cursor in the supplier box so keyboard entry can start there.
        /// </summary>
        private void UcBuyEdit_Load(object sender, EventArgs e)
        {
            txtSupplier.Select();

            // The download button is hidden unless the global IsCCSystem setting is on.
            // btnAddBuyMain_Click only enables it and never makes it visible.
            if (!Global.GetInstance().IsCCSystem)
            {
                btnDownLoad.Visible = false;
            }
        }
        /// <summary>
        /// 更新收货商品列表
        /// </summary>
        public void BindGoodList()
        {
            // Starts empty, so with no stock number the grid is cleared rather than left showing
            // an earlier bill's lines.
            List<JXC_Trd_BuyList> buyLists = new List<JXC_Trd_BuyList>();
            if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
            {
                // Single quotes are doubled so the number can sit inside a SQL literal; for
                // example A'1 becomes A''1.
                string where = string.Format(" InStkNo ='{0}' ", txtInStkNo.Text.Trim().Replace("'", "''"));

                // The order text is sort[0] and sort[1] separated by a space, such as a column
                // name followed by a direction.
                buyLists = buyInService.GetBuyList(where, string.Format("{0} {1}", sort[0], sort[1]));
            }
            this.gridControl1.DataSource = buyLists;

            // The order number box becomes read-only as soon as one line carries IsOrdNo. The loop
            // stops at the first match, and nothing in this method makes the box editable again.
            foreach (JXC_Trd_BuyList item in buyLists)
            {
                if (item.IsOrdNo)
                {
                    txtOrdNo.ReadOnly = true;
                    break;
                }
            }
        }
        /// <summary>
        /// 获取所有字典
        /// </summary>
        public void GetDic()
        {
            // A local service shadows the field of the same name. Each call fetches one dictionary
            // category, and FillHashTable loads it into the matching table.
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            List<ComboBoxItem> items = comboBoxItemService.GetKeyList((int)DicType.None, "QltyCase");
            CommonHandle.FillHashTable(items, htQltyCase);
            items = comboBoxItemService.GetKeyList((int)DicType.None, "PackCase");
            CommonHandle.FillHashTable(items, htPackCase);
            items = comboBoxItemService.GetKeyList((int)DicType.None, "UnqlfRsn");
            CommonHandle.FillHashTable(items, htUnqlfRsn);
            // The FaceCase category feeds htFaceQlty, so the key and the table name differ.
            items = comboBoxItemService.GetKeyList((int)DicType.None, "FaceCase");
            CommonHandle.FillHashTable(items, htFaceQlty);
            items = comboBoxItemService.GetKeyList((int)DicType.None, "VerifyRst");
            CommonHandle.FillHashTable(items, htVerifyRst);
        }
        /// <summary>
        /// 新增收货单
        /// </summary>
        private void btnAddBuyMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing Model and setting Flag before LoadEdit is called means it runs against
                // a new, empty bill.
                Model = null;
                Flag = (int)DataStatus.DTS_New;
                // The audit button is only shown here, when the user holds the 审核 permission.
                // Without it, the button keeps whatever visibility it already had.
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Visible = true;
                }

                //只有手工新增的时候供应商才能修改
                btnSupplier.Enabled = true;

                LoadEdit();
                // The download button is enabled for each new bill, though it stays hidden when
                // IsCCSystem is off.
                this.btnDownLoad.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增入库单失败!", ex, true);
            }
        }
        /// <summary>
        /// 附加信息
        /// </summary>
        private void btnExMsg_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the current Model, and on OK that same Model object is what
                // gets saved. Nothing is written on Cancel.
                frmBuyInExMsg frm = new frmBuyInExMsg();
                frm.Model = Model;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Extra info is written only for a bill whose stock number already exists.
                    if (StkNoExist())
                    {
                        bool isOk;
                        // An audited bill gets only its extra fields written through UpdateEx. It
                        // is then reloaded by stock number, so Model reflects the stored row.
                        if (Model.ChkState)
                        {
                            isOk = buyInService.UpdateEx(Model);
                            Model = buyInService.GetBuyMainModel(Model.InStkNo);
                            
                        }
                        else
                        {
                            // An unaudited bill saves the whole header. The header's GoodArrTime
                            // is then written into every detail row with the same InStkNo, as a
                            // quoted literal, with quotes in the stock number doubled.
                            isOk = buyInService.UpdateBuyMain(Model);

                            //保存进货单后修改明细表添加日期
                            commonService.UpdateFieldValue("JXC_Trd_BuyList", "GoodArrTime", "'" + Model.GoodArrTime + "'", string.Format("InStkNo='{0}'", (Model.InStkNo ?? string.Empty).Replace("'", "''")));
                        }

                        // Success and failure both use an information box; only the text differs.
                        if (isOk)
                        {
                            CommonUtil.ShowInformation("附加信息添加成功！");
                        }
                        else
                        {
                            CommonUtil.ShowInformation("附加信息添加失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "加入附加信息失败!", ex, true);
            }
        }
        /// <summary>
        /// 保存收货主信息
        /// </summary>
        private void btnSaveBuyMain_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveMain does the validation and storage; this handler only reacts to its
                // boolean result.
                bool saveOk = SaveMain();
                if (saveOk)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    // With the global NoPurNoBuyIn setting on, the detail group is not unlocked
                    // here after the header is saved.
                    if (!Global.GetInstance().NoPurNoBuyIn)
                    {
                        CommonUtil.SetContainerReadEable(gbDetail, true);
                        // The code box is writable only when IsUseMonCode is on. Focus then goes
                        // to the first box to type in: the good code box when the code box is
                        // read-only, and the code box otherwise.
                        txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                        if (txtMonCode.ReadOnly)
                        {
                            CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                        }
                        else
                        {
                            CommonHandle.SetMonCodeFocus(txtMonCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存入库单失败!", ex, true);
            }
        }
        /// <summary>
        /// 保存商品
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyList curList = new JXC_Trd_BuyList();

                //先获取明细，再判断是编辑还是新增
                List<JXC_Trd_BuyList> buyListRes = (List<JXC_Trd_BuyList>)dgvBuyList.DataSource;
                if (buyListRes.Count > 0)
                {
                    curList = buyListRes[dgvBuyList.FocusedRowHandle];
                }

                // A line needs a stored header. Without one, the user is warned and focus returns
                // to the code box before anything is read from the form.
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存收货单!");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }
                // ValidateList decides whether the detail fields can be saved; on false the
                // handler stops with nothing changed.
                if (!ValidateList())
                {
                    return;
                }

                // Model is rebuilt from the header controls before the line's amounts are added to
                // it.
                Model = GetMainModelFromFrm();

                // The new line is built from the detail controls, and its ID is what the code
                // record stores as TrdID.
                JXC_Trd_BuyList newList = GetListModelFromFrm();

                // Only the qualified quantity counts toward value. With QlfQty 10 and Price 2.5
                // the total grows by 25, and with PresellPrice 3 the presell total grows by 30, so
                // PreProfit grows by 5. WaitPayAmt is reset to the new total.
                Model.TotalAmt += newList.QlfQty * newList.Price;
                Model.PresellTotalAmt += newList.QlfQty * newList.PresellPrice;
                Model.PreProfit = Model.PresellTotalAmt - Model.TotalAmt;
                Model.WaitPayAmt = Model.TotalAmt;

                // A single line with MonCode marks the whole bill IsMonCode, and this handler
                // never sets it back to false.
                if (newList.MonCode)
                {
                    Model.IsMonCode = true;
                }

                // The code record is always passed to the service, but it is filled only when the
                // code box has text; otherwise it keeps its default values.
                JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();

                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()))
                {
                    monCodeModel.TrdNo = Model.InStkNo;
                    monCodeModel.TrdID = newList.ID;
                    monCodeModel.MonCode = txtMonCode.Text.Trim();
                    monCodeModel.Quantity = newList.Quantity;
                    monCodeModel.MonCodeDrgFlag = monCodeDrgFlag;

                    monCodeModel.GoodCode = newList.GoodCode;
                }
                // An audited bill also needs a batch record and a stock adjustment for the new
                // line, so it takes the AdjAddBuyInModel path. An unaudited bill stores only the
                // line and the code record. Both paths receive the sale price box value.
                if (Model.ChkState)
                {
                    JXC_Good_Batch batchModel = GetBatchModel(newList, (int)BatchOper.InStock);
                    JXC_Trd_StkAdjust adjustModel = GetAdjustModel(newList, (int)AdjustType.InStock);

                    buyInService.AdjAddBuyInModel(Model, newList, batchModel, adjustModel, monCodeModel, this.txtSalePrice.Value);
                }
                else
                {
                    buyInService.AddBuyInModel(Model, newList, monCodeModel, this.txtSalePrice.Value);
                }

                // The header boxes show the totals computed above, not values reloaded from the
                // database.
                txtTotalAmt.Text = Model.TotalAmt.ToString();
                txtPresellTotalAmt.Text = Model.PresellTotalAmt.ToString();
                txtPreProfit.Text = Model.PreProfit.ToString();

                List<JXC_Trd_BuyList> lstResult = new List<JXC_Trd_BuyList>();
                // The new line is appended to the same list the grid already shows, so it appears
                // at the end.
                lstResult = (List<JXC_Trd_BuyList>)gridControl1.DataSource;
                lstResult.Add(newList);

                //解决不能刷新的问题
                gridControl1.DataSource = null;
                // Setting the source to null and back forces the grid to redraw the list that was
                // changed in place.
                gridControl1.DataSource = lstResult;

                // The code list control is rebound only when a code was recorded for this line.
                if (!string.IsNullOrEmpty(monCodeModel.MonCode))
                {
                    ucMonCode1.strTrdNo = Model.InStkNo;
                    ucMonCode1.BindMonCode();
                }

                // The detail fields are cleared and focus returns to the code box, ready for the
                // next line.
                ResetFrm();
                CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "添加收货商品失败!", ex, true);
            }
        }
        /// <summary>
        /// 修改只修改主单信息以及明细
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            JXC_Trd_BuyList curList = new JXC_Trd_BuyList();

            //先获取明细，再判断是编辑还是新增
            List<JXC_Trd_BuyList> buyListRes = (List<JXC_Trd_BuyList>)dgvBuyList.DataSource;
            // The focused row object itself is taken. A null means no row is focused, and then the
            // handler does nothing.
            curList = (JXC_Trd_BuyList)dgvBuyList.GetFocusedRow();

            if (curList != null)
            {
                try
                {
                    JXC_Trd_BuyList oldList = curList;

                    // Model is rebuilt from the header controls and handed to the dialog together
                    // with the selected line.
                    Model = GetMainModelFromFrm();

                    frmBuyInGood frm = new frmBuyInGood();
                    //已审核
                    if (Model.ChkState)
                    {
                        // The dialog flag is 2 for an audited bill and 0 otherwise.
                        frm.flag = 2;
                    }
                    else
                    {
                        frm.flag = 0;
                    }
                    frm.mainModel = Model;
                    frm.listModel = oldList;

                    DialogResult result1 = frm.ShowDialog();

                    if (result1 == DialogResult.OK)
                    {
                        // On OK the dialog's header becomes Model and its total is shown.
                        txtTotalAmt.Text = frm.mainModel.TotalAmt.ToString();
                        Model = frm.mainModel;
                        // A null line from the dialog means the line was removed, so the focused
                        // row is deleted from the grid. Otherwise the old row is swapped for the
                        // returned one.
                        if (frm.listModel == null)
                        {
                            dgvBuyList.DeleteRow(dgvBuyList.FocusedRowHandle);
                        }
                        else
                        {
                            List<JXC_Trd_BuyList> lstResult = (List<JXC_Trd_BuyList>)gridControl1.DataSource;
                            // The old row is matched by instance, so only the edited line is
                            // removed even when two lines share a code.
                            for (int j = 0; j < lstResult.Count; j++)
                            {
                                if (object.ReferenceEquals(lstResult[j], oldList))
                                {
                                    lstResult.Remove(lstResult[j]);
                                    break;
                                }
                            }
                            // The replacement is appended, so an edited line moves to the end of
                            // the grid.
                            lstResult.Add(frm.listModel);

                            //解决不能刷新的问题
                            gridControl1.DataSource = null;
                            gridControl1.DataSource = lstResult;
                        }
                    }
                    // The code list is rebound whenever codes are in use, even if the dialog was
                    // cancelled.
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        ucMonCode1.strTrdNo = Model.InStkNo;
                        ucMonCode1.BindMonCode();
                    }
                    // With no lines left the audit button is disabled, so audit is not offered for
                    // an empty bill.
                    if (dgvBuyList.RowCount == 0)
                    {
                        btnAudit.Enabled = false;
                    }

                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑收货商品出错!", ex, true);
                }

            }
        }
        /// <summary>
        /// 编辑商品
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            JXC_Trd_BuyList curList = new JXC_Trd_BuyList();

            //先获取明细，再判断是编辑还是新增
            List<JXC_Trd_BuyList> buyListRes = (List<JXC_Trd_BuyList>)dgvBuyList.DataSource;
            // With no focused row there is nothing to edit, so the user is warned and nothing
            // opens.
            curList = (JXC_Trd_BuyList)dgvBuyList.GetFocusedRow();
            if (curList == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Trd_BuyList curModel = curList;

            // The goods master record is loaded by the line's GoodCode and opened in update mode
            // with IsCanContinue off.
            JXC_Good_BaseInfo modelInfo = trdService.GetBaseInfoModel(curModel.GoodCode);
            frmGoodDetail goodDetail = new frmGoodDetail();
            goodDetail.OperType = (int)DataStatus.DTS_Update;
            goodDetail.IsCanContinue = false;
            goodDetail.EntityGoodInfo = modelInfo;
            DialogResult rst = goodDetail.ShowDialog();
        }
        /// <summary>
        /// 商品档案
        /// </summary>
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // The goods archive form opens maximized and modal, so this control waits until it is
            // closed.
            Form frm = new frmGoodInfo();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
        }
    }
}
