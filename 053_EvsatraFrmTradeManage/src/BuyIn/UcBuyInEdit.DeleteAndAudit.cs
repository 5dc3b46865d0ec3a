/*
 * Code-behind handlers for a goods-receipt editor: deleting a receipt line, auditing the receipt,
 * building the monitoring-code report file, attaching and opening an inspection-report image per
 * line, choosing a supplier, and moving focus with Enter. Most handlers start from the row focused
 * in dgvBuyList and go through buyInService, trdService or commonService for persistence. Deleting
 * a line keeps the Model totals in step with the grid. Auditing recomputes weighted average costs
 * per good before it hands everything to the service in one call. The shared fields costOld and
 * costNew are overwritten for each audited row. Each handler catches its own exceptions and logs
 * them through ErrorHandler.
 */
namespace Evsatra.Frm.TradeManage.BuyIn
{
    using Evsatra.Base.DBUtility;
    using Evsatra.Base.UserCrl.BaseCrl;
    using Evsatra.Base.Utility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl.Purchase;
    using Evsatra.Common.UserDataCrl.QueryGood;
    using Evsatra.Common.UserDataCrl.QuerySeller;
    using Evsatra.Common.UserDataCrl.SetCol;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UcBuyInEdit : UserControl
    {
        /// <summary>
        /// Removes the focused receipt line after confirmation, subtracts its amounts from the
        /// header Model, persists the change, then refreshes the totals, the order link, the
        /// monitoring-code grid and the audit button.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyList list = new JXC_Trd_BuyList();
                List<JXC_Trd_BuyList> source = (List<JXC_Trd_BuyList>)this.dgvBuyList.DataSource;
                list = (JXC_Trd_BuyList)this.dgvBuyList.GetFocusedRow();
                // A null focused row, as with an empty grid, makes the click do nothing.
                if (list != null)
                {
                    JXC_Trd_BuyList list2 = list;
                    if (CommonUtil.ShowQuestion(string.Concat(new object[] { "将删除商品", list2.GoodName, list2.QlfQty, list2.Unit, ",是否继续?" })))
                    {
                        // One or no rows left in the monitoring-code grid clears the header's
                        // IsMonCode flag before the header is saved with the deletion.
                        if ((this.ucMonCode1.dgvMonCode.Rows != null) && (this.ucMonCode1.dgvMonCode.Rows.Count <= 1))
                        {
                            this.Model.IsMonCode = false;
                        }
                        // When ChkState is set, the line has to pass ValidateGoodQuanty before
                        // anything changes. The deletion then goes through AdjDelBuyInModel
                        // together with a batch model and a stock-adjust model, both built with
                        // code 6. A failed check returns before the totals are touched.
                        if (this.Model.ChkState)
                        {
                            if (!this.ValidateGoodQuanty(list2.GoodCode, list2.GoodName, list2.BatchNo, list2.QlfQty))
                            {
                                return;
                            }
                            // Worked example: header TotalAmt 500 and PresellTotalAmt 650, with a
                            // line of 100 and 130, gives totals of 400 and 520, PreProfit 120 and
                            // WaitPayAmt 400.
                            this.Model.TotalAmt -= list2.TotalAmt;
                            this.Model.PresellTotalAmt -= list2.PresellTotalAmt;
                            this.Model.PreProfit = this.Model.PresellTotalAmt - this.Model.TotalAmt;
                            this.Model.WaitPayAmt = this.Model.TotalAmt;
                            JXC_Good_Batch batchModel = this.GetBatchModel(list2, 6);
                            JXC_Trd_StkAdjust adjustModel = this.GetAdjustModel(list2, 6);
                            this.buyInService.AdjDelBuyInModel(this.Model, list2, batchModel, adjustModel);
                        }
                        else
                        {
                            this.Model.TotalAmt -= list2.TotalAmt;
                            this.Model.PresellTotalAmt -= list2.PresellTotalAmt;
                            this.Model.PreProfit = this.Model.PresellTotalAmt - this.Model.TotalAmt;
                            this.Model.WaitPayAmt = this.Model.TotalAmt;
                            // When a ccsList is loaded, its first entry's Order_Id is passed so
                            // the service can tie the deletion to that order.
                            if (this.ccsList != null)
                            {
                                this.buyInService.DelBuyInModel(this.Model, list2, this.ccsList[0].Order_Id);
                            }
                            else
                            {
                                this.buyInService.DelBuyInModel(this.Model, list2);
                            }
                        }
                        // The text boxes are refreshed from Model after the service call, so they
                        // show the values that were sent to it.
                        this.txtTotalAmt.Text = this.Model.TotalAmt.ToString();
                        this.txtPresellTotalAmt.Text = this.Model.PresellTotalAmt.ToString();
                        this.txtPreProfit.Text = this.Model.PreProfit.ToString();
                        // The grid row is removed only after the service call returns, so a thrown
                        // exception leaves the row visible and the catch logs it.
                        this.dgvBuyList.DeleteRow(this.dgvBuyList.FocusedRowHandle);
                        List<string> list4 = new List<string>();
                        // Gathers the IsOrdNo flag of each remaining row as text. A boolean true
                        // becomes "True", which the check below looks for.
                        for (int i = 0; i < this.dgvBuyList.RowCount; i++)
                        {
                            string item = this.dgvBuyList.GetRowCellValue(i, "IsOrdNo").ToString();
                            list4.Add(item);
                        }
                        // If no remaining line came from a purchase order, the order number is
                        // cleared and made editable again. A stored OrdNo is also reset: the
                        // order's state is updated, and the receipt header's order number is
                        // blanked both in Model and in storage.
                        if (!list4.Contains("True"))
                        {
                            this.txtOrdNo.Text = "";
                            this.txtOrdNo.ReadOnly = false;
                            if (!string.IsNullOrEmpty(this.Model.OrdNo))
                            {
                                this.trdService.UpdatePurMainState(this.Model.OrdNo, false);
                                this.Model.OrdNo = "";
                                this.trdService.UpDateBuyMainOrdNo(this.Model.InStkNo, "");
                            }
                        }
                        if (Global.GetInstance().IsUseMonCode)
                        {
                            this.ucMonCode1.strTrdNo = this.Model.InStkNo;
                            this.ucMonCode1.BindMonCode();
                        }
                        // Auditing is disabled once the last line is gone, because btnAudit_Click
                        // does nothing without rows.
                        if (this.dgvBuyList.RowCount == 0)
                        {
                            this.btnAudit.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货商品删除失败!", exception, true);
            }
        }

        /// <summary>
        /// Audits the whole receipt. It checks that an inspector and a re-checker are chosen and
        /// asks for confirmation. For each line it computes a new weighted average cost and
        /// collects batch models. It then calls the service's Audit, writes cost-change log entries
        /// and starts purchase follow-up work.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Each combo box must hold something other than blank or its placeholder text
                // after trailing whitespace is trimmed. Otherwise a message box is shown and
                // nothing is audited.
                if (((this.cbInspector.Text.TrimEnd(new char[0]) != "") && (this.cbInspector.Text.TrimEnd(new char[0]) != "请选择")) && ((this.cbRePsn.Text.TrimEnd(new char[0]) != "") && (this.cbRePsn.Text.TrimEnd(new char[0]) != "请选择")))
                {
                    if (this.dgvBuyList.RowCount > 0)
                    {
                        if (CommonUtil.ShowQuestion("收货单审核后不能修改，是否继续？"))
                        {
                            // The visibility of the purchase order decides two later steps: the
                            // batch-number prefix for each line and Model.IsVisible.
                            bool pur_Order_Visible = new PurchaseService().GetPurMainListIsVisible(this.txtOrdNo.Text);
                            // The header is read from the form before btnAddBuyMain_Click runs
                            // further down. CreatPurchase and the monitoring-code file therefore
                            // use the values the form held at audit time.
                            JXC_Trd_BuyMain mainModelFromFrm = this.GetMainModelFromFrm();
                            List<JXC_Trd_BuyList> source = this.dgvBuyList.DataSource as List<JXC_Trd_BuyList>;
                            List<JXC_Good_Batch> batches = new List<JXC_Good_Batch>();
                            List<JXC_Good_BaseInfo> goods = new List<JXC_Good_BaseInfo>();
                            List<JXC_S_LogHidden> logs = new List<JXC_S_LogHidden>();
                            foreach (JXC_Trd_BuyList list3 in source)
                            {
                                JXC_Good_BaseInfo goodModelByGoodCode = this.buyInService.GetGoodModelByGoodCode(list3.GoodCode);
                                // Retail-unit lines update the retail cost and retail stock, and
                                // other lines update the ordinary cost and stock. The two formulas
                                // are otherwise the same.
                                if (list3.IsRetailUnit)
                                {
                                    this.costOld = goodModelByGoodCode.RetailCost;
                                    if (goodModelByGoodCode.RetailCost != 0M)
                                    {
                                        // Weighted average of stock on hand and the incoming line.
                                        // Example: RetailCost 10 with RetailStkQty 20, plus Price
                                        // 13 with Quantity 10, gives (200 + 130) / 30 = 11. If
                                        // stock plus quantity is zero, the decimal division throws
                                        // and the outer catch logs it before anything is audited.
                                        this.costNew = ((goodModelByGoodCode.RetailCost * ((decimal)goodModelByGoodCode.RetailStkQty)) + (list3.Price * ((decimal)list3.Quantity))) / ((decimal)(goodModelByGoodCode.RetailStkQty + list3.Quantity));
                                    }
                                    else
                                    {
                                        // A zero stored retail cost is replaced by
                                        // NewRetailPurcPrice as the value of the existing stock.
                                        this.costNew = ((goodModelByGoodCode.NewRetailPurcPrice * ((decimal)goodModelByGoodCode.RetailStkQty)) + (list3.Price * ((decimal)list3.Quantity))) / ((decimal)(goodModelByGoodCode.RetailStkQty + list3.Quantity));
                                    }
                                    // Only goods whose cost really changes get an updated good
                                    // model and a hidden log entry that records the old and new
                                    // cost.
                                    if (this.costNew != this.costOld)
                                    {
                                        goods.Add(this.GetGoodModel(goodModelByGoodCode.GoodCode, this.costNew, list3.IsRetailUnit));
                                        logs.Add(this.AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "拆零成本价", goodModelByGoodCode.GoodCode, this.costOld, this.costNew));
                                    }
                                }
                                else
                                {
                                    this.costOld = goodModelByGoodCode.Cost;
                                    if (goodModelByGoodCode.Cost != 0M)
                                    {
                                        // Example: Cost 8 with StkQty 0 and an incoming Price 9
                                        // with Quantity 5 gives (0 + 45) / 5 = 9.
                                        this.costNew = ((goodModelByGoodCode.Cost * ((decimal)goodModelByGoodCode.StkQty)) + (list3.Price * ((decimal)list3.Quantity))) / ((decimal)(goodModelByGoodCode.StkQty + list3.Quantity));
                                    }
                                    else
                                    {
                                        this.costNew = ((goodModelByGoodCode.NewPurcPrice * ((decimal)goodModelByGoodCode.StkQty)) + (list3.Price * ((decimal)list3.Quantity))) / ((decimal)(goodModelByGoodCode.StkQty + list3.Quantity));
                                    }
                                    if (this.costNew != this.costOld)
                                    {
                                        goods.Add(this.GetGoodModel(goodModelByGoodCode.GoodCode, this.costNew, list3.IsRetailUnit));
                                        logs.Add(this.AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "成本价", goodModelByGoodCode.GoodCode, this.costOld, this.costNew));
                                    }
                                }
                                // When the purchase order is visible, the line's batch number gets
                                // the "YQ#" prefix after trailing whitespace is trimmed. This
                                // happens before the batch model is built from it.
                                if (pur_Order_Visible)
                                {
                                    list3.BatchNo = "YQ#" + list3.BatchNo.TrimEnd(new char[0]);
                                }
                                // Batch models for the audit are built with code 3, while deletion
                                // uses code 6.
                                batches.Add(this.GetBatchModel(list3, 3));
                            }
                            this.Model.IsVisible = pur_Order_Visible;
                            // An order id comes from the loaded ccsList. If none is loaded,
                            // isCCSList derives one from the lines, and the result is stored in
                            // the field for later calls. With neither, Audit runs without an order
                            // id.
                            if (this.ccsList != null)
                            {
                                this.buyInService.Audit(this.Model, batches, goods, this.ccsList[0].Order_Id);
                            }
                            else
                            {
                                this.ccsList = this.buyInService.isCCSList(source);
                                if (this.ccsList != null)
                                {
                                    this.buyInService.Audit(this.Model, batches, goods, this.ccsList[0].Order_Id);
                                }
                                else
                                {
                                    this.buyInService.Audit(this.Model, batches, goods);
                                }
                            }
                            // Cost-change logs are written only after Audit returns, so a failed
                            // audit records no cost changes.
                            if (logs.Count > 0)
                            {
                                this.buyInService.AddLogHidden(logs);
                            }
                            this.btnAddBuyMain_Click(null, null);
                            this.CreatPurchase(mainModelFromFrm, source);
                            if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                            {
                                this.trdService.BuildMonCodeFile(mainModelFromFrm.InStkNo);
                            }
                        }
                    }
                    // Focus and the enabled state of the download button and the detail group are
                    // reset whenever both people are chosen. This also happens when the user
                    // declines or the grid is empty.
                    CommonUtil.SetControlFocus(this.txtInStkNo);
                    this.btnDownLoad.Enabled = true;
                    this.gbDetail.Enabled = true;
                }
                else
                {
                    MessageBox.Show("请先选择验收人和复核人!!", "系统提示");
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "审核收货单失败!", exception, true);
            }
        }

        /// <summary>
        /// Writes the monitoring-code report file for the current Model when the global
        /// monitoring-code setting is on. It then flags the receipt as having a built file.
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_BuyMain model = this.Model;
                    MainMonCodeInfo main = this.ConvertToMainMonModel(model);
                    List<MonCodeInfo> codes = this.ConvToMonCodeInfo(model);
                    // A file is produced only when the header conversion succeeds and at least one
                    // non-blank code exists. ConvertToMainMonModel returns null for a supplier
                    // without a corporate monitoring code, and in that case nothing happens and no
                    // message is shown.
                    if (((codes != null) && (codes.Count > 0)) && (main != null))
                    {
                        if (this.trdService.BuildMonCodeFile(main, codes))
                        {
                            // Only a successful build marks IsBuildMCDFile as true. The receipt
                            // number is quote-escaped because it is placed inside the literal of
                            // the WHERE text.
                            this.commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", EscapeSqlLiteral(model.InStkNo)));
                        }
                        else
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", exception, true);
            }
        }

        /// <summary>
        /// Builds the report header from the receipt. CorpOrderID comes from the goods-arrival
        /// time, and ActDate comes from the service's current time. It returns null unless the
        /// supplier record exists and has a non-empty CorpMonCode, which becomes FromCorpID.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_BuyMain model)
        {
            MainMonCodeInfo codeInfo = new MainMonCodeInfo {
                EventID = "StockIn",
                Name = "102",
                CorpOrderID = DataTypeConvert.datetime_to_timestring(model.GoodArrTime)
            };
            // A non-empty global Actor takes precedence over the receipt maker's name.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                codeInfo.Actor = Global.GetInstance().Actor;
            }
            else
            {
                codeInfo.Actor = model.MakerName;
            }
            codeInfo.ActDate = DataTypeConvert.datetime_to_string(this.commonService.GetNow());
            JXC_B_Seller sellerModel = this.trdService.GetCorpModel(model.SupplierID);
            if ((sellerModel != null) && !string.IsNullOrEmpty(sellerModel.CorpMonCode))
            {
                codeInfo.FromCorpID = sellerModel.CorpMonCode;
                return codeInfo;
            }
            return null;
        }

        /// <summary>
        /// Loads the monitoring codes stored under this receipt number (TrdNo equal to InStkNo) and
        /// maps each non-blank code to a MonCodeInfo with an empty upper order id. It returns null
        /// when nothing is stored. It returns an empty list when every stored code is blank, and
        /// the caller rejects both cases.
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_BuyMain model)
        {
            string sqlWhere = string.Format(" {0}='{1}' ", "TrdNo", EscapeSqlLiteral(model.InStkNo));
            List<JXC_Trd_MonCode> lstTrdMonCode = this.trdService.GetMonCodeList(sqlWhere, "");
            if ((lstTrdMonCode != null) && (lstTrdMonCode.Count > 0))
            {
                List<MonCodeInfo> list2 = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode code in lstTrdMonCode)
                {
                    if (!string.IsNullOrEmpty(code.MonCode))
                    {
                        list2.Add(new MonCodeInfo { Code = code.MonCode, UpperCorpOrderID = "" });
                    }
                }
                return list2;
            }
            return null;
        }

        /// <summary>
        /// Clears the form through ResetFrm and then puts focus back at the start of entry.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                this.ResetFrm();
                // When monitoring-code entry is read-only, entry starts at the good code.
                // Otherwise it starts in the monitoring-code box.
                if (this.txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "重置失败!", exception, true);
            }
        }

        /// <summary>
        /// Attaches an inspection-report image to the focused line. The chosen file is copied into
        /// an ImgFiles folder under the startup path, and an image record keyed by the line ID and
        /// a fixed type is added.
        /// </summary>
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyList list = new JXC_Trd_BuyList();
                List<JXC_Trd_BuyList> source = (List<JXC_Trd_BuyList>)this.dgvBuyList.DataSource;
                list = (JXC_Trd_BuyList)this.dgvBuyList.GetFocusedRow();
                if (list == null)
                {
                    CommonUtil.ShowWarning("请选择与检验报告书相关的批次药品！");
                }
                else
                {
                    JXC_Trd_BuyList list2 = list;
                    string iD = list2.ID;
                    string pCYPJYBGS = "PCYPJYBGS";
                    OpenFileDialog dialog = new OpenFileDialog {
                        Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*"
                    };
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = dialog.FileName;
                        string str5 = dialog.SafeFileName;
                        string extension = Path.GetExtension(fileName);
                        string str7 = Application.StartupPath + @"\ImgFiles";
                        if (!Directory.Exists(str7))
                        {
                            Directory.CreateDirectory(str7);
                        }
                        // The stored name is the line ID, the type and the original extension. For
                        // example, ID "A1" with "scan.jpg" gives "A1_PCYPJYBGS.jpg", so each line
                        // keeps one file for this type per extension.
                        string str8 = iD + "_" + pCYPJYBGS + extension;
                        string path = Application.StartupPath + @"\ImgFiles\" + str8;
                        int count = this.buyInService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlLiteral(iD), pCYPJYBGS));
                        // The file on disk and the database record are handled as a pair. If both
                        // exist, the user is asked to replace them. If only one exists, the user
                        // is asked whether to clear the leftover part. Declining any question
                        // returns without a change.
                        if ((File.Exists(path) && (count > 0)) && !CommonUtil.ShowQuestion("该批次药品检验报告书已存在，是否以新的报告书替换之前的报告书？"))
                        {
                            return;
                        }
                        // Every path that reaches File.Copy has either removed an existing
                        // destination file or never had one. File.Copy without overwrite therefore
                        // does not fail on the destination name.
                        if (File.Exists(path) || (count > 0))
                        {
                            if (File.Exists(path) && (count > 0))
                            {
                                File.Delete(path);
                                this.buyInService.Delete(iD, pCYPJYBGS);
                            }
                            else if (File.Exists(path))
                            {
                                if (!CommonUtil.ShowQuestion("该批次药品检验报告书由于人为原因或者突发情况造成文件信息丢失，是否清除原报告书信息？"))
                                {
                                    return;
                                }
                                File.Delete(path);
                            }
                            else if (count > 0)
                            {
                                if (!CommonUtil.ShowQuestion("该批次药品检验报告书由于人为原因或者突发情况造成文件信息丢失，是否清除原报告书信息？"))
                                {
                                    return;
                                }
                                this.buyInService.Delete(iD, pCYPJYBGS);
                            }
                        }
                        File.Copy(fileName, path);
                        JXC_S_ImgFiles model = new JXC_S_ImgFiles {
                            OrdID = iD,
                            Type = pCYPJYBGS,
                            FileName = str8
                        };
                        // The record stores only the file name, not the full path.
                        // btnShowImg_Click rebuilds the path from ImgFiles under the startup path.
                        this.buyInService.AddImgFile(model);
                        CommonUtil.ShowInformation("批次药品检验报告书上传成功！");
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "上传文件失败！", exception, true);
            }
        }

        /// <summary>
        /// Opens the stored inspection report for the focused line with the program associated with
        /// its file type. It warns when no line is focused or no record exists.
        /// </summary>
        private void btnShowImg_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyList list = new JXC_Trd_BuyList();
                List<JXC_Trd_BuyList> source = (List<JXC_Trd_BuyList>)this.dgvBuyList.DataSource;
                list = (JXC_Trd_BuyList)this.dgvBuyList.GetFocusedRow();
                if (list == null)
                {
                    CommonUtil.ShowWarning("请选择与检验报告书相关的批次药品！");
                }
                else
                {
                    JXC_Trd_BuyList list2 = list;
                    int count = this.buyInService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlLiteral(list2.ID), "PCYPJYBGS"));
                    if (count <= 0)
                    {
                        CommonUtil.ShowWarning("没有该批次药品的检验报告书！");
                    }
                    else
                    {
                        // When more than one record matches the line and type, the first one
                        // returned is opened.
                        JXC_S_ImgFiles files = this.buyInService.GetList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSqlLiteral(list2.ID), "PCYPJYBGS"), "")[0];
                        string fileName = Application.StartupPath + @"\ImgFiles\" + files.FileName;
                        ProcessStartInfo startInfo = new ProcessStartInfo {
                            WorkingDirectory = Application.StartupPath + @"\ImgFiles\",
                            FileName = fileName
                        };
                        // Failure to launch is caught here as a Win32Exception and logged under a
                        // separate module name. Other errors reach the outer handler.
                        try
                        {
                            Process.Start(startInfo);
                        }
                        catch (Win32Exception exception)
                        {
                            ErrorHandler.LogError("JXC.Frm.GSPManage", "文件打开失败！", exception, true);
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "验收报告加载失败！", exception2, true);
            }
        }

        /// <summary>
        /// Opens the column-setup dialog for the line grid. Settings are saved under "UcBuyInEdit_"
        /// plus the grid name. On OK the columns are reapplied and the lookup editors are bound
        /// again, because changing the columns can drop their editors.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol col = new frmSetDgvCol(this.dgvBuyList, true) {
                    OuterDgvName = "UcBuyInEdit_" + this.dgvBuyList.Name
                };
                if (col.ShowDialog() == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(this.dgvBuyList, col.OuterDgvName, StyleSet.dgvWidth_Emb);
                    this.BandingLookUpEdit();
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "购进录入设置列出错!", exception, true);
            }
        }

        /// <summary>
        /// Makes Enter move to the next control in the parent's tab order. Disabled controls are
        /// skipped by calling the method again with that control as the sender. A few targets get
        /// their own routing.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                Control control2 = control.Parent.GetNextControl(control, true);
                if (control2 != null)
                {
                    if (!control2.Enabled)
                    {
                        this.control_KeyDown(control2, e);
                    }
                    else if (control2 is GoodSelectControl)
                    {
                        this.goodSelectControl1.txtGoodCode.Select();
                        if (!this.goodSelectControl1.btnSelectGood.Enabled)
                        {
                            if (string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()))
                            {
                                this.txtBatchNo.Select();
                            }
                            else
                            {
                                CommonUtil.SetControlFocus(this.txtPrice);
                            }
                        }
                    }
                    else if (control2.Name.Equals("txtOrdNo") && Global.GetInstance().IsQuickSave)
                    {
                        this.control_KeyDown(this.txtRemark, e);
                    }
                    else if (control2.Name.Equals("cbPackCase"))
                    {
                        this.btnSaveGood.Select();
                    }
                    else
                    {
                        // Validation markers are cleared before ordinary focus moves.
                        this.error.Clear();
                        CommonUtil.SetControlFocus(control2);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the supplier through the seller query dialog. Once the grid has lines the supplier
        /// is locked, because the lines were entered under it.
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvBuyList.RowCount > 0)
                {
                    CommonUtil.ShowWarning("收货单已添加商品，不能更改供应商");
                }
                else
                {
                    frmQuerySeller seller = new frmQuerySeller();
                    if (seller.ShowDialog() == DialogResult.OK)
                    {
                        // The supplier ID is kept in the Tag, and the Tag is what GetRxType is
                        // queried with to refresh rxTypeList.
                        this.txtSupplier.Tag = seller.Model.ID;
                        this.txtSupplier.Text = seller.Model.SupplierName;
                        this.DisPlayHisPrc(true);
                        if (this.txtSupplier.Tag != null)
                        {
                            this.rxTypeList = this.trdService.GetRxType(this.txtSupplier.Tag.ToString());
                        }
                        // The next focus is the arrival date when it is enabled, otherwise the
                        // save-header button with quick save on, otherwise the order number.
                        if (this.dateGoodArrTime.Enabled)
                        {
                            CommonUtil.SetControlFocus(this.dateGoodArrTime);
                        }
                        else if (Global.GetInstance().IsQuickSave)
                        {
                            CommonUtil.SetControlFocus(this.btnSaveBuyMain);
                        }
                        else
                        {
                            CommonUtil.SetControlFocus(this.txtOrdNo);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", exception, true);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. For example,
        /// "O'Neil" becomes "O''Neil". Null passes through as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the first row in the monitoring-code grid whose code matches exactly, using an
        /// ordinal, case-sensitive Equals. It returns null when the grid's source is not a list of
        /// codes, is empty, or has no match.
        /// </summary>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            List<JXC_Trd_MonCode> source = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if ((source != null) && (source.Count > 0))
            {
                foreach (JXC_Trd_MonCode code in source)
                {
                    if (code.MonCode.Equals(strMonCode))
                    {
                        return code;
                    }
                }
            }
            return null;
        }
    }
}
