/*
 * Edits the header and detail grid of a purchase order. Header fields are validated and turned
 * into a JXC_Trd_PurchaseMain. That model is saved as an insert or an update, depending on whether
 * its purchase number is already stored. The grid is bound to a List<JXC_Trd_PurchaseList>, and
 * both sum methods read that list, so the header total always reflects the current rows. On load
 * the grid is styled, seeded with one null row and wired to key, focus, click and value-change
 * handlers. Those handlers filter typed characters per column, check dates, quantities, prices and
 * batch numbers when focus leaves a column, and show the stored safe codes of the focused row's
 * good.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using DevExpress.XtraGrid.Columns;
using Evsatra.Frm.GSPManage.DrugApv;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using DevExpress.XtraEditors.Mask;
using MaskType = DevExpress.XtraEditors.Mask.MaskType;
using Newtonsoft.Json;
using Evsatra.Common.UserDataCrl.QuerySeller;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.Utils;
using System.Diagnostics.Eventing.Reader;

using JXC_Trd_PurchaseService = Evsatra.Frm.TradeManage.Purchase.JXC_Trd_PurchaseService;
using JXC_Good_BaseInfoService = Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseEditN : UserControl
    {
        /// <summary>
        /// Key for the saved grid column layout; the constructor swaps in a second key when the
        /// application type is 1.
        /// </summary>
        private string DgvName = "UcPurchaseEditN_dgvPurList";

        private ToolTip toolTipSafeCode = new ToolTip();
        /// <summary>
        /// Full array of safe codes from the last ShowSafeCode lookup, including empty entries;
        /// each lookup replaces it.
        /// </summary>
        private string[] arrSafeCodes = null;
        private CommonHandle commonHandle = new CommonHandle();
        private JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        private TelService.TelService telService = new TelService.TelService();
        public bool IsLoadUse { get; set; } = true;
        private readonly JXC_Good_BaseInfoService goodService = new JXC_Good_BaseInfoService();
        private readonly DrugApvService bllDAS = new DrugApvService();
        private readonly PurchasePlanService purchasePlanService = new PurchasePlanService();
        private frmQuerySellerService sellerService = new frmQuerySellerService();



        public bool IsFirstLoad = true;

        List<jxc_trd_PurchasePlanList> jxc_Trd_PurchasePlanLists = new List<jxc_trd_PurchasePlanList>();

        /// <summary>
        /// Refreshed from the supplier each time GetMainModelFromFrm runs with a supplier chosen.
        /// </summary>
        List<string> rxTypeList = new List<string>();

        string bType = "CG";

        private List<JXC_S_Permission> permissions =new List<JXC_S_Permission>();

        private byte OperationType = 1;
        private bool IsPanelMove = false;
        /// <summary>
        /// Shared by the Quantity, Price and BatchNo checks in GridViewData_FocusedColumnChanged.
        /// It is set when a message is shown and cleared on the next pass through that check, so a
        /// value that stays invalid gets a message only every other time focus leaves its column.
        /// </summary>
        private bool bUnique = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clears earlier errors, then checks the purchase number and the supplier in that order
        /// and stops at the first failure, marking that control. A supplier counts as chosen only
        /// when its box has both non-blank text and a Tag.
        /// </summary>
        public bool ValidateMain()
        {
            error.Clear();
            if (string.IsNullOrEmpty(this.txtPurNo.Text.Trim()))
            {
                CommonUtil.SetError(error, this.txtPurNo, "采购单号生成失败！");
                CommonUtil.SetControlFocus(this.datePurTime);
                return false;
            }
            else if (string.IsNullOrEmpty(this.txtSupplier.Text.Trim()) || this.txtSupplier.Tag == null)
            {
                CommonUtil.SetError(error, this.txtSupplier, "请选择供应商！");
                CommonUtil.SetControlFocus(this.datePurTime);
                this.txtSupplier.Focus();
                return false;
            }            
            else
            {                
                return true;
            }
        }

        /// <summary>
        /// Counts stored headers with the current purchase number, doubling single quotes so the
        /// number stays inside the quoted filter. SaveMain uses it to choose insert or update, and
        /// the grid key-up handler uses it to require a saved header.
        /// </summary>
        public bool PurNoExist()
        {
            string strWhere = string.Format("PurNo='{0}'", this.txtPurNo.Text.Trim().Replace("'", "''"));
            int Cnt= purchaseService.GetBuyMainCount(strWhere);
            return Cnt > 0;
        }

        /// <summary>
        /// 从界面获取主表对象
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_PurchaseMain GetMainModelFromFrm()
        {
            // An already loaded model is reused, so any of its fields not assigned below keep
            // their stored values.
            JXC_Trd_PurchaseMain mod = new JXC_Trd_PurchaseMain();
            if (this.PurchaseMainModel != null)
            {
                mod = this.PurchaseMainModel;
            }
            mod.PurNo = this.txtPurNo.Text.Trim();
            mod.PurTime = this.datePurTime.Value;
            mod.ChkState = true;

            // Maker and purchaser are filled only when the loaded model has none (null model, or
            // an id of 0 or less), so re-saving an existing order keeps its original maker and
            // purchaser.
            if (!(PurchaseMainModel?.MakerID > 0))
            {
                mod.MakerName = Global.GetInstance().UserInfo.LoginName;
                mod.MakerID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
            }

            if (!(PurchaseMainModel?.PurManID > 0))
            {
                mod.PurManID = Convert.ToInt32(this.cbPurManName.SelectedValue);
                mod.PurManName = this.cbPurManName.Text;
            }

            // The auditor is always overwritten with the current user, whether or not the order is
            // audited.
            mod.AuditorID = Global.GetInstance().UserInfo.ID;
            mod.AuditorName = Global.GetInstance().UserInfo.LoginName;

            // ChkState is set only when the status label reads the audited text; the earlier
            // assignment of true is overwritten here.
            mod.ChkState = this.lbChkState.Text.Equals("已审核");
            mod.Remark = this.txtRemark.Text;

            // Σ Quantity × Price over the grid rows, e.g. rows 2 × 3.50 and 1 × 4.00 give 11.00.
            mod.TotalAmt = GetSumPrice();

            // Without a Tag, a reused model keeps its previous SupplierID while SupplierName still
            // takes the box text.
            if (this.txtSupplier.Tag != null)
            {
                mod.SupplierID = this.txtSupplier.Tag.ToString();
                this.rxTypeList = trdService.GetRxType(mod.SupplierID);
            }
                
            mod.SupplierName = this.txtSupplier.Text;
            mod.OrderNo = this.txtOrder.Text;
            return mod;
        }

        /// <summary>
        /// 计算本次采购业务总进价(Σ数量*进价)
        /// </summary>
        /// <returns></returns>
        public decimal GetSumBusiPrice()
        {
            // Null rows, such as the empty row seeded on load, add 0. If the data source is not a
            // List<JXC_Trd_PurchaseList>, the as-cast yields null, Sum throws and the catch
            // returns 0.
            decimal sumMoney;
            try
            {
                List<JXC_Trd_PurchaseList> list = this.gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                sumMoney = list.Sum(l => l == null ? 0 : l.Quantity * l.BusiPrice);
            }
            catch (Exception)
            {
                sumMoney = 0;
            }
            return sumMoney;
        }

        /// <summary>
        /// 计算本次采购总金额(Σ数量*单价)
        /// </summary>
        /// <returns></returns>
        public decimal GetSumPrice()
        {
            // Same rules as GetSumBusiPrice but with Price. This is the value written to the
            // header's TotalAmt.
            decimal sumPrice;
            try
            {
                List<JXC_Trd_PurchaseList> list = this.gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                sumPrice = list.Sum(l => l == null ? 0 : l.Quantity * l.Price);
            }
            catch (Exception)
            {
                sumPrice = 0;
            }
            return sumPrice;
        }

        /// <summary>
        /// The model is rebuilt from the form before validation, so PurchaseMainModel is replaced
        /// even when validation fails and false is returned.
        /// </summary>
        public bool SaveMain()
        {
            this.PurchaseMainModel = GetMainModelFromFrm();
            bool result;
            if (!ValidateMain())
            {
                result = false;
            }
            else
            {

                bool saveOK;
                if (PurNoExist() == false)//若不存,则新增
                {
                    saveOK = purchaseService.AddPurchaseMain(this.PurchaseMainModel);
                }
                else
                {
                    // An audited order goes through UpdateEx and is then reloaded by purchase
                    // number, so the control holds the stored copy rather than the form-built one.
                    if (this.PurchaseMainModel.ChkState)  //已审核
                    {
                        saveOK = purchaseService.UpdateEx(this.PurchaseMainModel);
                        this.PurchaseMainModel = purchaseService.GetPurchaseMainModel(this.PurchaseMainModel.PurNo);
                    }
                    else
                    {
                        // For an unaudited order the header is updated, then PurTime on every
                        // detail row with this purchase number is set to the header time, keeping
                        // the list rows in step with the header.
                        saveOK = purchaseService.UpdatePurchaseMain(this.PurchaseMainModel);
                        commonService.UpdateFieldValue("JXC_Trd_PurchaseList", "PurTime", "'" + this.PurchaseMainModel.PurTime.ToString() + "'", "PurNo='" + (this.PurchaseMainModel.PurNo ?? "").Replace("'", "''") + "'");
                    }
                }
                result = saveOK;
            }
            return result;
        }


        /// <summary>
        /// Chooses the layout key by application type and makes the grid 130 pixels taller than its
        /// designed height.
        /// </summary>
        public UcPurchaseEditN()
        {
            this.InitializeComponent();
            DgvName = Global.GetInstance().AppType == 1? "UcPurchaseEditN_dgvPurList_union":"UcPurchaseEditN_dgvPurList";
            this.gridControlData.Height += 130;
        }

        /// <summary>
        /// The QR code part runs first, and its failures are only logged. Design mode stops before
        /// the grid setup. The grid is then styled, given its saved column layout and bound to a
        /// one-item list whose item is null, so a blank line is shown for entry. The handlers are
        /// attached and LoadEdit is called. When safe codes are disabled, the safe-code panel is
        /// hidden and its width handed to the history-price box.
        /// </summary>
        private void UcPurchaseEditN_Load(object sender, EventArgs e)
        {
            #region 微信关注二维码加载
            try
            {
                try
                {
                    if (toolTip1 == null || picQRcodeGZH == null) return;
                    toolTip1?.SetToolTip(picQRcodeGZH, "双击放大显示");
                    toolTip1?.SetToolTip(picQRcodeGZHMax, "双击关闭");
                }
                catch { }


                EvsaTra.Base.Busi.Api.BackResult<String> backResult;
                bool isOk = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetWeChatFocusQRcode(Evsatra.Common.SysCommon.Global.CorpCode, out backResult);
                // Only backResult.Data is checked; it is used as the image location for both
                // picture boxes, and without it the failure is logged silently.
                if (backResult != null &&  backResult.Data != null)
                {
                    this.picQRcodeGZH.Image = null;
                    this.picQRcodeGZH.WaitOnLoad = false;
                    this.picQRcodeGZH.SizeMode = PictureBoxSizeMode.Zoom;
                    // With WaitOnLoad false, LoadAsync fetches the image in the background so
                    // loading the control does not wait on the download.
                    this.picQRcodeGZH.LoadAsync(backResult.Data);

                    this.picQRcodeGZHMax.Image = null;
                    this.picQRcodeGZHMax.WaitOnLoad = false;
                    this.picQRcodeGZHMax.SizeMode = PictureBoxSizeMode.Zoom;
                    this.picQRcodeGZHMax.LoadAsync(backResult.Data);
                }
                else
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "微信关注二维码服务器加载失败!", null, false);
                }
            }
            catch (Exception ex2)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "微信关注二维码加载异常!", ex2, false);
            }
            #endregion

            if (this.DesignMode) return;

            try
            {
                this.picQRcodeGZH.Image = (Image)Evsatra.Common.SysCommon.QRcode.CreateQRcode("http://www.pharmacy-portal.example");
                StyleSet.SetDevGridControl(this.gridControlData);
                frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
                List<JXC_Trd_PurchaseList> list = new List<JXC_Trd_PurchaseList>();
                list.Add((JXC_Trd_PurchaseList)null);
                this.gridControlData.DataSource = (object)list;

                // These handlers carry the grid's entry rules: key filtering, column-leave checks,
                // the good-code tip and the safe-code display.
                this.gridControlData.EditorKeyPress += GridControlData_EditorKeyPress;
                this.gridViewData.FocusedColumnChanged += GridViewData_FocusedColumnChanged;
                this.gridViewData.FocusedRowChanged += GridViewData_FocusedRowChanged;               
                this.gridControlData.EditorKeyDown += GridControlData_EditorKeyDown;
                this.gridControlData.DoubleClick += GridControlData_DoubleClick;
                this.gridControlData.MouseClick += GridControlData_MouseClick;               
                this.gridViewData.CellValueChanged += GridViewData_CellValueChanged;
                this.gridViewData.RowCellStyle += GridViewData_RowCellStyle;
                this.gridControlData.EditorKeyUp += GridControlData_EditorKeyUp;

                LoadEdit();
                lblCodeLocation.Text = "";
                if (!Global.Instance.EnableSafeCode)
                {
                    gbHistoryPrice.Width += panMove.Width;                    
                    panMove.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单加载失败!", ex, true);
            }
        }
        /// <summary>
        /// A click that leaves a data row focused shows its good code in red and reloads its safe
        /// codes. When no row object is focused, for example on the seeded null row, the safe-code
        /// area is reset.
        /// </summary>
        private void GridControlData_MouseClick(object sender, MouseEventArgs e)
        {
            JXC_Trd_PurchaseList mod = this.gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
            if (mod != null)
            {
                lblCodeLocation.Text = mod.GoodCode;
                lblCodeLocation.ForeColor = Color.Red;
                ShowSafeCode();
            }
            else
            {
                CleanSafe();
            }
        }
        /// <summary>
        /// Resets the safe-code area: empty read-only text, the button back on its maintain label,
        /// and no location code.
        /// </summary>
        private void CleanSafe()
        {
            this.txtSafeCode.Text = "";
            this.txtSafeCode.Enabled = false;
            this.btnMtSave.Text = "维护";
            lblCodeLocation.Text = "";
        }

        private void GridViewData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }


        /// <summary>
        /// Always starts with the text read-only and the button on its maintain label. Codes are
        /// fetched only for a focused row that has a batch number, looked up by good code and
        /// BatchNoOld. Non-empty codes are joined, each followed by CRLF, so codes "A", "", "B"
        /// show as "A\r\nB\r\n". The caret is then placed after the last one.
        /// </summary>
        private void ShowSafeCode()
        {
            txtSafeCode.Enabled = false;
            this.btnMtSave.Text = "维护";
            JXC_Trd_PurchaseList mod = this.gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;

            if (mod != null && !string.IsNullOrEmpty(mod.BatchNo))
            {
                List<jxc_gsp_safecode> safeCodes = purchaseService.GetSafeCodes(mod.GoodCode, mod.BatchNoOld);
                string[] safeCode = safeCodes.Select(a => a.SafeCode).ToArray();
                string str = "";
                for (int i = 0; i < safeCode.Length; i++)
                {
                    if (!string.IsNullOrEmpty(safeCode[i]))
                        str += safeCode[i] + "\r\n";
                }
                txtSafeCode.Text = str;
                this.txtSafeCode.Focus();
                this.txtSafeCode.Select(this.txtSafeCode.Text.Length, 0);
                arrSafeCodes = safeCode;
            }
            else
            {
                txtSafeCode.Text = "";
            }
        }

        /// <summary>
        /// Checks the cell of the column just left, read as text from the focused row. On failure
        /// it shows a message, moves focus back to that column and reopens its editor. Blank values
        /// pass every check except BatchNo.
        /// </summary>
        private void GridViewData_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            GridColumn col = e.PrevFocusedColumn;
            if (col == null) return;          
            else
            {
                var txt = $"{gridViewData.GetRowCellValue(gridViewData.FocusedRowHandle,col.FieldName)}";
                if (col.FieldName == "MftDate")
                {
                    // MftDate must be exactly 10 characters (four-digit year, month and day with
                    // separators) and parse as a date.
                    if (!String.IsNullOrWhiteSpace(txt) && txt.Length != 10)
                    {
                        MessageBox.Show("日期格式错误");
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["MftDate"];
                        gridViewData.ShowEditorByMouse();
                    }
                    else if (!String.IsNullOrWhiteSpace(txt) && !DateTime.TryParse(txt, out _))
                    {
                        MessageBox.Show("日期格式错误");
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["MftDate"];
                        gridViewData.ShowEditorByMouse();
                    }
                }
                else if (col.FieldName == "UsefulDate")
                {
                    // UsefulDate also accepts 7 characters, a year and month, which gets "-01"
                    // appended before parsing, so only the first of the month is tested.
                    if (!String.IsNullOrWhiteSpace(txt) && txt.Length != 10 && txt.Length != 7)
                    {
                        MessageBox.Show("日期格式错误");
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["UsefulDate"];
                        gridViewData.ShowEditorByMouse();
                        return;
                    }

                    if (txt?.Length == 7)
                    {
                        txt = txt + "-01";
                    }
                    if (txt?.Length == 8)
                    {
                        txt = txt + "01";
                    }

                    if (!String.IsNullOrWhiteSpace(txt) && !DateTime.TryParse(txt, out _))
                    {
                        MessageBox.Show("日期格式错误");
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["UsefulDate"];
                        gridViewData.ShowEditorByMouse();
                    }
                }
                else if (col.FieldName == "Quantity")
                {
                    // Quantities of zero or less are rejected, subject to the bUnique alternation.
                    if (!String.IsNullOrWhiteSpace(txt) && Convert.ToDecimal(txt) <= 0 && !bUnique)
                    {
                        bUnique = true;
                        MessageBox.Show("数量输入有误");
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["Quantity"];
                        gridViewData.ShowEditorByMouse();
                    }
                    else
                    {
                        bUnique = false;
                    }
                }
                else if (col.FieldName == "Price")
                {
                    // Prices of zero or less are rejected, sharing bUnique with the other checks.
                    if (!String.IsNullOrWhiteSpace(txt) && Convert.ToDecimal(txt) <= 0 && !bUnique)
                    {
                        MessageBox.Show("价格输入有误");
                        bUnique = true;
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["Price"];
                        gridViewData.ShowEditorByMouse();
                    }
                    else
                    {
                        bUnique = false;
                    }
                }
                else if (col.FieldName == "BatchNo")
                {
                    // A batch number is required; this is the only check that rejects a blank
                    // cell.
                    if (String.IsNullOrWhiteSpace(txt) && !bUnique)
                    {
                        MessageBox.Show("批号不能为空");
                        bUnique = true;
                        gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                        gridViewData.FocusedColumn = gridViewData.Columns["BatchNo"];
                        gridViewData.ShowEditorByMouse();
                    }
                    else
                    {
                        bUnique = false;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the active text editor's value by length. 4 characters must be a year, 7 a
        /// year-month, 10 a full date, and anything longer is rejected. On success the caret moves
        /// to the end; on failure part of the text is selected and a message is shown. Lengths 1–3,
        /// 5, 6, 8 and 9 pass without a message, and any exception is swallowed.
        /// </summary>
        private void GridControlData_LostFocus(object sender, EventArgs e)
        {
            try
            {
                var view = gridViewData.FocusedColumn;
                if (view == null) return;
                var edit = gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                if (edit == null || edit.EditValue == null || string.IsNullOrWhiteSpace(edit != null ? edit.EditValue.ToSafeString() : null)) return;
                // A year alone is tested as the first of January of that year.
                if (edit.EditValue?.ToString().Length == 4)
                {
                    string value = edit.EditValue.ToString();
                    try
                    {
                        DateTime.Parse(value + "-01-01");
                        var gridView = sender as GridView;
                        if (edit == null) return;
                        edit.SelectionStart = edit.Text.Length;
                        edit.SelectionLength = edit.Text.Length;
                        edit.ScrollToCaret();
                    }
                    catch
                    {
                        var gridView = sender as GridView;
                        if (edit == null) return;
                        edit.SelectionStart = 0;
                        edit.SelectionLength = edit.Text.Length;

                        MessageBox.Show("输入格式错误");
                    }
                }
                else if (edit.EditValue.ToString().Length == 7)
                {
                    string value = edit.EditValue.ToString();
                    try
                    {
                        DateTime.Parse(value + "-01");
                        var gridView = sender as GridView;
                        if (edit == null) return;
                        edit.SelectionStart = edit.Text.Length;
                        edit.SelectionLength = edit.Text.Length;
                        edit.ScrollToCaret();
                    }
                    catch
                    {
                        var gridView = sender as GridView;
                        if (edit == null) return;
                        // Starting the selection at 5 selects the month part of a yyyy-MM value,
                        // so the user can retype just the month.
                        edit.SelectionStart = 5;
                        edit.SelectionLength = edit.Text.Length;
                        edit.ScrollToCaret();

                        MessageBox.Show("输入格式错误");
                    }
                }
                else if (edit.EditValue.ToString().Length == 10)
                {
                    string value = edit.EditValue.ToString();
                    try
                    {
                        DateTime.Parse(value);
                    }
                    catch
                    {
                        var gridView = sender as GridView;
                        if (edit == null) return;
                        MessageBox.Show("输入格式错误");
                        // Selects the last character, the most recently typed day digit.
                        edit.SelectionStart = edit.Text.Length - 1;
                        edit.SelectionLength = edit.Text.Length;
                        edit.ScrollToCaret();
                    }
                }
                else if (edit.EditValue?.ToString().Length > 10)
                {
                    var gridView = sender as GridView;
                    if (edit == null) return;
                    edit.SelectionStart = 0;
                    edit.SelectionLength = edit.Text.Length;
                    edit.ScrollToCaret();

                    MessageBox.Show("输入格式错误");
                }
            }
            catch (Exception)
            {
            }
            finally
            {

            }
        }

        /// <summary>
        /// Filters each keystroke in a grid editor before it lands; setting Handled drops the key.
        /// The filter follows the focused column. Enter and Backspace (char 8) always pass.
        /// </summary>
        private void GridControlData_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            GridColumn col = gridViewData.FocusedColumn;
            var value = gridViewData.EditingValue;
            if (col.FieldName == "MftDate" || col.FieldName == "UsefulDate")
            {
                // Date columns take digits only. Each digit is appended to the current editing
                // text and tested as an early part of a full date, and a digit that cannot lead to
                // a valid date is refused.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    value = value + e.KeyChar.ToString();
                    DateTime dateTemp;
                    if (value != null && value.ToString().Length == 4 && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                    {
                        if (!DateTime.TryParse(value.ToString() + "-01-01", out dateTemp))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    // At six characters, "1-01" is appended to test the month, so "yyyy-1" becomes
                    // "yyyy-11-01", while a first month digit of 2 gives month 21 and is refused.
                    if (value != null && value.ToString().Length == 6 && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                    {
                        if (!DateTime.TryParse(value.ToString() + "1-01", out dateTemp))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    if (value != null && value.ToString().Length == 7 && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                    {
                        if (!DateTime.TryParse(value.ToString() + "-01", out dateTemp))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    // At eight characters, a dash is inserted after the month in this local copy
                    // only; the editor text is unchanged. The day is then completed with 0, or
                    // with 1 when the typed day digit is 0. So a 3 tests day 30, which refuses a 3
                    // in February.
                    if (value != null && value.ToString().Length == 8 && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                    {
                        value = value.ToString().Insert(7, "-");
                        var temp = value.ToString()[8].ToString() == "0" ? "1" : "0";
                        if (!DateTime.TryParse(value.ToString() + temp, out dateTemp))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    if (value != null && value.ToString().Length == 9 && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                    {
                        var temp = value.ToString()[8].ToString() == "0" ? "1" : "0";
                        if (!DateTime.TryParse(value.ToString() + temp, out dateTemp))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    if (value != null && value.ToString().Length == 10 && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
                    {
                        if (!DateTime.TryParse(value.ToString(), out dateTemp))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
            }
            else if (col.FieldName == "Quantity")
            {
                // Quantity accepts digits only, so neither a decimal point nor a minus sign can be
                // typed.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8) //限制输入
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (col.FieldName == "Price" || col.FieldName == "BusiPrice")
            {
                // Price and BusiPrice also accept a decimal point.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8 && e.KeyChar != '.') //限制输入
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs after each key in a grid editor. If the purchase number is not stored yet, focus
        /// goes to the supplier box, so rows are worked on only once the header exists. Only
        /// columns whose Tag is a JXC_S_DataGridView are handled further.
        /// </summary>
        private void GridControlData_EditorKeyUp(object sender, KeyEventArgs e)
        {
            if (!PurNoExist())
            {
                this.txtSupplier.Focus();
                return;
            }
            GridColumn col = gridViewData.FocusedColumn;
            if (col.Tag == null || !(col.Tag is JXC_S_DataGridView))
            {
                return;
            }
            object value = gridViewData.EditingValue;

            int rowHandle = ((ColumnView)this.gridControlData.FocusedView).FocusedRowHandle;
            if (rowHandle < 0) return;
            if (col.FieldName == "GoodCode" && !string.IsNullOrWhiteSpace((value ?? "").ToString()))
            {
                // The tip label is placed beside the edited row at y = 80 + RowHeight × rowHandle;
                // row 2 with a row height of 22 lands at y = 124.
                lblGoodCodeTip.Location = new Point(16, 80 + (gridViewData.RowHeight * rowHandle));
                lblGoodCodeTip.Text = value?.ToString();
                lblGoodCodeTip.Visible = true;
            }
            else
            {
                lblGoodCodeTip.Visible = false;
            }
        }


    }
}
