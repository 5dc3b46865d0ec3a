/*
 * Lets a user attach scanned codes to rows of a purchase goods list and keeps each row's scanned
 * quantity and amount in step with those codes. Load reads ListModels, ListMonCode and Quantity1,
 * so they must be set before the form is shown; InStkNo is copied onto every code added. A code
 * typed or scanned into txtMonCode is checked against ListMonCodeMain for duplicates, then a
 * configured slice of it is looked up in the code map through PurchaseService, and the goods found
 * must include the first grid row's good. btnConfirm_Click adds the code to flagged rows and
 * DeleteMonCode reverses that. On OK the code grid's list and the delivery quantity are handed
 * back through the properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.UcMonCode;


namespace Evsatra.Common.UserDataCrl.Purchase
{
    public partial class frmUseMonCode : frmEdit
    {
        /// <summary>
        /// Supplies the code map lookups, the goods query and the pack rate update used when a code
        /// is added.
        /// </summary>
        private PurchaseService service = new PurchaseService();

        #region Init
        /// <summary>
        /// 商品列表
        /// </summary>
        private List<JXC_Trd_BuyList> _listModels = new List<JXC_Trd_BuyList>();
        /// <summary>
        /// 监管码列表
        /// </summary>
        private List<JXC_Trd_MonCode> _listMonCode = new List<JXC_Trd_MonCode>();
        /// <summary>
        /// 监管码总列表
        /// </summary>
        private List<JXC_Trd_MonCode> _listMonCodeMain = new List<JXC_Trd_MonCode>();

        private JXC_B_MonCodeMap mapModel = new JXC_B_MonCodeMap();

        /// <summary>
        /// Holds the map key that txtMonCode_Leave tried last, which is the short, medium or long
        /// slice of the scanned code.
        /// </summary>
        private string monCodeDrgFlag = "";
        /// <summary>
        /// 送货数量
        /// </summary>
        private int _quantity = 0;
        /// <summary>
        /// 入库单号
        /// </summary>
        private String _inStkNo = string.Empty;

        #endregion

        #region Property

        /// <summary>
        /// 商品列表
        /// </summary>
        public List<JXC_Trd_BuyList> ListModels
        {
            get { return _listModels; }
            set { _listModels = value; }
        }
        /// <summary>
        /// 扫码后的监管码列表
        /// </summary>
        public List<JXC_Trd_MonCode> ListMonCode
        {
            get { return _listMonCode; }
            set { _listMonCode = value; }
        }

        /// <summary>
        /// 监管码总列表
        /// </summary>
        public List<JXC_Trd_MonCode> ListMonCodeMain
        {
            get { return _listMonCodeMain; }
            set { _listMonCodeMain = value; }
        }

        /// <summary>
        /// 送货数量
        /// </summary>
        public int Quantity1
        {
            // Delivery quantity: shown in txtQuantity on Load and read back from it on OK.
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        public String InStkNo
        {
            // Written into TrdNo of each code record created in btnConfirm_Click.
            get { return _inStkNo; }
            set { _inStkNo = value; }
        }

        #endregion


        #region Function

        public frmUseMonCode()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUseMonCode_Load(object sender, EventArgs e)
        {
            try
            {
                //设置窗体样式
                StyleSet.SetfrmEdit(this);
                // The Quantity column shows the scanned total per row, and the pink background
                // marks it as the column this form changes.
                StyleSet.SetDataGridView(dgvBuyInList);
                Quantity.DefaultCellStyle.BackColor = Color.Pink;
                txtQuantity.Value = Quantity1;
                // The goods grid is bound only when there is at least one row. Both duplicate and
                // same-good checks read row 0 of this list later.
                if (ListModels.Count > 0)
                {
                    dgvBuyInList.DataSource = ListModels;
                }
                // A null or empty code list leaves the code grid unbound, so btnOk_Click may hand
                // back null in ListMonCode.
                if(ListMonCode!=null && ListMonCode.Count > 0)
                {
                    ucMonCode1.dgvMonCode.DataSource = ListMonCode;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);
            }
            
        }

        /// <summary>
        /// 格式化数据显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBuyInList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                // GoodType is stored as a number and shown as the name returned by
                // Global.GetGoodTypeName; empty values are left as they are so Convert.ToInt32 is
                // not called on them.
                if (dgvBuyInList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {//显示商品类型
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        //转换为中文
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }

                }

                // Empty Quantity and Price cells are displayed as zero, which is also the value
                // the add and delete arithmetic starts from.
                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                {//显示数量
                    if (e.Value == null || e.Value.ToString() == "")
                    {//如果值为空，则转换为0
                        e.Value = 0;
                    }
                }
                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "Price")
                {//价格
                    if (e.Value == null || e.Value.ToString() == "")
                    {//如果值为空，则转换为0
                        e.Value = 0.0;
                    }
                }
                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "IsChecked")
                {//是否选择
                    if (e.Value == null || e.Value.ToString() == "")
                    {//如果值为空，则转换为0
                        e.Value = false;
                    }
                }
                // Only an explicit false shows 否; true and a null value both show 是.
                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    if (e.Value != null && (bool)e.Value == false)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
            }
            catch (Exception ex)
            {
                // Formatting errors are logged with the last flag false, unlike the load and
                // delete handlers that pass true.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "格式化显示数据失败！", ex, false);
            }
        }

        /// <summary>
        /// 监管码回车获取开始位置到2位截取设置数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the code box, which control_KeyDown causes when Enter is
            // pressed after a scan, so a scan followed by Enter triggers the lookup.
            if (!string.IsNullOrEmpty(txtMonCode.Text))
            {
                //检查监管码是否存在
                JXC_Trd_MonCode checkModel = CheckMonCode(txtMonCode.Text.Trim());
                if (checkModel != null)
                {
                    // Answering yes removes the earlier scan through DeleteMonCode, which also
                    // empties the box, and the method then goes on with that emptied text.
                    if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + checkModel.MonCode + "是否删除该监管码?"))
                    {
                        //获取总列表中相同监管码的数据
                        DeleteMonCode(checkModel);
                    }
                    else
                    {
                        //删除监管文本框内容
                        txtMonCode.Text = "";
                        txtMonCodeQty.Value = 0;
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                }

                //输入监管码的长度小于截取的起始位置
                if (txtMonCode.Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                {//不走关联
                    return;
                }

                //根据配置获取监管码前几位
                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);

                // The short slice is tried first. The medium (MonCodeLength) and long
                // (MonCodeLongLength) slices are each tried only when the previous lookup gave
                // null or an empty list and the trimmed code is long enough for that slice.
                List<JXC_B_MonCodeMap> lstMap = service.GetMonCodeMapModel(monCodeDrgFlag);

                if (((lstMap == null) || (lstMap != null && lstMap.Count == 0)) && (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                {
                    monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                    lstMap = service.GetMonCodeMapModel(monCodeDrgFlag);
                }

                if (((lstMap == null) || (lstMap != null && lstMap.Count == 0)) && (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                {
                    monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                    lstMap = service.GetMonCodeMapModel(monCodeDrgFlag); 
                }
                if (lstMap != null && lstMap.Count > 0)
                {
                    JXC_Good_BaseInfo stdModel = new JXC_Good_BaseInfo();
                    List<JXC_Good_BaseInfo> stdList = new List<JXC_Good_BaseInfo>();
                    string GoodStdCode = "";
                    // Builds the filter for GetGoodList. For map entries with standard codes A and
                    // B the loop gives " GoodStdCode = 'A' or GoodStdCode = 'B' or", and dropping
                    // the last three characters removes the trailing " or".
                    if (lstMap.Count == 1)
                    {
                        GoodStdCode = string.Format(" GoodStdCode = '{0}' ", EscapeSqlValue(lstMap[0].GoodStdCode));
                    }
                    else
                    {
                        foreach (JXC_B_MonCodeMap item in lstMap)
                        {
                            GoodStdCode += string.Format(" GoodStdCode = '{0}' or", EscapeSqlValue(item.GoodStdCode));
                        }

                        GoodStdCode = GoodStdCode.IndexOf("or") > 0 ? GoodStdCode.Substring(0, GoodStdCode.Length - 3) : "";
                    }
                    stdList = service.GetGoodList(GoodStdCode, "");


                    bool goodBool = false;
                    // Only the first row of the bound goods list is compared, so the scanned code
                    // must map to the same GoodCode as that row.
                    List<JXC_Trd_BuyList> buyInListMX = dgvBuyInList.DataSource as List<JXC_Trd_BuyList>;
                    foreach (JXC_Good_BaseInfo item in stdList)
                    {
                        if (buyInListMX != null && buyInListMX[0].GoodCode.Equals(item.GoodCode))
                        {
                            goodBool = true;
                            break;
                        }
                    }
                    if (!goodBool)
                    {
                        CommonUtil.ShowWarning("请对与选择商品同类的商品进行扫描！");
                        //删除监管文本框内容
                        txtMonCode.Text = "";
                        txtMonCodeQty.Value = 0;
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                    else
                    {
                        // The suggested scan quantity is taken from the PackRate of the first map
                        // entry, even when several entries matched.
                        txtMonCodeQty.Value = Convert.ToInt32(lstMap[0].PackRate);
                        if (CommonUtil.ShowQuestion(string.Format("当前扫码数量为{0},是否添加该商品？", txtMonCodeQty.Value)))
                        {
                            // Confirming reuses the button handler, which repeats the duplicate
                            // check, the slice lookups and the goods query before it adds the
                            // code.
                            btnConfirm_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 送货数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            try
            {
                int totalQuantity = 0;
                // Sums the quantities already recorded in the code grid. For example, codes of 10
                // and 20 give 30, so a delivery quantity of 25 is rejected.
                List<JXC_Trd_MonCode> lstMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                if (lstMonCode != null)
                {
                    foreach (JXC_Trd_MonCode item in lstMonCode)
                    {
                        totalQuantity = totalQuantity + item.Quantity;
                    }
                    if (totalQuantity > Convert.ToInt32(txtQuantity.Value))
                    {
                        CommonUtil.ShowWarning("送货数量小于已扫码数量！");
                        // Resetting to zero and refocusing keeps the user in this box until a
                        // delivery quantity at least as large as the scanned total is entered.
                        txtQuantity.Value = 0;
                        CommonUtil.SetControlFocus(txtQuantity);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "判断送货数量是否大于扫码数量错误！", ex, true);
            }
        }

        /// <summary>
        /// 添加监管码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
             // An empty box does nothing, so the call from txtMonCode_Leave after a deletion has
             // no effect.
             if (!string.IsNullOrEmpty(txtMonCode.Text))
            {
                //检查监管码是否存在
                JXC_Trd_MonCode checkModel = CheckMonCode(txtMonCode.Text.Trim());
                if (checkModel != null)
                {
                    if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + checkModel.MonCode + "是否删除该监管码?"))
                    {
                        // Same reversal as DeleteMonCode: the earlier scan's quantity, and price
                        // times that quantity, are taken off the row whose ID equals the code's
                        // TrdID.
                        for (int i = 0; i < dgvBuyInList.Rows.Count; i++)
                        {
                            if (dgvBuyInList.Rows[i].Cells["ID"].Value.ToString().Equals(checkModel.TrdID))
                            {
                                dgvBuyInList.Rows[i].Cells["Quantity"].Value =
                                Convert.ToInt32(dgvBuyInList.Rows[i].Cells["Quantity"].Value) - checkModel.Quantity;
                                dgvBuyInList.Rows[i].Cells["TotalAmt"].Value =
                                Convert.ToDecimal(dgvBuyInList.Rows[i].Cells["TotalAmt"].Value) - (Convert.ToDecimal(dgvBuyInList.Rows[i].Cells["Price"].Value) * checkModel.Quantity);
                            }
                        }
                        for (int i = 0; i < ucMonCode1.dgvMonCode.Rows.Count; i++)
                        {
                            if (ucMonCode1.dgvMonCode.Rows[i].Cells[0].Value.ToString().Equals(checkModel.MonCode))
                            {
                                ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                            }
                        }
                        for (int i = 0; i < ListMonCodeMain.Count; i++)
                        {
                            if (ListMonCodeMain[i].MonCode.Equals(checkModel.MonCode))
                            {
                                ListMonCodeMain.Remove(ListMonCodeMain[i]);
                            }
                        }
                        txtMonCode.Text = "";
                        txtMonCodeQty.Value = 0;
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                    else
                    {
                        txtMonCode.Text = "";
                        txtMonCodeQty.Value = 0;
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                }

                //输入监管码的长度小于截取的起始位置
                if (txtMonCode.Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                {
                    // Unlike the leave handler, which stays silent, the button marks the box with
                    // an error through the ErrorProvider; control_KeyDown clears it on the next
                    // Enter.
                    CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                    //删除监管文本框内容
                    txtMonCode.Text = "";
                    txtMonCodeQty.Value = 0;
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }

                // The same three-step slice lookup as in txtMonCode_Leave, kept in a local so the
                // matched slice can be stored as MonCodeDrgFlag on the new record.
                string monCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                //根据配置检查关联表中是否包含该监管码
                List<JXC_B_MonCodeMap> lstMap = service.GetMonCodeMapModel(monCode);
                
                if (((lstMap == null) || (lstMap != null && lstMap.Count == 0)) &&(txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                {
                    monCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                    lstMap = service.GetMonCodeMapModel(monCode);
                }

                if (((lstMap == null) || (lstMap != null && lstMap.Count == 0)) && (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                {
                    monCode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                    lstMap = service.GetMonCodeMapModel(monCode);
                }

                if (lstMap != null && lstMap.Count > 0)
                {
                    JXC_Good_BaseInfo stdModel = new JXC_Good_BaseInfo();
                    List<JXC_Good_BaseInfo> stdList = new List<JXC_Good_BaseInfo>();
                    string GoodStdCode = "";
                    if (lstMap.Count == 1)
                    {
                        GoodStdCode = string.Format(" GoodStdCode = '{0}' ", EscapeSqlValue(lstMap[0].GoodStdCode));
                    }
                    else
                    {
                        foreach (JXC_B_MonCodeMap item in lstMap)
                        {
                            GoodStdCode += string.Format(" GoodStdCode = '{0}' or", EscapeSqlValue(item.GoodStdCode));
                        }

                        GoodStdCode = GoodStdCode.IndexOf("or") > 0 ? GoodStdCode.Substring(0, GoodStdCode.Length - 3) : "";
                    }
                    stdList = service.GetGoodList(GoodStdCode, "");


                    bool goodBool = false;
                    List<JXC_Trd_BuyList> buyInListMX = dgvBuyInList.DataSource as List<JXC_Trd_BuyList>;
                    foreach (JXC_Good_BaseInfo item in stdList)
                    {
                        if (buyInListMX != null && buyInListMX[0].GoodCode.Equals(item.GoodCode))
                        {
                            goodBool = true;
                            break;
                        }
                    }
                    if (goodBool)
                    {
                        // Read before the loop because the box and the quantity are cleared after
                        // the first row is updated; reading them inside the loop would give any
                        // later flagged row an empty code and a zero quantity.
                        string scannedCode = txtMonCode.Text.Trim();
                        int scannedQty = Convert.ToInt32(txtMonCodeQty.Value);
                        for (int i = 0; i < dgvBuyInList.Rows.Count; i++)
                        {
                            // Rows are chosen by the value of their MonCode cell read as a bool,
                            // and each chosen row gets its own code record with the row ID as
                            // TrdID.
                            if ((bool)dgvBuyInList.Rows[i].Cells["MonCode"].Value)
                            {
                                JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();
                                monCodeModel.TrdNo = InStkNo;
                                monCodeModel.TrdID = dgvBuyInList.Rows[i].Cells["ID"].Value.ToString();
                                monCodeModel.MonCode = scannedCode;//监管码位数确认输入完整
                                monCodeModel.Quantity = scannedQty;
                                monCodeModel.MonCodeDrgFlag = monCode;
                                
                                int currentquantity = Convert.ToInt32(dgvBuyInList.Rows[i].Cells["Quantity"].Value )+monCodeModel.Quantity;
                                int quantity = Convert.ToInt32(txtQuantity.Value);
                                // Adding must not push the row above the delivery quantity. For
                                // example, a row at 40 with a scan of 20 against a delivery of 50
                                // gives 60, so a warning is shown and the loop stops with nothing
                                // added for this or any later row.
                                if (currentquantity > quantity)
                                {
                                    CommonUtil.ShowWarning("扫码数量超过送货数量，请修改送货数量！");
                                    break;
                                }
                                dgvBuyInList.Rows[i].Cells["Quantity"].Value =
                                Convert.ToInt32(dgvBuyInList.Rows[i].Cells["Quantity"].Value) + monCodeModel.Quantity;
                                // TotalAmt grows by Price times the scanned quantity; for example,
                                // a price of 2.5 and a scan of 20 adds 50.
                                dgvBuyInList.Rows[i].Cells["TotalAmt"].Value =
                                Convert.ToDecimal(dgvBuyInList.Rows[i].Cells["TotalAmt"].Value) + (Convert.ToDecimal(dgvBuyInList.Rows[i].Cells["Price"].Value) * monCodeModel.Quantity);

                                // New codes are inserted at the top of the code grid, so the
                                // latest scan is shown first.
                                ucMonCode1.dgvMonCode.AddRow<JXC_Trd_MonCode>(0, monCodeModel);
                                // The public setter can leave the master list null, so it is
                                // recreated before adding.
                                if (ListMonCodeMain == null)
                                {
                                    ListMonCodeMain = new List<JXC_Trd_MonCode>();
                                }
                                
                                ListMonCodeMain.Add(monCodeModel);//行码总集合
                                service.UpdateMonCodeMapPackRate(monCodeModel);//行码计算平均行码值

                                //删除监管文本框内容
                                txtMonCode.Text = "";
                                txtMonCodeQty.Value = 0;
                                CommonUtil.SetControlFocus(txtMonCode);
                            }
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("请对与选择商品同类的商品进行扫描！");
                        //删除监管文本框内容
                        txtMonCode.Text = "";
                        txtMonCodeQty.Value = 0;
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                }
                else
                {
                    // Reached when none of the slices that were tried matched a map entry.
                    CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                    //删除监管文本框内容
                    txtMonCode.Text = "";
                    txtMonCodeQty.Value = 0;
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The code grid's data source replaces ListMonCode; if it is not a List of
            // JXC_Trd_MonCode, the cast gives null.
            ListMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            Quantity1 = Convert.ToInt32(txtQuantity.Value);
            // Setting DialogResult closes the form when it is shown with ShowDialog and tells the
            // caller to read the properties back.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The question warns that the scans will not be kept, since ListMonCode and Quantity1
            // are updated only in btnOk_Click.
            bool result = CommonUtil.ShowQuestion("关闭该页，当前扫码信息将不会被保存,是否关闭？");
            if (result)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 控件回车处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;

                // Moves forward in tab order inside the sender's parent: code box, scan quantity,
                // delivery quantity, then the add button.
                Control nextControl = control.Parent.GetNextControl(control, true);
                if (nextControl != null)
                {
                    // A disabled next control is skipped by repeating the step with it as the
                    // sender, so focus lands on the next enabled control.
                    if (!nextControl.Enabled)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else
                    {
                        // Clears any error mark left by btnConfirm_Click as the user moves on.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }
        /// <summary>
        /// 判断重是否有重复监管码
        /// </summary>
        private JXC_Trd_MonCode CheckMonCode(String strMonCode)
        {

            // A linear search using an exact, case-sensitive match on MonCode that returns the
            // first match. A null or empty master list, or no match, gives null.
            List<JXC_Trd_MonCode> model = ListMonCodeMain;

            if (model != null && model.Count > 0)
            {
                foreach (JXC_Trd_MonCode item in model)
                {
                    if (item.MonCode.Equals(strMonCode))
                    {
                        return item;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// 删除监管码相同的数据
        /// </summary>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // Takes the code's quantity off the row with the same ID, and price times that
            // quantity off its amount. For example, a row at 30 with a total of 300 and a price of
            // 10 drops to 20 and 200 when a code of 10 is removed.
            for (int i = 0; i < dgvBuyInList.Rows.Count; i++)
            {
                if (dgvBuyInList.Rows[i].Cells["ID"].Value.ToString().Equals(monModel.TrdID))
                {
                    dgvBuyInList.Rows[i].Cells["Quantity"].Value =
                    Convert.ToInt32(dgvBuyInList.Rows[i].Cells["Quantity"].Value) - monModel.Quantity;
                    dgvBuyInList.Rows[i].Cells["TotalAmt"].Value =
                    Convert.ToDecimal(dgvBuyInList.Rows[i].Cells["TotalAmt"].Value) - (Convert.ToDecimal(dgvBuyInList.Rows[i].Cells["Price"].Value) * monModel.Quantity);
                }
            }
            for (int i = 0; i < ucMonCode1.dgvMonCode.Rows.Count; i++)
            {
                // The first cell of the code grid is matched against the code text to find the
                // rows to remove.
                if (ucMonCode1.dgvMonCode.Rows[i].Cells[0].Value.ToString().Equals(monModel.MonCode))
                {
                    ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                }
            }
            // Removing from the master list lets the same code pass CheckMonCode and be scanned
            // again.
            for (int i = 0; i < ListMonCodeMain.Count; i++)
            {
                if (ListMonCodeMain[i].MonCode.Equals(monModel.MonCode))
                {
                    ListMonCodeMain.Remove(ListMonCodeMain[i]);
                }
            }
            // Empties the inputs and returns focus to the code box, ready for the next scan.
            txtMonCode.Text = "";
            txtMonCodeQty.Value = 0;
            CommonUtil.SetControlFocus(txtMonCode);
            return;
        }

        /// <summary>
        /// 监管码删除
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                // Model is the record ucMonCode1 exposes when it raises Delete; a record without
                // TrdID is ignored.
                JXC_Trd_MonCode model = ucMonCode1.Model;
                if (model != null && !string.IsNullOrEmpty(model.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + model.MonCode + "?"))
                    {
                        //获取总列表中相同监管码的数据
                        DeleteMonCode(model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "删除监管码失败!", ex, true);
            }

        }

        /// <summary>
        /// 转义条件中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes so a value cannot end the quoted literal in the filter built
            // for GetGoodList; for example, a'b becomes a''b, and null becomes an empty string.
            return (value ?? "").Replace("'", "''");
        }

    }
}
