/*
 * Covers three steps of a sale that needs a prescription. It draws a prescription slip on a print
 * page, turns the filled prescription form into a jxc_trd_rcpforsale record that is attached to a
 * pending SaleMsg and passed to CheckPay, and checks a buyer's identity document and per-good
 * purchase limits before handing the sale to ValidateRcp. The pending sale is carried in the Tag
 * of the Rcp and Identity controls. Panels RCP_panl, Card_panl and masklayer are shown or hidden
 * as each step finishes. IsDoctorSuspend decides how staff and record data are obtained: numeric
 * IDs parsed from control Tags and a stored record looked up by sale number, or ComboItem tags and
 * a new record.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.WebSockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Web.UI;
using System.Windows;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Windows.Xps.Packaging;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.Pay;
using Evsatra.NetDrug;
using EvsaTra;
using EvsaTra.Elralor.Data.Sync.Client;
using EvsaTra.Elralor.YiBao.Std;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Documents.Serialization;
using Org.BouncyCastle.Utilities;
using static Evsatra.Frm.AppSale.MainWindow;
using System.Runtime.Serialization.Json;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
                /// <summary>
        /// 打印处方单Event
        /// </summary>
        private void Pd_ZYPrintPage(object sender, PrintPageEventArgs e)
        {
            // The detail grid's ItemsSource is only used if it is an ObservableCollection<RCPMsg>;
            // any other source leaves good null and the goods block is skipped.
            ObservableCollection<RCPMsg> good = this.RCPDetail_GD.ItemsSource as ObservableCollection<RCPMsg>;

            Font f22 = new Font("微软雅黑", 22);
            Font f11 = new Font("微软雅黑", 11);
            Font f12 = new Font("微软雅黑", 12);
            Font f14 = new Font("微软雅黑", 14);


            // All three brush names point at the same black brush and are used for the title, the
            // labels and the field values.
            System.Drawing.Brush black = System.Drawing.Brushes.Black;
            System.Drawing.Brush black1 = System.Drawing.Brushes.Black;
            System.Drawing.Brush black2 = System.Drawing.Brushes.Black;


            // p1 draws the 1-wide underlines and boxes; p2 draws the thicker frame around the
            // category label.
            System.Drawing.Pen p1 = new System.Drawing.Pen(black, 1);
            System.Drawing.Pen p2 = new System.Drawing.Pen(black, 2);

            int y = 120;
            int x = 30;

            Rectangle rt;
            // The header is drawn only when page_index is 0; otherwise y stays at 120 and the
            // goods start at y 160.
            if (page_index == 0)
            {

                #region 方头
                // The company name is centred in a 400-wide box starting at x 30, so its centre
                // sits at x 230.
                rt = new Rectangle(30, 40, 400, 25);
                e.Graphics.DrawString(GlobalSale.GetInstance().CorpInfo.CorpName, f14, black, rt, new System.Drawing.StringFormat { Alignment = StringAlignment.Center });
                e.Graphics.DrawString("普通药品处方笺", f22, black, 120, 70);

                // The category label is drawn into the 60x45 frame at x 355..415, so it wraps
                // inside that box.
                rt = new Rectangle(355, 65, 60, 45);
                e.Graphics.DrawRectangle(p2, rt);
                e.Graphics.DrawString("普通药品处方", f12, black, rt);


                // Each header field has the same shape: a label at (x, y), a value clipped to a
                // rectangle that starts a label's width to the right, and an underline at y+20
                // across that rectangle. For the name, the value box and underline run from x 75
                // to 145.
                e.Graphics.DrawString("姓名：", f11, black1, x, y);
                rt = new Rectangle(x + 45, y, 70, 20);
                e.Graphics.DrawString(txt_Name.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 115), (y + 20));



                // Row one places its fields at x 30, 155, 240 and 335, and each value box ends
                // before the next label begins.
                x = 155;
                e.Graphics.DrawString("性别：", f11, black1, x, y);
                rt = new Rectangle(x + 45, y, 30, 20);
                e.Graphics.DrawString(txt_Sex.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 75), (y + 20));


                x = 240;
                e.Graphics.DrawString("年龄：", f11, black1, x, y);
                rt = new Rectangle(x + 45, y, 40, 20);
                e.Graphics.DrawString(txt_Age.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 85), (y + 20));


                x = 335;
                e.Graphics.DrawString("费别：", f11, black1, x, y);
                rt = new Rectangle(x + 45, y, 50, 20);
                e.Graphics.DrawString(txt_PayType.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 95), (y + 20));



                x = 30;
                // Each new header row is 25 lower than the one before it.
                y += 25;
                e.Graphics.DrawString("病历(医疗证)号：", f11, black1, x, y);
                rt = new Rectangle(x + 115, y, 110, 20);
                e.Graphics.DrawString(txt_CarNo.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 115), (y + 20), (x + 225), (y + 20));

                x = 265;
                e.Graphics.DrawString("科别(床号)：", f11, black1, x, y);
                rt = new Rectangle(x + 90, y, 75, 20);
                e.Graphics.DrawString(txt_Dept.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 90), (y + 20), (x + 165), (y + 20));



                x = 30;
                y += 25;
                e.Graphics.DrawString("住址|电话：", f11, black1, x, y);
                rt = new Rectangle(x + 85, y, 315, 20);
                e.Graphics.DrawString(txt_Address.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 85), (y + 20), (x + 400), (y + 20));

                x = 30;
                y += 25;
                e.Graphics.DrawString("临床诊断：", f11, black1, x, y);
                rt = new Rectangle(x + 80, y, 140, 20);
                e.Graphics.DrawString(txt_lczd.Text, f12, black2, rt);
                e.Graphics.DrawLine(p1, (x + 80), (y + 20), (x + 220), (y + 20));

                x = 255;
                e.Graphics.DrawString("开方日期：", f11, black1, x, y);
                rt = new Rectangle(x + 80, y, 95, 20);
                // Unlike the other header values, the date value uses the 11-point font.
                e.Graphics.DrawString(txt_kfrq.Text, f11, black2, rt);
                e.Graphics.DrawLine(p1, (x + 80), (y + 20), (x + 175), (y + 20));

                x = 30;
                y += 35;
                e.Graphics.DrawString("Rp", f22, black, x, y);


                #endregion
            }
            //处方笺记录
            x = 45;
            // After a full header, y is 120+25+25+25+35+40 = 270, so the first goods row starts
            // there.
            y += 40;
            if (good != null && good.Count > 0)
            {
                // Each entry joins name, quantity and unit with no separator between them.
                List<string> goodlist =
                    good.Select(item => string.Format("{0}{1}{2}", item.GoodName, item.Qty, item.Unit)).ToList();
                int w = 0;
                int h = 0;
                for (int i = 0; i < goodlist.Count; i++)
                {
                    // Entries are laid out three per row. Column w sets x = 45 + w*140 + 5, giving
                    // 50, 190 or 330, and row h adds 25 per row. For example, index 4 gives w 1
                    // and h 1, so it is drawn at x 190, y 295.
                    w = i % 3;
                    h = i / 3;
                    rt = new Rectangle(x + w * 140 + 5, y + (h * 25), 120, 25);
                    e.Graphics.DrawString(goodlist[i], f14, black, rt);
                }
                y += h * 25;
            }

            #region 门诊处方笺

            //++++++++++++++++++++++++++++++++++++处方单检出的记录
            x = 15;
            // The footer starts at a fixed y of 600, whatever number of goods rows was drawn.
            y = 600;

            // The usage and rate text boxes are printed on one line, separated by a space.
            e.Graphics.DrawString($"{txtZyUseage.Text} {txtZyRate.Text}", f12, black, x, y);

            y += 50;

            // The divider is two segments, x 15..135 and 295..415, with the caption between them
            // starting at x 137 and raised 10 so it sits on the line.
            e.Graphics.DrawLine(p1, x, y, x + 120, y);
            e.Graphics.DrawString("处方正文请勿写过此线", f11, black, (x + 122), y - 10);
            e.Graphics.DrawLine(p1, x + 280, y, x + 400, y);

            x = 30;
            y += 30;
            // The fee box covers x 30..155 and y 680..735 and holds two rows: drug cost and the
            // "other" value.
            rt = new Rectangle(x, y, 125, 55);
            e.Graphics.DrawRectangle(p1, rt);

            e.Graphics.DrawString("药费：", f12, black, (x + 5), (y + 5));
            rt = new Rectangle(x + 55, y + 5, 70, 20);
            e.Graphics.DrawString(txt_DrugMoney.Text, f12, black2, rt);
            e.Graphics.DrawLine(p1, (x + 55), (y + 25), (x + 110), (y + 25));

            e.Graphics.DrawString("其它：", f12, black, (x + 5), (y + 30));
            rt = new Rectangle(x + 55, y + 30, 70, 20);
            // The "other" row prints txt_Reak, the same text that ButOK_Click stores as Remark.
            e.Graphics.DrawString(txt_Reak.Text, f12, black2, rt);
            e.Graphics.DrawLine(p1, (x + 55), (y + 50), (x + 110), (y + 50));

            rt = new Rectangle(x + 180, y + 5, 50, 45);
            e.Graphics.DrawString("收费盖章：", f12, black, rt);

            // The signature column at x 315 starts 10 above the fee box top, with rows at y 670,
            // 690, 710 and 730 for doctor, review, dispensing and recheck.
            x = 315;
            y -= 10;
            e.Graphics.DrawString("医生：", f11, black1, x, y);
            rt = new Rectangle(x + 45, y, 70, 20);
            // The doctor name falls back to the outside-doctor text box when the combo box is
            // blank, the same either-or rule that RcpEmptyValidate accepts.
            e.Graphics.DrawString(string.IsNullOrWhiteSpace(cmbRcpDoct.Text) ? txt_OutDoct.Text : cmbRcpDoct.Text.Trim(), f11, black2, rt);
            e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 115), (y + 20));

            y += 20;

            e.Graphics.DrawString("审核：", f11, black1, x, y);
            rt = new Rectangle(x + 45, y, 70, 20);
            e.Graphics.DrawString(cmbRcpPartyMember.Text, f11, black2, rt);
            e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 115), (y + 20));

            y += 20;

            e.Graphics.DrawString("配药：", f11, black1, x, y);
            rt = new Rectangle(x + 45, y, 70, 20);
            e.Graphics.DrawString(cmbRcpDepoly.Text, f11, black2, rt);
            e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 115), (y + 20));

            y += 20;

            e.Graphics.DrawString("复核：", f11, black1, x, y);
            rt = new Rectangle(x + 45, y, 70, 20);
            e.Graphics.DrawString(cmbRcpReviewer.Text, f11, black2, rt);
            e.Graphics.DrawLine(p1, (x + 45), (y + 20), (x + 115), (y + 20));



            #endregion

        }


        #region 写处方单
        /// <summary>
        /// 取登记的处方单对象
        /// </summary>
        private void ButOK_Click(object sender, RoutedEventArgs e)
        {
            // Returns before the try, so the finally that re-enables RCP_panl does not run on this
            // path; RcpEmptyValidate has already shown the message.
            if (!RcpEmptyValidate())
            {
                return;
            }
            try
            {
                try
                {
                    // Builds one two-line block per detail row. For example, name A, style 10g,
                    // quantity 2, unit bag and direction X give "A 10g 2 bag", then "用法用量：X", each
                    // followed by a newline. This reads RCPDetail, while printing reads
                    // RCPDetail_GD.
                    string strrcpcontent = string.Empty; //主处方单内容
                    if (this.RCPDetail != null)
                    {
                        if (this.RCPDetail.ItemsSource != null)
                        {
                            ObservableCollection<RCPMsg> rcpdetail = this.RCPDetail.ItemsSource as ObservableCollection<RCPMsg>;
                            if (rcpdetail != null)
                                foreach (var detail in rcpdetail)
                                {
                                    strrcpcontent += (detail.GoodName ?? "").TrimEnd() + " " + (detail.Style ?? "").TrimEnd() + " " + detail.Qty.ToString() + " " +
                                        (detail.Unit ?? "").TrimEnd() + Environment.NewLine //str为拼接之后的字符转
                                        + "用法用量：" + (detail.Direction ?? "").TrimEnd() + Environment.NewLine;
                                }
                        }
                    }
                    // With the IsContent setting on, empty content returns without any message and
                    // the panel stays open.
                    if (GlobalSale.GetInstance().IsContent && string.IsNullOrEmpty(strrcpcontent.TrimEnd()))
                    {
                        return;
                    }
                    // With IsRegMessage on, the doctor combo box must have text, even though
                    // validation also accepts an outside doctor.
                    if (GlobalSale.GetInstance().IsRegMessage && string.IsNullOrEmpty(cmbRcpDoct.Text.TrimEnd()))
                    {
                        return;
                    }
                    jxc_trd_rcpforsale ordercontent = new jxc_trd_rcpforsale();
                    ordercontent.Flag = (int)Enum_Flag.新增;
                    ordercontent.IDType = 1;//1.身份证2.医保卡3.军官证4.学生证5.驾驶证 
                    ordercontent.HospitalName = GlobalSale.GetInstance().CorpInfo.CorpName;
                    ordercontent.RcpTitle = this.txtRcpTitle.Text;
                    // IsInnerRcp starts true. Only the non-suspended branch with a blank doctor
                    // combo box sets it to false.
                    ordercontent.IsInnerRcp = true;
                    ordercontent.ClientName = txt_Name.Text.TrimEnd();//病人
                    // Only an exact "男" after trimming the end gives true; any other text,
                    // including text with leading spaces, gives false.
                    if (txt_Sex.Text.TrimEnd().Equals("男"))//1为男0为女
                    {
                        ordercontent.Sex = true;
                    }
                    else
                    {
                        ordercontent.Sex = false;
                    }
                    try
                    {
                        // An age that is not numeric or overflows int becomes 0; validation only
                        // checks that the field is not blank.
                        ordercontent.Age = int.Parse(txt_Age.Text.TrimEnd());
                    }
                    catch
                    {
                        ordercontent.Age = 0;
                    }
                    ordercontent.IDNum = txt_CarNo.Text.TrimEnd();//身份证号
                    ordercontent.Address = txt_Address.Text.TrimEnd();//家庭住址
                    if (string.IsNullOrWhiteSpace(txt_Telphone.Text))
                    {
                        // With no phone entered, the contact is taken from the trailing digits of
                        // the address. The pattern is optional digits, optional hyphens, at least
                        // one digit, then end of line; Multiline lets $ match at each line end.
                        // For example, an address ending "... 0571-1234567" gives "0571-1234567".
                        // If nothing matches, Contact is left unset.
                        Regex regex = new Regex("[0-9]{0,}-{0,}[0-9]{1,}$", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                        MatchCollection matchs = regex.Matches(ordercontent.Address);
                        foreach (Match m in matchs)
                        {
                            if (m.Groups != null)
                            {
                                if (m.Groups.Count > 0)
                                {
                                    // Groups[0] is the whole match. Because the loop keeps
                                    // overwriting, the match on the last address line wins.
                                    ordercontent.Contact = (m.Groups[0].Value ?? "").TrimEnd();//电话
                                }
                            }
                        }
                    }
                    else
                    {
                        ordercontent.Contact = this.txt_Telphone.Text.TrimEnd();//电话
                    }
                    ordercontent.Diagnosis = this.txt_lczd.Text;//诊断
                    ordercontent.RcpContent = strrcpcontent.TrimEnd();  //处方内容
                    ordercontent.Remark = this.txt_Reak.Text.TrimEnd();//备注
                    ordercontent.CreateTime = DateTime.Now;//创建时间
                    ordercontent.CreatorID = Login.ID; //创建人编码
                    ordercontent.CreatorName = Login.UserName;//创建人
                    // In the suspended-doctor branch, every ID is parsed from the control's Tag as
                    // text. A missing or non-integer Tag yields 0, because TryParse writes 0 on
                    // failure, so the shared id variable never carries over a previous value.
                    if (IsDoctorSuspend)
                    {
                        var id = 0;
                        int.TryParse((txt_Dept.Tag ?? "0").ToString(), out id);
                        ordercontent.DeptID = id; //开方科室编码
                        ordercontent.DeptName = txt_Dept.Text;//开方科室
                        int.TryParse((cmbRcpDoct.Tag ?? "0").ToString(), out id);
                        ordercontent.DoctID = id;//医师编码
                        ordercontent.DoctName = cmbRcpDoct.Text.TrimEnd();//医师
                        int.TryParse((cmbRcpDepoly.Tag ?? "0").ToString(), out id);
                        ordercontent.DeployID = id;//配药人编码
                        ordercontent.DeployName = cmbRcpDepoly.Text;
                        int.TryParse((cmbRcpPartyMember.Tag ?? "0").ToString(), out id);
                        ordercontent.PartyMemberID = id;//审核人编码
                        ordercontent.PartyMemberName = cmbRcpPartyMember.Text;//审核人 
                        int.TryParse((cmbRcpReviewer.Tag ?? "0").ToString(), out id);
                        ordercontent.ReviewerId = id;//复核者ID
                        ordercontent.ReviewerName = cmbRcpReviewer.Text;//复核人
                    }
                    else
                    {
                        // Otherwise DeptID is always 0, and staff IDs come only from ComboItem
                        // tags.
                        ordercontent.DeptID = 0; //开方科室编码
                        ordercontent.DeptName = txt_Dept.Text;//开方科室
                        // The doctor name is taken from the combo text whether or not the tag is a
                        // ComboItem; DoctID is set only from a ComboItem tag.
                        if (!string.IsNullOrEmpty(cmbRcpDoct.Text))//非空医生
                        {
                            ComboItem item = cmbRcpDoct.Tag as ComboItem;
                            if (item != null)
                            {
                                ordercontent.DoctID = item.Value;//医师编码
                                ordercontent.DoctName = cmbRcpDoct.Text?.TrimEnd();//医师
                            }
                            ordercontent.DoctName = cmbRcpDoct.Text?.TrimEnd();//医师
                        }
                        else//空医生
                        {
                            // A blank doctor combo box marks an outside prescription: ID 0, and
                            // the name comes from txt_OutDoct.
                            ordercontent.IsInnerRcp = false;
                            ordercontent.DoctID =0;//医师编码
                            ordercontent.DoctName =txt_OutDoct.Text?.TrimEnd();//医师
                        }
                        // For each staff role, the ID comes from the ComboItem tag when there is
                        // one. The name is then set from the combo box's visible text, so the
                        // visible text replaces the item's Text.
                        var combzeo = this.cmbRcpDepoly.Tag as ComboItem;
                        if (combzeo != null)
                        {
                            ordercontent.DeployID = combzeo.Value;
                            ordercontent.DeployName = combzeo.Text;
                        }
                        ordercontent.DeployName = cmbRcpDepoly.Text;
                        var combzeo1 = this.cmbRcpPartyMember.Tag as ComboItem;//审核
                        if (combzeo1 != null)
                        {
                            ordercontent.PartyMemberID = combzeo1.Value;
                            ordercontent.PartyMemberName = combzeo1.Text;
                        }
                        ordercontent.PartyMemberName = cmbRcpPartyMember.Text;
                        var combzeo2 = this.cmbRcpReviewer.Tag as ComboItem;//复核
                        if (combzeo2 != null)
                        {
                            ordercontent.ReviewerId = combzeo2.Value;
                            ordercontent.ReviewerName = combzeo2.Text;
                        }
                        ordercontent.ReviewerName = cmbRcpReviewer.Text;
                    }
                    //存档
                    var btn = ShowError("是否上传处方单照片存档？", true);
                    // Answering yes to the archive prompt opens a save dialog; a no skips straight
                    // to payment.
                    if (btn)
                    {
                        #region 写PNG图片
                        try
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*";
                            // The default file name is the local time to milliseconds. The image
                            // is always PNG-encoded, whatever extension the user picks.
                            sfd.FileName = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png";
                            sfd.RestoreDirectory = true;
                            var result = sfd.ShowDialog();
                            if (result.HasValue && result.Value)
                            {
                                // Renders RImage at its current ActualWidth and ActualHeight at 96
                                // DPI. Any exception while rendering or writing is caught below,
                                // shown as a failure and logged, and the sale still continues to
                                // payment.
                                RenderTargetBitmap bitmap = new RenderTargetBitmap((int)this.RImage.ActualWidth, (int)this.RImage.ActualHeight, 96, 96, PixelFormats.Pbgra32);
                                bitmap.Render(this.RImage);
                                BitmapEncoder encoder = new PngBitmapEncoder();
                                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                                var dir = Path.GetDirectoryName(sfd.FileName);
                                if (!Directory.Exists(dir))
                                {
                                    Directory.CreateDirectory(dir);
                                }
                                if (File.Exists(sfd.FileName))
                                {
                                    // An existing file at the chosen path is deleted before it is
                                    // written again.
                                    File.Delete(sfd.FileName);
                                }
                                using (FileStream fs = File.Create(sfd.FileName))
                                {
                                    encoder.Save(fs);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ShowError("保存失败", false);
                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                        }
                        #endregion
                    }

                    // The panel and mask are hidden before payment continues, whether or not the
                    // image was saved.
                    this.RCP_panl.Visibility = Visibility.Collapsed;
                    this.masklayer.Visibility = Visibility.Collapsed;
                    int mul = 0;
                    // labMultiple.Tag is parsed as the integer stored in ZyRate; a missing or
                    // non-numeric tag gives 0.
                    int.TryParse(labMultiple.Tag?.ToString() ?? "0", out mul);
                    // The pending sale is taken from Rcp.Tag and the tag is then cleared, so a
                    // later confirmation cannot reuse it. A new SaleMsg is created when there is
                    // none.
                    SaleMsg sale = this.Rcp.Tag as SaleMsg;

                    this.Rcp.Tag = null;
                    if (sale == null)
                        sale = new SaleMsg();
                    sale.rcp = ordercontent;
                    sale.rcp.ZyRate = mul;
                    // When remoteRcpModel is null, ZyUseage keeps whatever value the new record
                    // already has.
                    if (remoteRcpModel != null)
                    {
                        sale.rcp.ZyUseage = remoteRcpModel.UsageDesc;
                    }
                    // CheckPay carries the sale, now with its prescription attached, on into
                    // payment.
                    CheckPay(sale);
                }
                catch (Exception ex)
                {
                    // Errors here are only logged; the user sees no message.
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                }
            }
            finally
            {
                // Runs on every path that passed validation, including the silent returns for
                // empty content or doctor, so the panel is always usable again.
                RCP_panl.IsEnabled = true;
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and shows a message for the first blank one.
        /// Whitespace-only text counts as blank. The doctor check passes if either the combo box or
        /// the outside-doctor box has text.
        /// </summary>
        bool RcpEmptyValidate()
        {
            if (string.IsNullOrWhiteSpace(txt_Name.Text))
            {
                ShowError("姓名为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(txt_Sex.Text))
            {
                ShowError("性别为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(txt_Age.Text))
            {
                ShowError("年龄为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(txt_lczd.Text))
            {
                ShowError("临床诊断为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(txt_kfrq.Text))
            {
                ShowError("开方日期为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(cmbRcpDoct.Text) && string.IsNullOrWhiteSpace(txt_OutDoct.Text))
            {
                ShowError("医生为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(cmbRcpDepoly.Text))
            {
                ShowError("配药为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(cmbRcpPartyMember.Text))
            {
                ShowError("审核为空"); return false;
            }
            if (string.IsNullOrWhiteSpace(cmbRcpReviewer.Text))
            {
                ShowError("复核为空"); return false;
            }
            return true;
        }
        #endregion

        #region 取消门诊处方单

        /// <summary>
        /// 取消门诊处方单
        /// </summary>
        private void ButCancel_Click(object sender, RoutedEventArgs e)
        {
            // Clears the pending sale and hides the prescription, combo and mask panels; the form
            // fields keep their contents.
            Rcp.Tag = null;
            this.RCP_panl.Visibility = Visibility.Collapsed;
            this.RCP_panl.IsEnabled = true;
            RcpComboBox_panl.Visibility = Visibility.Collapsed;
            this.masklayer.Visibility = Visibility.Collapsed;
        }




        #endregion


        /// <summary>
        /// 验证购药人信息
        /// </summary>
        private void ButCertificateOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no certificate type selected, the click does nothing.
                if (cbCertificate.SelectedItem != null)
                {

                    string errmsg = string.Empty;
                    //判断证件是否填写正确
                    if (new ValidateCardNo().ValidateMain(out errmsg, cbCertificate.SelectedIndex,
                        txt_CertificateNo.Text.TrimEnd(), txt_CertificateName.Text.TrimEnd()))
                    {
                        // The purchase-limit check is skipped only when chain purchase is enabled
                        // and Card_panl.Tag holds the "ExistsChainPurchase" marker.
                        if (!GlobalSale.GetInstance().EnableChainPurchase || StringExt.ToSafeString(Card_panl.Tag) != "ExistsChainPurchase")
                        {
                            //验证专门管理药品
                            if (labCertificateType.Tag != null)
                            {
                                // If the tag does not hold a non-empty List<SaleBatchNo>, the
                                // method returns silently and the card panel stays open.
                                List<SaleBatchNo> saleBatchNos = labCertificateType.Tag as List<SaleBatchNo>;
                                if (saleBatchNos == null || saleBatchNos.Count == 0)
                                {
                                    return;
                                }
                                // Batch lines are grouped by GoodCode, and limit and sum are both
                                // put in retail units, with a RetailRate of 0 treated as 1. Limit
                                // 2 at rate 10 gives 20. A non-retail line with SaleNum 1 counts
                                // 10 and a retail line with SaleNum 5 counts 5, for a SumValue of
                                // 15.
                                var goodsQuantity = from a in saleBatchNos.AsEnumerable()
                                                    group a by a.GoodCode into g
                                                    select new
                                                    {
                                                        GoodCode = g.Key,
                                                        GoodName = g.Select(p => p.GoodName).FirstOrDefault(),
                                                        LmtPurcQty = g.Select(p => (decimal)p.info.LmtPurcQty * (decimal)(p.info.RetailRate == 0 ? 1 : p.info.RetailRate)).FirstOrDefault(),
                                                        SumValue = g.Sum(p => p.IsCanRetail ? p.SaleNum : p.SaleNum * (decimal)(p.info.RetailRate == 0 ? 1 : p.info.RetailRate)),
                                                        BatchNo = g.Select(p => p.BatchNo).FirstOrDefault()
                                                    };
                                var gqt = goodsQuantity.ToList();

                                //填写的购药人证件如果在db中存在即刻验证
                                //获取包含到相同药品编码的Sum数量
                                bool isOk = true;
                                gqt.ForEach(a =>
                                {
                                    // Adds the quantity already recorded for this certificate
                                    // number, good and the group's first batch number. Continuing
                                    // the example, 15 + 8 = 23 exceeds 20, so the good is refused.
                                    decimal sqty = my.GetSaleGoodQuantity(a.GoodCode ?? "", a.BatchNo ?? "", txt_CertificateNo.Text.TrimEnd());
                                    //当前数量
                                    decimal dd = a.SumValue + sqty;
                                    //如果有初值不等于零,并且数量当前数量大于初值
                                    if (a.LmtPurcQty > 0 && dd > a.LmtPurcQty)
                                    {
                                        ShowError("国家专门管理药品[" + a.GoodCode + " " + a.GoodName + "]超出限购数量", false);
                                        isOk = false;
                                    }
                                });
                                if (!isOk)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        if (!IsDoctorSuspend)
                        {
                            // When not suspended, a new record is built with IDType taken from the
                            // selected ComboItem's Value. The card form is then reset to index 0
                            // with empty number and name.
                            var ordercontent = new jxc_trd_rcpforsale();
                            ordercontent.Flag = 0;
                            var comb = this.cbCertificate.SelectedItem as ComboItem;
                            ordercontent.IDType = comb.Value;
                            ordercontent.IDNum = this.txt_CertificateNo.Text.TrimEnd();
                            ordercontent.ClientName = this.txt_CertificateName.Text.TrimEnd();
                            ordercontent.Contact = this.txt_Telphone.Text;
                            this.Card_panl.Visibility = Visibility.Collapsed;
                            this.masklayer.Visibility = Visibility.Collapsed;
                            this.cbCertificate.SelectedIndex = 0;
                            this.txt_CertificateNo.Text = string.Empty;
                            this.txt_CertificateName.Text = string.Empty;
                            SaleMsg sale = Identity.Tag as SaleMsg;

                            if (sale == null)
                                sale = new SaleMsg();
                            sale.rcp = ordercontent;
                            var sales = sale.SaleList;
                            // With IsOTCShowRcpWithRxDrugs off, only lines with DrugType 1 or
                            // SpecialDrgType above -1 are passed to ValidateRcp; with it on, the
                            // whole list is passed.
                            if (!GlobalSale.GetInstance().IsOTCShowRcpWithRxDrugs)
                            {
                                sales = sale.SaleList.Where(a => a.info.DrugType == 1 || a.info.SpecialDrgType > -1).ToList();
                            }
                            ValidateRcp(sale, sales);
                        }
                        else
                        {
                            var sale = Identity.Tag as SaleMsg;
                            // In the suspended path, a record stored under DoctorSuspendSaleNo is
                            // used as is when found. On that path the card panel is neither hidden
                            // nor cleared here.
                            jxc_trd_rcpforsale msg = my.GetRcpforsaleBySaleNo(this.DoctorSuspendSaleNo);
                            if (msg != null)
                            {
                                if (sale == null)
                                    sale = new SaleMsg();
                                sale.rcp = msg;
                            }
                            else
                            {
                                jxc_trd_rcpforsale ordercontent = new jxc_trd_rcpforsale();
                                ordercontent.Flag = 0;
                                var comb = this.cbCertificate.SelectedItem as ComboItem;
                                ordercontent.IDType = comb.Value;
                                ordercontent.IDNum = this.txt_CertificateNo.Text.TrimEnd();
                                ordercontent.ClientName = this.txt_CertificateName.Text.TrimEnd();
                                ordercontent.Contact = this.txt_Telphone.Text;

                                this.Card_panl.Visibility = Visibility.Collapsed;
                                this.masklayer.Visibility = Visibility.Collapsed;
                                this.cbCertificate.SelectedIndex = 0;
                                this.txt_CertificateNo.Text = string.Empty;
                                this.txt_CertificateName.Text = string.Empty;
                                if (sale == null)
                                    sale = new SaleMsg();
                                sale.rcp = ordercontent;
                            }
                            // The suspended path always passes the full sale list, whatever the
                            // OTC setting.
                            ValidateRcp(sale, sale.SaleList);
                        }
                        // The marker is reset, so the chain-purchase skip applies to this
                        // confirmation only.
                        Card_panl.Tag = "";
                    }
                    else
                    {
                        ShowError(errmsg, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the card panel stays as it was.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
    }
}
