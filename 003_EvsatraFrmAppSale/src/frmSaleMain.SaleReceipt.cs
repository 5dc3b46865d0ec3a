/*
 * Prints the sale shown on this form as a receipt. The goods rows come from the grid's bound
 * SaleInfo list, the totals and payment from form controls, and every on/off switch from the
 * GlobalSale singleton. GlobalSale.PrintStyle picks the path: 1, 2 and 3 stream text lines to a
 * thermal printer through LPTPrint, LPTPrintIO or PosPrint. Styles 0 and 4 instead build a list of
 * DrawInfo items laid out by a database template and hand that list to Print. Each path repeats
 * the whole receipt IsPrtNum times in one job, and any exception is caught and logged instead of
 * reaching the caller.
 */
#region 说明

using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using CCWin;
using CCWin.SkinControl;
using CCWin.SkinClass;


using FastReport;

using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.DocPrint;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.QRCode;

#endregion

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 销售主窗口
    /// </summary>
    public partial class frmSaleMain : CCSkinMain
    {

        /// <summary>
        /// RePrint only adds a centred "重打" line under the titles; everything else printed is the
        /// same. The method reads lblSaleBillNo, txtMemberCode, txtPayAmt, txtYBPayAmt,
        /// txtPerPayAmt, lblSaleAllNum, the casher and member fields, and Receivables and change,
        /// so it must run while those still hold the sale being printed. A PrintStyle outside 0 to
        /// 4 matches none of the branches and prints nothing, without any message.
        /// </summary>
        private void printSaleBill(bool RePrint)
        {
            // Only the A4 styles 0 and 4 set this, and it is passed to Print as its height
            // argument; for the thermal styles it stays 0 and is not read.
            int height = 0;
            // Points earned by this sale, summed once up front so every copy and every style
            // prints the same figure. It is a float and is converted to decimal where it is added
            // to the member's stored totals.
            float TempIntegral = 0;
            Evsatra.Common.SysCommon.GlobalSale globalSale = Evsatra.Common.SysCommon.GlobalSale.GetInstance();
            // Draw list shared by styles 0 and 4. All copies, spacer rows included, are appended
            // to this one list, so a single Print job carries every copy.
            List<DrawInfo> ls = new List<DrawInfo>();
            
            try
            {
                #region 临时积分使用

                // The sum runs only when temporary points are switched on and a member code is
                // entered; otherwise TempIntegral stays 0 and the member point lines print the
                // stored totals unchanged. Example: rows with Integral 3.5 and 2 give 5.5, and a
                // member with TotalIntegral 100 then prints 105.5 as accumulated points.
                if (globalSale.IsPrtTempGrade && !String.IsNullOrEmpty(txtMemberCode.Text))
                {
                    // The grid must be bound to a List<SaleInfo>; with any other DataSource this
                    // cast throws, and the catch at the end logs it before anything is printed.
                    var dggoods = (List<SaleInfo>)dgvExGoodsList.DataSource;
                    foreach (SaleInfo info in dggoods)
                    {
                        TempIntegral += info.Integral;
                    }
                }
                #endregion

                #region 57M小票打印

                // Style 1 writes straight to the port through LPTPrint. If Open returns false, a
                // warning is shown and nothing is printed. Otherwise all copies are written, the
                // paper is cut once using GlobalSale.BRows, and the port is closed.
                if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 1)
                {
                    LPTPrint lp = new LPTPrint();

                    // The template row returned by GetModelByBoolean(true) matters to the thermal
                    // styles only through IsMultiLabel. That flag switches between a column layout
                    // with one heading row and a labelled layout where each value carries its own
                    // label.
                    jxc_b_template _templateMaster = new jxc_b_template();
                    _templateMaster = bll.GetModelByBoolean(true);

                    if (lp.Open())
                    {
                        // The IsPrtUpSpan blank rows are fed once, before the first copy, not
                        // before every copy.
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (int k = 0; k < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; k++)
                            {
                                lp.NewRow();
                            }

                        }
                        // Each pass prints one full copy: titles, optional reprint mark, bill
                        // number, date, cashier, goods rows, points, member data, totals, payment,
                        // advert text and tail tags, each piece gated by its own GlobalSale
                        // switch.
                        for (int i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum; i++)
                        {
                            if (!String.IsNullOrEmpty(globalSale.ChnTitle))
                            {
                                lp.WriteLine(globalSale.ChnTitle, LPTPrint.HorPos.中);
                            }
                            if (!String.IsNullOrEmpty(globalSale.EngTitle))
                            {
                                lp.WriteLine(globalSale.EngTitle, LPTPrint.HorPos.中);
                            }
                            if (RePrint)
                            {
                                lp.WriteLine("重打", LPTPrint.HorPos.中);
                            }
                            if (globalSale.IsPrtBillNo)
                            {
                                lp.WriteLine("单号：  " + this.lblSaleBillNo.Text, LPTPrint.HorPos.左);
                            }
                            lp.PrintDate();
                            if (globalSale.IsPrtSellerCode)
                            {
                                lp.WriteLine("收银员代号：  " + casher.StaffCode, LPTPrint.HorPos.左);
                            }
                            if (globalSale.IsPrtSeller)
                            {
                                lp.WriteLine("收银员姓名：  " + casher.UserName, LPTPrint.HorPos.左);
                            }
                            // In the column layout a single heading row names the three columns.
                            // Each goods row's price line is then indented with spaces so its
                            // figures fall under that heading instead of carrying labels.
                            if (_templateMaster.IsMultiLabel == false)
                            {
                                lp.WriteLine("货品名称    单价*数量     金额", LPTPrint.HorPos.左);
                            }
                            lp.PrintLine();
                            if (_templateMaster.IsMultiLabel == false)
                            {
                                foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                                {
                                    // The name line, and with it the goods-type suffix, is printed
                                    // only for GoodType 0. Other goods types go straight to their
                                    // optional lines and the price line.
                                    if (info.GoodType == 0) //药品
                                    {
                                        lp.WriteLine(GetString("GoodName", info), LPTPrint.HorPos.左);
                                        if (globalSale.IsPrtRX)
                                        {
                                            // Linear scan of Global.GoodsTypeList for the first
                                            // type whose Code equals the row's DrugType. Its Name
                                            // is written in parentheses with Write rather than
                                            // WriteLine, after the name line has been written. If
                                            // no code matches, nothing is added.
                                            foreach (JXC_B_GoodsType gt in Global.GoodsTypeList)
                                            {
                                                if (info.DrugType.Equals(gt.Code))
                                                {
                                                    lp.Write(String.Format("({0})", gt.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // The per-row lines follow in a fixed order: special drug
                                    // type, the price line (printed every time), spec and origin,
                                    // batch and expiry on two lines, maker, approval number,
                                    // member price and storage slot. Each of these except the
                                    // price line is gated by its own switch.
                                    if (globalSale.IsPrtSpeDrgType) lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", info), LPTPrint.HorPos.左);
                                    // The price line is unit price times quantity, followed by the
                                    // line amount, all taken from GetString. Example: "12.50*2
                                    // 25.00", with the leading spaces placing it under the column
                                    // heading.
                                    lp.WriteLine("           " + GetString("SalePrice", info) + "*" + GetString("SaleNum", info) + "     " + GetString("Allprice", info));
                                    if (globalSale.IsPrtStyleOrigin) lp.WriteLine(GetString("Style", info) + "  " + GetString("FactoryAddr", info), LPTPrint.HorPos.左);
                                    if (globalSale.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrint.HorPos.左);
                                        lp.WriteLine(GetString("BatchNo", info) + "/" + GetString("UsefulDate", info), LPTPrint.HorPos.左);
                                    }
                                    if (globalSale.IsPrtEntp) lp.WriteLine("生产厂家:" + GetString("Factory", info), LPTPrint.HorPos.左);
                                    if (globalSale.IsPrtApvNo) lp.WriteLine("批准文号:" + GetString("ApvNo", info), LPTPrint.HorPos.左);
                                    if (globalSale.IsMemberPrice) lp.WriteLine("会员价格:" + GetString("MemberPrice", info), LPTPrint.HorPos.左);
                                    if (globalSale.HerbIsPrtStk) lp.WriteLine("中药打印仓位:" + GetString("StkNo", info), LPTPrint.HorPos.左);
                                }
                            }
                            else
                            {
                                // Labelled layout: it uses the same fields and switches as the
                                // column branch, but the name and price lines carry their own
                                // "货品名称:" and "单价*数量:" labels, and no heading row was printed
                                // above.
                                foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                                {
                                    if (info.GoodType == 0) //药品
                                    {
                                        lp.WriteLine("货品名称:" + GetString("GoodName", info), LPTPrint.HorPos.左);
                                        if (globalSale.IsPrtRX)
                                        {
                                            foreach (JXC_B_GoodsType gt in Global.GoodsTypeList)
                                            {
                                                if (info.DrugType.Equals(gt.Code))
                                                {
                                                    lp.Write(String.Format("({0})", gt.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (globalSale.IsPrtSpeDrgType) lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", info), LPTPrint.HorPos.左);
                                    lp.WriteLine("单价*数量:" + GetString("SalePrice", info) + "*" + GetString("SaleNum", info) + "     " + GetString("Allprice", info));
                                    if (globalSale.IsPrtStyleOrigin) lp.WriteLine(GetString("Style", info) + "  " + GetString("FactoryAddr", info), LPTPrint.HorPos.左);
                                    if (globalSale.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrint.HorPos.左);
                                        lp.WriteLine(GetString("BatchNo", info) + "/" + GetString("UsefulDate", info), LPTPrint.HorPos.左);
                                    }
                                    if (globalSale.IsPrtEntp) lp.WriteLine("生产厂家:" + GetString("Factory", info), LPTPrint.HorPos.左);
                                    if (globalSale.IsPrtApvNo) lp.WriteLine("批准文号:" + GetString("ApvNo", info), LPTPrint.HorPos.左);
                                    if (globalSale.IsMemberPrice) lp.WriteLine("会员价格:" + GetString("MemberPrice", info), LPTPrint.HorPos.左);
                                    if (globalSale.HerbIsPrtStk) lp.WriteLine("中药打印仓位:" + GetString("StkNo", info), LPTPrint.HorPos.左);
                                }
                            }
                            lp.PrintLine();
                            // Same condition as the summing block at the top, so the sale's points
                            // line appears only when the points were actually summed.
                            if (globalSale.IsPrtTempGrade && !String.IsNullOrEmpty(txtMemberCode.Text))
                            {
                                lp.WriteLine("销售单积分：  " + TempIntegral.ToString(), LPTPrint.HorPos.左);
                            }
                            // Both point lines add this sale's TempIntegral to the member's stored
                            // TotalIntegral and CurrIntegral, so the receipt shows the balances as
                            // they stand once the sale is counted. Example: CurrIntegral 40 with
                            // TempIntegral 5.5 prints 45.5.
                            if (globalSale.IsPrtMemGrate) lp.WriteLine("会员累计积分：" + (this.member.TotalIntegral + Convert.ToDecimal(TempIntegral)).ToString(), LPTPrint.HorPos.左);
                            if (globalSale.IsPrtMemGrate) lp.WriteLine("会员现有积分：" + (this.member.CurrIntegral + Convert.ToDecimal(TempIntegral)).ToString(), LPTPrint.HorPos.左);
                            if (globalSale.IsPrtMemberCardNo) lp.WriteLine("会员卡号：" + this.member.CardNo);
                            if (globalSale.IsPrtMemberName) lp.WriteLine("会员姓名：" + this.member.Name);

                            // The count and total amount are copied from the form's label and text
                            // box text as displayed; they are not recomputed from the goods rows.
                            lp.WriteLine("总数：  " + this.lblSaleAllNum.Text + "          总金额：" + this.txtPayAmt.Text, LPTPrint.HorPos.左);

                            // IsFixedCorp is read from the GlobalSale type itself rather than from
                            // the instance. When it is set, a row with the insurance-paid and
                            // self-paid amounts from txtYBPayAmt and txtPerPayAmt follows the
                            // totals.
                            if (Evsatra.Common.SysCommon.GlobalSale.IsFixedCorp)
                            {
                                lp.WriteLine("医保：" + this.txtYBPayAmt.Text + "            个人：" + this.txtPerPayAmt.Text, LPTPrint.HorPos.左);
                            }

                            // The amount tendered and the change are printed right aligned with
                            // two decimals. Example: 50 prints as "50.00" and 3.5 as "3.50".
                            lp.WriteLine("收取：" + this.Receivables.ToString("f2"), LPTPrint.HorPos.右);
                            lp.WriteLine("找回：" + this.change.ToString("f2"), LPTPrint.HorPos.右);
                            if (!string.IsNullOrEmpty(globalSale.AdMsg))
                            {
                                lp.WriteLine(globalSale.AdMsg, LPTPrint.HorPos.左);
                            }
                            if (!String.IsNullOrEmpty(globalSale.ChnTailTag))
                            {
                                lp.WriteLine(globalSale.ChnTailTag, LPTPrint.HorPos.中);
                            }
                            if (!String.IsNullOrEmpty(globalSale.EngTailTag))
                            {
                                lp.WriteLine(globalSale.EngTailTag, LPTPrint.HorPos.中);
                            }
                            // Spacer row between copies. It is added only when more than one copy
                            // is printed and IsPrtSplit - i > 1. With IsPrtNum 2 and IsPrtSplit 2,
                            // copy 0 gets a spacer (2 - 0 = 2) and copy 1 does not (2 - 1 = 1), so
                            // no blank row trails the last copy. With IsPrtSplit 1 no spacers
                            // appear.
                            if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i > 1)
                            {
                                lp.NewRow();
                            }
                        }
                        // There is one cut for the whole job, after every copy, so multiple copies
                        // come out as one strip separated only by the spacer rows.
                        lp.CutPaper(Evsatra.Common.SysCommon.GlobalSale.GetInstance().BRows);  //切纸指令

                        lp.Close();
                    }
                    else
                    {
                        // When the port does not open, the method only shows this warning; no
                        // exception is raised and no output is produced.
                        CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                #endregion

                #region 57M小票打印(驱动模式)

                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 2)
                {
                    // Style 2 follows style 1 step for step through LPTPrintIO, with these
                    // differences. Leading blank rows and a blank row at the start of each copy
                    // are written with PrintLine(" "). The price lines go through PrintLine. The
                    // goods-type name is joined onto the name line itself. The job ends with
                    // PrintEnd and PrintESC(1) instead of a cut and Close.
                    LPTPrintIO lp = new LPTPrintIO();//57M驱动模式
                    jxc_b_template _templateMaster = new jxc_b_template();
                    _templateMaster = bll.GetModelByBoolean(true);

                    if (lp.Open())
                    {
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (int k = 0; k < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; k++)
                            {
                                lp.PrintLine(" ");
                            }
                        }

                        for (int i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum; i++)
                        {
                            // Unlike style 1, every copy, the first included, starts with one
                            // blank line.
                            lp.PrintLine(" ");
                            if (!String.IsNullOrEmpty(globalSale.ChnTitle))
                            {
                                lp.WriteLine(globalSale.ChnTitle, LPTPrintIO.HorPos.中);
                            }

                            if (!String.IsNullOrEmpty(globalSale.EngTitle))
                            {
                                lp.WriteLine(globalSale.EngTitle, LPTPrintIO.HorPos.中);
                            }
                            if (RePrint)
                            {
                                lp.WriteLine("重打", LPTPrintIO.HorPos.中);
                            }
                            if (globalSale.IsPrtBillNo)
                            {
                                lp.WriteLine("单号：  " + this.lblSaleBillNo.Text, LPTPrintIO.HorPos.左);
                            }
                            lp.PrintDate();
                            if (globalSale.IsPrtSellerCode)
                            {
                                lp.WriteLine("收银员代号：  " + casher.StaffCode, LPTPrintIO.HorPos.左);
                            }
                            if (globalSale.IsPrtSeller)
                            {
                                lp.WriteLine("收银员姓名：  " + casher.UserName, LPTPrintIO.HorPos.左);
                            }

                            if (_templateMaster.IsMultiLabel == false)
                            {
                                lp.WriteLine("货品名称    单价*数量     金额", LPTPrintIO.HorPos.左);
                            }

                            lp.PrintLine();
                            if (_templateMaster.IsMultiLabel == false)
                            {
                                foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                                {
                                    if (info.GoodType == 0) //药品
                                    {
                                        // When IsPrtRX is on and no goods type matches DrugType,
                                        // the plain name line is printed.
                                        if (globalSale.IsPrtRX)
                                        {
                                            bool rxFound = false;
                                            foreach (JXC_B_GoodsType gt in Global.GoodsTypeList)
                                            {
                                                if (info.DrugType.Equals(gt.Code))
                                                {
                                                    // Name and type name go out in a single WriteLine,
                                                    // so the type stays on the same row as the name.
                                                    lp.WriteLine(GetString("GoodName", info) + String.Format("({0})", gt.Name), LPTPrintIO.HorPos.左);
                                                    rxFound = true;
                                                    break;
                                                }
                                            }
                                            if (!rxFound)
                                            {
                                                lp.WriteLine(GetString("GoodName", info), LPTPrintIO.HorPos.左);
                                            }
                                        }
                                        else
                                        {
                                            lp.WriteLine(GetString("GoodName", info), LPTPrintIO.HorPos.左);
                                        }
                                    }
                                    if (globalSale.IsPrtSpeDrgType) lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", info), LPTPrintIO.HorPos.左);
                                    // The price line uses PrintLine rather than WriteLine, so no
                                    // HorPos alignment is passed for it.
                                    lp.PrintLine("           " + GetString("SalePrice", info) + "*" + GetString("SaleNum", info) + "     " + GetString("Allprice", info));
                                    if (globalSale.IsPrtStyleOrigin) lp.WriteLine(GetString("Style", info) + "  " + GetString("FactoryAddr", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrintIO.HorPos.左);
                                        lp.WriteLine(GetString("BatchNo", info) + "/" + GetString("UsefulDate", info), LPTPrintIO.HorPos.左);
                                    }
                                    if (globalSale.IsPrtEntp) lp.WriteLine("生产厂家:" + GetString("Factory", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.IsPrtApvNo) lp.WriteLine("批准文号:" + GetString("ApvNo", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.IsMemberPrice) lp.WriteLine("会员价格:" + GetString("MemberPrice", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.HerbIsPrtStk) lp.WriteLine("中药打印仓位:" + GetString("StkNo", info), LPTPrintIO.HorPos.左);
                                }
                            }
                            else
                            {
                                foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                                {
                                    if (info.GoodType == 0) //药品
                                    {
                                        // Same rule as above for the multi-label layout.
                                        if (globalSale.IsPrtRX)
                                        {
                                            bool rxFound = false;
                                            foreach (JXC_B_GoodsType gt in Global.GoodsTypeList)
                                            {
                                                if (info.DrugType.Equals(gt.Code))
                                                {
                                                    lp.WriteLine("货品名称:" + GetString("GoodName", info) + String.Format("({0})", gt.Name), LPTPrintIO.HorPos.左);
                                                    rxFound = true;
                                                    break;
                                                }
                                            }
                                            if (!rxFound)
                                            {
                                                lp.WriteLine("货品名称:" + GetString("GoodName", info), LPTPrintIO.HorPos.左);
                                            }
                                        }
                                        else
                                        {
                                            lp.WriteLine("货品名称:" + GetString("GoodName", info), LPTPrintIO.HorPos.左);
                                        }
                                    }
                                    if (globalSale.IsPrtSpeDrgType) lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", info), LPTPrintIO.HorPos.左);
                                    lp.PrintLine("单价*数量:" + GetString("SalePrice", info) + "*" + GetString("SaleNum", info) + "     " + GetString("Allprice", info));
                                    if (globalSale.IsPrtStyleOrigin) lp.WriteLine(GetString("Style", info) + "  " + GetString("FactoryAddr", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrintIO.HorPos.左);
                                        lp.WriteLine(GetString("BatchNo", info) + "/" + GetString("UsefulDate", info), LPTPrintIO.HorPos.左);
                                    }
                                    if (globalSale.IsPrtEntp) lp.WriteLine("生产厂家:" + GetString("Factory", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.IsPrtApvNo) lp.WriteLine("批准文号:" + GetString("ApvNo", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.IsMemberPrice) lp.WriteLine("会员价格:" + GetString("MemberPrice", info), LPTPrintIO.HorPos.左);
                                    if (globalSale.HerbIsPrtStk) lp.WriteLine("中药打印仓位:" + GetString("StkNo", info), LPTPrintIO.HorPos.左);

                                }
                            }

                            lp.PrintLine();

                            if (globalSale.IsPrtTempGrade && !String.IsNullOrEmpty(txtMemberCode.Text))
                            {
                                lp.WriteLine("销售单积分：  " + TempIntegral.ToString(), LPTPrintIO.HorPos.左);
                            }
                            if (globalSale.IsPrtMemGrate) lp.WriteLine("会员累计积分：" + (this.member.TotalIntegral + Convert.ToDecimal(TempIntegral)).ToString(), LPTPrintIO.HorPos.左);
                            if (globalSale.IsPrtMemGrate) lp.WriteLine("会员现有积分：" + (this.member.CurrIntegral + Convert.ToDecimal(TempIntegral)).ToString(), LPTPrintIO.HorPos.左);
                            // Here the card number and member name are given explicit left
                            // alignment, where style 1 passes the text alone.
                            if (globalSale.IsPrtMemberCardNo) lp.WriteLine("会员卡号：" + this.member.CardNo, LPTPrintIO.HorPos.左);
                            if (globalSale.IsPrtMemberName) lp.WriteLine("会员姓名：" + this.member.Name, LPTPrintIO.HorPos.左);

                            // Same totals row as style 1, with slightly narrower spacing between
                            // the two fields.
                            lp.WriteLine("总数： " + this.lblSaleAllNum.Text + "        总金额：" + this.txtPayAmt.Text, LPTPrintIO.HorPos.左);
                            if (Evsatra.Common.SysCommon.GlobalSale.IsFixedCorp)
                            {
                                lp.WriteLine("医保：" + this.txtYBPayAmt.Text + "            个人：" + this.txtPerPayAmt.Text, LPTPrintIO.HorPos.左);
                            }

                            lp.WriteLine("收取：" + this.Receivables.ToString("f2"), LPTPrintIO.HorPos.右);
                            lp.WriteLine("找回：" + this.change.ToString("f2"), LPTPrintIO.HorPos.右);
                            if (!string.IsNullOrEmpty(globalSale.AdMsg))
                            {
                                lp.WriteLine(globalSale.AdMsg, LPTPrintIO.HorPos.左);
                            }
                            if (!String.IsNullOrEmpty(globalSale.ChnTailTag))
                            {
                                lp.WriteLine(globalSale.ChnTailTag, LPTPrintIO.HorPos.中);
                            }
                            if (!String.IsNullOrEmpty(globalSale.EngTailTag))
                            {
                                lp.WriteLine(globalSale.EngTailTag, LPTPrintIO.HorPos.中);
                            }

                            if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i > 1)
                            {
                                lp.NewRow();
                            }
                        }
                        // The LPTPrintIO job is finished with PrintEnd, followed by PrintESC(1).
                        lp.PrintEnd();
                        lp.PrintESC(1);
                    }
                    else
                    {
                        CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                #endregion

                #region 80mm小票打印(POS驱动模式)

                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 3)
                {
                    // Style 3 opens a PosPrint on the port number held in GlobalSale.ComNum and
                    // checks it with IsOpen instead of Open. Its output mirrors style 1, including
                    // the separate Write for the goods-type name, and the job ends with one
                    // CutPaper and then Dispose.
                    PosPrint lp = new PosPrint(Evsatra.Common.SysCommon.GlobalSale.GetInstance().ComNum);//小票配置选择纸张规格
                    jxc_b_template _templateMaster = new jxc_b_template();
                    _templateMaster = bll.GetModelByBoolean(true);

                    if (lp.IsOpen())
                    {
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (int k = 0; k < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; k++)
                            {
                                lp.WriteLine(" ");
                            }
                        }

                        for (int i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum; i++)
                        {
                            // Each copy starts with a blank line, as in style 2.
                            lp.WriteLine(" ");
                            if (!String.IsNullOrEmpty(globalSale.ChnTitle))
                            {
                                lp.WriteLine(globalSale.ChnTitle, PosPrint.HorPos.中);
                            }
                            if (!String.IsNullOrEmpty(globalSale.EngTitle))
                            {
                                lp.WriteLine(globalSale.EngTitle, PosPrint.HorPos.中);
                            }
                            if (RePrint)
                            {
                                lp.WriteLine("重打", PosPrint.HorPos.中);
                            }
                            if (globalSale.IsPrtBillNo)
                            {
                                lp.WriteLine("单号：  " + this.lblSaleBillNo.Text, PosPrint.HorPos.左);
                            }
                            lp.PrintDate();
                            if (globalSale.IsPrtSellerCode)
                            {
                                lp.WriteLine("收银员代号：  " + casher.StaffCode, PosPrint.HorPos.左);
                            }
                            if (globalSale.IsPrtSeller)
                            {
                                lp.WriteLine("收银员姓名：  " + casher.UserName, PosPrint.HorPos.左);
                            }
                            if (_templateMaster.IsMultiLabel == false)
                            {
                                lp.WriteLine("货品名称    单价*数量     金额", PosPrint.HorPos.左);
                            }
                            lp.PrintLine();
                            if (_templateMaster.IsMultiLabel == false)
                            {
                                foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                                {
                                    if (info.GoodType == 0) //药品
                                    {
                                        lp.WriteLine(GetString("GoodName", info), PosPrint.HorPos.左);
                                        if (globalSale.IsPrtRX)
                                        {
                                            foreach (JXC_B_GoodsType gt in Global.GoodsTypeList)
                                            {
                                                if (info.DrugType.Equals(gt.Code))
                                                {
                                                    lp.Write(String.Format("({0})", gt.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (globalSale.IsPrtSpeDrgType) lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", info), PosPrint.HorPos.左);
                                    lp.WriteLine("           " + GetString("SalePrice", info) + "*" + GetString("SaleNum", info) + "     " + GetString("Allprice", info));
                                    if (globalSale.IsPrtStyleOrigin) lp.WriteLine(GetString("Style", info) + "  " + GetString("FactoryAddr", info), PosPrint.HorPos.左);
                                    if (globalSale.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", PosPrint.HorPos.左);
                                        lp.WriteLine(GetString("BatchNo", info) + "/" + GetString("UsefulDate", info), PosPrint.HorPos.左);
                                    }
                                    if (globalSale.IsPrtEntp) lp.WriteLine("生产厂家:" + GetString("Factory", info), PosPrint.HorPos.左);
                                    if (globalSale.IsPrtApvNo) lp.WriteLine("批准文号:" + GetString("ApvNo", info), PosPrint.HorPos.左);
                                    if (globalSale.IsMemberPrice) lp.WriteLine("会员价格:" + GetString("MemberPrice", info), PosPrint.HorPos.左);
                                    if (globalSale.HerbIsPrtStk) lp.WriteLine("中药打印仓位:" + GetString("StkNo", info), PosPrint.HorPos.左);
                                }
                            }
                            else
                            {
                                foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                                {
                                    if (info.GoodType == 0) //药品
                                    {
                                        lp.WriteLine("货品名称:" + GetString("GoodName", info), PosPrint.HorPos.左);
                                        if (globalSale.IsPrtRX)
                                        {
                                            foreach (JXC_B_GoodsType gt in Global.GoodsTypeList)
                                            {
                                                if (info.DrugType.Equals(gt.Code))
                                                {
                                                    lp.Write(String.Format("({0})", gt.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (globalSale.IsPrtSpeDrgType) lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", info), PosPrint.HorPos.左);
                                    lp.WriteLine("单价*数量:" + GetString("SalePrice", info) + "*" + GetString("SaleNum", info) + "     " + GetString("Allprice", info));
                                    if (globalSale.IsPrtStyleOrigin) lp.WriteLine(GetString("Style", info) + "  " + GetString("FactoryAddr", info), PosPrint.HorPos.左);
                                    if (globalSale.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", PosPrint.HorPos.左);
                                        lp.WriteLine(GetString("BatchNo", info) + "/" + GetString("UsefulDate", info), PosPrint.HorPos.左);
                                    }
                                    if (globalSale.IsPrtEntp) lp.WriteLine("生产厂家:" + GetString("Factory", info), PosPrint.HorPos.左);
                                    if (globalSale.IsPrtApvNo) lp.WriteLine("批准文号:" + GetString("ApvNo", info), PosPrint.HorPos.左);
                                    if (globalSale.IsMemberPrice) lp.WriteLine("会员价格:" + GetString("MemberPrice", info), PosPrint.HorPos.左);
                                    if (globalSale.HerbIsPrtStk) lp.WriteLine("中药打印仓位:" + GetString("StkNo", info), PosPrint.HorPos.左);

                                }
                            }

                            lp.PrintLine();
                            if (globalSale.IsPrtTempGrade && !String.IsNullOrEmpty(txtMemberCode.Text))
                            {
                                lp.WriteLine("销售单积分：  " + TempIntegral.ToString(), PosPrint.HorPos.左);
                            }
                            if (globalSale.IsPrtMemGrate) lp.WriteLine("会员累计积分：" + (this.member.TotalIntegral + Convert.ToDecimal(TempIntegral)).ToString(), PosPrint.HorPos.左);
                            if (globalSale.IsPrtMemGrate) lp.WriteLine("会员现有积分：" + (this.member.CurrIntegral + Convert.ToDecimal(TempIntegral)).ToString(), PosPrint.HorPos.左);
                            if (globalSale.IsPrtMemberCardNo) lp.WriteLine("会员卡号：" + this.member.CardNo, PosPrint.HorPos.左);
                            if (globalSale.IsPrtMemberName) lp.WriteLine("会员姓名：" + this.member.Name, PosPrint.HorPos.左);

                            // This style also prints txtPayAmt as the total amount.
                            lp.WriteLine("总数： " + this.lblSaleAllNum.Text + "        总金额：" + this.txtPayAmt.Text, PosPrint.HorPos.左);
                            if (Evsatra.Common.SysCommon.GlobalSale.IsFixedCorp)
                            {
                                lp.WriteLine("医保：" + this.txtYBPayAmt.Text + "            个人：" + this.txtPerPayAmt.Text, PosPrint.HorPos.左);
                            }

                            lp.WriteLine("收取：" + this.Receivables.ToString("f2"), PosPrint.HorPos.右);
                            lp.WriteLine("找回：" + this.change.ToString("f2"), PosPrint.HorPos.右);
                            if (!string.IsNullOrEmpty(globalSale.AdMsg))
                            {
                                lp.WriteLine(globalSale.AdMsg, PosPrint.HorPos.左);
                            }
                            if (!String.IsNullOrEmpty(globalSale.ChnTailTag))
                            {
                                lp.WriteLine(globalSale.ChnTailTag, PosPrint.HorPos.中);
                            }
                            if (!String.IsNullOrEmpty(globalSale.EngTailTag))
                            {
                                lp.WriteLine(globalSale.EngTailTag, PosPrint.HorPos.中);
                            }

                            if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i > 1)
                            {
                                lp.NewRow();
                            }
                        }
                        lp.CutPaper();
                        lp.Dispose();
                    }
                    else
                    {
                        CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                #endregion

                #region A4打印

                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 0)
                {

                    // Style 0 lays the receipt out for a page printer. The header template parts
                    // (TPStyle false) decide which bill-number, time and cashier rows appear and
                    // in what order. The detail parts (TPStyle true) give each column's caption,
                    // field name, template line and width in characters (Words).
                    jxc_b_template _templateMaster = new jxc_b_template();
                    _templateMaster = bll.GetModelByBoolean(true);

                    List<jxc_b_templatepart> _templateListF = new List<jxc_b_templatepart>();
                    // Filter text for GetListTemplatePart. Single quotes in the template name are
                    // doubled, a null name becomes empty, and string.Format renders the bool,
                    // giving text like " TName = 'X' and TPStyle = False ". Header parts are
                    // requested with " Line" as the second argument.
                    string t = string.Format(" {0} = '{1}' and", "TName", (_templateMaster.TName ?? string.Empty).Replace("'", "''"));
                    t += string.Format(" {0} = {1} ", "TPStyle", false);
                    _templateListF = bll.GetListTemplatePart(t, " Line");


                    //取商品明细模板
                    List<jxc_b_templatepart> _templateListS = new List<jxc_b_templatepart>();
                    string t1 = string.Format(" {0} = '{1}' and", "TName", (_templateMaster.TName ?? string.Empty).Replace("'", "''"));
                    t1 += string.Format(" {0} = {1} ", "TPStyle", true);
                    // Detail parts are fetched with an empty second argument and then sorted here
                    // by Line, then LinePosition. The layout loops below rely on parts of the same
                    // row being next to each other and in left-to-right order.
                    _templateListS = bll.GetListTemplatePart(t1, "");
                    _templateListS = _templateListS.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

                    Print print;

                    // Leading blank rows go into the list once, before the first copy, each
                    // starting a new row at x 0.
                    if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                    {
                        for (int k = 0; k < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; k++)
                        {
                            ls.Add(GetDrawInfo(" ", 0, true));// 第一行
                        }

                    }

                    for (int i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum; i++)
                    {
                        if (!String.IsNullOrEmpty(globalSale.ChnTitle))
                        {
                            ls.Add(GetDrawInfo(globalSale.ChnTitle, globalSale.TitleFontStyle, globalSale.TitleFontSize, DrawAlgin.Center));
                        }
                        if (!String.IsNullOrEmpty(globalSale.EngTitle))
                        {
                            ls.Add(GetDrawInfo(globalSale.EngTitle, globalSale.TitleFontStyle, globalSale.TitleFontSize, DrawAlgin.Center));
                        }
                        if (RePrint)
                        {
                            ls.Add(GetDrawInfo("重打", globalSale.TitleFontStyle, globalSale.TitleFontSize, DrawAlgin.Center));
                        }
                        // Header rows follow the order of the header parts. Only parts named
                        // saleNO, trdTime, sellorCode and sellor produce output, and each of these
                        // needs its GlobalSale switch except trdTime, which prints whenever it is
                        // present. A part name listed twice prints twice.
                        for (int j = 0; j < _templateListF.Count; j++)
                        {
                            if (_templateListF[j].TPName.Equals("saleNO") && globalSale.IsPrtBillNo)
                            {
                                ls.Add(GetDrawInfo("单号：  " + this.lblSaleBillNo.Text, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }

                            if (_templateListF[j].TPName.Equals("trdTime"))
                            {
                                // The time comes from GlobalSale.BillDate, formatted as yyyy-MM-dd
                                // HH:mm:ss, not from the clock at print time.
                                ls.Add(GetDrawInfo("时间：  " + Evsatra.Common.SysCommon.GlobalSale.GetInstance().BillDate.ToString("yyyy-MM-dd HH:mm:ss"), globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }

                            if (_templateListF[j].TPName.Equals("sellorCode") && globalSale.IsPrtSellerCode)
                            {
                                ls.Add(GetDrawInfo("收银员代号：  " + casher.StaffCode, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }

                            if (_templateListF[j].TPName.Equals("sellor") && globalSale.IsPrtSeller)
                            {
                                ls.Add(GetDrawInfo("收银员姓名：  " + casher.UserName, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }
                        }

                        // Builds the two rule strings to the template width. "=" and "-" each grow
                        // one character per pass until the measured width of the "=" string in the
                        // subject font reaches GetWidth(_templateMaster.Words). Only the "="
                        // string is measured; the "-" string just keeps the same character count.
                        String str = "-";
                        String str1 = "=";
                        int nstrWidth = Convert.ToInt32(this.CreateGraphics().MeasureString(str1, new Font(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontStyle, Convert.ToSingle(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontSize))).Width);
                        int nTempWidth = GetWidth(_templateMaster.Words);


                        // Example: if each "=" adds 8 to the measured width and the target is 30,
                        // the widths go 8, 16, 24, 32, so the loop stops with four characters in
                        // each string.
                        while (nstrWidth < nTempWidth)
                        {
                            str1 += "=";
                            str += "-";
                            nstrWidth = Convert.ToInt32(this.CreateGraphics().MeasureString(str1, new Font(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontStyle, Convert.ToSingle(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontSize))).Width);
                        }

                        // Column layout: the captions row is printed once per copy, then one block
                        // of value rows per goods item, framed above and below by "=" rules.
                        if (!_templateMaster.IsMultiLabel) //不需要拖拉
                        {
                            #region
                            int nline = 0;
                            int nStart = 0;

                            for (int j = 0; j < _templateListS.Count; j++)
                            {
                                // Only the first line of a part's TPContent is used as its
                                // caption; anything after a CRLF is dropped.
                                String[] strSpit = Regex.Split(_templateListS[j].TPContent, "\r\n");
                                if (_templateListS[j].Line == nline)
                                {
                                    if (nStart == 0)
                                    {
                                        // The code passes true for the first part of a row and
                                        // false for later parts of the same row, together with
                                        // that part's offset.
                                        ls.Add(GetDrawInfo(strSpit[0], 0, true));
                                    }
                                    else
                                    {
                                        ls.Add(GetDrawInfo(strSpit[0], GetWidth(nStart), false));
                                    }
                                    nStart += _templateListS[j].Words;
                                }
                                else
                                {
                                    // A part on a different template line opens a new row at x 0
                                    // and restarts the offset from its own width.
                                    nStart = 0;
                                    nline = _templateListS[j].Line;
                                    ls.Add(GetDrawInfo(strSpit[0], 0, true));
                                    nStart += _templateListS[j].Words;
                                }
                            }

                            ls.Add(GetDrawInfo(str1, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));

                            foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                            {
                                // Offsets are reset for each goods item, so every item begins at
                                // the left on a fresh row. The values come from the three-argument
                                // GetString, which also receives the part's Words.
                                nline = 0;
                                nStart = 0;
                                for (int j = 0; j < _templateListS.Count; j++)
                                {
                                    string str2 = GetString(_templateListS[j].TPName, info, _templateListS[j].Words);
                                    if (_templateListS[j].Line == nline)
                                    {
                                        if (nStart == 0)
                                        {
                                            ls.Add(GetDrawInfo(str2, 0, true));
                                        }
                                        else
                                        {
                                            // An empty value in a later column is replaced by a
                                            // single space, so a draw item is still placed at that
                                            // column's offset.
                                            if (string.IsNullOrEmpty(str2))
                                            {
                                                ls.Add(GetDrawInfo(" ", GetWidth(nStart), false));
                                            }
                                            else
                                            {
                                                ls.Add(GetDrawInfo(str2, GetWidth(nStart), false));
                                            }
                                        }
                                        nStart += _templateListS[j].Words;
                                    }
                                    else
                                    {
                                        nStart = 0;
                                        nline = _templateListS[j].Line;
                                        if (string.IsNullOrEmpty(str2))
                                        {
                                            ls.Add(GetDrawInfo(" ", 0, true));
                                        }
                                        else
                                        {
                                            ls.Add(GetDrawInfo(str2, 0, true));
                                        }
                                        nStart += _templateListS[j].Words;
                                    }
                                }
                            }
                            // Closing rule of the goods block, drawn in the same font and centring
                            // as the opening one.
                            ls.Add(GetDrawInfo(str1, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));
                            #endregion
                        }
                        else
                        {
                            #region
                            // Labelled layout: there is no caption row. Each value is printed as
                            // its caption, ":" and the value, at the same offsets the column
                            // layout uses.
                            int nline = 0;
                            int nStart = 0;

                            ls.Add(GetDrawInfo(str1, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));
                            foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                            {

                                // The offsets are reset for each goods line, so every goods line
                                // starts on a new row at x 0.
                                nline = 0;
                                nStart = 0;
                                for (int j = 0; j < _templateListS.Count; j++)
                                {
                                    // The caption is the text before the first full-width colon in
                                    // TPContent, and an ASCII colon is appended. Example: a
                                    // TPContent of "批号：" yields "批号:" followed by the value.
                                    // Content without a full-width colon is used whole.
                                    string[] strName = Regex.Split(_templateListS[j].TPContent, "：");
                                    string str2 = GetString(_templateListS[j].TPName, info, _templateListS[j].Words);

                                    if (_templateListS[j].Line == nline)
                                    {
                                        if (nStart == 0)
                                        {
                                            ls.Add(GetDrawInfo(strName[0] + ":" + str2, 0, true));
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(str2))
                                            {
                                                ls.Add(GetDrawInfo(strName[0] + ": ", GetWidth(nStart), false));
                                            }
                                            else
                                            {
                                                ls.Add(GetDrawInfo(strName[0] + ":" + str2, GetWidth(nStart), false));
                                            }
                                        }
                                        nStart += _templateListS[j].Words;
                                    }
                                    else
                                    {
                                        nStart = 0;
                                        nline = _templateListS[j].Line;
                                        if (string.IsNullOrEmpty(str2))
                                        {
                                            ls.Add(GetDrawInfo(strName[0] + ": ", 0, true));
                                        }
                                        else
                                        {
                                            ls.Add(GetDrawInfo(strName[0] + ":" + str2, 0, true));
                                        }
                                        nStart += _templateListS[j].Words;
                                    }
                                }
                            }
                            ls.Add(GetDrawInfo(str1, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));
                            #endregion
                        }

                        // The points and member rows each start a new row at x 0, and the point
                        // figures are computed as in the thermal styles.
                        if (globalSale.IsPrtTempGrade && !String.IsNullOrEmpty(txtMemberCode.Text))
                        {
                            ls.Add(GetDrawInfo("销售单积分：  " + TempIntegral.ToString(), 0, true));
                        }
                        if (globalSale.IsPrtMemGrate) ls.Add(GetDrawInfo("会员累计积分：" + (this.member.TotalIntegral + Convert.ToDecimal(TempIntegral)).ToString(), 0, true));
                        if (globalSale.IsPrtMemGrate) ls.Add(GetDrawInfo("会员现有积分：" + (this.member.CurrIntegral + Convert.ToDecimal(TempIntegral)).ToString(), 0, true));
                        if (globalSale.IsPrtMemberCardNo) ls.Add(GetDrawInfo("会员卡号：" + this.member.CardNo, 0, true));
                        if (globalSale.IsPrtMemberName) ls.Add(GetDrawInfo("会员姓名：" + this.member.Name, 0, true));

                        // The totals share one row: the count starts a new row at GetWidth(Words -
                        // 16), and the amount follows on the same row at GetWidth(Words - 9). With
                        // Words 48 these are GetWidth(32) and GetWidth(39). The insurance row
                        // below follows the same pattern with offsets Words - 16 and Words - 7.
                        ls.Add(GetDrawInfo("总数：  " + this.lblSaleAllNum.Text, GetWidth(_templateMaster.Words - 16), true));
                        ls.Add(GetDrawInfo("总金额：" + this.txtPayAmt.Text, GetWidth(_templateMaster.Words - 9), false));

                        if (Evsatra.Common.SysCommon.GlobalSale.IsFixedCorp)
                        {
                            ls.Add(GetDrawInfo("医保：" + this.txtYBPayAmt.Text, GetWidth(_templateMaster.Words - 16), true));
                            ls.Add(GetDrawInfo("个人：" + this.txtPerPayAmt.Text, GetWidth(_templateMaster.Words - 7), false));
                        }
                        // The tendered and change amounts each take their own row at
                        // GetWidth(Words - 7), with two decimals, and a "-" rule then closes the
                        // money section.
                        ls.Add(GetDrawInfo("收取：" + this.Receivables.ToString("f2"), GetWidth(_templateMaster.Words - 7), true));
                        ls.Add(GetDrawInfo("找回：" + this.change.ToString("f2"), GetWidth(_templateMaster.Words - 7), true));
                        ls.Add(GetDrawInfo(str, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));
                        if (!string.IsNullOrEmpty(globalSale.AdMsg))
                        {
                            ls.Add(GetDrawInfo(globalSale.AdMsg, globalSale.AdMsgFontStyle, globalSale.AdMsgFontSize, DrawAlgin.Left));
                        }
                        if (!String.IsNullOrEmpty(globalSale.ChnTailTag))
                        {
                            ls.Add(GetDrawInfo(globalSale.ChnTailTag, globalSale.TailTagFontStyle, globalSale.TailTagFontSize, DrawAlgin.Center));
                        }
                        if (!String.IsNullOrEmpty(globalSale.EngTailTag))
                        {
                            ls.Add(GetDrawInfo(globalSale.EngTailTag, globalSale.TailTagFontStyle, globalSale.TailTagFontSize, DrawAlgin.Center));
                        }

                        // The template's Width is what Print receives as its height. It is
                        // assigned on every copy, with the same value each time.
                        height = (int)_templateMaster.Width;

                        // A blank row is appended between copies, under the same IsPrtSplit rule
                        // as the thermal styles.
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i > 1)
                        {
                            //处理下给打印机发送空指令,打印机就会下滚一行
                            ls.Add(GetDrawInfo(" ", 0, true));
                        }
                    }

                    // One Print is built from the whole list after the copy loop. The preview
                    // dialog is given that document at page 0 with Zoom 1 and a maximised window,
                    // and print.print() then sends the job.
                    print = new Print("", globalSale.PrintName, height, ls);
                    printPreviewDialog1.PrintPreviewControl.StartPage = 0;
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;//这里是保证预览无缩放
                    printPreviewDialog1.WindowState = FormWindowState.Maximized;
                    printPreviewDialog1.Document = print.PrintPreview();
                    print.print();
                }
                #endregion

                #region A4纸张打印(套打)
                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 4)
                {
                    // Style 4 reads the same template parts as style 0, but repeats the captions
                    // for every goods item. Each template line's captions row is followed directly
                    // by that item's values row, so labels and values alternate down the page.
                    jxc_b_template _templateMaster = new jxc_b_template();
                    _templateMaster = bll.GetModelByBoolean(true);

                    List<jxc_b_templatepart> _templateListF = new List<jxc_b_templatepart>();
                    string t = string.Format(" {0} = '{1}' and", "TName", (_templateMaster.TName ?? string.Empty).Replace("'", "''"));
                    t += string.Format(" {0} = {1} ", "TPStyle", false);
                    _templateListF = bll.GetListTemplatePart(t, " Line");


                    //取商品明细模板
                    List<jxc_b_templatepart> _templateListS = new List<jxc_b_templatepart>();
                    string t1 = string.Format(" {0} = '{1}' and", "TName", (_templateMaster.TName ?? string.Empty).Replace("'", "''"));
                    t1 += string.Format(" {0} = {1} ", "TPStyle", true);
                    _templateListS = bll.GetListTemplatePart(t1, "");
                    _templateListS = _templateListS.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

                    Print print;

                    if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                    {
                        for (int k = 0; k < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; k++)
                        {
                            ls.Add(GetDrawInfo(" ", 0, true));// 第一行
                        }

                    }

                    for (int i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum; i++)
                    {
                        if (!String.IsNullOrEmpty(globalSale.ChnTitle))
                        {
                            ls.Add(GetDrawInfo(globalSale.ChnTitle, globalSale.TitleFontStyle, globalSale.TitleFontSize, DrawAlgin.Center));
                        }
                        if (!String.IsNullOrEmpty(globalSale.EngTitle))
                        {
                            ls.Add(GetDrawInfo(globalSale.EngTitle, globalSale.TitleFontStyle, globalSale.TitleFontSize, DrawAlgin.Center));
                        }
                        if (RePrint)
                        {
                            ls.Add(GetDrawInfo("重打", globalSale.TitleFontStyle, globalSale.TitleFontSize, DrawAlgin.Center));
                        }
                        for (int j = 0; j < _templateListF.Count; j++)
                        {
                            if (_templateListF[j].TPName.Equals("saleNO") && globalSale.IsPrtBillNo)
                            {
                                ls.Add(GetDrawInfo("单号：  " + this.lblSaleBillNo.Text, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }

                            if (_templateListF[j].TPName.Equals("trdTime"))
                            {
                                ls.Add(GetDrawInfo("时间：  " + Evsatra.Common.SysCommon.GlobalSale.GetInstance().BillDate.ToString("yyyy-MM-dd HH:mm:ss"), globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }

                            if (_templateListF[j].TPName.Equals("sellorCode") && globalSale.IsPrtSellerCode)
                            {
                                ls.Add(GetDrawInfo("收银员代号：  " + casher.StaffCode, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }

                            if (_templateListF[j].TPName.Equals("sellor") && globalSale.IsPrtSeller)
                            {
                                ls.Add(GetDrawInfo("收银员姓名：  " + casher.UserName, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Left));
                            }
                        }

                        String str1 = "=";
                        String str = "-";
                        int nstrWidth = Convert.ToInt32(this.CreateGraphics().MeasureString(str1, new Font(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontStyle, Convert.ToSingle(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontSize))).Width);
                        int nTempWidth = GetWidth(_templateMaster.Words);


                        while (nstrWidth < nTempWidth)
                        {
                            str1 += "=";
                            str += "-";
                            nstrWidth = Convert.ToInt32(this.CreateGraphics().MeasureString(str1, new Font(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontStyle, Convert.ToSingle(Evsatra.Common.SysCommon.GlobalSale.GetInstance().SubjectFontSize))).Width);
                        }

                        ls.Add(GetDrawInfo(str1, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));

                        int nline = 0;
                        int nStart = 0;
                        string Printline = string.Empty;

                        for (int j = 0; j < _templateListS.Count; j++)
                        {
                            if (j == 0)
                            {
                                Printline += "0,";
                            }

                            if (_templateListS[j].Line == nline)
                            {
                                // When the last part sits on the current line, its index closes
                                // the final range and the loop stops.
                                if (j == _templateListS.Count - 1)
                                {
                                    Printline += j.ToString();
                                    break;
                                }
                            }
                            else
                            {
                                // A new template line closes the previous range at j - 1 and opens
                                // a new one at j. If the first part's Line is not 0, this produces
                                // "0,-1" as the first pair, an empty range that the print loops
                                // pass over.
                                nline = _templateListS[j].Line;

                                Printline += (j-1).ToString() + ";";
                                Printline += j.ToString() + ",";

                                if (j == _templateListS.Count - 1)
                                {
                                    Printline += j.ToString();
                                }

                            }

                        }
                        // With no detail parts Printline stays empty, the Int32 conversion below
                        // throws, and the catch logs the exception before Print is reached.
                        string[] PrintStr = Regex.Split(Printline, ";");

                        if (!_templateMaster.IsMultiLabel)
                        {
                            #region
                            foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                            {
                                // For each range, a first pass writes the captions (first line of
                                // each TPContent) at running offsets. nStart is then reset and a
                                // second pass writes the item's values at the same offsets.
                                // Example with parts of 10 and 8 Words: captions at x 0 and
                                // GetWidth(10), then values at x 0 and GetWidth(10) on the next
                                // row.
                                for (int l = 0; l < PrintStr.Count(); l++)
                                {
                                    string[] PrintValue = Regex.Split(PrintStr[l], ",");
                                    int PrintBegin = Convert.ToInt32(PrintValue[0]);
                                    int PrintEnd = Convert.ToInt32(PrintValue[1]);
                                    for (; PrintBegin <= PrintEnd; PrintBegin++)
                                    {
                                        String[] strSpit = Regex.Split(_templateListS[PrintBegin].TPContent, "\r\n");
                       
                                        if (nStart == 0)
                                        {
                                            ls.Add(GetDrawInfo(strSpit[0], 0, true));
                                        }
                                        else
                                        {
                                            ls.Add(GetDrawInfo(strSpit[0], GetWidth(nStart), false));
                                        }
                                        nStart += _templateListS[PrintBegin].Words;

                                    }

                                    PrintBegin = Convert.ToInt32(PrintValue[0]);
                                    PrintEnd = Convert.ToInt32(PrintValue[1]);
                                    // Resetting here is what puts each value directly under its
                                    // caption.
                                    nStart = 0;
                                    for (; PrintBegin <= PrintEnd; PrintBegin++)
                                    {
                                        string str2 = GetString(_templateListS[PrintBegin].TPName, info, _templateListS[PrintBegin].Words);
                                        if (nStart == 0)
                                        {
                                            ls.Add(GetDrawInfo(str2, 0, true));
                                        }
                                        else
                                        {
                                            // Empty values become a single space, as in style 0,
                                            // so every column keeps a draw item.
                                            if (string.IsNullOrEmpty(str2))
                                            {
                                                ls.Add(GetDrawInfo(" ", GetWidth(nStart), false));
                                            }
                                            else
                                            {
                                                ls.Add(GetDrawInfo(str2, GetWidth(nStart), false));
                                            }
                                        }
                                        nStart += _templateListS[PrintBegin].Words;
                                    }
                                    // Reset after each range so the next template line starts
                                    // again at the left margin.
                                    nStart = 0;
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region
                            foreach (SaleInfo info in (List<SaleInfo>)dgvExGoodsList.DataSource)
                            {
                                // Labelled variant: one row per range, with each part written as
                                // caption, ":" and value. nStart is reset after every range so
                                // each range begins at x 0.
                                for (int l = 0; l < PrintStr.Count(); l++)
                                {
                                    string[] PrintValue = Regex.Split(PrintStr[l], ",");
                                    int PrintBegin = Convert.ToInt32(PrintValue[0]);
                                    int PrintEnd = Convert.ToInt32(PrintValue[1]);
                                    for (; PrintBegin <= PrintEnd; PrintBegin++)
                                    {
                                        string[] strName = Regex.Split(_templateListS[PrintBegin].TPContent, "：");
                                        string str2 = GetString(_templateListS[PrintBegin].TPName, info, _templateListS[PrintBegin].Words);

                                        // Caption and value are joined with an ASCII colon, using
                                        // the text before the full-width colon exactly as in style
                                        // 0.
                                        string Printstring = strName[0] + ":" + str2;

                                        if (nStart == 0)
                                        {
                                            ls.Add(GetDrawInfo(Printstring, 0, true));
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(str2))
                                            {
                                                ls.Add(GetDrawInfo(strName[0] + ": ", GetWidth(nStart), false));
                                            }
                                            else
                                            {
                                                ls.Add(GetDrawInfo(Printstring, GetWidth(nStart), false));
                                            }
                                        }
                                        nStart += _templateListS[PrintBegin].Words;

                                    }

                                    PrintBegin = Convert.ToInt32(PrintValue[0]);
                                    PrintEnd = Convert.ToInt32(PrintValue[1]);
                                    nStart = 0;
                                }
                            }
                            #endregion
                        }

                        // The opening rule was added before the range calculation; this one closes
                        // the goods block for both layouts. From here on the copy matches style 0.
                        ls.Add(GetDrawInfo(str1, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));

                        if (globalSale.IsPrtTempGrade && !String.IsNullOrEmpty(txtMemberCode.Text))
                        {
                            ls.Add(GetDrawInfo("销售单积分：  " + TempIntegral.ToString(), 0, true));
                        }
                        if (globalSale.IsPrtMemGrate) ls.Add(GetDrawInfo("会员累计积分：" + (this.member.TotalIntegral + Convert.ToDecimal(TempIntegral)).ToString(), 0, true));
                        if (globalSale.IsPrtMemGrate) ls.Add(GetDrawInfo("会员现有积分：" + (this.member.CurrIntegral + Convert.ToDecimal(TempIntegral)).ToString(), 0, true));
                        if (globalSale.IsPrtMemberCardNo) ls.Add(GetDrawInfo("会员卡号：" + this.member.CardNo, 0, true));
                        if (globalSale.IsPrtMemberName) ls.Add(GetDrawInfo("会员姓名：" + this.member.Name, 0, true));

                        ls.Add(GetDrawInfo("总数：  " + this.lblSaleAllNum.Text, GetWidth(_templateMaster.Words - 16), true));
                        ls.Add(GetDrawInfo("总金额：" + this.txtPayAmt.Text, GetWidth(_templateMaster.Words - 9), false));

                        if (Evsatra.Common.SysCommon.GlobalSale.IsFixedCorp)
                        {
                            ls.Add(GetDrawInfo("医保：" + this.txtYBPayAmt.Text, GetWidth(_templateMaster.Words - 16), true));
                            ls.Add(GetDrawInfo("个人：" + this.txtPerPayAmt.Text, GetWidth(_templateMaster.Words - 7), false));
                        }
                        ls.Add(GetDrawInfo("收取：" + this.Receivables.ToString("f2"), GetWidth(_templateMaster.Words - 7), true));
                        ls.Add(GetDrawInfo("找回：" + this.change.ToString("f2"), GetWidth(_templateMaster.Words - 7), true));
                        ls.Add(GetDrawInfo(str, globalSale.SubjectFontStyle, globalSale.SubjectFontSize, DrawAlgin.Center));
                        if (!string.IsNullOrEmpty(globalSale.AdMsg))
                        {
                            ls.Add(GetDrawInfo(globalSale.AdMsg, globalSale.AdMsgFontStyle, globalSale.AdMsgFontSize, DrawAlgin.Left));
                        }
                        if (!String.IsNullOrEmpty(globalSale.ChnTailTag))
                        {
                            ls.Add(GetDrawInfo(globalSale.ChnTailTag, globalSale.TailTagFontStyle, globalSale.TailTagFontSize, DrawAlgin.Center));
                        }
                        if (!String.IsNullOrEmpty(globalSale.EngTailTag))
                        {
                            ls.Add(GetDrawInfo(globalSale.EngTailTag, globalSale.TailTagFontStyle, globalSale.TailTagFontSize, DrawAlgin.Center));
                        }

                        height = (int)_templateMaster.Width;

                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i > 1)
                        {
                            //处理下给打印机发送空指令,打印机就会下滚一行
                            ls.Add(GetDrawInfo(" ", 0, true));
                        }
                    }

                    // Style 4 sends the list straight to the printer; no preview dialog is set up.
                    print = new Print("", globalSale.PrintName, height, ls);
                    print.print();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception raised while building or sending the receipt in any style ends
                // here. ErrorHandler.LogError receives the module name, a failure message and the
                // exception, and the method then returns normally.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "打印小票失败！", ex, true);
            }
        }
        
     }
}
