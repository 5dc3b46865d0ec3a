/*
 * Prints a receipt for the bill number passed in, laying out the goods bound to dgvExGoodsList
 * according to the settings held by GlobalSale. PrintStyle picks one of five paths. Three of them
 * write text line by line to a device through LPTPrint, LPTPrintIO or PosPrint. The template and
 * custom paths instead collect DrawInfo entries for every copy and hand the whole list to a single
 * Print call. The paths follow the same broad order: leading blank lines, then IsPrtNum copies of
 * titles, bill header, item lines, points and member lines and footer, with a spacer between
 * copies. Cashier, member, quantity and amount come from form state (casher, member,
 * lblSaleAllNum, txtPayAmt), so these must be filled before the call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Timers;
using System.Text.RegularExpressions;
using System.Linq;
using CCWin.SkinControl;
using CCWin;
using FastReport;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DrugCode;
using Evsatra.Common.DocPrint;
using Evsatra.Common.WCF;
using Evsatra.Common.DTransfer;
namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCSkinMain
    {

        #region 方法


        #region 打印小票
        /// <summary>
        /// RtnNo is used only as text on the bill number line. Nothing is returned. A port that
        /// fails to open shows a warning, and exceptions are logged by the catch at the end, so the
        /// caller cannot tell whether anything came out of the printer.
        /// </summary>
        private void printRtnInBill(string RtnNo)
        {
            // Stays 0 unless a template path runs at least one copy. It then holds the template's
            // Width cast to int and is passed as the third argument of Print.
            int iHeight = 0;

            //是否打印积分
            float AddIntegral = 0.0f;

            // gs supplies the per-field switches, titles, fonts and tail texts. PrintStyle,
            // IsPrtNum, IsPrtUpSpan, IsPrtSplit, BRows, ComNum and PrintName are read through
            // GetInstance() at each use instead.
            GlobalSale gs = GlobalSale.GetInstance();
            // Filled only by the standard template path (PrintStyle 0) and the custom path
            // (PrintStyle 4). The device paths write straight to their port and leave this list
            // empty.
            List<DrawInfo> drawinfo = new List<DrawInfo>();
            // Any exception thrown below stops printing at that point and is only logged. This
            // includes a grid DataSource that is not a List<SaleInfo>. Whatever a device path has
            // already written by then stays written.
            try
            {
                #region 积分计算
                // Points are summed only when IsPrtTempGrade is set and a member code has been
                // entered. Otherwise AddIntegral stays 0, so the two member total lines further
                // down print the member's stored values unchanged.
                if (gs.IsPrtTempGrade && !string.IsNullOrEmpty(txtMemberCode.Text))
                {
                    // The grid must be bound to a List<SaleInfo>. Another DataSource type makes
                    // this cast throw InvalidCastException, and a null DataSource makes the
                    // foreach throw. Both are caught below before any output starts.
                    List<SaleInfo> sales = (List<SaleInfo>)(dgvExGoodsList.DataSource);
                    foreach (SaleInfo sale in sales)
                    {
                        // Example: two rows with Integral 2.5 and 3 give AddIntegral 5.5. That
                        // value is printed as the bill's points and is added to both member point
                        // totals on every copy.
                        AddIntegral += sale.Integral;
                    }
                }
                #endregion
                #region LPT打印
                // PrintStyle 1 is this LPTPrint path, 2 the LPTPrintIO path, 3 the PosPrint path,
                // 0 the standard template and 4 the custom layout. Any other value matches no
                // branch, so nothing is printed and no warning is shown.
                if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 1)
                {
                    // Nothing is written unless Open succeeds. The port is closed only after every
                    // copy has been written and the paper cut once.
                    LPTPrint lp = new LPTPrint();
                    jxc_b_template jt = new jxc_b_template();
                    // In this path only IsMultiLabel of the returned template is consulted. When
                    // it is off, a column heading is printed and price lines are indented under
                    // it. When it is on, the name and price lines carry their own captions
                    // instead.
                    jt = bll.GetModelByBoolean(true);
                    if (lp.Open())
                    {
                        // Blank rows are fed once before the first copy, not before each copy.
                        // Example: IsPrtUpSpan 3 gives three NewRow calls, and 0 or a negative
                        // value gives none.
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (var i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; i++)
                            {
                                lp.NewRow();
                            }
                        }
                        // Each pass writes one full copy. If IsPrtNum is 0, no copy is written,
                        // but the paper is still cut and the port closed below.
                        for (var m = 0; m < GlobalSale.GetInstance().IsPrtNum; m++)
                        {
                            // Each title is skipped when null or empty, so a blank setting leaves
                            // no empty line on the receipt.
                            if (!string.IsNullOrEmpty(gs.ChnTitle))
                            {
                                lp.WriteLine(gs.ChnTitle, LPTPrint.HorPos.Center);
                            }
                            if (!string.IsNullOrEmpty(gs.EngTitle))
                            {
                                lp.WriteLine(gs.EngTitle, LPTPrint.HorPos.Center);
                            }
                            // RtnNo appears only on this line, so when IsPrtBillNo is off the
                            // printed receipt carries no bill number at all.
                            if (gs.IsPrtBillNo)
                            {
                                lp.WriteLine("单号：  " + RtnNo, LPTPrint.HorPos.Left);
                            }
                            // The date line is written on every copy and has no switch of its own.
                            lp.PrintDate();
                            if (gs.IsPrtSellerCode)
                            {
                                lp.WriteLine("收银员代号：  " + casher.StaffCode, LPTPrint.HorPos.Left);
                            }
                            if (gs.IsPrtSeller)
                            {
                                lp.WriteLine("收银员姓名：  " + casher.UserName, LPTPrint.HorPos.Left);
                            }
                            // The heading row only makes sense for the column layout. In
                            // multi-label mode each name and price line carries its own caption
                            // instead.
                            if (!jt.IsMultiLabel)
                            {
                                lp.WriteLine("货品名称    单价*数量     金额", LPTPrint.HorPos.Left);
                            }
                            // A separator is written after the heading area in both layouts, so
                            // the items always start below a rule.
                            lp.PrintLine();
                            if (!jt.IsMultiLabel)
                            {
                                // Each grid row becomes one block of lines. Its fields are fetched
                                // by name through GetString, and the names used here are fixed
                                // strings, not taken from the template.
                                foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                                {
                                    // Only rows with GoodType 0 get a name line. Other rows still
                                    // get the price line and any switched-on detail lines, just
                                    // without a name above them.
                                    if (item.GoodType == 0)
                                    {
                                        lp.WriteLine(GetString("GoodName", item), LPTPrint.HorPos.Left);
                                        if (gs.IsPrtRX)
                                        {
                                            // Does a linear scan of Global.GoodsTypeList for the
                                            // entry whose Code equals the row's DrugType. Only the
                                            // first match is used, and its name is written in
                                            // brackets through Write after the name line. If
                                            // nothing matches, nothing is added.
                                            foreach (JXC_B_GoodsType ni in Global.GoodsTypeList)
                                            {
                                                if (item.DrugType.Equals(ni.Code))
                                                {
                                                    lp.Write(string.Format("({0})", ni.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // Each detail line is gated by its own switch, and the order
                                    // is fixed: special drug type, price, style and origin, batch
                                    // and expiry, manufacturer, approval number, member price and
                                    // storage position. Turning a switch off removes only its
                                    // line.
                                    if (gs.IsPrtSpeDrgType)
                                    {
                                        lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", item), LPTPrint.HorPos.Left);
                                    }
                                    // Every row gets a price line, indented with spaces to sit
                                    // under the heading's price column. It shows
                                    // SalePrice*SaleNum, a gap, then Allprice. Example: if
                                    // GetString returns 12.5, 2 and 25, the line reads 12.5*2
                                    // followed by 25.
                                    lp.WriteLine("           " + GetString("SalePrice", item) + "*" + GetString("SaleNum", item) + "     " + GetString("Allprice", item));
                                    if (gs.IsPrtStyleOrigin)
                                    {
                                        lp.WriteLine(GetString("Style", item) + "  " + GetString("FactoryAddr", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtBtchNoValidPeriod)
                                    {
                                        // This is written as two lines: a fixed caption first,
                                        // then the batch number and the expiry joined by a slash.
                                        lp.WriteLine("批号/效期", LPTPrint.HorPos.Left);
                                        lp.WriteLine(GetString("BatchNo", item) + "/" + GetString("UsefulDate", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtEntp)
                                    {
                                        lp.WriteLine("生产厂家:" + GetString("Factory", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtApvNo)
                                    {
                                        lp.WriteLine("批准文号:" + GetString("ApvNo", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsMemberPrice)
                                    {
                                        lp.WriteLine("会员价格:" + GetString("MemberPrice", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.HerbIsPrtStk)
                                    {
                                        lp.WriteLine("中药打印仓位:" + GetString("StkNo", item), LPTPrint.HorPos.Left);
                                    }
                                }

                            }
                            else
                            {
                                // The multi-label layout uses the same fields in the same order as
                                // the column layout. The only difference is that the name and
                                // price lines are prefixed with captions rather than relying on a
                                // heading row.
                                foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                                {
                                    if (item.GoodType == 0)
                                    {
                                        lp.WriteLine("货品名称:" + GetString("GoodName", item), LPTPrint.HorPos.Left);
                                        if (gs.IsPrtRX)
                                        {
                                            foreach (JXC_B_GoodsType ni in Global.GoodsTypeList)
                                            {
                                                if (item.DrugType.Equals(ni.Code))
                                                {
                                                    lp.Write(string.Format("({0})", ni.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (gs.IsPrtSpeDrgType)
                                    {
                                        lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", item), LPTPrint.HorPos.Left);
                                    }
                                    // Here the price line starts with its caption instead of the
                                    // indent spaces used in the column layout.
                                    lp.WriteLine("单价*数量:" + GetString("SalePrice", item) + "*" + GetString("SaleNum", item) + "     " + GetString("Allprice", item));
                                    if (gs.IsPrtStyleOrigin)
                                    {
                                        lp.WriteLine(GetString("Style", item) + "  " + GetString("FactoryAddr", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrint.HorPos.Left);
                                        lp.WriteLine(GetString("BatchNo", item) + "/" + GetString("UsefulDate", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtEntp)
                                    {
                                        lp.WriteLine("生产厂家:" + GetString("Factory", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtApvNo)
                                    {
                                        lp.WriteLine("批准文号:" + GetString("ApvNo", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.IsMemberPrice)
                                    {
                                        lp.WriteLine("会员价格:" + GetString("MemberPrice", item), LPTPrint.HorPos.Left);
                                    }
                                    if (gs.HerbIsPrtStk)
                                    {
                                        lp.WriteLine("中药打印仓位:" + GetString("StkNo", item), LPTPrint.HorPos.Left);
                                    }
                                }
                            }
                            // This closing separator follows the last item and precedes the
                            // points, member, totals and footer lines.
                            lp.PrintLine();
                            // This uses the same condition as the summing step at the top, so the
                            // bill's points line appears exactly when AddIntegral was actually
                            // computed.
                            if (gs.IsPrtTempGrade && !string.IsNullOrEmpty(txtMemberCode.Text))
                            {
                                lp.WriteLine("销售单积分：  " + AddIntegral.ToString(), LPTPrint.HorPos.Left);
                            }
                            if (gs.IsPrtMemGrate)
                            {
                                // AddIntegral is converted from float to decimal before the
                                // addition. Example: TotalIntegral 100 plus 5.5 prints 105.5. Both
                                // member point lines share the IsPrtMemGrate switch, so they
                                // appear or vanish together.
                                lp.WriteLine("会员累计积分：" + Convert.ToDecimal(member.TotalIntegral + Convert.ToDecimal(AddIntegral)), LPTPrint.HorPos.Left);
                            }
                            if (gs.IsPrtMemGrate)
                            {
                                // The current points get the same AddIntegral added as the
                                // accumulated total. With no member code entered, the stored value
                                // is printed as it is.
                                lp.WriteLine("会员现有积分：" + Convert.ToDecimal(member.CurrIntegral + Convert.ToDecimal(AddIntegral)), LPTPrint.HorPos.Left);
                            }
                            if (gs.IsPrtMemberCardNo)
                            {
                                // In this path the card number and name lines omit the alignment
                                // argument, while the IO and POS paths pass Left explicitly.
                                lp.WriteLine("会员卡号：" + member.CardNo);
                            }
                            if (gs.IsPrtMemberName)
                            {
                                lp.WriteLine("会员姓名：" + member.Name);
                            }
                            // This mode prints txtPayAmt as the total amount, as the I/O and
                            // POS modes do.
                            lp.WriteLine("总数：  " + lblSaleAllNum.Text + "          总金额：" + txtPayAmt.Text, LPTPrint.HorPos.Left);
                            // The ad text and both tail lines are optional and skipped when empty.
                            // The tails are centred and the ad is left-aligned.
                            if (!string.IsNullOrEmpty(gs.AdMsg))
                            {
                                lp.WriteLine(gs.AdMsg, LPTPrint.HorPos.Left);
                            }
                            if (!string.IsNullOrEmpty(gs.ChnTailTag))
                            {
                                lp.WriteLine(gs.ChnTailTag, LPTPrint.HorPos.Center);
                            }
                            if (!string.IsNullOrEmpty(gs.EngTailTag))
                            {
                                lp.WriteLine(gs.EngTailTag, LPTPrint.HorPos.Center);
                            }
                            // This adds a spacer between copies. Example: with IsPrtNum 2 and
                            // IsPrtSplit 2, after copy m=0 the test is 2-0=2>1, so a row is fed.
                            // After m=1 it is 2-1=1, so none is fed. Beyond the IsPrtNum > 1 test,
                            // the count of spacers follows IsPrtSplit.
                            if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - m) > 1)
                            {
                                lp.NewRow();
                            }
                        }
                        // The paper is cut once, after all copies, so several copies come out on
                        // one strip separated only by the spacer rows. BRows is passed to CutPaper
                        // exactly as stored.
                        lp.CutPaper(GlobalSale.GetInstance().BRows);
                        // Close comes after the cut, so the port stays open for every copy written
                        // in the loop above.
                        lp.Close();
                    }
                    else
                    {
                        // When the port cannot be opened, the user sees a warning and the method
                        // returns without printing. No exception is raised or logged.
                        CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                #endregion
                #region IO打印
                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 2)
                {
                    // This follows the LPT path, but writes through LPTPrintIO. Blank space is
                    // produced with PrintLine(" ") rather than NewRow, and the drug type is joined
                    // onto the name line.
                    LPTPrintIO lp = new LPTPrintIO();
                    jxc_b_template jt = new jxc_b_template();
                    jt = bll.GetModelByBoolean(true);
                    // Open must succeed before anything is written. Otherwise the warning at the
                    // end of this branch is shown and nothing is printed.
                    if (lp.Open())
                    {
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (var i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; i++)
                            {
                                // Leading space before the first copy is made of lines holding a
                                // single space. One line is written per IsPrtUpSpan step.
                                lp.PrintLine(" ");
                            }
                        }
                        for (var m = 0; m < GlobalSale.GetInstance().IsPrtNum; m++)
                        {
                            // Each copy in this path starts with an extra blank line, which the
                            // LPT path does not write.
                            lp.PrintLine(" ");
                            if (!string.IsNullOrEmpty(gs.ChnTitle))
                            {
                                lp.WriteLine(gs.ChnTitle, LPTPrintIO.HorPos.Center);
                            }
                            if (!string.IsNullOrEmpty(gs.EngTitle))
                            {
                                lp.WriteLine(gs.EngTitle, LPTPrintIO.HorPos.Center);
                            }
                            if (gs.IsPrtBillNo)
                            {
                                lp.WriteLine("单号：  " + RtnNo, LPTPrintIO.HorPos.Left);
                            }
                            lp.PrintDate();
                            if (gs.IsPrtSellerCode)
                            {
                                lp.WriteLine("收银员代号：  " + casher.StaffCode, LPTPrintIO.HorPos.Left);
                            }
                            if (gs.IsPrtSeller)
                            {
                                lp.WriteLine("收银员姓名：  " + casher.UserName, LPTPrintIO.HorPos.Left);
                            }
                            // As in the LPT path, the heading row is written only in the column
                            // layout.
                            if (!jt.IsMultiLabel)
                            {
                                lp.WriteLine("货品名称    单价*数量     金额", LPTPrintIO.HorPos.Left);
                            }
                            lp.PrintLine();
                            if (!jt.IsMultiLabel)
                            {
                                // Each grid row becomes one block, with the same fields and
                                // switches as the LPT path.
                                foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                                {
                                    if (item.GoodType == 0)
                                    {
                                        // Here the drug type is joined onto the name in a single
                                        // WriteLine, instead of being written after it. When
                                        // IsPrtRX is on and no drug type matches, the name line
                                        // is written alone.
                                        if (gs.IsPrtRX)
                                        {
                                            bool rxFound = false;
                                            foreach (JXC_B_GoodsType ni in Global.GoodsTypeList)
                                            {
                                                if (item.DrugType.Equals(ni.Code))
                                                {
                                                    lp.WriteLine(GetString("GoodName", item) + string.Format("({0})", ni.Name), LPTPrintIO.HorPos.Left);
                                                    rxFound = true;
                                                    break;
                                                }
                                            }
                                            if (!rxFound)
                                            {
                                                lp.WriteLine(GetString("GoodName", item), LPTPrintIO.HorPos.Left);
                                            }
                                        }
                                        else
                                        {
                                            lp.WriteLine(GetString("GoodName", item), LPTPrintIO.HorPos.Left);
                                        }
                                    }
                                    // The detail lines below match the LPT path in field order and
                                    // switches, except for the price line call.
                                    if (gs.IsPrtSpeDrgType)
                                    {
                                        lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", item), LPTPrintIO.HorPos.Left);
                                    }
                                    // The price line is written with PrintLine taking the text,
                                    // not WriteLine, so it gets no alignment argument. It is
                                    // indented with spaces to sit under the heading.
                                    lp.PrintLine("           " + GetString("SalePrice", item) + "*" + GetString("SaleNum", item) + "     " + GetString("Allprice", item));
                                    if (gs.IsPrtStyleOrigin)
                                    {
                                        lp.WriteLine(GetString("Style", item) + "  " + GetString("FactoryAddr", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrintIO.HorPos.Left);
                                        lp.WriteLine(GetString("BatchNo", item) + "/" + GetString("UsefulDate", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsPrtEntp)
                                    {
                                        lp.WriteLine("生产厂家:" + GetString("Factory", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsPrtApvNo)
                                    {
                                        lp.WriteLine("批准文号:" + GetString("ApvNo", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsMemberPrice)
                                    {
                                        lp.WriteLine("会员价格:" + GetString("MemberPrice", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.HerbIsPrtStk)
                                    {
                                        lp.WriteLine("中药打印仓位:" + GetString("StkNo", item), LPTPrintIO.HorPos.Left);
                                    }
                                }

                            }
                            else
                            {
                                // The multi-label layout for this port puts a caption before the
                                // name and joins the matching drug type onto the same line.
                                foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                                {
                                    if (item.GoodType == 0)
                                    {
                                        if (gs.IsPrtRX)
                                        {
                                            bool rxFound = false;
                                            foreach (JXC_B_GoodsType ni in Global.GoodsTypeList)
                                            {
                                                if (item.DrugType.Equals(ni.Code))
                                                {
                                                    lp.WriteLine("货品名称:" + GetString("GoodName", item) + string.Format("({0})", ni.Name), LPTPrintIO.HorPos.Left);
                                                    rxFound = true;
                                                    break;
                                                }
                                            }
                                            if (!rxFound)
                                            {
                                                lp.WriteLine("货品名称:" + GetString("GoodName", item), LPTPrintIO.HorPos.Left);
                                            }
                                        }
                                        else
                                        {
                                            lp.WriteLine("货品名称:" + GetString("GoodName", item), LPTPrintIO.HorPos.Left);
                                        }
                                    }
                                    if (gs.IsPrtSpeDrgType)
                                    {
                                        lp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", item), LPTPrintIO.HorPos.Left);
                                    }
                                    // The caption-prefixed price line again goes through PrintLine
                                    // with text rather than WriteLine.
                                    lp.PrintLine("单价*数量:" + GetString("SalePrice", item) + "*" + GetString("SaleNum", item) + "     " + GetString("Allprice", item));
                                    if (gs.IsPrtStyleOrigin)
                                    {
                                        lp.WriteLine(GetString("Style", item) + "  " + GetString("FactoryAddr", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsPrtBtchNoValidPeriod)
                                    {
                                        lp.WriteLine("批号/效期", LPTPrintIO.HorPos.Left);
                                        lp.WriteLine(GetString("BatchNo", item) + "/" + GetString("UsefulDate", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsPrtEntp)
                                    {
                                        lp.WriteLine("生产厂家:" + GetString("Factory", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsPrtApvNo)
                                    {
                                        lp.WriteLine("批准文号:" + GetString("ApvNo", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.IsMemberPrice)
                                    {
                                        lp.WriteLine("会员价格:" + GetString("MemberPrice", item), LPTPrintIO.HorPos.Left);
                                    }
                                    if (gs.HerbIsPrtStk)
                                    {
                                        lp.WriteLine("中药打印仓位:" + GetString("StkNo", item), LPTPrintIO.HorPos.Left);
                                    }
                                }
                            }
                            // Closing separator after the last item of this copy.
                            lp.PrintLine();
                            // Like the other paths, the bill's points line uses the same condition
                            // that decided whether AddIntegral was summed.
                            if (gs.IsPrtTempGrade && !string.IsNullOrEmpty(txtMemberCode.Text))
                            {
                                lp.WriteLine("销售单积分：  " + AddIntegral.ToString(), LPTPrintIO.HorPos.Left);
                            }
                            // The member totals have AddIntegral added, exactly as in the LPT
                            // path.
                            if (gs.IsPrtMemGrate)
                            {
                                lp.WriteLine("会员累计积分：" + Convert.ToDecimal(member.TotalIntegral + Convert.ToDecimal(AddIntegral)), LPTPrintIO.HorPos.Left);
                            }
                            if (gs.IsPrtMemGrate)
                            {
                                lp.WriteLine("会员现有积分：" + Convert.ToDecimal(member.CurrIntegral + Convert.ToDecimal(AddIntegral)), LPTPrintIO.HorPos.Left);
                            }
                            if (gs.IsPrtMemberCardNo)
                            {
                                lp.WriteLine("会员卡号：" + member.CardNo, LPTPrintIO.HorPos.Left);
                            }
                            if (gs.IsPrtMemberName)
                            {
                                lp.WriteLine("会员姓名：" + member.Name, LPTPrintIO.HorPos.Left);
                            }
                            // This mode, like the POS mode, prints txtPayAmt as the total
                            // amount.
                            lp.WriteLine("总数： " + lblSaleAllNum.Text + "        总金额：" + txtPayAmt.Text, LPTPrintIO.HorPos.Left);
                            // The ad text and the tail lines are skipped when empty, with the
                            // tails centred.
                            if (!string.IsNullOrEmpty(gs.AdMsg))
                            {
                                lp.WriteLine(gs.AdMsg, LPTPrintIO.HorPos.Left);
                            }
                            if (!string.IsNullOrEmpty(gs.ChnTailTag))
                            {
                                lp.WriteLine(gs.ChnTailTag, LPTPrintIO.HorPos.Center);
                            }
                            if (!string.IsNullOrEmpty(gs.EngTailTag))
                            {
                                lp.WriteLine(gs.EngTailTag, LPTPrintIO.HorPos.Center);
                            }
                            // This uses the same IsPrtSplit spacer rule as the LPT path, so the
                            // last copy gets no trailing spacer.
                            if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - m) > 1)
                            {
                                lp.NewRow();
                            }
                        }
                        // PrintEnd and PrintESC(1) run once, after all copies have been written,
                        // not once per copy.
                        lp.PrintEnd();
                        lp.PrintESC(1);
                    }
                    else
                    {
                        // The user gets a warning when the IO port cannot be opened. Nothing is
                        // printed and nothing is logged.
                        CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                #endregion
                #region Pos打印
                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 3)
                {
                    // The printer object is built from the ComNum setting and checked with IsOpen,
                    // rather than opened with a separate call.
                    PosPrint pp = new PosPrint(Evsatra.Common.SysCommon.GlobalSale.GetInstance().ComNum);
                    jxc_b_template jt = new jxc_b_template();
                    jt = bll.GetModelByBoolean(true);
                    // If IsOpen is false, only the warning is shown, and this object is not
                    // disposed inside this method.
                    if (pp.IsOpen())
                    {
                        // Blank lines before the first copy are written as WriteLine(" "), one per
                        // IsPrtUpSpan step.
                        if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan > 0)
                        {
                            for (var i = 0; i < Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtUpSpan; i++)
                            {
                                pp.WriteLine(" ");
                            }
                        }
                        // Each pass writes one copy, and IsPrtNum 0 writes none before the cut.
                        for (var m = 0; m < GlobalSale.GetInstance().IsPrtNum; m++)
                        {
                            // Like the IO path, each copy begins with a blank line.
                            pp.WriteLine(" ");
                            if (!string.IsNullOrEmpty(gs.ChnTitle))
                            {
                                pp.WriteLine(gs.ChnTitle, PosPrint.HorPos.Center);
                            }
                            if (!string.IsNullOrEmpty(gs.EngTitle))
                            {
                                pp.WriteLine(gs.EngTitle, PosPrint.HorPos.Center);
                            }
                            if (gs.IsPrtBillNo)
                            {
                                pp.WriteLine("单号：  " + RtnNo, PosPrint.HorPos.Left);
                            }
                            pp.PrintDate();
                            if (gs.IsPrtSellerCode)
                            {
                                pp.WriteLine("收银员代号：  " + casher.StaffCode, PosPrint.HorPos.Left);
                            }
                            if (gs.IsPrtSeller)
                            {
                                pp.WriteLine("收银员姓名：  " + casher.UserName, PosPrint.HorPos.Left);
                            }
                            // The heading appears only in the column layout, as in the other
                            // device paths.
                            if (!jt.IsMultiLabel)
                            {
                                pp.WriteLine("货品名称    单价*数量     金额", PosPrint.HorPos.Left);
                            }
                            pp.PrintLine();
                            if (!jt.IsMultiLabel)
                            {
                                foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                                {
                                    if (item.GoodType == 0)
                                    {
                                        // The name is written first and the bracketed drug type
                                        // follows through Write, as in the LPT path, not joined as
                                        // in the IO path.
                                        pp.WriteLine(GetString("GoodName", item), PosPrint.HorPos.Left);
                                        if (gs.IsPrtRX)
                                        {
                                            foreach (JXC_B_GoodsType ni in Global.GoodsTypeList)
                                            {
                                                if (item.DrugType.Equals(ni.Code))
                                                {
                                                    pp.Write(string.Format("({0})", ni.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // The detail switches and their order are the same as in the
                                    // other device paths.
                                    if (gs.IsPrtSpeDrgType)
                                    {
                                        pp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", item), PosPrint.HorPos.Left);
                                    }
                                    // This indented price line, with price*quantity and then the
                                    // total, is written for every row regardless of GoodType.
                                    pp.WriteLine("           " + GetString("SalePrice", item) + "*" + GetString("SaleNum", item) + "     " + GetString("Allprice", item));
                                    if (gs.IsPrtStyleOrigin)
                                    {
                                        pp.WriteLine(GetString("Style", item) + "  " + GetString("FactoryAddr", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtBtchNoValidPeriod)
                                    {
                                        pp.WriteLine("批号/效期", PosPrint.HorPos.Left);
                                        pp.WriteLine(GetString("BatchNo", item) + "/" + GetString("UsefulDate", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtEntp)
                                    {
                                        pp.WriteLine("生产厂家:" + GetString("Factory", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtApvNo)
                                    {
                                        pp.WriteLine("批准文号:" + GetString("ApvNo", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsMemberPrice)
                                    {
                                        pp.WriteLine("会员价格:" + GetString("MemberPrice", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.HerbIsPrtStk)
                                    {
                                        pp.WriteLine("中药打印仓位:" + GetString("StkNo", item), PosPrint.HorPos.Left);
                                    }
                                }
                            }
                            else
                            {
                                // The multi-label layout here puts a caption before each name and
                                // price line. The drug type again follows the name through Write.
                                foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                                {
                                    if (item.GoodType == 0)
                                    {
                                        // Only GoodType 0 rows get this captioned name line.
                                        pp.WriteLine("货品名称:" + GetString("GoodName", item), PosPrint.HorPos.Left);
                                        if (gs.IsPrtRX)
                                        {
                                            foreach (JXC_B_GoodsType ni in Global.GoodsTypeList)
                                            {
                                                if (item.DrugType.Equals(ni.Code))
                                                {
                                                    pp.Write(string.Format("({0})", ni.Name));
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (gs.IsPrtSpeDrgType)
                                    {
                                        pp.WriteLine("特殊药品类型:" + GetString("SpecialDrgType", item), PosPrint.HorPos.Left);
                                    }
                                    // The captioned price line replaces the indent used in the
                                    // column layout.
                                    pp.WriteLine("单价*数量:" + GetString("SalePrice", item) + "*" + GetString("SaleNum", item) + "     " + GetString("Allprice", item));
                                    if (gs.IsPrtStyleOrigin)
                                    {
                                        pp.WriteLine(GetString("Style", item) + "  " + GetString("FactoryAddr", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtBtchNoValidPeriod)
                                    {
                                        pp.WriteLine("批号/效期", PosPrint.HorPos.Left);
                                        pp.WriteLine(GetString("BatchNo", item) + "/" + GetString("UsefulDate", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtEntp)
                                    {
                                        pp.WriteLine("生产厂家:" + GetString("Factory", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsPrtApvNo)
                                    {
                                        pp.WriteLine("批准文号:" + GetString("ApvNo", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.IsMemberPrice)
                                    {
                                        pp.WriteLine("会员价格:" + GetString("MemberPrice", item), PosPrint.HorPos.Left);
                                    }
                                    if (gs.HerbIsPrtStk)
                                    {
                                        pp.WriteLine("中药打印仓位:" + GetString("StkNo", item), PosPrint.HorPos.Left);
                                    }
                                }
                            }
                            // Closing separator before the points, member, totals and footer
                            // lines.
                            pp.PrintLine();
                            if (gs.IsPrtTempGrade && !string.IsNullOrEmpty(txtMemberCode.Text))
                            {
                                pp.WriteLine("销售单积分：  " + AddIntegral.ToString(), PosPrint.HorPos.Left);
                            }
                            // AddIntegral is added to the member's accumulated and current points,
                            // as in the other paths.
                            if (gs.IsPrtMemGrate)
                            {
                                pp.WriteLine("会员累计积分：" + Convert.ToDecimal(member.TotalIntegral + Convert.ToDecimal(AddIntegral)), PosPrint.HorPos.Left);
                            }
                            if (gs.IsPrtMemGrate)
                            {
                                pp.WriteLine("会员现有积分：" + Convert.ToDecimal(member.CurrIntegral + Convert.ToDecimal(AddIntegral)), PosPrint.HorPos.Left);
                            }
                            if (gs.IsPrtMemberCardNo)
                            {
                                pp.WriteLine("会员卡号：" + member.CardNo, PosPrint.HorPos.Left);
                            }
                            if (gs.IsPrtMemberName)
                            {
                                pp.WriteLine("会员姓名：" + member.Name, PosPrint.HorPos.Left);
                            }
                            // The quantity is the text of lblSaleAllNum and the amount is the text
                            // of txtPayAmt, both printed as they stand on the form.
                            pp.WriteLine("总数： " + lblSaleAllNum.Text + "        总金额：" + txtPayAmt.Text, PosPrint.HorPos.Left);
                            if (!string.IsNullOrEmpty(gs.AdMsg))
                            {
                                pp.WriteLine(gs.AdMsg, PosPrint.HorPos.Left);
                            }
                            if (!string.IsNullOrEmpty(gs.ChnTailTag))
                            {
                                pp.WriteLine(gs.ChnTailTag, PosPrint.HorPos.Center);
                            }
                            if (!string.IsNullOrEmpty(gs.EngTailTag))
                            {
                                pp.WriteLine(gs.EngTailTag, PosPrint.HorPos.Center);
                            }
                            // This uses the same spacer rule between copies, driven by IsPrtSplit.
                            if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtNum > 1 && (Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - m) > 1)
                            {
                                pp.NewRow();
                            }
                        }
                        // The paper is cut once after all copies, and then the printer object is
                        // disposed.
                        pp.CutPaper();
                        pp.Dispose();
                    }
                    else
                    {
                        // The user gets a warning when IsOpen reports the port closed.
                        CommonUtil.ShowWarning("端口启动失败！");
                    }
                }
                #endregion

                #region 标准模板打印
                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 0)
                {
                    // The standard template path builds one DrawInfo list covering every copy and
                    // sends it to the printer in a single call at the end.
                    jxc_b_template jt = new jxc_b_template();
                    jt = bll.GetModelByBoolean(true);
                    List<jxc_b_templatepart> tpData = new List<jxc_b_templatepart>();
                    // This builds the filter for header parts. Example: TName T1 gives " TName =
                    // 'T1' and TPStyle = False ", because formatting a bool yields False or True.
                    string tpWhere = string.Format(" {0} = '{1}' and", "TName", jt.TName);
                    tpWhere += string.Format(" {0} = {1} ", "TPStyle", false);
                    // Header parts are the TPStyle false rows, ordered by Line through the second
                    // argument. Only their TPName values are used below, to choose which header
                    // lines appear and in what order.
                    tpData = bll.GetListTemplatePart(tpWhere, " Line");

                    List<jxc_b_templatepart> tp = new List<jxc_b_templatepart>();
                    string tpWhere1 = string.Format(" {0} = '{1}' and", "TName", jt.TName);
                    tpWhere1 += string.Format(" {0} = {1} ", "TPStyle", true);
                    // Column parts (TPStyle true) are fetched unordered and sorted here by Line,
                    // then LinePosition. The layout loops depend on this: the parts of one printed
                    // line must be adjacent and in left to right order.
                    tp = bll.GetListTemplatePart(tpWhere1, "");
                    tp = tp.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

                    Print prtrow;
                    if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                    {
                        for (var i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                        {
                            // Blank entries are added before the first copy. The offset 0 and flag
                            // true are the same arguments used for any part that begins a printed
                            // line.
                            drawinfo.Add(GetDrawInfo(" ", 0, true));
                        }
                    }

                    // One pass per copy. Every copy appends to the same drawinfo list, so the
                    // copies end up in one print job.
                    for (var i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                    {
                        if (!string.IsNullOrEmpty(gs.ChnTitle)) //判断名称  
                        {

                            // Titles use the title font and size and are centred, while the header
                            // lines below use the subject font.
                            drawinfo.Add(GetDrawInfo(gs.ChnTitle, gs.TitleFontStyle, gs.TitleFontSize, DrawAlgin.vbPrntCtr));
                        }
                        if (!string.IsNullOrEmpty(gs.EngTitle)) //判断名称  
                        {
                            drawinfo.Add(GetDrawInfo(gs.EngTitle, gs.TitleFontStyle, gs.TitleFontSize, DrawAlgin.vbPrntCtr));
                        }
                        // Header lines follow the order of tpData, so the template decides their
                        // sequence. A part whose TPName matches none of the four known names adds
                        // nothing.
                        for (var j = 0; j < tpData.Count; j++)
                        {
                            if (tpData[j].TPName.Equals("saleNO") && gs.IsPrtBillNo)
                            {
                                drawinfo.Add(GetDrawInfo("单号：  " + RtnNo, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }
                            // The time line has no switch of its own. It appears whenever the
                            // template has a trdTime part, and shows BillDate in yyyy-MM-dd
                            // HH:mm:ss form.
                            if (tpData[j].TPName.Equals("trdTime"))
                            {
                                drawinfo.Add(GetDrawInfo("时间：  " + GlobalSale.GetInstance().BillDate.ToString("yyyy-MM-dd HH:mm:ss"), gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }
                            if (tpData[j].TPName.Equals("sellorCode") && gs.IsPrtSellerCode)
                            {
                                drawinfo.Add(GetDrawInfo("收银员代号：  " + casher.StaffCode, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }
                            if (tpData[j].TPName.Equals("sellor") && gs.IsPrtSeller)
                            {
                                drawinfo.Add(GetDrawInfo("收银员姓名：  " + casher.UserName, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }
                        }

                        // strB and strE grow together, so the dashed rule and the double rule
                        // always hold the same number of characters.
                        string strB = "-";
                        string strE = "=";
                        // The width is measured in the subject font, which is the font the rules
                        // are drawn with below.
                        int start = Convert.ToInt32(CreateGraphics().MeasureString(strE, new Font(GlobalSale.GetInstance().SubjectFontStyle, (float)GlobalSale.GetInstance().SubjectFontSize)).Width);
                        // The target width is GetWidth applied to the template's Words count.
                        int end = GetWidth(jt.Words);
                        // The rule grows until its measured width reaches the target. Example: if
                        // one = measures 8 and the target is 200, the loop stops at 25 characters.
                        // A target no wider than a single = leaves both rules at one character.
                        while (start < end)
                        {
                            strE += "=";
                            strB += "-";
                            start = Convert.ToInt32(CreateGraphics().MeasureString(strE, new Font(GlobalSale.GetInstance().SubjectFontStyle, (float)GlobalSale.GetInstance().SubjectFontSize)).Width);
                        }

                        // In the column layout, a heading row built from the parts' content comes
                        // first, and then the item rows are laid out on the same grid.
                        if (!jt.IsMultiLabel)
                        {
                            int curLine = 0;
                            int curWords = 0;
                            for (var k = 0; k < tp.Count; k++)
                            {
                                // For the heading row, only the first line of each part's
                                // TPContent is shown.
                                string[] tplist = Regex.Split(tp[k].TPContent, "\r\n");
                                if (tp[k].Line == curLine)
                                {
                                    if (curWords == 0)
                                    {
                                        drawinfo.Add(GetDrawInfo(tplist[0], 0, true));
                                    }
                                    else
                                    {
                                        drawinfo.Add(GetDrawInfo(tplist[0], GetWidth(curWords), false));
                                    }
                                    curWords = curWords + tp[k].Words;
                                }
                                else
                                {
                                    curWords = 0;
                                    curLine = tp[k].Line;
                                    drawinfo.Add(GetDrawInfo(tplist[0], 0, true));
                                    curWords = curWords + tp[k].Words;
                                }
                            }
                            drawinfo.Add(GetDrawInfo(strE, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                            // Each grid row gets its own block using the same line and offset
                            // rules as the heading, so values land under their captions.
                            foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                            {
                                curLine = 0;
                                curWords = 0;
                                for (var k = 0; k < tp.Count; k++)
                                {
                                    // The part's Words count is passed to GetString along with its
                                    // field name and the row.
                                    string stmp = GetString(tp[k].TPName, item, tp[k].Words);
                                    if (tp[k].Line == curLine)
                                    {
                                        if (curWords == 0)
                                        {
                                            drawinfo.Add(GetDrawInfo(stmp, 0, true));
                                        }
                                        else
                                        {
                                            // An empty value is replaced by a single space, so an
                                            // entry is still added at that offset and the layout
                                            // keeps its shape.
                                            if (string.IsNullOrEmpty(stmp))
                                            {
                                                drawinfo.Add(GetDrawInfo(" ", GetWidth(curWords), false));
                                            }
                                            else
                                            {
                                                drawinfo.Add(GetDrawInfo(stmp, GetWidth(curWords), false));
                                            }
                                        }
                                        curWords = curWords + tp[k].Words;
                                    }
                                    else
                                    {
                                        curWords = 0;
                                        curLine = tp[k].Line;
                                        // A part that starts a new line also gets a space when its
                                        // value is empty.
                                        if (string.IsNullOrEmpty(stmp))
                                        {
                                            drawinfo.Add(GetDrawInfo(" ", 0, true));
                                        }
                                        else
                                        {
                                            drawinfo.Add(GetDrawInfo(stmp, 0, true));
                                        }
                                        curWords = curWords + tp[k].Words;
                                    }
                                }
                            }
                            // The double rule closes the item area for this copy.
                            drawinfo.Add(GetDrawInfo(strE, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                        }
                        else
                        {
                            // The multi-label template has no heading row. Each value is drawn
                            // with the caption taken from its own part's content.
                            int curLine = 0;
                            int curWords = 0;
                            drawinfo.Add(GetDrawInfo(strE, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                            // curLine and curWords are declared outside the item loop and are
                            // reset for each item.
                            foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                            {
                                curLine = 0;
                                curWords = 0;
                                for (var k = 0; k < tp.Count; k++)
                                {
                                    // The caption is the text before the first full-width colon in
                                    // TPContent, or the whole content if there is no such colon.
                                    // It is rejoined with an ASCII colon. Example: content 批号：x
                                    // gives 批号: followed by the value.
                                    string[] tplist = Regex.Split(tp[k].TPContent, "：");
                                    string stmp = GetString(tp[k].TPName, item, tp[k].Words);
                                    if (tp[k].Line == curLine)
                                    {
                                        if (curWords == 0)
                                        {
                                            drawinfo.Add(GetDrawInfo(tplist[0] + ":" + stmp, 0, true));
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(stmp))
                                            {
                                                // For an empty value the caption is kept and
                                                // followed by a colon and a space.
                                                drawinfo.Add(GetDrawInfo(tplist[0] + ": ", GetWidth(curWords), false));
                                            }
                                            else
                                            {
                                                drawinfo.Add(GetDrawInfo(tplist[0] + ":" + stmp, GetWidth(curWords), false));
                                            }
                                        }
                                        curWords = curWords + tp[k].Words;
                                    }
                                    else
                                    {
                                        curWords = 0;
                                        curLine = tp[k].Line;
                                        if (string.IsNullOrEmpty(stmp))
                                        {
                                            drawinfo.Add(GetDrawInfo(tplist[0] + ": ", 0, true));
                                        }
                                        else
                                        {
                                            drawinfo.Add(GetDrawInfo(tplist[0] + ":" + stmp, 0, true));
                                        }
                                        curWords = curWords + tp[k].Words;
                                    }
                                }
                            }
                            drawinfo.Add(GetDrawInfo(strE, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                        }
                        // The points and member lines start new rows at offset 0 using the short
                        // GetDrawInfo form, not the subject font arguments used for the header.
                        if (gs.IsPrtTempGrade && !string.IsNullOrEmpty(txtMemberCode.Text))
                        {
                            drawinfo.Add(GetDrawInfo("销售单积分：  " + AddIntegral.ToString(), 0, true));
                        }
                        if (gs.IsPrtMemGrate)
                        {
                            drawinfo.Add(GetDrawInfo("会员累计积分：" + Convert.ToDecimal(member.TotalIntegral + Convert.ToDecimal(AddIntegral)), 0, true));
                        }
                        if (gs.IsPrtMemGrate)
                        {
                            drawinfo.Add(GetDrawInfo("会员现有积分：" + Convert.ToDecimal(member.CurrIntegral + Convert.ToDecimal(AddIntegral)), 0, true));
                        }
                        if (gs.IsPrtMemberCardNo)
                        {
                            drawinfo.Add(GetDrawInfo("会员卡号：" + member.CardNo, 0, true));
                        }
                        if (gs.IsPrtMemberName)
                        {
                            drawinfo.Add(GetDrawInfo("会员姓名：" + member.Name, 0, true));
                        }
                        // The totals are placed from the template width. Example: Words 32 puts
                        // the count at GetWidth(16) and the amount at GetWidth(23). The count
                        // passes true and the amount false, the same pairing used for the first
                        // and later parts of a line.
                        drawinfo.Add(GetDrawInfo("总数：  " + lblSaleAllNum.Text, GetWidth(jt.Words - 16), true));
                        drawinfo.Add(GetDrawInfo("总金额：" + txtPayAmt.Text, GetWidth(jt.Words - 9), false));
                        // The dashed rule closes the body before the ad and tail text.
                        drawinfo.Add(GetDrawInfo(strB, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                        if (!string.IsNullOrEmpty(gs.AdMsg))
                        {
                            // The ad and the tails each use their own font and size settings
                            // rather than the subject font.
                            drawinfo.Add(GetDrawInfo(gs.AdMsg, gs.AdMsgFontStyle, gs.AdMsgFontSize, DrawAlgin.vbPrntLeft));
                        }
                        if (!string.IsNullOrEmpty(gs.ChnTailTag))
                        {
                            drawinfo.Add(GetDrawInfo(gs.ChnTailTag, gs.TailTagFontStyle, gs.TailTagFontSize, DrawAlgin.vbPrntCtr));
                        }
                        if (!string.IsNullOrEmpty(gs.EngTailTag))
                        {
                            drawinfo.Add(GetDrawInfo(gs.EngTailTag, gs.TailTagFontStyle, gs.TailTagFontSize, DrawAlgin.vbPrntCtr));
                        }
                        // The template's Width, cast to int, is what reaches Print as its third
                        // argument. It is reassigned on every copy with the same value.
                        iHeight = (int)jt.Width;
                        // Spacer between copies. Example: with IsPrtNum 3 and IsPrtSplit 3, i=0
                        // gives 3>1 and i=1 gives 2>1, so a spacer is added, while i=2 gives 1 and
                        // adds none.
                        if (GlobalSale.GetInstance().IsPrtNum > 1 && ((Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i) > 1))
                        {
                            drawinfo.Add(GetDrawInfo(" ", 0, true));
                        }
                    }

                    // Printing runs once for all copies on the printer named by PrintName. With
                    // IsPrtNum 0 the list holds only the leading blanks and iHeight stays 0.
                    prtrow = new Print("", GlobalSale.GetInstance().PrintName, iHeight, drawinfo);
                    prtrow.print();

                }
                #endregion
                #region 自定义打印
                else if (Evsatra.Common.SysCommon.GlobalSale.GetInstance().PrintStyle == 4)
                {
                    // The custom path uses the same titles, header lines and rules as the standard
                    // template. Column parts are grouped into per-line segments, and for each item
                    // the captions and values are emitted segment by segment.
                    jxc_b_template jt = new jxc_b_template();
                    jt = bll.GetModelByBoolean(true);
                    List<jxc_b_templatepart> tpData = new List<jxc_b_templatepart>();
                    string tpWhere = string.Format(" {0} = '{1}' and", "TName", jt.TName);
                    tpWhere += string.Format(" {0} = {1} ", "TPStyle", false);
                    tpData = bll.GetListTemplatePart(tpWhere, " Line");

                    List<jxc_b_templatepart> tp = new List<jxc_b_templatepart>();
                    string tpWhere1 = string.Format(" {0} = '{1}' and", "TName", jt.TName);
                    tpWhere1 += string.Format(" {0} = {1} ", "TPStyle", true);
                    tp = bll.GetListTemplatePart(tpWhere1, "");
                    // The sort by Line, then LinePosition, is what lets the segment builder below
                    // treat a change of Line as the end of a printed line.
                    tp = tp.OrderBy(o => o.Line).ThenBy(o => o.LinePosition).ToList();

                    Print prtrow;
                    // Blank entries before the first copy, one per IsPrtUpSpan step.
                    if (GlobalSale.GetInstance().IsPrtUpSpan > 0)
                    {
                        for (var i = 0; i < GlobalSale.GetInstance().IsPrtUpSpan; i++)
                        {
                            drawinfo.Add(GetDrawInfo(" ", 0, true));
                        }
                    }


                    // One pass per copy, and every copy appends to the shared drawinfo list.
                    for (var i = 0; i < GlobalSale.GetInstance().IsPrtNum; i++)
                    {

                        if (!string.IsNullOrEmpty(gs.ChnTitle)) //判断名称  
                        {
                            drawinfo.Add(GetDrawInfo(gs.ChnTitle, gs.TitleFontStyle, gs.TitleFontSize, DrawAlgin.vbPrntCtr));
                        }
                        if (!string.IsNullOrEmpty(gs.EngTitle)) //判断名称  
                        {
                            drawinfo.Add(GetDrawInfo(gs.EngTitle, gs.TitleFontStyle, gs.TitleFontSize, DrawAlgin.vbPrntCtr));
                        }


                        for (var j = 0; j < tpData.Count; j++)
                        {
                            if (tpData[j].TPName.Equals("saleNO") && gs.IsPrtBillNo)
                            {
                                drawinfo.Add(GetDrawInfo("单号：  " + RtnNo, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }

                            if (tpData[j].TPName.Equals("trdTime"))
                            {
                                drawinfo.Add(GetDrawInfo("时间：  " + GlobalSale.GetInstance().BillDate.ToString("yyyy-MM-dd HH:mm:ss"), gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }

                            if (tpData[j].TPName.Equals("sellorCode") && gs.IsPrtSellerCode)
                            {
                                drawinfo.Add(GetDrawInfo("收银员代号：  " + casher.StaffCode, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }

                            if (tpData[j].TPName.Equals("sellor") && gs.IsPrtSeller)
                            {
                                drawinfo.Add(GetDrawInfo("收银员姓名：  " + casher.UserName, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntLeft));
                            }
                        }



                        // This uses the same growth rule as the standard template: both rules keep
                        // equal length until the double rule reaches the width given by Words.
                        string strE = "=";
                        string strB = "-";
                        int start = Convert.ToInt32(CreateGraphics().MeasureString(strE, new Font(GlobalSale.GetInstance().SubjectFontStyle, (float)GlobalSale.GetInstance().SubjectFontSize)).Width);
                        int end = GetWidth(jt.Words);
                        while (start < end)
                        {
                            strE += "=";
                            strB += "-";
                            start = Convert.ToInt32(CreateGraphics().MeasureString(strE, new Font(GlobalSale.GetInstance().SubjectFontStyle, (float)GlobalSale.GetInstance().SubjectFontSize)).Width);
                        }

                        // The double rule is drawn before the items, with no heading row, because
                        // captions are emitted per item below.
                        drawinfo.Add(GetDrawInfo(strE, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                        var curLine = 0;
                        var curWords = 0;
                        var listseg = string.Empty;
                        for (var k = 0; k < tp.Count; k++)
                        {
                            if (k == 0)
                            {
                                // The first part always opens the first range at index 0.
                                listseg = listseg + "0" + ",";
                            }

                            if (tp[k].Line == curLine)
                            {
                                // When the last part is on the current line, it closes the final
                                // range and the scan stops.
                                if (k == (tp.Count - 1))
                                {
                                    listseg = listseg + k.ToString();
                                    break;
                                }
                            }
                            else
                            {
                                // A change of line closes the previous range at k-1 and opens a
                                // new one at k. If the first part's Line is not 0, this also runs
                                // at k=0 and yields a leading range 0,-1, whose loops add nothing.
                                curLine = tp[k].Line;
                                listseg = listseg + (k - 1).ToString() + ";";
                                listseg = listseg + k.ToString() + ",";
                                // A last part that starts a new line closes its own range as k,k.
                                if (k == tp.Count - 1)
                                {
                                    listseg = listseg + k.ToString();
                                }
                            }
                        }
                        // Each segment string holds the first and last tp index of one printed
                        // line.
                        string[] segments = Regex.Split(listseg, ";");

                        if (!jt.IsMultiLabel)
                        {
                            foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                            {
                                // For each item, every segment is emitted twice: first the
                                // captions of its parts, then their values on the next row. As a
                                // result, each item repeats the caption rows.
                                for (var j = 0; j < segments.Count(); j++)
                                {
                                    string[] multiSeg = Regex.Split(segments[j], ",");
                                    int startSeg = Convert.ToInt32(multiSeg[0]);
                                    int endSeg = Convert.ToInt32(multiSeg[1]);

                                    while (startSeg <= endSeg)
                                    {
                                        // The caption is the first line of the part's content,
                                        // placed at the running word offset.
                                        string[] tplist = Regex.Split(tp[startSeg].TPContent, "\r\n");
                                        if (curWords == 0)
                                        {
                                            drawinfo.Add(GetDrawInfo(tplist[0], 0, true));
                                        }
                                        else
                                        {

                                            drawinfo.Add(GetDrawInfo(tplist[0], GetWidth(curWords), false));
                                        }
                                        curWords = curWords + tp[startSeg].Words;
                                        startSeg++;
                                    }

                                    // The range and offset are restored so the values pass covers
                                    // the same parts as the captions, starting again at offset 0.
                                    startSeg = Convert.ToInt32(multiSeg[0]);
                                    endSeg = Convert.ToInt32(multiSeg[1]);
                                    curWords = 0;
                                    while (startSeg <= endSeg)
                                    {
                                        // The value is fetched with the part's Words count. An
                                        // empty value later becomes a single space at a non-zero
                                        // offset.
                                        string stmp = GetString(tp[startSeg].TPName, item, tp[startSeg].Words); if (curWords == 0)
                                        {
                                            drawinfo.Add(GetDrawInfo(stmp, 0, true));
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(stmp))
                                            {
                                                drawinfo.Add(GetDrawInfo(" ", GetWidth(curWords), false));
                                            }
                                            else
                                            {
                                                drawinfo.Add(GetDrawInfo(stmp, GetWidth(curWords), false));
                                            }
                                        }
                                        curWords = curWords + tp[startSeg].Words;
                                        startSeg++;
                                    }
                                    // Reset so the captions of the next segment start at offset 0.
                                    curWords = 0;
                                }

                            }
                        }
                        else
                        {
                            // In multi-label mode, each part is emitted once per item as caption,
                            // colon and value, following the same segment ranges.
                            foreach (SaleInfo item in (List<SaleInfo>)(dgvExGoodsList.DataSource))
                            {
                                for (var j = 0; j < segments.Count(); j++)
                                {
                                    string[] multiSeg = Regex.Split(segments[j], ",");
                                    int startSeg = Convert.ToInt32(multiSeg[0]);
                                    int endSeg = Convert.ToInt32(multiSeg[1]);

                                    while (startSeg <= endSeg)
                                    {
                                        // The caption is the text before the first full-width
                                        // colon in the content, rejoined below with an ASCII
                                        // colon.
                                        string[] tplist = Regex.Split(tp[startSeg].TPContent, "：");
                                        string stmp = GetString(tp[startSeg].TPName, item, tp[startSeg].Words);

                                        if (curWords == 0)
                                        {
                                            drawinfo.Add(GetDrawInfo(tplist[0] + ":" + stmp, 0, true));
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(stmp))
                                            {
                                                drawinfo.Add(GetDrawInfo(tplist[0] + ": ", GetWidth(curWords), false));
                                            }
                                            else
                                            {
                                                drawinfo.Add(GetDrawInfo(tplist[0] + ":" + stmp, GetWidth(curWords), false));
                                            }
                                        }
                                        curWords = curWords + tp[startSeg].Words;
                                        startSeg++;
                                    }

                                    startSeg = Convert.ToInt32(multiSeg[0]);
                                    endSeg = Convert.ToInt32(multiSeg[1]);
                                    // Reset so the next segment starts again at offset 0.
                                    curWords = 0;
                                }

                            }
                        }
                        // The double rule closes the item area of this copy.
                        drawinfo.Add(GetDrawInfo(strE, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                        // The points and member lines follow the same rules as in the standard
                        // template.
                        if (gs.IsPrtTempGrade && !string.IsNullOrEmpty(txtMemberCode.Text))
                        {
                            drawinfo.Add(GetDrawInfo("销售单积分：  " + AddIntegral.ToString(), 0, true));
                        }
                        if (gs.IsPrtMemGrate)
                        {
                            drawinfo.Add(GetDrawInfo("会员累计积分：" + Convert.ToDecimal(member.TotalIntegral + Convert.ToDecimal(AddIntegral)), 0, true));
                        }
                        if (gs.IsPrtMemGrate)
                        {
                            drawinfo.Add(GetDrawInfo("会员现有积分：" + Convert.ToDecimal(member.CurrIntegral + Convert.ToDecimal(AddIntegral)), 0, true));
                        }
                        if (gs.IsPrtMemberCardNo)
                        {
                            drawinfo.Add(GetDrawInfo("会员卡号：" + member.CardNo, 0, true));
                        }
                        if (gs.IsPrtMemberName)
                        {
                            drawinfo.Add(GetDrawInfo("会员姓名：" + member.Name, 0, true));
                        }

                        // The dashed rule separates the body from the ad and tail text.
                        drawinfo.Add(GetDrawInfo(strB, gs.SubjectFontStyle, gs.SubjectFontSize, DrawAlgin.vbPrntCtr));
                        if (!string.IsNullOrEmpty(gs.AdMsg))
                        {
                            drawinfo.Add(GetDrawInfo(gs.AdMsg, gs.AdMsgFontStyle, gs.AdMsgFontSize, DrawAlgin.vbPrntLeft));
                        }
                        if (!string.IsNullOrEmpty(gs.ChnTailTag))
                        {
                            drawinfo.Add(GetDrawInfo(gs.ChnTailTag, gs.TailTagFontStyle, gs.TailTagFontSize, DrawAlgin.vbPrntCtr));
                        }
                        if (!string.IsNullOrEmpty(gs.EngTailTag))
                        {
                            drawinfo.Add(GetDrawInfo(gs.EngTailTag, gs.TailTagFontStyle, gs.TailTagFontSize, DrawAlgin.vbPrntCtr));
                        }
                        // As in the standard template, the Width value reaches Print as its third
                        // argument.
                        iHeight = (int)jt.Width;
                        // This uses the same IsPrtSplit spacer rule between copies as the other
                        // paths.
                        if (GlobalSale.GetInstance().IsPrtNum > 1 && ((Evsatra.Common.SysCommon.GlobalSale.GetInstance().IsPrtSplit - i) > 1))
                        {
                            drawinfo.Add(GetDrawInfo(" ", 0, true));
                        }
                    }

                    // A single print call covers all copies on the printer named by PrintName.
                    prtrow = new Print("", GlobalSale.GetInstance().PrintName, iHeight, drawinfo);
                    prtrow.print();
                }
                #endregion


            }
            catch (Exception ex)
            {
                // The error is logged with the module name, a fixed message and the exception.
                // Nothing is rethrown, so the caller continues as if printing had finished.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "打印小票失败！", ex, true);
            }
        }


        #endregion

        #endregion
    }
}
