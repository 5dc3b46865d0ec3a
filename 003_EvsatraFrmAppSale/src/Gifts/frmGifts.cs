/*
 * Runs the gift dialog for one sale line: it finds the active promotion rule for the sold good,
 * loads the gift good, blocks it under a whole-good stop-sale warning, and computes how many gifts
 * remain from the ticket's sold and already-gifted totals. In batch mode it lists the gift's
 * in-stock batches, less stock already taken by ticket lines, and spreads the remaining quantity
 * over them. Otherwise the user types one quantity. Scanned supervision codes collect in giftMon.
 * On OK, getReturnSaleInfo splits each quantity into coded and uncoded SaleInfo entries, and the
 * codes are appended to the list passed in as ListMon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;
using Evsatra.Common.DocPrint;
using Evsatra.Frm.QRCode;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.AppSale.Gifts
{
    /// <summary>
    /// 赠品Form
    /// </summary>
    public class frmGifts : frmEdit
    {
        /// <summary>
        /// 返回的赠品信息集合
        /// </summary>
        public List<SaleInfo> returnSaleInfoList { get; set; }
        /// <summary>
        /// 返回的不需要选择批次的赠品信息
        /// </summary>
        public SaleInfo returnSaleInfo { get; set; }

        #region 变量

        /// <summary>
        /// Messages passed to ErrorHandler.LogError when InitNew or btnOK_Click throws; each
        /// failure also leaves the dialog result as Cancel.
        /// </summary>
        const string onLoadError = "初始化数据失败！";
        const string btnOkError = "保存失败！";

        /// <summary>
        /// The sale line the gift belongs to; its GoodCode, SaleNum, BatchNo, SalerID and MonCode
        /// are read throughout, so it must be set before InitNew runs.
        /// </summary>
        private SaleInfo saleInfo;//销售商品信息
        /// <summary>
        /// The other lines on the ticket, or null; scanned to total sold and already-gifted
        /// quantities and to deduct stock they use from each batch.
        /// </summary>
        private List<SaleInfo> saleList;//销售商品信息集合

        /// <summary>
        /// Replaced in InitNew by the gift good's record; its RetailRate converts whole units to
        /// split units in stock arithmetic.
        /// </summary>
        private JXC_Good_BaseInfo gifts = new JXC_Good_BaseInfo();//赠品基本信息
        /// <summary>
        /// Replaced by getPresentSet; InitNew turns a BuyQty of 0 into 1 on this object before any
        /// division by it.
        /// </summary>
        private JXC_B_PresentSet presentset = new JXC_B_PresentSet();//赠品促销
        /// <summary>
        /// Filled by CheckBatch in UsefulDate order; SetBatchList lowers the stock fields of these
        /// same objects in place.
        /// </summary>
        private List<JXC_Good_BatchMon> batchList = new List<JXC_Good_BatchMon>();

        /// <summary>
        /// Both totals start at zero and are only added to in getSaleAndGiftsNum, so a second
        /// InitNew call on the same instance would double them.
        /// </summary>
        int GiftsNum = 0;//已经赠送的数量
        int SaleNum = 0;//销售的数量
        /// <summary>
        /// Gifts still allowed for this rule; SetSaleNum lowers it when the listed batches cannot
        /// cover it.
        /// </summary>
        int lmtGiftsNum;//限增数量
        /// <summary>
        /// Ticket number stamped as TrdNo on each code added by BindUCMondDgv and handed to
        /// frmIsMonCode.
        /// </summary>
        string saleNo = "";//销售小票号
        /// <summary>
        /// Code already on the sale line; BindTxt adds it to listMon when saleInfo.MonCode is true
        /// so it counts as used.
        /// </summary>
        string mainMonCode = "";//单据上的监管码
        /// <summary>
        /// 是否销售在库商品。
        /// </summary>
        public bool notWorking { get; set; }
        /// <summary>
        /// Holds the substring of the last code looked up; BindUCMondDgv stores it on the new code
        /// entry, so a lookup must precede each add.
        /// </summary>
        string monCodeDrgFlag = "";//用药标志
        /// <summary>
        /// Holds the caller's list reference, so entries added here, in BindTxt and on OK, appear
        /// in the caller's list.
        /// </summary>
        List<JXC_Trd_MonCode> listMon = new List<JXC_Trd_MonCode>();//已经录入的监管码列表
        /// <summary>
        /// Codes scanned in this dialog; in batch mode each entry's TrdID is compared with a grid
        /// row's IdMon to tie it to that batch.
        /// </summary>
        List<JXC_Trd_MonCode> giftMon = new List<JXC_Trd_MonCode>();//当前赠品录入的监管码
        List<SaleInfo> giftSaleInfo = new List<SaleInfo>(); 

       

        /// <summary>
        /// bll serves every query here (rules, goods, batches, warnings, code maps); mainService
        /// only checks whether a code was already sold.
        /// </summary>
        GiftsService bll = new GiftsService();
        frmSaleMainService mainService = new frmSaleMainService();
        
        #endregion
         /// <summary>
        /// 警示业务信息
        /// </summary>
        string iffyWarining = "";
        /// <summary>
        /// Both strings hold batch numbers each followed by a comma, built by IffGoods; stop-sale
        /// batches are dropped in SetBatchList and warning batches are shaded by
        /// dgvExBatch_DataSourceChanged.
        /// </summary>
        string iffyStopSale = "";

        #region 初始化
        /// <summary>
        /// Only builds the controls; the five-argument constructor chains here and then sets the
        /// sale context that InitNew needs.
        /// </summary>
        public frmGifts()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SaleInfo">销售商品信息</param>
        /// <param name="salelist">销售商品信息集合</param>
        /// <param name="SaleNo">销售小票号</param>
        /// <param name="ListMon">单据上的监管码列表</param>
        /// <param name="MonCode">单据上的监管码</param>
        public frmGifts(SaleInfo SaleInfo, List<SaleInfo> salelist, string SaleNo, List<JXC_Trd_MonCode> ListMon, string MonCode)
            : this()
        {
            saleInfo = SaleInfo;
            saleList = salelist;
            // When the global sale state asks for a new sale, the ticket number comes from its
            // MaxSaleNO and the SaleNo argument is ignored.
            if (GlobalSale.GetInstance().ISNeedNewSale)
            {
                saleNo = GlobalSale.GetInstance().MaxSaleNO;
            }
            else {
                saleNo = SaleNo;
            }
            // Keeps the reference, not a copy, which is how codes added here reach the caller.
            listMon = ListMon;
            mainMonCode = MonCode;
        }

        /// <summary>
        /// The steps depend on each other: the rule must exist before the gift good can be loaded,
        /// the gift's GoodStdCode drives the warning check, and the totals need the rule's gift
        /// code. Any failed check calls ExitCancle. Called from the Load handler.
        /// </summary>
        public void InitNew()
        {
            try
            {
                //控件位置调整
                changeControlLocation();

                //查询赠品促销信息
                presentset = getPresentSet();

                /* 设置 赠品信息Begin */
                if (presentset == null) { ExitCancle(); return; }

                //查询赠品信息
                gifts = bll.GetModel(presentset.GiftCode);
                // No good record for the rule's GiftCode ends the dialog with Cancel.
                if (gifts == null)
                {
                    ExitCancle();
                    return;
                }
                // IffGoods has already shown the warning and set Cancel when it returns false.
                if (!IffGoods()) { ExitCancle(); return; }
                
                getSaleAndGiftsNum();


                // Prevents division by zero in the integer arithmetic below.
                if (presentset.BuyQty == 0) { presentset.BuyQty = 1; }
                 // Integer division drops incomplete sets: SaleNum 7, BuyQty 3, PresentQty 2 gives
                 // 7/3 = 2 sets, 2*2 = 4 gifts, minus GiftsNum 1 leaves 3. The check below closes
                 // the dialog when the entitlement (4 here) does not exceed GiftsNum.
                 lmtGiftsNum = SaleNum / presentset.BuyQty * presentset.PresentQty - GiftsNum;


                //销售数量小于等于0  或  赠送数量大于等于限制数量
                if (SaleNum / presentset.BuyQty * presentset.PresentQty <= GiftsNum) { ExitCancle(); return; }

                #region 检查在库赠品是否可销售。--获取批次信息
                // Batch mode: gifts must be taken from specific batches listed in the grid.
                if (GlobalSale.GetInstance().IsSltBatchNoSale)
                {
                    // False when no active batch of the gift has stock in the unit the gift is
                    // given in.
                    if (!CheckBatch(presentset.GiftCode)) { ExitCancle(); return; }//检查批次
                    //设置批次
                    SetBatchList();
                    // Deducting ticket lines can leave no usable batch even though CheckBatch
                    // found some.
                    if (dgvExBatch.DataSource as List<JXC_Good_BatchMon> == null || (dgvExBatch.DataSource as List<JXC_Good_BatchMon>).Count == 0)
                    {
                        ExitCancle();
                        return;
                    }

                    //让该控件选中
                    dgvExBatch.Select();
                    // Row 0 exists because the list was checked as non-empty just above.
                    dgvExBatch.Rows[0].Cells["GiftNum"].Selected = true;
                    // Must follow SetBatchList, since it writes quantities into the rows that
                    // method bound.
                    SetDgv();
                }
                #endregion
                // Runs after SetDgv so txtNum shows lmtGiftsNum after any lowering by SetSaleNum.
                BindTxt();
                // Restyles every disabled TextBoxEx directly inside panelData through StyleSet.
                foreach (Control c in panelData.Controls) {
                    if (c is TextBoxEx) {
                        TextBoxEx txt = (TextBoxEx)c;
                        if (!txt.Enabled) {
                            StyleSet.setTextBoxEnabled(false, txt);
                        }
                    }
                }
                /* 设置 赠品信息End */
            }
            catch (Exception ex)
            {
                // On any exception the form logs, and the Cancel result closes it when shown with
                // ShowDialog.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", onLoadError, ex, true);
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region 方法 使用警示方法 new 2017-05-27

        /// <summary>
        /// 警示提示
        /// </summary>
        /// <param name="msg"></param>
        private void showIffyMsg(string msg)
        {
            // Reuses the title label for the warning; nothing here restores its colour or text.
            lbTitle.ForeColor = Color.Red;
            lbTitle.Text = msg;
        }
       
        /// <summary>
        /// 货位号数据源发生变化时修改行颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExBatch_DataSourceChanged(object sender, EventArgs e)
        {

            // Runs whenever a list is bound; each row whose batch number occurs in the warning
            // string turns yellow and the title shows the warning.
            for (int i = 0; i < dgvExBatch.Rows.Count; i++)
            {
                if (iffyWarining.IndexOf(dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString())>=0)
                {
                    dgvExBatch.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    showIffyMsg("存在预警销售批次");
                }
               

               

            }
        }
        /// <summary>
        /// 写统一处理方法
        /// </summary>
        /// <returns></returns>
        private bool IffGoods()
        {
            //院内主数据
            List<JXC_B_IffyGoods> IffyGoodslist = bll.GetListIffy("GoodStdCode = '"+ SqlValue(gifts.GoodStdCode) + "' and StartTime<=now() and ((EndTime is null) or EndTime>=now())" , "DealType asc");
            // The query above selects warnings for the gift's GoodStdCode whose window covers now,
            // ordered by DealType, so type "1" entries come before type "2". The method returns
            // false only on a type "1" warning with no batch; batch-specific entries only fill the
            // two batch strings.
            if (IffyGoodslist != null && IffyGoodslist.Count> 0)
            {
                
                foreach (JXC_B_IffyGoods iffy in IffyGoodslist)
                {
                    /// <summary>
                    /// 检查警示信息
                    /// </summary>
                    if (iffy.DealType.Equals("1"))
                    {
                        // A stop-sale warning without a batch number applies to the whole good:
                        // its details are shown and the dialog is cancelled.
                        if (string.IsNullOrEmpty(iffy.BatchNo))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("药品名称：" + gifts.GoodName);
                            sb.AppendLine("");
                            sb.AppendLine("状态：" + Global.getIffyGoodsDealType(iffy.DealType));
                            sb.AppendLine("说明：" + iffy.DealMemo);
                            sb.AppendLine("");
                            sb.AppendLine("开始时间：" + iffy.StartTime.ToString());
                            sb.AppendLine("结束时间：" +  (!iffy.EndTime.HasValue ? "":iffy.EndTime.ToString()));
                            sb.AppendLine("");
                            sb.AppendLine("机构：" + iffy.DealOrgName);
                            CommonUtil.ShowWarning(sb.ToString());
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            return false;
                        }
                        else
                        {
                            // Trailing comma lets SetBatchList match whole entries: "A1,B2,"
                            // searched as ",A1,B2," contains ",B2," but not ",B,".
                            iffyStopSale += iffy.BatchNo + ",";
                        }
                    }
                    /// <summary>
                    /// 预警信息设置
                    /// </summary>
                    if (iffy.DealType.Equals("2"))
                    {
                        // Warning batches are only shaded, not removed.
                        iffyWarining += iffy.BatchNo + ",";
                       
                    }

                   
                }
            }
            
            // Also reached when there are no warnings at all.
            return true;
        }
        #endregion
        /// <summary>
        /// 回车执行Tab键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            //回车执行Tab键
            if (e.KeyCode == Keys.Return)
            {
                // Enter acts as Tab inside the parent: a disabled next control is skipped by
                // recursing with it as sender, txtNum moves on by a simulated Tab keystroke, and
                // other controls set focus directly on the next one.
                Control con = sender as Control;
                Control nextcon = con.Parent.GetNextControl(con, true);
                if (nextcon != null)
                {
                    if (!nextcon.Enabled)
                    {
                        control_KeyDown(nextcon, e);
                    }
                    else if (con == txtNum)
                    {
                        SendKeys.Send("{tab}");
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(nextcon);
                    }
                }
            }
        }

        private void dgvExBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled stops the grid's own Enter handling before the Tab
                // keystroke is sent.
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// 检查批次
        /// </summary>
        /// <returns></returns>
        private bool CheckBatch(string strGoodCode)
        {
            // Split-unit gifts need batches with split stock and hide the whole-stock column;
            // otherwise whole stock is required. Only Status=1 batches qualify, ordered by
            // UsefulDate so SetSaleNum fills the earliest-dated batch first.
            string strWhere = "";
            if (presentset.GiftIsRetail)
            {
                strWhere = " GoodCode = '" + SqlValue(strGoodCode) + "' and  RetailsStkQty >0  and Status=1";
                dgvExBatch.Columns["StkQty"].Visible=false;
            }
            else
            {
                
                strWhere = " GoodCode = '" + SqlValue(strGoodCode) + "' and StkQty>0 and Status=1";
            }
            batchList = bll.GetListBatch(strWhere, " UsefulDate asc ");

            // Null or empty results both count as no stock.
            if (batchList != null && batchList.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 设置批次列表
        /// </summary>
        private void SetBatchList()
        {
            //设置是否拆零列 是否显示
            RetailsStkQty.Visible = presentset.GiftIsRetail;
            //批次一定要显示出来
            dgvExBatch.Visible = true;
             
            // Only batches that still have stock after deductions are bound.
            List<JXC_Good_BatchMon> list = new List<JXC_Good_BatchMon>();
             
            foreach (JXC_Good_BatchMon batch in batchList) {
               
                // The leading comma makes the first entry matchable with the same ",batch,"
                // pattern as the rest.
                if (("," + iffyStopSale).IndexOf("," + batch.BatchNo + ",") >= 0) { continue; }
                // The line being sold from this same batch of this same good (the sold good equals
                // the gift here) still needs its stock, unless notWorking is set.
                if (!notWorking && ((JXC_Good_BaseInfo)saleInfo).GoodCode.Equals(batch.GoodCode) && saleInfo.BatchNo.Equals(batch.BatchNo)) {
                    if (saleInfo.SaleRetail)
                    {
                        // Works in split units: StkQty 3, RetailRate 10, RetailsStkQty 4 and a
                        // sale of 15 give 34 - 15 = 19, stored back as StkQty 1 and RetailsStkQty
                        // 9. A result of zero or less zeroes both fields.
                        if (batch.StkQty * gifts.RetailRate + batch.RetailsStkQty - saleInfo.SaleNum > 0)
                        {
                            int remainNum = batch.StkQty * gifts.RetailRate + batch.RetailsStkQty - saleInfo.SaleNum;
                            batch.StkQty = remainNum / gifts.RetailRate;
                            batch.RetailsStkQty = remainNum % gifts.RetailRate;

                        }
                        else {
                            batch.StkQty = 0;
                            batch.RetailsStkQty = 0;
                        }
                       
                    }
                    else
                    {
                        // A whole-unit sale deducts whole units directly; a negative result is
                        // later filtered out.
                        batch.StkQty -= saleInfo.SaleNum;
                        
                    }
                }
                // Every other ticket line on this good and batch also deducts what it takes.
                if (saleList != null) {
                    foreach (SaleInfo sale in saleList) {
                        if (((JXC_Good_BaseInfo)sale).GoodCode.Equals(batch.GoodCode) && sale.BatchNo.Equals(batch.BatchNo)) {
                            if (sale.SaleRetail.Equals(false))
                            {
                                batch.StkQty -= sale.SaleNum;
                            }
                            else
                            {

                                // Loose stock covers the split sale by itself.
                                if (batch.RetailsStkQty >= sale.SaleNum)
                                {
                                    batch.RetailsStkQty -= sale.SaleNum;
                                    
                                }
                                else if (((JXC_Good_BaseInfo)sale).RetailRate > 1)
                                {
                                    // Breaks whole units for the shortfall. RetailRate 10, loose
                                    // 3, sale 25: num1 2, num2 5 exceeds 3, so num1 becomes 3 and
                                    // num2 becomes 10 - 5 = 5; StkQty drops by 3 and loose rises
                                    // to 8, a net loss of 25. With sale 12 and loose 5 (num2 2
                                    // fits), StkQty drops by 1 and loose by 2.
                                    int num1 = sale.SaleNum / ((JXC_Good_BaseInfo)sale).RetailRate;
                                    int num2 = sale.SaleNum % ((JXC_Good_BaseInfo)sale).RetailRate;
                                    if (num2 > batch.RetailsStkQty)
                                    {
                                        num1 += 1;
                                        num2 = ((JXC_Good_BaseInfo)sale).RetailRate - num2;
                                    }
                                    else
                                    {
                                        num2 = -1 * num2;
                                    }
                                    batch.StkQty -= num1;
                                    batch.RetailsStkQty += num2;
                                    // A total at or below zero is stored as no stock at all.
                                    if (batch.StkQty * ((JXC_Good_BaseInfo)sale).RetailRate + batch.RetailsStkQty <= 0)
                                    {
                                        batch.StkQty = 0;
                                        batch.RetailsStkQty = 0;
                                    }
                                }
                                else
                                {
                                    // With no split rate above 1, split units are treated as whole
                                    // units.
                                    batch.StkQty -= sale.SaleNum;
                                }
                            }
                        }
                    }
                }
                // The unit the gift is given in decides which stock must be positive to keep the
                // batch.
                if (presentset.GiftIsRetail)
                {
                    if (batch.RetailsStkQty > 0)
                    {
                        list.Add(batch);
                    }
                }
                else {
                    if (batch.StkQty > 0)
                    {
                        list.Add(batch);
                    }
                }
            }
            // Assigning the list raises DataSourceChanged, which shades warning batches.
            dgvExBatch.DataSource = list;
           


        }

        /// <summary>
        /// 检查在库赠品是否可销售
        /// </summary>
        /// <returns></returns>
        private bool checkNgtvStk()
        {
            // When negative stock is not allowed, an empty gift stock returns false and a smaller
            // stock caps lmtGiftsNum. In split mode stock is counted in split units: StkQty 2,
            // RetailRate 10, RetailStkQty 3 gives 23, so a limit of 30 becomes 23.
            if (!GlobalSale.GetInstance().SaleCanNgtvStk)
            {
                if (presentset.IsRetail)
                {
                    if (gifts.StkQty * gifts.RetailRate + gifts.RetailStkQty <= 0)
                    {
                        return false;
                    }
                    else if (gifts.StkQty * gifts.RetailRate + gifts.RetailStkQty < lmtGiftsNum)
                    {
                        lmtGiftsNum = gifts.StkQty * gifts.RetailRate + gifts.RetailStkQty;
                    }
                }
                else
                {
                    if (gifts.StkQty <= 0)
                    {
                        return false;
                    }
                    else if (gifts.StkQty < lmtGiftsNum)
                    {
                        lmtGiftsNum = gifts.StkQty;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 调整控件位置
        /// </summary>
        private void changeControlLocation()
        {
            // Without batch mode the grid stays hidden, so the code-entry controls take over its
            // rows. Old Top values are read before the controls that held them move, which is why
            // lblHasGiftsNum moves last. The form then shrinks by 65 pixels.
            if (!GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                //将监管码所在控件位置与批次出调整
                //监管码输入框
                lblMonCode.Top = lblHasGiftsNum.Top;
                txtMonCode.Top = txtHasGiftsNum.Top;
                lblMonCode.Left = lblGiftsName.Left;
                txtMonCode.Left = txtGiftsName.Left;

                //赠送数量
                lblMonQty.Top = lblNum.Top;
                txtMonNum.Top = lblNum.Top;
                btnIsMon.Top = lblNum.Top;

                //实赠数量
                lblNum.Top = lblHasGiftsNum.Top;
                txtNum.Top = txtHasGiftsNum.Top;

                //已扫监管码数量
                lblMonYNum.Top = lblMonQty.Top;
                numMonYNum.Top = txtMonNum.Top;

                //已赠数量 所在控件调整
                lblHasGiftsNum.Top = lblGiftsNum.Top;
                txtHasGiftsNum.Top = txtGiftsNum.Top;
                lblHasGiftsNum.Left = lblGiftsName.Left;
                txtHasGiftsNum.Left = txtGiftsName.Left;

                //更改当前页高度
                this.Height = this.Height - 65;



                lblMonQty.Visible = true;
                txtMonNum.Visible = true;

                // The code box and scanned-count box only appear when supervision codes are
                // enabled; the quantity box and button are shown regardless.
                if (Global.GetInstance().IsUseMonCode)
                {
                    lblMonCode.Visible = true;
                    txtMonCode.Visible = true;
                    lblMonYNum.Visible = true;
                    numMonYNum.Visible = true;
                }
                else
                {
                    lblMonCode.Visible = false;
                    txtMonCode.Visible = false;
                    lblMonYNum.Visible = false;
                    numMonYNum.Visible = false;
                }
                btnIsMon.Visible = true;
            }

            // Applies in both modes: without codes, the code list and the grid's code button
            // column are hidden.
            if (!Global.GetInstance().IsUseMonCode)
            {
                ucMonCode1.Visible = false;
                dgvExBatch.Columns["btnMonCode"].Visible = false;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void ExitCancle()
        {
            // Hides the form and clears any single result before setting Cancel, so the caller
            // sees no gift.
            this.Hide();
            returnSaleInfo = null;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 返回的SaleInfo
        /// </summary>
        private void getReturnSaleInfo()
        {
            // Batch mode: each row with GiftNum above zero becomes one or two entries. Codes whose
            // TrdID equals the row's IdMon are summed. Full coverage gives one coded entry,
            // partial coverage a coded entry plus an uncoded remainder, none one uncoded entry.
            // GiftNum 5 with 3 coded gives entries of 3 coded and 2 uncoded.
            if (GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                returnSaleInfoList = new List<SaleInfo>();
                for (int i = 0; i < this.dgvExBatch.Rows.Count; i++)
                {
                    // Convert.ToInt32 turns a null cell value into 0, so rows left blank are
                    // skipped.
                    if (dgvExBatch.Rows[i].Cells["GiftNum"] != null && Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value) > 0)
                    {
                        SaleInfo sale = new SaleInfo();
                        int monQty = 0;
                        string trdID = "";
                        foreach (JXC_Trd_MonCode mon in this.giftMon) {
                            if (mon.TrdID.Equals(this.dgvExBatch.Rows[i].Cells["IdMon"].Value)) {
                                monQty += mon.Quantity;
                                trdID = mon.TrdID;
                            }
                        }
                        // trdID stays empty unless some code matched this row, so only matched
                        // rows take the coded branches.
                        if (dgvExBatch.Rows[i].Cells["IdMon"].Value.Equals(trdID))
                        {
                            if (Convert.ToInt32(dgvExBatch.Rows[i].Cells["GiftNum"].Value) == monQty)
                            {
                                //1销售批次赠品的遍历赠品Info  这一批设为用监管码销售
                                sale.ID = trdID;
                                // Each entry is priced at FavorablePrice per unit, marked as a
                                // gift of SaleType "5", and records its parent good and the rule
                                // ratio, for example "3,2".
                                sale.Allprice = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value) * presentset.FavorablePrice;
                                sale.SaleNum = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value);
                                sale.IsGifts = true;
                                ((JXC_Good_BaseInfo)sale).GoodName = gifts.GoodName;
                                ((JXC_Good_BaseInfo)sale).GoodCode = gifts.GoodCode;
                                ((JXC_Good_BaseInfo)sale).SalePrice = presentset.FavorablePrice;
                                ((JXC_Good_BaseInfo)sale).IsFavourable = true;
                                ((JXC_Good_BaseInfo)sale).Unit = presentset.GiftUnit;
                                sale.SaleRetail = presentset.GiftIsRetail;
                                sale.BatchNo = this.dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString();
                                sale.GiftsParentCode = presentset.GoodCode;
                                sale.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                                sale.SaleType = "5";
                                sale.SalerID = saleInfo.SalerID;
                                ((JXC_Good_BaseInfo)sale).RetailRate = gifts.RetailRate;
                                sale.MonCode = true;
                            }
                            else
                            {
                                //1销售批次赠品的遍历赠品Info  这一批设为用监管码销售
                                sale.ID = trdID;
                                // Only the scanned quantity goes on the coded entry; the rest of
                                // the row follows in sale1.
                                sale.Allprice = Convert.ToInt32(monQty) * presentset.FavorablePrice;
                                sale.SaleNum = Convert.ToInt32(monQty);
                                sale.IsGifts = true;
                                ((JXC_Good_BaseInfo)sale).GoodName = gifts.GoodName;
                                ((JXC_Good_BaseInfo)sale).GoodCode = gifts.GoodCode;
                                ((JXC_Good_BaseInfo)sale).SalePrice = presentset.FavorablePrice;
                                ((JXC_Good_BaseInfo)sale).IsFavourable = true;
                                ((JXC_Good_BaseInfo)sale).Unit = presentset.GiftUnit;
                                sale.SaleRetail = presentset.GiftIsRetail;
                                sale.BatchNo = this.dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString();
                                sale.GiftsParentCode = presentset.GoodCode;
                                sale.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                                sale.SaleType = "5";
                                sale.SalerID = saleInfo.SalerID;
                                ((JXC_Good_BaseInfo)sale).RetailRate = gifts.RetailRate;
                                sale.MonCode = true;
                                //2销售批次赠品的遍历赠品Info  这一批设为不使用监管码销售
                                SaleInfo sale1 = new SaleInfo();
                                // Remainder of the row that has no code; GiftNum 5 minus monQty 3
                                // gives 2.
                                sale1.Allprice = (Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value) - monQty) * presentset.FavorablePrice;
                                sale1.SaleNum = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value) - monQty;
                                sale1.IsGifts = true;
                                ((JXC_Good_BaseInfo)sale1).GoodName = gifts.GoodName;
                                ((JXC_Good_BaseInfo)sale1).GoodCode = gifts.GoodCode;
                                ((JXC_Good_BaseInfo)sale1).SalePrice = presentset.FavorablePrice;
                                ((JXC_Good_BaseInfo)sale1).IsFavourable = true;
                                ((JXC_Good_BaseInfo)sale1).Unit = presentset.GiftUnit;
                                sale1.SaleRetail = presentset.GiftIsRetail;
                                sale1.BatchNo = this.dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString();
                                sale1.GiftsParentCode = presentset.GoodCode;
                                sale1.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                                sale1.SaleType = "5";
                                sale1.SalerID = saleInfo.SalerID;
                                ((JXC_Good_BaseInfo)sale1).RetailRate = gifts.RetailRate;
                                sale1.MonCode = false;
                                // The uncoded part is added before the coded entry, which is added
                                // after the branches.
                                returnSaleInfoList.Add(sale1);
                            }
                        }
                        else
                        {
                            //1销售批次赠品的遍历赠品Info  这一批设为不使用监管码销售
                            sale.Allprice = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value) * presentset.FavorablePrice;
                            sale.SaleNum = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["GiftNum"].Value);
                            sale.IsGifts = true;
                            ((JXC_Good_BaseInfo)sale).GoodName = gifts.GoodName;
                            ((JXC_Good_BaseInfo)sale).GoodCode = gifts.GoodCode;
                            ((JXC_Good_BaseInfo)sale).SalePrice = presentset.FavorablePrice;
                            ((JXC_Good_BaseInfo)sale).IsFavourable = true;
                            ((JXC_Good_BaseInfo)sale).Unit = presentset.GiftUnit;
                            sale.SaleRetail = presentset.GiftIsRetail;
                            sale.BatchNo = this.dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString();
                            sale.GiftsParentCode = presentset.GoodCode;
                            sale.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                            sale.SaleType = "5";
                            sale.SalerID = saleInfo.SalerID;
                            ((JXC_Good_BaseInfo)sale).RetailRate = gifts.RetailRate;
                            // No code is tied to this row, so the whole row is one uncoded entry
                            // with no ID assigned.
                            sale.MonCode = false;
                        }
                        returnSaleInfoList.Add(sale);

                    }
                }

            }
            else
            {
                // Without batch mode, num is the total of all scanned codes, and entries carry an
                // empty BatchNo. returnSaleInfo is created only when codes exist.
                returnSaleInfoList = new List<SaleInfo>();
                int num = 0;
                foreach (JXC_Trd_MonCode mon in this.giftMon) {
                    num += mon.Quantity;
                }
                if (num != 0) {
                    returnSaleInfo = new SaleInfo();
                }
                // Typed quantity fully covered by codes: one coded entry for the whole amount.
                if (Convert.ToInt32(txtNum.Text) == num)
                {
                    //如果录入的监管码数量等于实赠送数量 这一批设为用监管码销售
                    returnSaleInfo.Allprice = Convert.ToInt32(this.txtNum.Text) * presentset.FavorablePrice;
                    returnSaleInfo.SaleNum = Convert.ToInt32(this.txtNum.Text);
                    returnSaleInfo.IsGifts = true;
                    ((JXC_Good_BaseInfo)returnSaleInfo).GoodName = gifts.GoodName;
                    ((JXC_Good_BaseInfo)returnSaleInfo).GoodCode = gifts.GoodCode;
                    ((JXC_Good_BaseInfo)returnSaleInfo).SalePrice = presentset.FavorablePrice;
                    ((JXC_Good_BaseInfo)returnSaleInfo).IsFavourable = true;
                    ((JXC_Good_BaseInfo)returnSaleInfo).Unit = presentset.GiftUnit;
                    returnSaleInfo.SaleRetail = presentset.GiftIsRetail;
                    returnSaleInfo.BatchNo = "";
                    returnSaleInfo.GiftsParentCode = presentset.GoodCode;
                    returnSaleInfo.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                    returnSaleInfo.SaleType = "5";
                    returnSaleInfo.SalerID = saleInfo.SalerID;
                    ((JXC_Good_BaseInfo)returnSaleInfo).RetailRate = gifts.RetailRate;
                    returnSaleInfo.MonCode = true;
                }
                else {
                    // Partial coverage: txtNum 4 with 1 coded gives a coded entry of 1 and an
                    // uncoded entry of 3.
                    if (num != 0) {
                        //已录入监管码的数量 设为用监管码销售
                        returnSaleInfo.Allprice = Convert.ToInt32(num) * presentset.FavorablePrice;
                        returnSaleInfo.SaleNum = Convert.ToInt32(num);
                        returnSaleInfo.IsGifts = true;
                        ((JXC_Good_BaseInfo)returnSaleInfo).GoodName = gifts.GoodName;
                        ((JXC_Good_BaseInfo)returnSaleInfo).GoodCode = gifts.GoodCode;
                        ((JXC_Good_BaseInfo)returnSaleInfo).SalePrice = presentset.FavorablePrice;
                        ((JXC_Good_BaseInfo)returnSaleInfo).IsFavourable = true;
                        ((JXC_Good_BaseInfo)returnSaleInfo).Unit = presentset.GiftUnit;
                        returnSaleInfo.SaleRetail = presentset.GiftIsRetail;
                        returnSaleInfo.BatchNo = "";
                        returnSaleInfo.GiftsParentCode = presentset.GoodCode;
                        returnSaleInfo.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                        returnSaleInfo.SaleType = "5";
                        returnSaleInfo.SalerID = saleInfo.SalerID;
                        ((JXC_Good_BaseInfo)returnSaleInfo).RetailRate = gifts.RetailRate;
                        returnSaleInfo.MonCode = true;
                    }
                    SaleInfo sale = new SaleInfo();
                    sale.Allprice = (Convert.ToInt32(this.txtNum.Text) - num) * presentset.FavorablePrice;
                    sale.SaleNum = Convert.ToInt32(this.txtNum.Text) - num;
                    sale.IsGifts = true;
                    ((JXC_Good_BaseInfo)sale).GoodName = gifts.GoodName;
                    ((JXC_Good_BaseInfo)sale).GoodCode = gifts.GoodCode;
                    ((JXC_Good_BaseInfo)sale).SalePrice = presentset.FavorablePrice;
                    ((JXC_Good_BaseInfo)sale).IsFavourable = true;
                    ((JXC_Good_BaseInfo)sale).Unit = presentset.GiftUnit;
                    sale.SaleRetail = presentset.GiftIsRetail;
                    sale.BatchNo = "";
                    sale.GiftsParentCode = presentset.GoodCode;
                    sale.GiftsProportion = presentset.BuyQty + "," + presentset.PresentQty;
                    sale.SaleType = "5";
                    sale.SalerID = saleInfo.SalerID;
                    ((JXC_Good_BaseInfo)sale).RetailRate = gifts.RetailRate;
                    sale.MonCode = false;
                    returnSaleInfoList.Add(sale);

                }
                // The coded entry is added last, after any uncoded one, and also stays in
                // returnSaleInfo.
                if (num != 0) {
                    returnSaleInfoList.Add(returnSaleInfo);
                }
              
            }

        }

        /// <summary>
        /// 绑定文本框
        /// </summary>
        private void BindTxt()
        {
            // Fills the read-only fields. txtGiftsNum shows the full entitlement before
            // subtracting GiftsNum, which txtNum_Leave and btnOK_Click compare against.
            txtGoodName.Text = ((JXC_Good_BaseInfo)saleInfo).GoodName;
            txtSaleNum.Text = SaleNum.ToString();
            txtHasGiftsNum.Text = GiftsNum.ToString();
            txtGiftsPrice.Text = presentset.FavorablePrice.ToString();
            txtGiftsNum.Text = (SaleNum / presentset.BuyQty * presentset.PresentQty).ToString();
            txtNum.Text = lmtGiftsNum.ToString();
            txtGiftsName.Text = gifts.GoodName;
            //显示厂家地址
            txtGoodFactory.Text = presentset.FactoryAddr == null ? "" : presentset.FactoryAddr.ToString();
            txtGiftsFactory.Text = presentset.GiftAddr == null ? "" : presentset.GiftAddr.ToString();
            // Only the code text is set on this entry; it exists so GetExistMainMon rejects the
            // line's own code.
            if (saleInfo.MonCode)
            {
                //如果单据上已经录入了监管码 则添加该监管码
                JXC_Trd_MonCode jtMon = new JXC_Trd_MonCode();
                jtMon.MonCode = mainMonCode;
                listMon.Add(jtMon);
            
            }


        }
        /// <summary>
        /// 获取赠送规则信息
        /// </summary>
        private JXC_B_PresentSet getPresentSet()
        {
            // Selects a rule for the sold good active today whose BuyQty is at most this line's
            // SaleNum, highest BuyQty first, at most one row. With rules of BuyQty 2 and 5 and
            // SaleNum 4, the rule with 2 is chosen. Only this line's quantity is used, since
            // ticket totals are computed afterwards.
            string swhere = string.Format("GoodCode = '{0}' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW()) and ", SqlValue(((JXC_Good_BaseInfo)saleInfo).GoodCode));

            swhere += string.Format(" BuyQty<={0} ",  saleInfo.SaleNum);

            List<JXC_B_PresentSet> ListPresentSet = bll.GetList(swhere, "BuyQty DESC LIMIT 1");
            if (ListPresentSet != null && ListPresentSet.Count > 0)
            {
                return ListPresentSet[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的值
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles backslashes first and then single quotes so a value fits inside a
            // single-quoted SQL literal: a'b becomes a''b. Null is returned as null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 获取销售 赠送数量
        /// </summary>
        private void getSaleAndGiftsNum()
        {
            // SaleNum adds whole-unit, non-gift lines of the sold good. GiftsNum adds gift lines
            // of this rule's gift code with the same unit mode and the same parent good.
            if (saleList != null)
            {
                foreach (SaleInfo sale in saleList)
                {
                    // 商品和“非赠品”一样非拆零销售，则增加销售数量（同样无基本单位规格）
                    if (((JXC_Good_BaseInfo)sale).GoodCode.Equals(((JXC_Good_BaseInfo)saleInfo).GoodCode) && sale.SaleRetail.Equals(false) && sale.IsGifts.Equals(false))
                    {
                        SaleNum = SaleNum + sale.SaleNum;
                    }

                    // 商品为“赠品” 并且商品成分码，规格，基本单位，赠送规则（得到赠品数量为zp）；则增加赠送数量
                    if (sale.IsGifts &&
                        ((JXC_Good_BaseInfo)sale).GoodCode.Equals(presentset.GiftCode) &&
                        sale.SaleRetail.Equals(presentset.GiftIsRetail) &&
                        sale.GiftsParentCode.Equals(presentset.GoodCode))
                    {
                        GiftsNum = GiftsNum + sale.SaleNum;
                    }
                }
            }
            // The current line counts toward the purchase total unless notWorking is set.
            if (!this.notWorking)
            {
                SaleNum = SaleNum + saleInfo.SaleNum;
            }

        }

        #region 赠送不需要已选的批次方式
        /// <summary>
        /// 统计总数
        /// </summary>
        /// <returns></returns>
        private int GetTotal()
        {
            // Sums every row's GiftNum; empty cells add 0. btnOK_Click requires this total to
            // equal txtNum.
            int num = 0;
            for (int i = 0; i < dgvExBatch.Rows.Count; i++)
            {
                if (dgvExBatch.Rows[i].Cells["GiftNum"] != null)
                {
                    num += Convert.ToInt32(dgvExBatch.Rows[i].Cells["GiftNum"].Value);
                }
            }
            return num;
        }

        /// <summary>
        /// 设置行数量 是否能填写
        /// </summary>
        private void SetDgv()
        {
            // Only the GiftNum column can be edited; every other column is locked.
            dgvExBatch.ReadOnly = false;
            for (int i = 0; i < dgvExBatch.Columns.Count; i++)
            {
                if (dgvExBatch.Columns[i].Name.Equals("GiftNum"))
                {
                    dgvExBatch.Columns[i].ReadOnly = false;
                    continue;
                }
                else
                {
                    dgvExBatch.Columns[i].ReadOnly = true;
                }

            }
            if (GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                // When negative stock is allowed, the whole remaining quantity goes into the first
                // row regardless of its stock; otherwise SetSaleNum spreads it over the batches.
                if (GlobalSale.GetInstance().SaleCanNgtvStk) {
                    dgvExBatch.Rows[0].Cells["GiftNum"].Value = lmtGiftsNum.ToString();
                }
                else {
                    SetSaleNum(lmtGiftsNum);
                }
            }
        }

        private void SetSaleNum(int intSaleNum)
        {
            // Clears every GiftNum cell, then fills rows in order up to each row's stock. Needing
            // 7 with stocks 3 and 5 gives 3 and 4, after which lastNum is -1 and the loop stops.
            // With stocks 3 and 2, lastNum ends at 2, so the limit drops to 5 and txtNum shows 5.
            int lastNum = intSaleNum;
            int num = 0;
            //将销售数量设置为0
            for (int i = 0; i < this.dgvExBatch.Rows.Count; i++)
            {
                this.dgvExBatch.Rows[i].Cells["GiftNum"].Style.BackColor = Color.LightBlue;
                this.dgvExBatch.Rows[i].Cells["GiftNum"].Value = 0;
            }


            // Split-unit gifts draw on the split stock column; whole-unit gifts on StkQty.
            if (presentset.GiftIsRetail)
            {
                {
                    for (int i = 0; i < this.dgvExBatch.Rows.Count; i++)
                    {
                        num = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["RetailsStkQty"].Value);
                        if (num >= lastNum)
                        {
                            this.dgvExBatch.Rows[i].Cells["GiftNum"].Value = lastNum.ToString();
                            lastNum = lastNum - num;
                        }
                        else
                        {
                            this.dgvExBatch.Rows[i].Cells["GiftNum"].Value = num.ToString();
                            lastNum = lastNum - num;
                        }
                        if (lastNum < 0)
                        {
                            break;
                        }

                    }
                    if (lastNum > 0)
                    {
                        lmtGiftsNum = lmtGiftsNum - lastNum;
                        txtNum.Text = lmtGiftsNum.ToString();
                    }

                }
            }
            else {
                {
                    for (int i = 0; i < this.dgvExBatch.Rows.Count; i++)
                    {
                        num = Convert.ToInt32(this.dgvExBatch.Rows[i].Cells["StkQty"].Value);
                        if (num >= lastNum)
                        {
                            this.dgvExBatch.Rows[i].Cells["GiftNum"].Value = lastNum.ToString();
                            lastNum = lastNum - num;
                        }
                        else
                        {
                            this.dgvExBatch.Rows[i].Cells["GiftNum"].Value = num.ToString();
                            lastNum = lastNum - num;
                        }
                        if (lastNum < 0)
                        {
                            break;
                        }

                    }
                    if (lastNum > 0)
                    {
                        lmtGiftsNum = lmtGiftsNum - lastNum;
                        txtNum.Text = lmtGiftsNum.ToString();
                    }

                }
            
            }
        }

        private void dgvExBatch_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Attaches a filter allowing only digit characters and backspace in the cell editor;
            // GiftNum is the only editable column and is a text column.
            DataGridViewTextBoxEditingControl k = (DataGridViewTextBoxEditingControl)e.Control;
            k.KeyPress += (o, c) =>
            {
                if (!char.IsNumber(c.KeyChar) && !c.KeyChar.Equals('\b'))
                {
                    c.Handled = true;
                }
            };
        }
        #endregion

        #region 监管码
        /// <summary>
        /// 根据监管码获取商品信息
        /// </summary>
        private bool getGoodsInfoByMonCode(string sMonCode)
        {
            // Takes the substring at MoncodeStartIndex with the short length, then the standard
            // length, then the long length, each tried only when the previous lookup found nothing
            // and the code is long enough. The matched maps' GoodStdCode values select goods, and
            // the code is accepted only when one of them is the gift good.
            if (!string.IsNullOrEmpty(sMonCode.Trim()))
            {///判断码长度
             //监管码长度大于等于15位 查到(对应高低位)第8位(+后两位数或最后13位)**********
                if (txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength))
                {

                    monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);

                    List<JXC_B_MonCodeMap> l = bll.GetModelMonCode(monCodeDrgFlag);
                    if ((l == null || (l != null && l.Count == 0)) && txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                    {
                        //取的查询码
                        monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                        l = bll.GetModelMonCode(monCodeDrgFlag);
                    }

                    if ((l == null || (l != null && l.Count == 0)) && txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                    {
                        //取的查询码
                        monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                        l = bll.GetModelMonCode(monCodeDrgFlag);
                    }
                    if (l != null && l.Count > 0)
                    {
                        string where = "";
                        List<JXC_Good_BaseInfo> goodsList = new List<JXC_Good_BaseInfo>();
                        foreach (JXC_B_MonCodeMap mon in l)
                        {
                            where += string.Format(" GoodStdCode = '{0}' or", SqlValue(mon.GoodStdCode));
                        }
                        where = where.IndexOf("or") > 0 ? where.Substring(0, where.Length - 3) : "";
                        goodsList = bll.GetListGood(where, "");
                        foreach(JXC_Good_BaseInfo good in goodsList ){
                            if(good.GoodCode.Equals(gifts.GoodCode)){
                                // The only path that returns true; every failure shows a warning
                                // and returns false.
                                return true;
                            }
                        }
                        CommonUtil.ShowWarning("该监管码与所选的赠品不符！");
                        CommonUtil.SetControlFocus(txtMonCode);
                    }
                    else
                    {
                        CommonUtil.ShowWarning("监管码不存在！");
                        CommonUtil.SetControlFocus(txtMonCode);
                    }

                }
                else//将监管码置空重新录入
                {
                    // A code shorter than start index plus short length is cleared so it can be
                    // rescanned.
                    CommonUtil.ShowWarning("监管码错误！");
                    txtMonCode.Clear();
                    CommonUtil.SetControlFocus(txtMonCode);
                }
            }
            return false;
        }

        /// <summary>
        /// 检测单据上是否已经存在该监管码
        /// </summary>
        /// <returns></returns>
        private bool GetExistMainMon()
        {
            // Exact, case-sensitive comparison against every code already on the ticket, including
            // the line's own code added in BindTxt.
            foreach (JXC_Trd_MonCode jm in listMon)
            {
                if (jm.MonCode.Equals(txtMonCode.Text))
                {
                    CommonUtil.ShowWarning("商品列表中已经存在该商品，请重新选择！");
                    CommonUtil.SetControlFocus(this.txtMonCode);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 绑定当前赠品 监管码列表数据源
        /// </summary>
        private void BindUCMondDgv()
        {
            //添加操作
            JXC_Trd_MonCode model = new JXC_Trd_MonCode();
            // TrdID is left unset here; btnOK_Click sets it later in non-batch mode.
            model.MonCode = txtMonCode.Text;
            model.TrdNo = saleNo;
            model.Quantity = Convert.ToInt32(txtMonNum.Text);
            model.MonCodeDrgFlag = monCodeDrgFlag;
            this.giftMon.Add(model);
            // The grid gets a new list copy each time, so rebinding shows the latest entries.
            this.ucMonCode1.dgvMonCode.DataSource = this.giftMon.ToList();
        }


        #endregion

        private void txtNum_Leave(object sender, EventArgs e)
        {
            // The typed quantity may not fall below the scanned total, which only warns, and may
            // not exceed entitlement minus already-gifted, which resets it. txtGiftsNum 4 and
            // txtHasGiftsNum 1 cap it at 3.
            int num = 0;
            foreach (JXC_Trd_MonCode jm in giftMon) {
                num += jm.Quantity;
            }
            if (num > Convert.ToInt32(txtNum.Text))
            {
                CommonUtil.ShowWarning("赠品数量不能小于已录监管码数量！");
            }
            else if (Convert.ToInt32(txtNum.Text) > (Convert.ToInt32(this.txtGiftsNum.Text) - Convert.ToInt32(this.txtHasGiftsNum.Text)))
            {
                CommonUtil.ShowWarning("赠品数量不得高于可赠数量");
                txtNum.Text = (Convert.ToInt32(this.txtGiftsNum.Text) - Convert.ToInt32(this.txtHasGiftsNum.Text)).ToString();
            
            }
        }

        private void frmGifts_Load(object sender, EventArgs e)
        {
            // Styling comes before InitNew, which may close the dialog through ExitCancle.
            StyleSet.SetfrmEdit(this);
            InitNew();

        }
  


        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Batch mode first checks each row: codes tied to a row may not exceed its
                // GiftNum.
                if (GlobalSale.GetInstance().IsSltBatchNoSale)
                {
                    #region 条形码赠送
                    for (int i = 0; i < dgvExBatch.Rows.Count; i++)
                    {
                        int id = 0;
                        foreach (JXC_Trd_MonCode mon in giftMon) {
                            if (mon.TrdID.Equals(dgvExBatch.Rows[i].Cells["IdMon"].Value)) {
                                id += mon.Quantity;
                            }
                        }
                        if (id > Convert.ToInt32(dgvExBatch.Rows[i].Cells["GiftNum"].Value)) {
                            CommonUtil.ShowWarning(string.Format("批次{0}实赠数量少于扫码数量！",dgvExBatch.Rows[i].Cells["clmBatchNo"].Value));
                            return;
                            
                        }
                    }
                    // GiftsNum 1, entitlement 4 and txtNum 4 give 5 > 4. Accepting resets txtNum
                    // to the limit but does not close the dialog, so OK must be pressed again.
                    if (GiftsNum + Convert.ToInt32(txtNum.Value) > Convert.ToInt32(txtGiftsNum.Text))
                    {
                        if (CommonUtil.ShowQuestion("此商品赠品数量超出限增数量，是否更改数量？"))
                        {
                            txtNum.Text = lmtGiftsNum.ToString();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (Convert.ToInt32(txtNum.Value) == GetTotal())
                    {
                        getReturnSaleInfo();
                        foreach (JXC_Trd_MonCode jm in giftMon) {
                            listMon.Add(jm);
                        }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowWarning("选择批次数量与实赠数量不等！");
                    }
                    #endregion
                }
                else
                {
                    #region 监管码赠送
                    // Without batch mode, accepting the over-limit prompt resets txtNum and then
                    // continues straight to building the result.
                    if (!string.IsNullOrEmpty(txtGiftsNum.Text))
                    {
                        if (GiftsNum + Convert.ToInt32(txtNum.Value) > Convert.ToInt32(txtGiftsNum.Text))
                        {
                            if (CommonUtil.ShowQuestion("此商品赠品数量超出限增数量，是否更改数量？"))
                            {
                                txtNum.Text = lmtGiftsNum.ToString();
                            }
                            else
                            {
                                return;
                            }
                        }

                        getReturnSaleInfo();
                        // Non-batch results hold at most one coded entry, so each scanned code is
                        // stamped with its ID and added to the ticket list once.
                        if (giftMon.Count > 0)
                        {
                            
                            foreach (JXC_Trd_MonCode jm in giftMon)
                            {
                                
                                foreach (SaleInfo sale in returnSaleInfoList) {
                                    if (sale.MonCode)
                                    {
                                        jm.TrdID = sale.ID;
                                        listMon.Add(jm);
                                    }
                                }
                            }
                        }
                        DialogResult = DialogResult.OK;
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", btnOkError, ex, true);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes with no result; the designer also gives this button a Cancel result.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 批次列表中的使用监管码点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExBatch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the code button column reacts. The batch's code dialog receives the
                // ticket's codes, all gift codes, the codes already tied to this batch by IdMon,
                // and a quantity cap: the row's GiftNum in batch mode, otherwise txtNum.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvExBatch.Columns[e.ColumnIndex].Name.Equals("btnMonCode"))
                {
                    JXC_Good_BatchMon batch = this.dgvExBatch.GetModelByRowIndex<JXC_Good_BatchMon>(e.RowIndex);

                    frmIsMonCode form = new frmIsMonCode();
                    form.batchModel = batch;
                    form.saleNo = this.saleNo;
                    form.MainMon = this.listMon;//这里的listMon指向单据上的监管码列表
                    form.GiftMon = this.giftMon;
                    // This local list hides the field of the same name; the field itself is passed
                    // as MainMon.
                    List<JXC_Trd_MonCode> listMon = new List<JXC_Trd_MonCode>();
                    foreach (JXC_Trd_MonCode mon in this.giftMon) {
                        if (mon.TrdID.Equals(batch.IdMon)) {
                            listMon.Add(mon);
                        }
                    }
                    form.listMon = listMon;//已经录入的监管码列表
                    if (GlobalSale.GetInstance().IsSltBatchNoSale)
                    {
                        form.giftNum = Convert.ToInt32(this.dgvExBatch.Rows[e.RowIndex].Cells["GiftNum"].Value);
                    }
                    else
                    {
                        form.giftNum = Convert.ToInt32(txtNum.Text);
                    }
                    // On OK, this batch's old codes are replaced by those returned from the
                    // dialog.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        for (int i = 0; i < this.giftMon.Count; i++)
                        {
                            if (giftMon[i].TrdID.Equals(batch.IdMon))
                            {
                                giftMon.RemoveAt(i);
                                // Stepping back keeps the element shifted into this index from
                                // being skipped.
                                i--;

                            }
                        }

                        foreach (JXC_Trd_MonCode mon in form.listMon)
                        {
                            this.giftMon.Add(mon);
                        }
                        this.ucMonCode1.dgvMonCode.DataSource = this.giftMon.ToList();
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "使用监管码出错！", ex, true);
            }
        }

        /// <summary>
        /// 是否使用监管码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIsMon_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order: not empty, not already on the ticket, matching the
                // gift, a short-code confirmation, an already-sold confirmation, and not already
                // scanned here. The quantity must then be at least 1 and within what remains. Also
                // called from txtMonCode_KeyPress with null arguments.
                if (!string.IsNullOrEmpty(this.txtMonCode.Text))
                {
                    if (GetExistMainMon())
                    {
                        if (getGoodsInfoByMonCode(txtMonCode.Text))
                        {
                            if (txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                            {
                                // The threshold comes from MonCodeMinLength; the dialog defaults
                                // to No.
                                if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    this.txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                    return;
                                }
                            }
                            // "XS" is passed as the document type of the repeat check; a repeat
                            // needs explicit confirmation.
                            if (mainService.IsMonCodeRepeat(txtMonCode.Text, "XS"))
                            {
                                if (MessageBox.Show("此监管码" + this.txtMonCode.Text + "已经销售，确认再次销售？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            //如果单据已经存在该监管码 则删除
                            for (int i = 0; i < this.giftMon.Count; i++)
                            {

                                // Scanning a code already scanned in this dialog offers to remove
                                // it instead of adding it again, and lowers the scanned count by
                                // its quantity.
                                if ((this.giftMon[i].MonCode).Equals(this.txtMonCode.Text))
                                {
                                    if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + this.txtMonCode.Text + "是否删除该监管码?"))
                                    {
                                        this.numMonYNum.Text = (Convert.ToInt32(this.numMonYNum.Text) - this.giftMon[i].Quantity).ToString();
                                        this.giftMon.RemoveAt(i);
                                        this.ucMonCode1.dgvMonCode.DataSource = this.giftMon.ToList();
                                        this.txtMonCode.Clear();
                                        return;
                                    }
                                    else
                                    {
                                        CommonUtil.SetControlFocus(this.txtMonCode);
                                        return;
                                    }
                                }

                            }


                            if (Convert.ToInt32(this.txtMonNum.Text) < 1)
                            {
                                CommonUtil.ShowWarning("扫码数量不能小于1！");
                                this.txtMonNum.Focus();
                            }
                            else
                            {
                                int listNum = 0;
                                foreach (JXC_Trd_MonCode jt in this.giftMon)
                                {
                                    listNum += jt.Quantity;
                                }
                                // txtNum 5 with 3 already scanned allows at most 2; entering 3 is
                                // rejected.
                                if (Convert.ToInt32(this.txtMonNum.Text) > Convert.ToInt32(this.txtNum.Text) - listNum)
                                {
                                    CommonUtil.ShowWarning("扫码数量大于赠品数量！");
                                    this.txtMonNum.Focus();
                                }
                                else
                                {
                                    this.BindUCMondDgv();
                                    //加载扫码数量以录入的数量
                                    this.numMonYNum.Text = (Convert.ToInt32(this.txtMonNum.Text) + listNum).ToString();

                                    //清空监管码框
                                    this.txtMonCode.Clear();
                                    // Resetting the quantity to 0 means the next scan needs a new
                                    // quantity, which the Enter handler presets.
                                    this.txtMonNum.Value = 0;
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                }

                            }
                        }
                    }


                }
                else
                {
                    CommonUtil.ShowWarning("监管码不能为空！");
                    CommonUtil.SetControlFocus(this.txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "使用监管码出错！", ex, true);
            }
        }

        /// <summary>
        /// 监管码框keypress事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter first checks for a repeat scan within this dialog, then runs the same lookup
            // as getGoodsInfoByMonCode. On a match it presets the quantity from the first map's
            // PackRate and, once confirmed, hands off to btnIsMon_Click, which repeats the lookup
            // with its other checks.
            if (e.KeyChar.Equals('\r'))
            {
                //如果单据已经存在该监管码 则删除
                for (int i = 0; i < this.giftMon.Count; i++)
                {

                    if ((this.giftMon[i].MonCode).Equals(this.txtMonCode.Text))
                    {
                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + this.txtMonCode.Text + "是否删除该监管码?"))
                        {
                            this.numMonYNum.Text = (Convert.ToInt32(this.numMonYNum.Text) - this.giftMon[i].Quantity).ToString();
                            this.giftMon.RemoveAt(i);
                            this.ucMonCode1.dgvMonCode.DataSource = this.giftMon.ToList();
                            this.txtMonCode.Clear();
                            return;
                        }
                        else
                        {
                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }

                }
                


                //取监管码在第八位开始一定长度字符
                if (!string.IsNullOrEmpty(txtMonCode.Text))
                {
                    //监管码长度大于等于15位 查到(对应高低位)第8位(+后两位数或最后13位)**********
                    if (txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength))
                    {
                        
                        monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);

                        List<JXC_B_MonCodeMap> l = bll.GetModelMonCode(monCodeDrgFlag);
                        if ((l == null || (l != null && l.Count == 0)) && txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                        {
                            //取的查询码
                            monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                            l = bll.GetModelMonCode(monCodeDrgFlag);
                        }

                        if ((l == null || (l != null && l.Count == 0)) && txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                        {
                            //取的查询码
                            monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                            l = bll.GetModelMonCode(monCodeDrgFlag);
                        }
                        if (l != null && l.Count > 0)
                        {
                            bool flag = false;
                            string where = "";
                            List<JXC_Good_BaseInfo> goodsList = new List<JXC_Good_BaseInfo>();
                            foreach (JXC_B_MonCodeMap mon in l) {
                                where += string.Format(" GoodStdCode = '{0}' or", SqlValue(mon.GoodStdCode));
                            }
                            where = where.IndexOf("or") > 0 ? where.Substring(0, where.Length - 3) : "";
                            goodsList = bll.GetListGood(where,"");
                            foreach (JXC_Good_BaseInfo good in goodsList) {
                                if (good.GoodCode.Equals(gifts.GoodCode))
                                {
                                    flag = true;
                                    // PackRate is placed as text into the quantity box that
                                    // btnIsMon_Click later reads.
                                    txtMonNum.Text = l[0].PackRate;
                                    if (CommonUtil.ShowQuestion(string.Format("当前扫码数量为{0},是否添加该商品？",txtMonNum.Text)))
                                    {

                                        btnIsMon_Click(null, null);
                                    }
                                    else
                                    {
                                        txtMonNum.Focus();
                                    }
                                }
                            }
                            
                            // flag stays false when none of the goods found is the gift good.
                            if (!flag) {
                                CommonUtil.ShowWarning("该监管码与所选的赠品不符！");
                                CommonUtil.SetControlFocus(txtMonCode);
                            }
                        }
                        else
                        {
                            CommonUtil.ShowWarning("监管码不存在！");
                            CommonUtil.SetControlFocus(txtMonCode);
                        }

                    }
                    else//将监管码置空重新录入
                    {
                        CommonUtil.ShowWarning("监管码错误！");
                        txtMonCode.Clear();
                        CommonUtil.SetControlFocus(txtMonCode);
                    }
                }
                else
                {
                    CommonUtil.ShowWarning("监管码不能为空！");
                    CommonUtil.SetControlFocus(txtMonCode);
                }
            }
        }

        /// <summary>
        /// 监管码添加控件 委托事件 删除当前监管码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            // Removes the control's selected entry by reference, rebinds the list and lowers the
            // scanned count by its quantity.
            JXC_Trd_MonCode model = this.ucMonCode1.Model;
            if (model != null)
            {
                if (CommonUtil.ShowQuestion("是否删除监管码" + model.MonCode + "?"))
                {
                    this.giftMon.Remove(model);
                    this.ucMonCode1.dgvMonCode.DataSource = this.giftMon.ToList();
                    this.numMonYNum.Text = (Convert.ToInt32(this.numMonYNum.Text) - model.Quantity).ToString();
                }
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container for components that need disposing; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. The grid columns bind by
        /// DataPropertyName to batch properties, except GiftNum and btnMonCode, whose values exist
        /// only in the grid cells. The grid starts hidden and read-only until SetBatchList and
        /// SetDgv change that.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelBase1 = new CCWin.SkinControl.SkinLabel();
            this.labelBase2 = new CCWin.SkinControl.SkinLabel();
            this.lblGiftsName = new CCWin.SkinControl.SkinLabel();
            this.labelBase4 = new CCWin.SkinControl.SkinLabel();
            this.lblGiftsNum = new CCWin.SkinControl.SkinLabel();
            this.lblHasGiftsNum = new CCWin.SkinControl.SkinLabel();
            this.lblNum = new CCWin.SkinControl.SkinLabel();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSaleNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGiftsName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGiftsPrice = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGiftsNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtHasGiftsNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.btnCancle = new CCWin.SkinControl.SkinButton();
            this.txtNum = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.dgvExBatch = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.clmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GiftNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMonCode = new System.Windows.Forms.DataGridViewButtonColumn();
            this.IdMon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMonCode = new CCWin.SkinControl.SkinLabel();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new CCWin.SkinControl.SkinLabel();
            this.labelBase5 = new CCWin.SkinControl.SkinLabel();
            this.txtGoodFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGiftsFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMonQty = new CCWin.SkinControl.SkinLabel();
            this.btnIsMon = new CCWin.SkinControl.SkinButton();
            this.txtMonNum = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.numMonYNum = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.lblMonYNum = new CCWin.SkinControl.SkinLabel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonNum)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.numMonYNum);
            this.panelData.Controls.Add(this.lblMonYNum);
            this.panelData.Controls.Add(this.txtMonNum);
            this.panelData.Controls.Add(this.btnIsMon);
            this.panelData.Controls.Add(this.lblMonQty);
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.txtGiftsFactory);
            this.panelData.Controls.Add(this.txtGoodFactory);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.txtMonCode);
            this.panelData.Controls.Add(this.lblMonCode);
            this.panelData.Controls.Add(this.dgvExBatch);
            this.panelData.Controls.Add(this.txtNum);
            this.panelData.Controls.Add(this.txtHasGiftsNum);
            this.panelData.Controls.Add(this.txtGiftsNum);
            this.panelData.Controls.Add(this.txtGiftsPrice);
            this.panelData.Controls.Add(this.txtGiftsName);
            this.panelData.Controls.Add(this.txtSaleNum);
            this.panelData.Controls.Add(this.txtGoodName);
            this.panelData.Controls.Add(this.lblNum);
            this.panelData.Controls.Add(this.lblHasGiftsNum);
            this.panelData.Controls.Add(this.lblGiftsNum);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.lblGiftsName);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(636, 308);
            this.panelData.TabIndex = 0;
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnCancle);
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 355);
            this.panelBottom_Base.Size = new System.Drawing.Size(637, 37);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancle, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "赠品数量";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(627, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 37);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 37);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(606, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(637, 47);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(32, 18);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "商品名称：";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(32, 96);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 1;
            this.labelBase2.Text = "已购数量：";
            // 
            // lblGiftsName
            // 
            this.lblGiftsName.AutoSize = true;
            this.lblGiftsName.Location = new System.Drawing.Point(285, 18);
            this.lblGiftsName.Name = "lblGiftsName";
            this.lblGiftsName.Size = new System.Drawing.Size(65, 12);
            this.lblGiftsName.TabIndex = 2;
            this.lblGiftsName.Text = "赠品名称：";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(285, 96);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 3;
            this.labelBase4.Text = "优惠价格：";
            // 
            // lblGiftsNum
            // 
            this.lblGiftsNum.AutoSize = true;
            this.lblGiftsNum.Location = new System.Drawing.Point(32, 135);
            this.lblGiftsNum.Name = "lblGiftsNum";
            this.lblGiftsNum.Size = new System.Drawing.Size(65, 12);
            this.lblGiftsNum.TabIndex = 4;
            this.lblGiftsNum.Text = "应赠数量：";
            // 
            // lblHasGiftsNum
            // 
            this.lblHasGiftsNum.AutoSize = true;
            this.lblHasGiftsNum.Location = new System.Drawing.Point(32, 174);
            this.lblHasGiftsNum.Name = "lblHasGiftsNum";
            this.lblHasGiftsNum.Size = new System.Drawing.Size(65, 12);
            this.lblHasGiftsNum.TabIndex = 5;
            this.lblHasGiftsNum.Text = "已赠数量：";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(32, 213);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "实赠数量：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Enabled = false;
            this.txtGoodName.Location = new System.Drawing.Point(99, 15);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(138, 21);
            this.txtGoodName.TabIndex = 9;
            // 
            // txtSaleNum
            // 
            this.txtSaleNum.Enabled = false;
            this.txtSaleNum.Location = new System.Drawing.Point(99, 93);
            this.txtSaleNum.Name = "txtSaleNum";
            this.txtSaleNum.Size = new System.Drawing.Size(138, 21);
            this.txtSaleNum.TabIndex = 10;
            // 
            // txtGiftsName
            // 
            this.txtGiftsName.Enabled = false;
            this.txtGiftsName.Location = new System.Drawing.Point(356, 15);
            this.txtGiftsName.Name = "txtGiftsName";
            this.txtGiftsName.Size = new System.Drawing.Size(138, 21);
            this.txtGiftsName.TabIndex = 11;
            // 
            // txtGiftsPrice
            // 
            this.txtGiftsPrice.Enabled = false;
            this.txtGiftsPrice.Location = new System.Drawing.Point(356, 93);
            this.txtGiftsPrice.Name = "txtGiftsPrice";
            this.txtGiftsPrice.Size = new System.Drawing.Size(138, 21);
            this.txtGiftsPrice.TabIndex = 12;
            // 
            // txtGiftsNum
            // 
            this.txtGiftsNum.Enabled = false;
            this.txtGiftsNum.Location = new System.Drawing.Point(99, 132);
            this.txtGiftsNum.Name = "txtGiftsNum";
            this.txtGiftsNum.Size = new System.Drawing.Size(138, 21);
            this.txtGiftsNum.TabIndex = 13;
            // 
            // txtHasGiftsNum
            // 
            this.txtHasGiftsNum.Enabled = false;
            this.txtHasGiftsNum.Location = new System.Drawing.Point(99, 171);
            this.txtHasGiftsNum.Name = "txtHasGiftsNum";
            this.txtHasGiftsNum.Size = new System.Drawing.Size(138, 21);
            this.txtHasGiftsNum.TabIndex = 14;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(435, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(529, 10);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 17;
            this.btnCancle.Text = "取  消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // txtNum
            // 
            this.txtNum.CustomMaxDecimalLength = 0;
            this.txtNum.CustomMaxIntegerLength = 9;
            this.txtNum.CustomMinDecimalLength = 0;
            this.txtNum.CustomMinIntegerLength = 0;
            this.txtNum.Location = new System.Drawing.Point(99, 210);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(138, 21);
            this.txtNum.TabIndex = 7;
            this.txtNum.Text = "0";
            this.txtNum.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtNum.Leave += new System.EventHandler(this.txtNum_Leave);
            // 
            // dgvExBatch
            // 
            this.dgvExBatch.AllowUserToAddRows = false;
            this.dgvExBatch.AllowUserToDeleteRows = false;
            this.dgvExBatch.AllowUserToResizeRows = false;
            this.dgvExBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExBatch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExBatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExBatch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBatchNo,
            this.ID,
            this.NewRetailsPurcPrice,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.GoodCode,
            this.GoodStdCode,
            this.MftDate,
            this.UsefulDate,
            this.StkQty,
            this.RetailsStkQty,
            this.NewPurcPrice,
            this.GiftNum,
            this.btnMonCode,
            this.IdMon});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExBatch.EnableHeadersVisualStyles = false;
            this.dgvExBatch.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExBatch.Location = new System.Drawing.Point(287, 132);
            this.dgvExBatch.MultiSelect = false;
            this.dgvExBatch.Name = "dgvExBatch";
            this.dgvExBatch.ReadOnly = true;
            this.dgvExBatch.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExBatch.RowHeadersVisible = false;
            this.dgvExBatch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExBatch.RowTemplate.Height = 23;
            this.dgvExBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExBatch.Size = new System.Drawing.Size(346, 128);
            this.dgvExBatch.Sort = new string[] {
        "ID",
        ""};
            this.dgvExBatch.StandardTab = true;
            this.dgvExBatch.TabIndex = 6;
            this.dgvExBatch.Visible = false;
            this.dgvExBatch.DataSourceChanged += new System.EventHandler(this.dgvExBatch_DataSourceChanged);
            this.dgvExBatch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExBatch_CellContentClick);
            this.dgvExBatch.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExBatch_EditingControlShowing);
            this.dgvExBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExBatch_KeyDown);
            // 
            // clmBatchNo
            // 
            this.clmBatchNo.DataPropertyName = "BatchNo";
            this.clmBatchNo.HeaderText = "批号";
            this.clmBatchNo.Name = "clmBatchNo";
            this.clmBatchNo.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "auto_increment";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // NewRetailsPurcPrice
            // 
            this.NewRetailsPurcPrice.DataPropertyName = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.HeaderText = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.Name = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.ReadOnly = true;
            this.NewRetailsPurcPrice.Visible = false;
            // 
            // FirstCreateTime
            // 
            this.FirstCreateTime.DataPropertyName = "FirstCreateTime";
            this.FirstCreateTime.HeaderText = "FirstCreateTime";
            this.FirstCreateTime.Name = "FirstCreateTime";
            this.FirstCreateTime.ReadOnly = true;
            this.FirstCreateTime.Visible = false;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "LastMdfTime";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            this.LastMdfTime.Visible = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "GoodCode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "GoodStdCode";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "MftDate";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            this.MftDate.Visible = false;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "NewPurcPrice";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Visible = false;
            // 
            // GiftNum
            // 
            this.GiftNum.HeaderText = "赠品数量";
            this.GiftNum.Name = "GiftNum";
            this.GiftNum.ReadOnly = true;
            // 
            // btnMonCode
            // 
            this.btnMonCode.HeaderText = "使用监管码";
            this.btnMonCode.Name = "btnMonCode";
            this.btnMonCode.ReadOnly = true;
            this.btnMonCode.Text = "使用监管码";
            this.btnMonCode.UseColumnTextForButtonValue = true;
            // 
            // IdMon
            // 
            this.IdMon.DataPropertyName = "IdMon";
            this.IdMon.HeaderText = "IdMon";
            this.IdMon.Name = "IdMon";
            this.IdMon.ReadOnly = true;
            this.IdMon.Visible = false;
            // 
            // lblMonCode
            // 
            this.lblMonCode.AutoSize = true;
            this.lblMonCode.Location = new System.Drawing.Point(44, 252);
            this.lblMonCode.Name = "lblMonCode";
            this.lblMonCode.Size = new System.Drawing.Size(53, 12);
            this.lblMonCode.TabIndex = 15;
            this.lblMonCode.Text = "监管码：";
            this.lblMonCode.Visible = false;
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(99, 249);
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(138, 21);
            this.txtMonCode.TabIndex = 8;
            this.txtMonCode.Visible = false;
            this.txtMonCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonCode_KeyPress);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(32, 57);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 17;
            this.labelBase3.Text = "生产厂家：";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(285, 57);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 18;
            this.labelBase5.Text = "生产厂家：";
            // 
            // txtGoodFactory
            // 
            this.txtGoodFactory.Enabled = false;
            this.txtGoodFactory.Location = new System.Drawing.Point(99, 54);
            this.txtGoodFactory.Name = "txtGoodFactory";
            this.txtGoodFactory.Size = new System.Drawing.Size(138, 21);
            this.txtGoodFactory.TabIndex = 19;
            // 
            // txtGiftsFactory
            // 
            this.txtGiftsFactory.Enabled = false;
            this.txtGiftsFactory.Location = new System.Drawing.Point(356, 54);
            this.txtGiftsFactory.Name = "txtGiftsFactory";
            this.txtGiftsFactory.Size = new System.Drawing.Size(138, 21);
            this.txtGiftsFactory.TabIndex = 20;
            // 
            // lblMonQty
            // 
            this.lblMonQty.AutoSize = true;
            this.lblMonQty.Location = new System.Drawing.Point(32, 281);
            this.lblMonQty.Name = "lblMonQty";
            this.lblMonQty.Size = new System.Drawing.Size(65, 12);
            this.lblMonQty.TabIndex = 3;
            this.lblMonQty.Text = "扫码数量：";
            this.lblMonQty.Visible = false;
            // 
            // btnIsMon
            // 
            this.btnIsMon.Location = new System.Drawing.Point(500, 277);
            this.btnIsMon.Name = "btnIsMon";
            this.btnIsMon.Size = new System.Drawing.Size(75, 23);
            this.btnIsMon.TabIndex = 23;
            this.btnIsMon.Text = "使用监管码";
            this.btnIsMon.UseVisualStyleBackColor = true;
            this.btnIsMon.Visible = false;
            this.btnIsMon.Click += new System.EventHandler(this.btnIsMon_Click);
            // 
            // txtMonNum
            // 
            this.txtMonNum.Location = new System.Drawing.Point(99, 277);
            this.txtMonNum.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMonNum.Name = "txtMonNum";
            this.txtMonNum.Size = new System.Drawing.Size(138, 21);
            this.txtMonNum.TabIndex = 22;
            this.txtMonNum.Visible = false;
            this.txtMonNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(500, 6);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(132, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 21;
            this.ucMonCode1.TabStop = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // numMonYNum
            // 
            this.numMonYNum.CustomMaxDecimalLength = 0;
            this.numMonYNum.CustomMaxIntegerLength = 9;
            this.numMonYNum.CustomMinDecimalLength = 0;
            this.numMonYNum.CustomMinIntegerLength = 0;
            this.numMonYNum.Location = new System.Drawing.Point(356, 277);
            this.numMonYNum.Name = "numMonYNum";
            this.numMonYNum.ReadOnly = true;
            this.numMonYNum.Size = new System.Drawing.Size(138, 21);
            this.numMonYNum.TabIndex = 25;
            this.numMonYNum.Text = "0";
            this.numMonYNum.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMonYNum.Visible = false;
            // 
            // lblMonYNum
            // 
            this.lblMonYNum.AutoSize = true;
            this.lblMonYNum.Location = new System.Drawing.Point(289, 281);
            this.lblMonYNum.Name = "lblMonYNum";
            this.lblMonYNum.Size = new System.Drawing.Size(65, 12);
            this.lblMonYNum.TabIndex = 24;
            this.lblMonYNum.Text = "已扫数量：";
            this.lblMonYNum.Visible = false;
            // 
            // frmGifts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(637, 392);
            this.Name = "frmGifts";
            this.Text = "赠品";
            this.Load += new System.EventHandler(this.frmGifts_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonNum)).EndInit();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinLabel lblNum;
        private CCWin.SkinControl.SkinLabel lblHasGiftsNum;
        private CCWin.SkinControl.SkinLabel lblGiftsNum;
        private CCWin.SkinControl.SkinLabel labelBase4;
        private CCWin.SkinControl.SkinLabel lblGiftsName;
        private CCWin.SkinControl.SkinLabel labelBase2;
        private CCWin.SkinControl.SkinLabel labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHasGiftsNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftsNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftsPrice;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftsName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSaleNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private CCWin.SkinControl.SkinButton btnCancle;
        private CCWin.SkinControl.SkinButton btnOK;
        /// <summary>
        /// Holds the actual gift quantity; read as Text by most checks and as Value in btnOK_Click.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtNum;
        /// <summary>
        /// The batch grid; its hidden IdMon column ties rows to scanned codes through their TrdID.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExBatch;
        private CCWin.SkinControl.SkinLabel lblMonCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private CCWin.SkinControl.SkinLabel labelBase3;
        private CCWin.SkinControl.SkinLabel labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftsFactory;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private CCWin.SkinControl.SkinButton btnIsMon;
        private CCWin.SkinControl.SkinLabel lblMonQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMdfTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        /// <summary>
        /// Unbound column, so quantities typed here live only in the grid until getReturnSaleInfo
        /// reads them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftNum;
        private System.Windows.Forms.DataGridViewButtonColumn btnMonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMon;
        /// <summary>
        /// Quantity for the next scanned code; reset to 0 after each add.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMonNum;
        /// <summary>
        /// Read-only running total of scanned quantities, kept in step by the add and delete
        /// handlers.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numMonYNum;
        private CCWin.SkinControl.SkinLabel lblMonYNum;

        #endregion
       
    }
}
