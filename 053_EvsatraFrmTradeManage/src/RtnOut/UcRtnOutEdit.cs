/*
 * Edits one return-out document in a WinForms control, with a header record and a grid of goods
 * lines. The header must be saved first. Each goods line is then saved on its own and appended to
 * the grid, along with an optional supervision code. Auditing walks all grid lines and recomputes
 * weighted-average cost per good. It sends changed costs, batch records and hidden-price logs to
 * JXC_Trd_RtnOutService, then resets the form to a new document. Model, Flag and the grid's bound
 * list are the state shared between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.CCSystem;
using Evsatra.Frm.TradeManage;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    /// <summary>
    /// 退货单信息
    /// </summary>
    public partial class UcRtnOutEdit : UserControl
    {
        /// <summary>
        /// Sort field and direction for the line query; BindGoodList reads sort[0] and sort[1], so
        /// it must hold at least two entries before that call.
        /// </summary>
        String[] sort;


        /// <summary>
        /// 退货单是否新增  0为新增  1为修改
        /// </summary>
        public int Flag
        {
            get;
            set;
        }

        /// <summary>
        /// 退货单信息
        /// </summary>
        public JXC_Trd_RtnOutMain Model
        {
            get;
            set;
        }

        /// <summary>
        /// 退货单服务
        /// </summary>
        private JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();

        /// <summary>
        /// 采购单服务
        /// </summary>
        private TradeService trdService = new TradeService();

        /// <summary>
        /// 公用服务
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// 下拉框绑定服务
        /// </summary>
        private ComboBoxItemService comboBoxItemService = new ComboBoxItemService();


        /// <summary>
        /// 监管码商品集合
        /// </summary>
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();

        /// <summary>
        /// 商品集合
        /// </summary>
        private List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();

        private int retailStkQtk = 0;

        private int stkQty = 0;

        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        /// <summary>
        /// Copied into the supervision-code record built when a goods line is saved.
        /// </summary>
        private string monCodeDrgFlag = "";

        private CommonHandle commonHandle = new CommonHandle();

        /// <summary>
        /// 权限集合
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// 新成本价
        /// </summary>
        private decimal costNew = default(decimal);

        /// <summary>
        /// 原成本价
        /// </summary>
        private decimal costOld = default(decimal);


        /// <summary>
        /// 是否删除
        /// </summary>
        public Boolean IsDel
        {
            get;
            set;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public UcRtnOutEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcRtnEdit_Load(object sender, EventArgs e)
        {
            txtSupplier.Select();
        }

        /// <summary>
        /// 绑定商品集表
        /// </summary>
        public void BindGoodList()
        {
            try
            {
                List<JXC_Trd_RtnOutList> list = new List<JXC_Trd_RtnOutList>();
                if (!String.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    // Single quotes are doubled because the number is placed straight into the SQL
                    // condition text.
                    String condition = String.Format(" RtnNo ='{0}' ", txtRtnNo.Text.Trim().Replace("'", "''"));
                    list = rtnService.GetRtnOutList(condition, sort[0] + " " + sort[1]);
                }
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }

        }

        /// <summary>
        /// 监管码删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_MonCode model = ucMonCode1.Model;
                // Acts only on a selected code that belongs to a saved line (TrdID not empty), and
                // only after the user confirms.
                if (model != null && !String.IsNullOrEmpty(model.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:"+model.MonCode+"?"))
                    {
                        DeleteMonCode(model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }

        /// <summary>
        /// 设定列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol f = new frmSetDgvCol(dgvRtnList, true);
                // The control's name is prefixed so that this grid's column layout is stored apart
                // from other grids with the same name.
                f.OuterDgvName = "UcRtnOutEdit_" + dgvRtnList.Name;
                DialogResult result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(dgvRtnList, f.OuterDgvName, StyleSet.dgvWidth_Emb);
                    // Lookup editors are bound again because the column refresh can replace the
                    // grid's columns.
                    BandingLookUpEdit();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 退货单新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // A null Model and Flag 0 put the form in new-document mode before LoadEdit
                // rebuilds it.
                Model = null;
                Flag = 0;
                // The audit button is only made visible here, never hidden, so it stays in
                // whatever state it had when the permission is missing.
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Visible = true;
                }
                btnSupplier.Enabled = true;
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单新增失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存主信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean result = SaveMain();
                if (result)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    // Goods entry is enabled only after the header saves successfully, since lines
                    // need a stored document number.
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    // The supervision-code box is writable only when the global setting uses
                    // codes; focus then goes to whichever box starts the next line.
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
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存商品明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnOutList itemModel = new JXC_Trd_RtnOutList();
                // The focused row is read only when the grid list has rows; with an empty list
                // itemModel stays as a fresh object.
                List<JXC_Trd_RtnOutList> list = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
                if (list.Count > 0)
                {
                    itemModel = list[dgvRtnList.FocusedRowHandle];
                }
                // A line cannot be stored before its header exists, so the user is sent back to
                // save the document first.
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存退货单");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }
                if (ValidateList())
                {
                    JXC_Trd_RtnOutMain main = null;
                    JXC_Trd_RtnOutList itemTemp = null;
                    // Both branches build the header and line from the form the same way, so edit
                    // and add take the same path.
                    if (itemModel != null)
                    {
                        //改
                        int rowhash = dgvRtnList.FocusedRowHandle;
                        main = GetMainModelFromFrm();
                        itemTemp = GetListModelFromFrm();

                    }
                    else
                    {
                        //新增
                        main = GetMainModelFromFrm();
                        itemTemp = GetListModelFromFrm();
                    }
                    Model = main;
                    List<JXC_Trd_RtnOutList> lstRtn = new List<JXC_Trd_RtnOutList>();
                    
                    lstRtn.Add(itemTemp);
                    // The due amount grows by each saved line. For example, DueAmt 100 plus a line
                    // of 2 × 15 gives 130, and the amount still to be paid is reset to that total.
                    main.DueAmt += itemTemp.Quantity * itemTemp.Price;
                    main.WaitPayAmt = main.DueAmt;
                    //绑定监管码商品
                    JXC_Trd_MonCode monCode = new JXC_Trd_MonCode();
                    // The code record is filled only when a code was typed; otherwise an empty
                    // record is still passed to the service.
                    if (!String.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        monCode.TrdNo = main.RtnNo;
                        monCode.TrdID = itemTemp.ID;
                        monCode.MonCode = txtMonCode.Text.Trim();
                        monCode.Quantity = itemTemp.Quantity;
                        monCode.MonCodeDrgFlag = monCodeDrgFlag;
                        monCode.GoodCode = itemTemp.GoodCode;
                        main.IsMonCode = true;
                    }
                    // For an already-audited header the stock quantity is checked first. The line
                    // is then saved together with a batch and a stock-adjust record, both built
                    // with type 4.
                    if (main.ChkState)
                    {
                        //审核保存
                        if (!ValidateGoodQuanty(lstRtn))
                        {
                            return;
                        }
                        JXC_Good_Batch batch = GetBatchModel(itemTemp, 4);
                        JXC_Trd_StkAdjust adjustTemp = GetAdjustModel(itemTemp,4);
                        rtnService.AdjAddRtnOutModel(main, itemTemp, batch, adjustTemp, monCode);

                    }
                    else
                    {
                        rtnService.AddRtnOutModel(main, itemTemp, monCode);

                    }
                    txtDueAmt.Text = main.DueAmt.ToString();
                    List<JXC_Trd_RtnOutList> lstRtnTemp = gridControl1.DataSource as List<JXC_Trd_RtnOutList>;
                    // The new line is appended to the list the grid already shows. Clearing
                    // DataSource before setting it again forces the grid to redraw the changed
                    // list.
                    lstRtnTemp.Add(itemTemp);
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = lstRtnTemp;
                    // The code panel is rebound only when this line carried a code.
                    if (!String.IsNullOrEmpty(monCode.MonCode))
                    {
                        ucMonCode1.strTrdNo = main.RtnNo;
                        ucMonCode1.BindMonCode();
                    }
                    ResetFrm();
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单添加商品失败!", ex, true);
            }
        }

        /// <summary>
        /// 绑定GridControl
        /// </summary>
        private void SetProperties<T>(T t)
        {
            dgvRtnList.AddNewRow();
            Type type = t.GetType();
            PropertyInfo[] propertys = type.GetProperties();
            String propName = string.Empty;
            String propValue = string.Empty;
            foreach (PropertyInfo p in propertys)
            {
                propName = p.Name;
                if (p.GetValue(t, null) != null)
                {
                    propValue = p.GetValue(t, null).ToString();
                }

                foreach (GridColumn c in dgvRtnList.Columns)
                {
                    if (c.Name == "col" + propName)
                    {
                        dgvRtnList.SetRowCellValue(dgvRtnList.RowCount, c, propValue);
                    }
                }
            }
            // Posting the editor and updating the row commits the typed values to the data source
            // before the data is refreshed.
            dgvRtnList.PostEditor();  //执行焦点转移
            dgvRtnList.UpdateCurrentRow(); //强制保存当前行
            dgvRtnList.RefreshData();  //未刷新及时刷新内存记录

        }

        /// <summary>
        /// 退货单审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Auditing needs at least one line; whether it runs, is cancelled or fails, focus
                // returns to the document-number box.
                if (dgvRtnList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion("退货单审核后不能修改，是否继续？"))
                    {
                        JXC_Trd_RtnOutMain main = GetMainModelFromFrm();
                        List<JXC_Trd_RtnOutList> listitem = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
                        List<JXC_Good_BaseInfo> lstGood = new List<JXC_Good_BaseInfo>();
                        List<JXC_S_LogHidden> lstLogH = new List<JXC_S_LogHidden>();
                        // Stock is validated for all lines before any cost is computed, so a
                        // failure stops the audit with nothing written.
                        if (!ValidateGoodQuanty(listitem))
                        {
                            return;
                        }
                        List<JXC_Good_Batch> lstB = new List<JXC_Good_Batch>();
                        // Each good is fetched once and cached, so later lines of the same good
                        // start from the cost already updated by earlier lines.
                        Dictionary<string, JXC_Good_BaseInfo> goodMap = new Dictionary<string, JXC_Good_BaseInfo>();
                        // Keyed by good code plus unit flag, this holds the quantity already
                        // returned earlier in this audit, which is taken off stock for later
                        // lines.
                        Dictionary<string, decimal> rtnQtyMap = new Dictionary<string, decimal>();
                        foreach (JXC_Trd_RtnOutList item in listitem)
                        {
                            JXC_Good_BaseInfo gm;
                            if (!goodMap.TryGetValue(item.GoodCode, out gm))
                            {
                                gm = rtnService.GetGoodModelByGoodCode(item.GoodCode);
                                goodMap[item.GoodCode] = gm;
                            }
                            // Whole and retail units are kept under separate keys because they
                            // draw on separate stock counts, RetailStkQty and StkQty.
                            string qtyKey = item.GoodCode + "|" + item.IsRetailUnit;
                            decimal doneQty;
                            rtnQtyMap.TryGetValue(qtyKey, out doneQty);
                            decimal stk = (item.IsRetailUnit ? gm.RetailStkQty : gm.StkQty) - doneQty;
                            if (item.IsRetailUnit)
                            {
                                costOld = gm.RetailCost;
                                if (gm.RetailCost != 0)
                                {
                                    // The new average removes the returned value from stock value:
                                    // (cost × stock − price × qty) / (stock − qty). For example,
                                    // cost 10, stock 5, price 12, qty 2 gives (50 − 24) / 3 ≈
                                    // 8.67. When the return empties the stock, the cost is set to
                                    // 0.
                                    if ((stk - item.Quantity) == 0)
                                        costNew = 0;   //当退货数量等于有效库存数量时，库存成本均价为0
                                    else
                                        costNew = (gm.RetailCost * stk - item.Price * item.Quantity) / (stk - item.Quantity);
                                }
                                else
                                {
                                    // With no retail cost yet, the latest retail purchase price is
                                    // used as the starting average.
                                    if ((stk - item.Quantity) == 0)
                                        costNew = 0;
                                    else
                                        costNew = (gm.NewRetailPurcPrice * stk - item.Price * item.Quantity) / (stk - item.Quantity);
                                }
                                // Only an actual change is sent to the service and written to the
                                // hidden-price log.
                                if (costNew != costOld)
                                {
                                    lstGood.Add(GetGoodModel(gm.GoodCode, costNew, item.IsRetailUnit));
                                    lstLogH.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "拆零成本价", gm.GoodCode, costOld, costNew));
                                }
                                // Writing back to the cached good makes the next line of this good
                                // use the new average.
                                gm.RetailCost = costNew;
                            }
                            else
                            {
                                costOld = gm.Cost;
                                if (gm.Cost != 0)
                                {
                                    if ((stk - item.Quantity) == 0)
                                        costNew = 0;   //当退货数量等于有效库存数量时，库存成本均价为0

                                    else
                                        costNew = (gm.Cost * stk - item.Price * item.Quantity) / (stk - item.Quantity);
                                }
                                else
                                {
                                    // With no cost yet, the latest purchase price is used as the
                                    // starting average, and the cost is set to 0 when the return
                                    // empties the stock.
                                    if ((stk - item.Quantity) == 0)
                                        costNew = 0;   //当退货数量等于有效库存数量时，库存成本均价为0
                                    else
                                        costNew = (gm.NewPurcPrice * stk - item.Price * item.Quantity) / (stk - item.Quantity);
                                }
                                if (costNew != costOld)
                                {
                                    lstGood.Add(GetGoodModel(gm.GoodCode, costNew, item.IsRetailUnit));
                                    lstLogH.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "成本价", gm.GoodCode, costOld, costNew));
                                }
                                gm.Cost = costNew;
                            }
                            // The running returned quantity is stored after the cost step so that
                            // this line does not reduce its own stock.
                            rtnQtyMap[qtyKey] = doneQty + item.Quantity;
                            // Each line yields a batch record of type 3, unlike the type 4 used
                            // when saving a line on an audited header.
                            lstB.Add(GetBatchModel(item, 3));
                        }
                        // The audit is sent with Model, the header stored by the last line save,
                        // not with the header just read from the form.
                        rtnService.Audit(Model, lstB, lstGood);
                        if (lstLogH.Count > 0)
                        {
                            rtnService.AddLogHidden(lstLogH);
                        }
                        // A supervision-code file is built only when real-time file generation and
                        // code use are both switched on.
                        if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                        {
                            trdService.BuildMonCodeFile(main.RtnNo);
                        }
                        // After a successful audit the form is reset to a new, empty document.
                        btnAddMain_Click(null, null);

                    }
                }
                CommonUtil.SetControlFocus(txtRtnNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 敞口成本价日志
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="operName"></param>
        /// <param name="priceType"></param>
        /// <param name="GoodCode"></param>
        /// <param name="Qprice"></param>
        /// <param name="Hprice"></param>
        private JXC_S_LogHidden AddLogHidden(int? operId, string operName, string priceType, string GoodCode, decimal Qprice, decimal Hprice)
        {
            JXC_S_LogHidden model = new JXC_S_LogHidden();
            model.ID = CommonUtil.CreateGUID();
            // A null operator ID becomes 0 through Convert.ToInt32.
            model.OperID = Convert.ToInt32(operId); ;
            model.OperName = operName;
            model.OperTime = DateTime.Now;
            model.OperType = "SPCHBJ";
            model.RecordID = CommonUtil.CreateGUID();
            model.Remark = String.Format("修改商品[{0}],原{1}:{2},修改后价格:{3}!", GoodCode, priceType, Qprice, Hprice);
            return model;

        }
        /// <summary>
        /// Builds a cost-only good record. Only Cost or RetailCost is set, and IsCanRetail carries
        /// the unit flag that tells which one is meant.
        /// </summary>
        public JXC_Good_BaseInfo GetGoodModel(string goodcode, decimal cost, Boolean isretail)
        {
            JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
            model.GoodCode = goodcode;
            if (!isretail)
            {
                model.Cost = cost;
            }
            else
            {
                model.RetailCost = cost;
            }
            model.IsCanRetail = isretail;
            return model;
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // After clearing the entry fields, focus goes to the supervision-code box when it
                // is writable and to the good-code box otherwise, matching the order used after a
                // header save.
                ResetFrm();
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单重置失败!", ex, true);
            }
        }
    }
}
