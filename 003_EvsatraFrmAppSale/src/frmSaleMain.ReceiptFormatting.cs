/*
 * Turns sale lines into the text fields printed on receipts and measures that text with the form's
 * graphics for layout. It also opens the cash drawer through whichever printer style is
 * configured, suspends and resumes sales, and handles shutdown. The GetString overloads share one
 * pattern: look up the good's base record and its batch, then pick one field by name, with
 * ReturnString cutting long text to a print width. Suspending and resuming depend on GlobalSale's
 * ISNeedNewSale flag, which is false while a sale is in progress. Closing asks for confirmation
 * and writes an exit log, then FormClosed flushes loaded operation records and stamps the login
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.DocPrint;
using Evsatra.Base.Utility;
using Evsatra.Frm.QRCode;
using Evsatra.Common.UserDataCrl.YB;
using Evsatra.Frm.AppSale.Login;
using Evsatra.Frm.AppSale.PendingOrder;
using Evsatra.Base.DBUtility;
using System.Net.Sockets;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.UcMonCode;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCWin.CCSkinMain
    {
        #region 药品列表

        /// <summary>
        /// Returns the receipt text for one field of a sale line, cut to intLength full-width units
        /// for the fields that go through ReturnString. Both the good and batch lookups run before
        /// the field name is checked, so every call costs two business-layer reads, even for fields
        /// taken straight from item. An unrecognised name yields an empty string.
        /// </summary>
        string GetString(string name, SaleInfo item, int intLength)
        {
            JXC_Good_BaseInfo gbase = bll.GetModelGood(item.GoodCode);
            JXC_Good_Batch model = bll.GetModelBatch(item.GoodCode, item.BatchNo);
            string _return;
            if (name.Equals("GoodName"))
            {
                // GoodName is cut by character count rather than by print width, so a
                // ten-character name with intLength 6 keeps its first six characters whether they
                // are letters or CJK characters.
                _return = item.GoodName.Substring(0, item.GoodName.Length >= intLength ? intLength : item.GoodName.Length);
            }
            else if (name.Equals("SalePrice"))
            {
                _return = item.SalePrice.ToString("f2");
            }
            else if (name.Equals("SaleNum"))
            {
                // The quantity and its unit are joined with no space, so SaleNum 2 with Unit "box"
                // gives "2box".
                _return = item.SaleNum.ToString() + item.Unit;
            }
            else if (name.Equals("Allprice"))
            {
                _return = item.Allprice.ToString("f2");
            }
            else if (name.Equals("ApvNo"))
            {
                _return = ReturnString(gbase.ApvNo, intLength);
            }
            else if (name.Equals("GoodCode"))
            {
                _return = ReturnString(item.GoodCode, intLength);
            }
            else if (name.Equals("Factory"))
            {
                _return = ReturnString(gbase.Factory, intLength);
            }
            else if (name.Equals("Style"))
            {
                _return = ReturnString(gbase.Style, intLength);
            }
            else if (name.Equals("FactoryAddr"))
            {
                _return = ReturnString(gbase.FactoryAddr, intLength);
            }
            else if (name.Equals("BatchNo"))
            {
                // A line with no batch number that is marked as a gift prints the fixed gift
                // label. A non-gift line with no batch goes through ReturnString and prints as an
                // empty string.
                _return = string.IsNullOrEmpty(item.BatchNo) && item.IsGifts ? "赠品" : ReturnString(item.BatchNo, intLength);
            }
            else if (name.Equals("UsefulDate"))
            {
                // No batch record, or one without a useful date, gives a single space rather than
                // an empty string. The date uses the current culture's short date pattern.
                if (model == null)
                    _return = " ";
                else
                    _return = !model.UsefulDate.HasValue ? " " : ReturnString(model.UsefulDate.Value.ToShortDateString(), intLength);
            }
            else if (name.Equals("InitialPrice"))
            {
                // InitialPrice comes from the good's base record rather than the sale line, so it
                // shows the base price even when the line's SalePrice differs.
                _return = gbase.SalePrice.ToString("f2");
            }
            else if (name.Equals("SpecialDrgType"))
            {
                // Maps special drug codes 0 to 5 onto fixed category labels; any other code prints
                // nothing.
                switch (gbase.SpecialDrgType)
                {
                    case 0:
                        _return = "含麻复方";
                        break;
                    case 1:
                        _return = "蛋白同化制剂";
                        break;
                    case 2:
                        _return = "肽类制剂";
                        break;
                    case 3:
                        _return = "精神类药品";
                        break;
                    case 4:
                        _return = "麻醉药品";
                        break;
                    case 5:
                        _return = "抗生素药品";
                        break;
                    default:
                        _return = "";
                        break;
                }
            }
            else if (name.Equals("RX"))
            {
                // Returns the name of the first goods type whose Code equals the line's DrugType
                // and leaves the method early; with no match the field is empty.
                foreach (JXC_B_GoodsType type in Global.GoodsTypeList)
                {
                    if (item.DrugType.Equals(type.Code))
                    {
                        _return = type.Name;
                        return _return;
                    }
                }
                _return = "";
            }
            else if (name.Equals("MemberPrice"))
            {
                _return = gbase.MemberPrice.ToString("f2");
            }
            else if (name.Equals("StkNo"))
            {
                // The stock position is looked up by the good's StkNo, with single quotes doubled
                // in the filter text. A missing position prints as empty.
                JXC_B_Position Position = bll.GetListPosition(" code ='" + Convert.ToString(gbase.StkNo).Replace("'", "''") + "'", "");
                if (Position != null)
                {
                    _return = Position.Name.ToString();
                }
                else
                {
                    _return = "";
                }
            }
            else
            {
                _return = string.Empty;
            }
            return _return;
        }

        /// <summary>
        /// Does the same field lookup as the width-limited overload but with no truncation, and it
        /// recognises fewer names: RX, MemberPrice and StkNo fall through to an empty string here.
        /// A missing ApvNo, Factory or Style becomes a single space, while a missing FactoryAddr
        /// becomes an empty string.
        /// </summary>
        string GetString(string name, SaleInfo item)
        {
            JXC_Good_BaseInfo gbase = bll.GetModelGood(item.GoodCode);
            JXC_Good_Batch model = bll.GetModelBatch(item.GoodCode, item.BatchNo);
            string _return;
            if (name.Equals("GoodName"))
            {
                _return = item.GoodName;
            }
            else if (name.Equals("SalePrice"))
            {
                _return = item.SalePrice.ToString("f2");
            }
            else if (name.Equals("SaleNum"))
            {
                _return = item.SaleNum.ToString() + item.Unit;
            }
            else if (name.Equals("Allprice"))
            {
                _return = item.Allprice.ToString("f2");
            }
            else if (name.Equals("ApvNo"))
            {
                _return = string.IsNullOrEmpty(gbase.ApvNo) ? " " : gbase.ApvNo;
            }
            else if (name.Equals("GoodCode"))
            {
                _return = item.GoodCode;
            }
            else if (name.Equals("Factory"))
            {
                _return = string.IsNullOrEmpty(gbase.Factory) ? " " : gbase.Factory;
            }
            else if (name.Equals("Style"))
            {
                _return = string.IsNullOrEmpty(gbase.Style) ? " " : gbase.Style;
            }
            else if (name.Equals("FactoryAddr"))
            {
                _return = string.IsNullOrEmpty(gbase.FactoryAddr) ? "" : gbase.FactoryAddr;
            }
            else if (name.Equals("BatchNo"))
            {
                _return = (string.IsNullOrEmpty(item.BatchNo) && item.IsGifts) ? "赠品" : item.BatchNo;
            }
            else if (name.Equals("UsefulDate"))
            {
                if (model == null)
                    _return = " ";
                else
                    _return = !model.UsefulDate.HasValue ? " " : model.UsefulDate.Value.ToShortDateString();
            }
            else if (name.Equals("InitialPrice"))
            {
                _return = gbase.SalePrice.ToString("f2");
            }
            else if (name.Equals("SpecialDrgType"))
            {
                switch (gbase.SpecialDrgType)
                {
                    case 0:
                        _return = "含麻复方";
                        break;
                    case 1:
                        _return = "蛋白同化制剂";
                        break;
                    case 2:
                        _return = "肽类制剂";
                        break;
                    case 3:
                        _return = "精神类药品";
                        break;
                    case 4:
                        _return = "麻醉药品";
                        break;
                    case 5:
                        _return = "抗生素药品";
                        break;
                    default:
                        _return = "";
                        break;
                }
            }
            else
            {
                _return = string.Empty;
            }
            return _return;
        }

        /// <summary>
        /// Reads the same fields from a DataRow, trimming trailing spaces from each cell, and adds
        /// DoesType from the good's base record. Without both a GoodCode and a BatchNo column the
        /// result is always an empty string, because the good and batch lookups need those values.
        /// </summary>
        string GetString(string name, DataRow dr)
        {
            if (dr.Table.Columns.Contains("GoodCode") && dr.Table.Columns.Contains("BatchNo"))
            {
                JXC_Good_BaseInfo gbase = bll.GetModelGood(dr["GoodCode"].ToString().TrimEnd());
                JXC_Good_Batch model = bll.GetModelBatch(dr["GoodCode"].ToString().TrimEnd(), dr["BatchNo"].ToString().TrimEnd());
                string _return;
                if (name.Equals("GoodName"))
                {
                    _return = dr["GoodName"].ToString().TrimEnd();
                }
                else if (name.Equals("SalePrice"))
                {
                    // decimal.Parse needs a numeric cell. An empty or DBNull cell converts to an
                    // empty string and makes Parse throw.
                    _return = decimal.Parse(dr["SalePrice"].ToString()).ToString("f2");
                }
                else if (name.Equals("SaleNum"))
                {
                    _return = dr["SaleNum"].ToString().TrimEnd() + dr["Unit"].ToString().TrimEnd();
                }
                else if (name.Equals("Allprice"))
                {
                    _return = decimal.Parse(dr["Allprice"].ToString().TrimEnd()).ToString("f2");
                }
                else if (name.Equals("ApvNo"))
                {
                    _return = string.IsNullOrEmpty(gbase.ApvNo) ? " " : gbase.ApvNo;
                }
                else if (name.Equals("DoesType"))
                {
                    _return = string.IsNullOrEmpty(gbase.DoesType) ? " " : gbase.DoesType;
                }
                else if (name.Equals("GoodCode"))
                {
                    _return = dr["GoodCode"].ToString().TrimEnd();
                }
                else if (name.Equals("Factory"))
                {
                    _return = string.IsNullOrEmpty(gbase.Factory) ? " " : gbase.Factory;
                }
                else if (name.Equals("Style"))
                {
                    _return = string.IsNullOrEmpty(gbase.Style) ? " " : gbase.Style;
                }
                else if (name.Equals("FactoryAddr"))
                {
                    _return = string.IsNullOrEmpty(gbase.FactoryAddr) ? "" : gbase.FactoryAddr;
                }
                else if (name.Equals("BatchNo"))
                {
                    // bool.Parse of IsGifts only runs when the batch number is empty, because &&
                    // stops at the first false operand. In that case the cell must read True or
                    // False.
                    _return = (string.IsNullOrEmpty(dr["BatchNo"].ToString().TrimEnd()) && bool.Parse(dr["IsGifts"].ToString().TrimEnd())) ? "赠品" : dr["BatchNo"].ToString().TrimEnd();
                }
                else if (name.Equals("UsefulDate"))
                {
                    if (model == null)
                        _return = " ";
                    else
                        _return = !model.UsefulDate.HasValue ? " " : model.UsefulDate.Value.ToShortDateString();
                }
                else if (name.Equals("InitialPrice"))
                {
                    _return = gbase.SalePrice.ToString("f2");
                }
                else if (name.Equals("SpecialDrgType"))
                {
                    switch (gbase.SpecialDrgType)
                    {
                        case 0:
                            _return = "含麻复方";
                            break;
                        case 1:
                            _return = "蛋白同化制剂";
                            break;
                        case 2:
                            _return = "肽类制剂";
                            break;
                        case 3:
                            _return = "精神类药品";
                            break;
                        case 4:
                            _return = "麻醉药品";
                            break;
                        case 5:
                            _return = "抗生素药品";
                            break;
                        default:
                            _return = "";
                            break;
                    }
                }
                else
                {
                    _return = string.Empty;
                }
                return _return;
            }
            else return "";
        }

        /// <summary>
        /// Copies characters until the printed width reaches 2 * intLength, counting any character
        /// above code 127 as two units and any other as one, so intLength is measured in full-width
        /// characters. For intLength 3 and "AB中文X": A makes 1, B makes 2, 中 makes 4, and 文 makes 6,
        /// which reaches 6 and returns "AB中文". Null or empty input gives an empty string.
        /// </summary>
        string ReturnString(String baseString, int intLength)
        {
            string _return;
            if (!String.IsNullOrEmpty(baseString))
            {
                int Width = 0;
                String backString = "";
                for (int index = 0; index < baseString.Length; index++)
                {
                    if (Convert.ToInt32(baseString[index]) > 127)
                    {
                        backString += baseString[index];
                        Width += 2;//打印格式中，1个汉字相当于2个字符长度
                    }
                    else
                    {
                        backString += baseString[index];
                        Width += 1;//打印格式中，1个字母相当于1个字符长度
                    }
                    // The check runs after the character is appended, so a wide character that
                    // takes the width from 2*intLength-1 to 2*intLength+1 is still kept.
                    if (Width >= 2 * intLength)
                    {
                        _return = backString;
                        return _return;
                    }
                }
                _return = backString;
            }
            else
                _return = "";
            return _return;
        }

        #endregion

        #region 打印

        /// <summary>
        /// Returns the pixel width, rounded to an int, of length copies of a full-width character
        /// drawn in the configured subject font. This gives the column width for length full-width
        /// characters.
        /// </summary>
        int GetWidth(int length)
        {
            string strWidth = "";
            for (int i = 0; i < length; i++)
                strWidth += "一";
            float fWidth = CreateGraphics().MeasureString(strWidth, new Font(GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize)).Width;
            return Convert.ToInt32(fWidth);
        }

        /// <summary>
        /// DrawInfo
        /// </summary>
        DrawInfo GetDrawInfo(String Line, int left, bool newline)
        {
            // Shortcut that uses the subject font and middle alignment, then records the left
            // offset and whether the line ends here.
            return GetDrawInfo(Line, GlobalSale.GetInstance().SubjectFontStyle, GlobalSale.GetInstance().SubjectFontSize, DrawAlgin.Middle, left, newline);
        }

        /// <summary>
        /// Measures the text with the form's Graphics to fill Width and Height for layout.
        /// </summary>
        DrawInfo GetDrawInfo(String Line, String FontStyle, int FontSize, DrawAlgin Algin)
        {
            Graphics graphics = CreateGraphics();
            DrawInfo info = new DrawInfo();
            info.Line = Line;
            info.LineFont = new Font(FontStyle, FontSize);
            SizeF sizef = graphics.MeasureString(info.Line, info.LineFont);
            info.Width = Convert.ToInt32(sizef.Width);
            decimal num;
            // Lines that parse as decimals take their height from one full-width character, so
            // numeric lines get the same height as lines of CJK text in that font.
            if (decimal.TryParse(Line, out num))//将数字居中打印时发现，因为字符之间距离不相等，所以会偏离正中，现在进行样式调整
                info.Height = Convert.ToInt32(graphics.MeasureString("一", info.LineFont).Height);
            else
                info.Height = Convert.ToInt32(sizef.Height);
            info.Algin = Algin;
            return info;
        }

        DrawInfo GetDrawInfo(String Line, String FontStyle, int FontSize, DrawAlgin Algin, int left, bool newLine)
        {
            // Text, font and size are measured first, and the position fields are added
            // afterwards, so one object carries both layout and placement.
            DrawInfo info = GetDrawInfo(Line, FontStyle, FontSize, Algin);
            info.Left = left;
            info.NewLine = newLine;
            return info;
        }

        /// <summary>
        /// Opens the cash drawer through the device chosen by PrintStyle. Style 0 sends the command
        /// through RawPrinterHelper, 1 uses LPTPrint, 2 uses LPTPrintIO, and 3 uses PosPrint on
        /// GlobalSale's ComNum. Any other value does nothing.
        /// </summary>
        private void lblOpenBox_Click(object sender, EventArgs e)
        {
            // This check stands apart from the chain below, but a style of 0 matches none of the
            // later tests, so only one device is used.
            if (GlobalSale.GetInstance().PrintStyle == 0)
            {
                RawPrinterHelper.OpenCashDrawer();
            }
            if (GlobalSale.GetInstance().PrintStyle == 1)
            {
                LPTPrint lpt = new LPTPrint();
                // OpenBox and Close run only after a successful Open; if Open fails, nothing is
                // shown to the cashier.
                if (lpt.Open())
                {
                    lpt.OpenBox();
                    lpt.Close();
                }
            }
            else if (GlobalSale.GetInstance().PrintStyle == 2)
            {
                LPTPrintIO lpt = new LPTPrintIO();
                lpt.OpenBox();
            }
            else if (GlobalSale.GetInstance().PrintStyle == 3)
            {
                PosPrint posPrint = new PosPrint(GlobalSale.GetInstance().ComNum);
                // The drawer command and Dispose run only when the port reports open.
                if (posPrint.IsOpen())
                {
                    posPrint.OpenBox();
                    posPrint.Dispose();
                }
            }
        }

        #endregion

        #region 挂单解挂

        /// <summary>
        /// Suspends the current sale when one is in progress (ISNeedNewSale false). It saves the
        /// header, the grid's sale lines and listMon in one business call, and on success clears
        /// the form and marks that a new sale is needed. Returns whether the suspend was saved.
        /// With no sale in progress it returns false without touching anything.
        /// </summary>
        bool PendingOrder()
        {
            if (!GlobalSale.GetInstance().ISNeedNewSale)
            {
                // The grid's DataSource must be a List<SaleInfo> here; any other bound type would
                // make the cast throw.
                bool bl = bll.InsertSuspend(getSuspendMain(), (List<SaleInfo>)dgvExGoodsList.DataSource, listMon);
                if (bl)
                {
                    isOldMember = true;
                    frmclear();
                    // A fresh list replaces listMon so the saved codes are not carried into the
                    // next sale; the grid is bound to a copy made by ToList.
                    listMon = new List<JXC_Trd_MonCode>();
                    ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
                    GlobalSale.GetInstance().ISNeedNewSale = true;
                    CommonUtil.ShowInformation("挂单成功！");
                }
                else
                {
                    CommonUtil.ShowWarning("挂单失败！");
                }
                return bl;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds the suspend header from what the form shows: the quantity from the total label
        /// and the amount from the pay box, plus the current sale number, suspend sequence number
        /// and cash register. State false marks the record as not yet resumed, and CanclePending
        /// sets it to true. The label and the text box must hold numbers, or the conversions throw.
        /// </summary>
        private JXC_Trd_SuspendMain getSuspendMain()
        {
            return new JXC_Trd_SuspendMain()
            {
                GoodQty = Convert.ToInt32(lblSaleAllNum.Text),
                HandUpTime = CommonService.GetInstance().GetNow(),
                MemberID = member.ID,
                OSaleNo = GlobalSale.GetInstance().MaxSaleNO,
                RmvSpdSaleNo = "",
                SpdOperID = Convert.ToInt32(casher.ID),
                State = false,
                SpdRsn = "",
                SpdSeqNo = GlobalSale.GetInstance().MaxSuspendNO,
                TotalAmt = Convert.ToDecimal(txtPayAmt.Text),
                SpdCashNo = GlobalSale.GetInstance().CashRegisterNO
            };
        }

        /// <summary>
        /// Lets the cashier pick a suspended sale and, on OK, rebuilds the form from it. The member
        /// is reloaded, and the suspend record is stamped as resumed by the current sale number and
        /// cashier and then saved. Totals are restored with a zero YB amount and no change, then
        /// the lines and codes are rebound. Any exception in these steps shows the failure warning.
        /// </summary>
        void CanclePending()
        {
            frmPendingOrder frmpendinginfo = new frmPendingOrder();
            if (frmpendinginfo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    member = bll.GetModelMember(frmpendinginfo.suspend.MemberID);
                    // A member that no longer exists is replaced by an empty member and the member
                    // fields are cleared, so the sale continues without member data.
                    if (member == null)
                    {
                        member = new JXC_B_Member();
                        MemberClear(true, true);
                    }
                    else
                    {
                        SetMemberInfo();
                    }
                    frmpendinginfo.suspend.State = true;
                    frmpendinginfo.suspend.RmvSpdTime = CommonService.GetInstance().GetNow();
                    frmpendinginfo.suspend.RmvSpdSaleNo = GlobalSale.GetInstance().MaxSaleNO;
                    frmpendinginfo.suspend.RmvSpdOperID = Convert.ToInt32(casher.ID);
                    bll.UpdateSuspendMain(frmpendinginfo.suspend);
                    txtPayAmt.Text = frmpendinginfo.suspend.TotalAmt.ToString();
                    txtPerPayAmt.Text = frmpendinginfo.suspend.TotalAmt.ToString();
                    txtYBPayAmt.Text = "0.00";
                    lblSaleAllNum.Text = frmpendinginfo.suspend.GoodQty.ToString();
                    lblSaleBillNo.Text = GlobalSale.GetInstance().MaxSaleNO;
                    lblchangeMoney.Text = "0.00";
                    // InitNewSale runs before ISNeedNewSale is set false, so the restored sale
                    // counts as in progress afterwards.
                    InitNewSale();
                    GlobalSale.GetInstance().ISNeedNewSale = false;
                    // Setting null first drops the old binding before the restored lines are
                    // bound.
                    dgvExGoodsList.DataSource = null;
                    dgvExGoodsList.DataSource = frmpendinginfo.SaleList;
                    if (frmpendinginfo.suspendMon != null && frmpendinginfo.suspendMon.Count > 0)
                    {
                        // Codes saved with the suspended sale are moved to the current sale
                        // number, so they are recorded under the sale being resumed.
                        foreach (var item in frmpendinginfo.suspendMon)
                        {
                            item.TrdNo = GlobalSale.GetInstance().MaxSaleNO;
                        }
                    }
                    listMon = frmpendinginfo.suspendMon;
                    ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
                    // The resumed sale starts with these payment labels and panel2 hidden.
                    lblPnlMsg.Visible = false;
                    lblDueAmt.Visible = false;
                    lbPayInfo.Visible = false;
                    lbFavorableAmt.Visible = false;
                    lbDue.Visible = false;
                    panel2.Visible = false;
                }
                catch (Exception)
                {
                    CommonUtil.ShowWarning("解挂失败！");
                }
            }
            // The dialog is disposed whether or not the cashier chose a suspended sale.
            frmpendinginfo.Dispose();
        }

        /// <summary>
        /// One command works both ways: with a sale in progress that has rows it suspends that
        /// sale, otherwise it opens the resume dialog.
        /// </summary>
        void ControlPending()
        {
            if (!GlobalSale.GetInstance().ISNeedNewSale && dgvExGoodsList.RowCount > 0)
            {
                PendingOrder();
            }
            else
            {
                CanclePending();
            }
        }

        #endregion

        #region 退出
        //关闭WINDOW事件
        private void frmSaleMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The unfinished-sale prompt appears only when start-up succeeded, a sale is in
                // progress and the grid has rows. Confirming logs the exit and signs the user out,
                // then returns at once so the general prompt below is not shown.
                if (!initError && !GlobalSale.GetInstance().ISNeedNewSale && dgvExGoodsList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion("有未完成的销售，是否退出系统！").Equals(false))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        //增加退出日志
                        this.AddLog(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.LoginName);
                        //用户退出
                        this.UpdateUserByStaffCode(0);
                        return;
                    }
                }
                // e.Cancel is true here only when the cashier declined the unfinished-sale prompt.
                if (!e.Cancel)
                {
                    // When isClosePrompt is true, the general confirmation is skipped and the form
                    // closes straight away with the exit log and sign-out.
                    if (!isClosePrompt)
                    {
                        if (CommonUtil.ShowQuestion("是否退出系统！").Equals(false))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    //增加退出日志
                    this.AddLog(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.LoginName);
                    //用户退出
                    this.UpdateUserByStaffCode(0);
                }
            }
            catch (Exception ex)
            {
                // Errors during the prompts or logging are logged and do not stop the form from
                // closing, unless e.Cancel had already been set.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "frmSaleMain_FormClosing", ex, false);
            }
            // This runs outside the try and only when closing was not cancelled. Thread.Abort is
            // unsupported on some runtimes.
            if (!e.Cancel)
            {
                is_run = false;
                udpListenThread.Abort();
            }
        }

        /// <summary>
        /// 记录操作日志
        /// </summary>
        /// <param name="operId">操作人标识</param>
        /// <param name="operName">操作人姓名</param>
        private void AddLog(int? operId, string operName)
        {
            // Each entry gets new GUIDs for both ID and RecordID and takes its time from the local
            // clock, not from CommonService's GetNow used elsewhere. A null operId becomes 0
            // through Convert.ToInt32.
            JXC_S_Log logMode = new JXC_S_Log();
            logMode.ID = CommonUtil.CreateGUID();
            logMode.OperID = Convert.ToInt32(operId);
            logMode.OperName = operName;
            logMode.OperTime = DateTime.Now;
            logMode.OperType = "XSDCLOSE";
            logMode.RecordID = CommonUtil.CreateGUID();
            logMode.Remark = "销售端关闭";
            loginservice.AddLog(logMode);
        }

        /// <summary>
        /// Deletes the suspended sales of this cash register. A failure is logged and swallowed so
        /// that shutdown continues.
        /// </summary>
        private static void DelSuspendByCashNo()
        {
            try
            {
                new frmSaleMainService().DelByCashNo(GlobalSale.GetInstance().CashRegisterNO.ToString()); 
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "DelSuspendByCashNo", ex, false);
            }
        }

        private void frmSaleMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Collects one parameter set per record in LoadDataSale.listLD and inserts them all
            // into operadata through one transactional call, with Type fixed at 1 and WriteTime
            // set to the current local time as text. This step runs first, outside the try blocks
            // below, and it runs even when start-up failed.
            string updateSql = @"INSERT INTO operadata (RegCode,Num,WriteTime,OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,
Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt,Type)
VALUES(?RegCode,?Num,?WriteTime,?OperaType,?OperaTime,?OrderNo,?OrderTime,?SupplierName,?GoodCode,?GoodName,
?Factory,?ConvertRate,?BatchNo,?MftDate,?UsefulDate,?Unit,?Style,?ApvNo,?Quantity,?Price,?TotalAmt,?Type)";
            List<DbParameter[]> paraLists = new List<DbParameter[]>();
            for (int i = 0; i < LoadDataSale.GetStaticListCount(); i++)
            {
                DbParameter[] parameter = {
                                              DBFactory.CreateParameter("?RegCode",DbType.String, 30,Global.GetInstance().EntpCode),
                                              DBFactory.CreateParameter("?Num",DbType.Int64,LoadDataSale.listLD[i].LoadCount),
                                              DBFactory.CreateParameter("?WriteTime",DbType.String,30,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                                              DBFactory.CreateParameter("?OperaType",DbType.Int16,LoadDataSale.listLD[i].ELRALOR.OperaType),
                                              DBFactory.CreateParameter("?OperaTime",DbType.String,20,LoadDataSale.listLD[i].ELRALOR.OperaTime),
                                              DBFactory.CreateParameter("?OrderNo",DbType.String,50,LoadDataSale.listLD[i].ELRALOR.OrderNo),
                                              DBFactory.CreateParameter("?OrderTime",DbType.String,20,LoadDataSale.listLD[i].ELRALOR.OrderTime),
                                              DBFactory.CreateParameter("?SupplierName",DbType.String,150,LoadDataSale.listLD[i].ELRALOR.SupplierName),
                                              DBFactory.CreateParameter("?GoodCode",DbType.String,50,LoadDataSale.listLD[i].ELRALOR.GoodCode),
                                              DBFactory.CreateParameter("?GoodName",DbType.String,150,LoadDataSale.listLD[i].ELRALOR.GoodName),
                                              DBFactory.CreateParameter("?Factory",DbType.String,150,LoadDataSale.listLD[i].ELRALOR.Factory),
                                              DBFactory.CreateParameter("?ConvertRate",DbType.String,50,LoadDataSale.listLD[i].ELRALOR.ConvertRate),
                                              DBFactory.CreateParameter("?BatchNo",DbType.String,50,LoadDataSale.listLD[i].ELRALOR.BatchNo),
                                              DBFactory.CreateParameter("?MftDate",DbType.String,20,LoadDataSale.listLD[i].ELRALOR.MftDate),
                                              DBFactory.CreateParameter("?UsefulDate",DbType.String,20,LoadDataSale.listLD[i].ELRALOR.UsefulDate),
                                              DBFactory.CreateParameter("?Unit",DbType.String,20,LoadDataSale.listLD[i].ELRALOR.Unit),
                                              DBFactory.CreateParameter("?Style",DbType.String,50,LoadDataSale.listLD[i].ELRALOR.Style),
                                              DBFactory.CreateParameter("?ApvNo",DbType.String,50,LoadDataSale.listLD[i].ELRALOR.ApvNo),
                                              DBFactory.CreateParameter("?Quantity",DbType.Decimal,LoadDataSale.listLD[i].ELRALOR.Quantity),
                                              DBFactory.CreateParameter("?Price",DbType.Decimal,LoadDataSale.listLD[i].ELRALOR.Price),
                                              DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,LoadDataSale.listLD[i].ELRALOR.TotalAmt),
                                              DBFactory.CreateParameter("?Type",DbType.Int16,1),
                                          };
                paraLists.Add(parameter);
            }
            // With no loaded records, no database call is made.
            if (paraLists.Count > 0)
            {
                DBHelper.ExecuteNonQueryTran(updateSql, paraLists);
            }
            try
            {
                // After a start-up failure the method ends here, so the suspend cleanup, login
                // update and YB logout below are all skipped.
                if (initError)
                {
                    return;
                }
                // Only the date parts are compared, against the time from commonService, so a
                // suspend from earlier the same day leaves the register's suspended sales in
                // place.
                if (bll.GetLastSuspendDate().Date != commonService.GetNow().Date)//隔夜的挂单设置为删除状态
                {
                    DelSuspendByCashNo();
                }
                updateLoginInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "frmSaleMain_Closed", ex, false);
            }
            try
            {
                // Logs out of the YB interface only when its login state is remembered, passing
                // the current bill number and business number. A failure is logged and not
                // rethrown.
                if (frmYBLogin.GetInstance().IsRemeberLoginState)
                {
                    Common.YBHisface.YBUtility.SGetInstance().LoginOff(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, businessNo, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保登出失败", ex, false);
            }
        }

        /// <summary>
        /// Finds this session's login rows by operator, login type, cash register and login date,
        /// takes the one with the highest ID, and stamps its ExitDate with the time from
        /// CommonService. No matching row means nothing is updated, and any error is logged rather
        /// than thrown.
        /// </summary>
        private void updateLoginInfo()
        {
            try
            {
                JXC_S_Login loginInfo = Global.GetInstance().LoginInfo;
                List<JXC_S_Login> list = new List<JXC_S_Login>();
                list = bll.GetListLogin("OperID='" + loginInfo.OperID + "' and LoginType='" + Convert.ToString(loginInfo.LoginType).Replace("'", "''") + "' and CashID='" + Convert.ToString(loginInfo.CashID).Replace("'", "''") + "' and LoginDate='" + loginInfo.LoginDate + "'", "ID DESC");
                if (list != null && list.Count > 0)
                {
                    loginInfo = list[0];
                    loginInfo.ExitDate = CommonService.GetInstance().GetNow();
                    bll.UpdateLogin(loginInfo);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "updateLoginInfo", ex, false);
            }
        }
        #endregion
    }
}
