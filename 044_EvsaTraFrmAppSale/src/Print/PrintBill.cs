/*
 * Prints sale receipts, line-item slips, settlement records, member records and shift reports from
 * either WPF XAML flow-document templates or FastReport .frx templates. Sale printing loads the
 * header, the payment breakdown and the line items through one shared GetPrintMainAndList
 * instance. It then fills derived display fields such as print type, change and item count, and
 * picks a template file. The template-printing methods read the IsPrintPreview app setting to
 * choose between a modal preview owned by the caller's window and direct printing. Direct XAML
 * printing gets a print queue from GetPrinter and passes the paginated document to DoPrint through
 * the owner window's dispatcher, while .frx templates are loaded and printed by FastReport itself.
 * Inside the try blocks, failures are logged or shown in an error box instead of being thrown to
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using FastReport;
using Evsatra.Frm.AppSale.BaseClass;
using EvsaTra.Frm.Utility;
using EvsaTra.Elralor.YiBao.Std.Entity;
using SiChuanResponse = EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// The methods create and show WPF windows and dialogs, so they need to be called on a WPF UI
    /// (STA) thread; the only instance state is the bll helper.
    /// </summary>
    public class PrintBill
    {
        /// <summary>
        /// Data-access helper shared by the sale printing methods for the sale header
        /// (GetPrintSaleMain), the payment breakdown (GetPayTypeBySaleNo) and the line items
        /// (GetPrintList); it is created together with the PrintBill instance.
        /// </summary>
        GetPrintMainAndList bll = new GetPrintMainAndList();

        /// <summary>
        /// Forwards an in-memory SaleMain to the SaleNo overload. The attached member is passed
        /// only when the sale has a member (MemberID &gt; 0) and shared membership is on; otherwise
        /// null is passed and the header lookup runs without member data. IsVirtualSale keeps its
        /// default of false.
        /// </summary>
        public void printSaleBill(bool RePrint, SaleMain saleMain, Window win)
        {
            if (saleMain.MemberID > 0 && GlobalSale.GetInstance().IsMemberShared)
            {
                printSaleBill(RePrint, saleMain.SaleNo, win, saleMain._Member);
            }
            else
            {
                printSaleBill(RePrint, saleMain.SaleNo, win, null);
            }
        }
        /// <summary>
        /// Loads everything by sale number and then prints or previews it. The steps run in order:
        /// fetch the header, attach settlement info and pay types, resolve the template (configured
        /// file, return override, member variant), set the derived fields, and only then choose the
        /// output route. IsVirtualSale is passed through to each bll lookup that takes it.
        /// </summary>
        public void printSaleBill(bool RePrint, string SaleNo, Window win, JXC_B_Member member = null,bool IsVirtualSale=false)
        {
            try
            {
                SaleInfoMain sale;
                if (member != null && GlobalSale.GetInstance().IsMemberShared) {
                    // Member data reaches the header query only when shared membership is enabled;
                    // otherwise a non-null member is ignored.
                    sale = bll.GetPrintSaleMain(SaleNo, member,IsVirtualSale);
                }
                else {
                    sale = bll.GetPrintSaleMain(SaleNo, null, IsVirtualSale);
                }

                // When an insurance type is configured (YbType > 0), the settlement row for this
                // sale number is read through MySQL and attached to the sale so the template can
                // bind it.
                if (GlobalSale.GetInstance().YbType > 0) {
                    sale.YbSetlinfo = new MySQL().GetSetlinfo(SaleNo);
                    if (sale.YbSetlinfo != null)
                    {
                        // Param44 selects the label written into Param45. Three specific codes get
                        // their own fixed labels, and any other value, null included, falls to the
                        // default label. Param45 is therefore overwritten whenever settlement info
                        // exists.
                        switch (sale.YbSetlinfo?.Param44) {
                            case "239900":
                                sale.YbSetlinfo.Param45 = "省直"; break;
                            case "233100":
                                sale.YbSetlinfo.Param45 = "哈铁"; break;
                            case "233200":
                                sale.YbSetlinfo.Param45 = "油田"; break;
                            default:
                                sale.YbSetlinfo.Param45 = "普通(市医保)"; break;
                        }
                    }
                }
                // A missing header is replaced by an empty SaleInfoMain so the later assignments
                // and template binding still have an object. Its SaleNo is then empty, which skips
                // the pay-type lookup below.
                if (sale == null)
                {
                    sale = new SaleInfoMain();
                }

                bool bIsMember = false;
                // bIsMember later decides whether a "Member" variant of the template is tried.
                if (sale.MemberID > 0)
                {
                    bIsMember = true;
                }

                if (!string.IsNullOrEmpty(sale.SaleNo))
                {
                    // Pay types are flattened into two strings for the template. Entries
                    // Cash→"10.00" and Card→"5.00" give PayTypeList "Cash,Card" (trailing comma
                    // trimmed) and PayAmtList "Cash：￥10.00\nCard：￥5.00\n", in the dictionary's
                    // enumeration order. A null or empty dictionary leaves both fields as the
                    // header query set them.
                    Dictionary<string, string> dic = bll.GetPayTypeBySaleNo(sale.SaleNo,IsVirtualSale);
                    if (dic != null && dic.Count > 0)
                    {
                        sale.PayTypeList = "";
                        sale.PayAmtList = "";
                        foreach (KeyValuePair<string, string> kp in dic)
                        {
                            sale.PayTypeList += kp.Key + ",";
                            sale.PayAmtList += kp.Key + "：￥" + kp.Value  + "\n";
                        }
                        sale.PayTypeList = sale.PayTypeList.TrimEnd(',');
                    }
                }

                // The template path starts from PrintConfig.PrintTemp and is replaced by the value
                // stored under SalePrintTemplateKey when that setting exists.
                string sPrintFileName = PrintConfig.PrintTemp;
                if (RegisterHelper.IsExists(GlobalSale.SalePrintTemplateKey))
                {
                    sPrintFileName = RegisterHelper.Get(GlobalSale.SalePrintTemplateKey);
                }

                string sType = "";

                // Sale numbers starting with "TR" print as returns: the type text gains "退" and
                // the template is forced to PrintTemplate\RtnIN\PrintRtnInBill.xaml under the
                // application base directory. The directory is created if absent, but if the file
                // itself is missing, the "template does not exist" box further down is shown.
                if (SaleNo.StartsWith("TR"))
                {
                    sType += "退";
                    string sRootPath = AppDomain.CurrentDomain.BaseDirectory + "PrintTemplate\\RtnIN";
                    if (!Directory.Exists(sRootPath))
                    {
                        Directory.CreateDirectory(sRootPath);
                    }

                    sPrintFileName = sRootPath + "\\PrintRtnInBill.xaml";
                }

                // Member sales use a variant template when one sits beside the chosen file with
                // "Member" appended to its base name, e.g. PrintTemplate\Sale.xaml becomes
                // PrintTemplate\SaleMember.xaml. If that file is absent, the plain template is
                // kept. The ?? "" covers GetDirectoryName returning null, as it does for a root
                // path.
                if (bIsMember && File.Exists(sPrintFileName))
                {
                    string sPrintFileName_member = Path.Combine(Path.GetDirectoryName(sPrintFileName) ?? "", Path.GetFileNameWithoutExtension(sPrintFileName) + "Member" + Path.GetExtension(sPrintFileName));
                    if (File.Exists(sPrintFileName_member))
                    {
                        sPrintFileName = sPrintFileName_member;
                    }
                }
                // Reprints append "(重打)". A reprinted return therefore shows "退(重打)", a reprinted
                // sale "(重打)", and a first print of a normal sale an empty string.
                if (RePrint)
                {
                    sType += "(重打)";
                }
                sale.PrintType = sType;
                // StrTrdTime is cleared before binding, so the template gets an empty trade time.
                sale.StrTrdTime = "";

                // A sale with a hospital number has ZYNum reset to 0 for printing.
                if (!string.IsNullOrEmpty(sale.HospitalNumber))
                    sale.ZYNum = 0;

                // Line items are fetched by the SaleNo argument, not by sale.SaleNo, so they are
                // still requested when the header came back empty. SaleCount is the number of rows
                // returned.
                List<SaleInfo> listSaleInfo = bll.GetPrintList(SaleNo,IsVirtualSale);

                sale.listSaleInfo = listSaleInfo;

                // The change depends on whether SBPayAmt is positive. If it is, change is RevAmt −
                // PerPayAmt (received 100, PerPayAmt 30 → change 70); otherwise it is RevAmt −
                // Payment (received 100, Payment 85.5 → change 14.5).
                if (sale.SBPayAmt > 0 )
                {
                    sale.Change = sale.RevAmt - sale.PerPayAmt;
                }
                else
                {
                    sale.Change = sale.RevAmt - sale.Payment;
                }
                sale.SaleCount = sale.listSaleInfo.Count;

                bool bIsPrintPreview = false;
                // The IsPrintPreview app setting, trimmed at the end, must parse as a boolean
                // ("true" or "false", any letter case). A value that fails to parse is logged, and
                // output goes straight to the printer.
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }


                // The output route depends on both the preview flag and the template's extension.
                // The extension checks are exact and case-sensitive, so a file that exists but
                // ends in anything other than ".xaml" or ".frx" is neither previewed nor printed,
                // and no message is shown.
                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        // aa collects step markers as the preview proceeds, so the logged detail
                        // shows how far it got. An exception thrown by report.Load, for example,
                        // is logged with "001-007-008-009-010-011-".
                        StringBuilder aa = new StringBuilder();
                        try
                        {
                            aa.Append("001-");
                            if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                            {
                                aa.Append("002-");
                                // XAML preview opens a modal window owned by win and hidden from
                                // the taskbar. The window receives the template path, the sale and
                                // an OrderDocumentRenderer.
                                PrintPreviewWindow w = new PrintPreviewWindow(sPrintFileName, sale, new OrderDocumentRenderer());
                                aa.Append("003-");
                                w.Owner = win;
                                aa.Append("004-");
                                w.ShowInTaskbar = false;
                                aa.Append("005-");
                                w.ShowDialog();
                                aa.Append("006-");
                            }
                            else if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                            {
                                aa.Append("007-");
                                // FastReport binds the single-item list under the name "销售单据",
                                // which has to match the data source the .frx template refers to.
                                // Show opens FastReport's own preview.
                                FastReport.Report report = new Report();
                                aa.Append("008-");
                                List<SaleInfoMain> list = new List<SaleInfoMain>();
                                aa.Append("009-");
                                list.Add(sale);
                                aa.Append("010-");
                                report.RegisterData(list, "销售单据");
                                aa.Append("011-");
                                report.Load(sPrintFileName);
                                aa.Append("012-");
                                report.Show();
                                aa.Append("013-");
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, aa.ToString(), ex);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                        {
                            // Direct XAML printing needs a queue from GetPrinter for
                            // PrintConfig.PrintDrive; an empty name means the default printer.
                            // With no queue, the user gets an error box and nothing is printed.
                            PrintDialog prndlg = new PrintDialog();
                            prndlg.PrintQueue = GetPrinter(PrintConfig.PrintDrive);
                            if (prndlg.PrintQueue == null)
                            {
                                ErrorMsgBox err = new ErrorMsgBox("打印失败，打印机异常!!");
                                err.ShowDialog();
                                return;
                            }
                            // LoadDocumentAndRender builds the FlowDocument from the template and
                            // the sale, and the document's DocumentPaginator is what gets printed.
                            FlowDocument fd = PrintPreviewWindow.LoadDocumentAndRender(sPrintFileName, sale, new OrderDocumentRenderer());
                            // BeginInvoke at ApplicationIdle queues DoPrint on win's dispatcher to
                            // run after pending work, so this method returns before the job is
                            // sent. An exception inside DoPrint is raised on the dispatcher,
                            // outside this method's catch blocks.
                            win.Dispatcher.BeginInvoke(new DoPrintMethod(DoPrint),
                                System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                                prndlg, ((IDocumentPaginatorSource)fd).DocumentPaginator);
                        }
                        else if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                        {
                            // Direct .frx printing goes through FastReport's Print; GetPrinter and
                            // DoPrint are not involved.
                            FastReport.Report report = new Report();
                            report.Load(sPrintFileName);
                            List<SaleInfoMain> list = new List<SaleInfoMain>();
                            list.Add(sale);
                            report.RegisterData(list, "销售单据");
                            report.Print();
                        }
                    }
                }
                else
                {
                    // With no template file, an error box is shown and nothing is printed or
                    // logged.
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在!!");
                    err.ShowDialog();
                    return;
                }
            }
            catch (System.Runtime.CompilerServices.RuntimeWrappedException ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "PrintBill.cs", ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);

            }
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        public void printSaleBill(bool RePrint, SaleMsg saleMsg, Window win, bool IsPrintPreview = false)
        {
            // Same flow as the SaleNo overload, with these differences: settlement info comes from
            // saleMsg.YbSetlinfo instead of a database read, the bll lookups use their default
            // arguments, Integral is copied from saleMsg.SM, and IsPrintPreview = true forces
            // preview.
            try
            {
                string SaleNo = saleMsg.SM.SaleNo;
                SaleInfoMain sale = null;
                if (saleMsg.SM.MemberID > 0 && GlobalSale.GetInstance().IsMemberShared)
                {
                    sale = bll.GetPrintSaleMain(SaleNo,saleMsg.SM._Member);
                }
                else {
                    sale = bll.GetPrintSaleMain(SaleNo);
                }
                
                if (sale == null)
                {
                    sale = new SaleInfoMain();
                }
                // Only a non-null YbSetlinfo is attached, and its Param44 is mapped to a Param45
                // label as in the SaleNo overload. Without it, the sale keeps whatever the header
                // query set.
                if(saleMsg.YbSetlinfo!=null)
                {
                    sale.YbSetlinfo = saleMsg.YbSetlinfo;
                    if (sale.YbSetlinfo != null)
                    {
                        switch (sale.YbSetlinfo.Param44)
                        {
                            case "239900":
                                sale.YbSetlinfo.Param45 = "省直"; break;
                            case "233100":
                                sale.YbSetlinfo.Param45 = "哈铁"; break;
                            case "233200":
                                sale.YbSetlinfo.Param45 = "油田"; break;
                            default:
                                sale.YbSetlinfo.Param45 = "普通(市医保)"; break;
                        }
                    }
                }

                bool bIsMember = false;
                if (sale.MemberID > 0)
                {
                    bIsMember = true;
                }

                if (!string.IsNullOrEmpty(sale.SaleNo))
                {
                    Dictionary<string, string> dic = bll.GetPayTypeBySaleNo(sale.SaleNo);
                    if (dic != null && dic.Count > 0)
                    {
                        sale.PayTypeList = "";
                        sale.PayAmtList = "";
                        foreach (KeyValuePair<string, string> kp in dic)
                        {
                            sale.PayTypeList += kp.Key + ",";
                            sale.PayAmtList += kp.Key + "：￥" + kp.Value + "\n";
                        }
                        sale.PayTypeList = sale.PayTypeList.TrimEnd(',');
                    }
                }

                // Template resolution matches the SaleNo overload: the configured file first, then
                // the "TR" return override, then the Member variant.
                string sPrintFileName = PrintConfig.PrintTemp;
                if (RegisterHelper.IsExists(GlobalSale.SalePrintTemplateKey))
                {
                    sPrintFileName = RegisterHelper.Get(GlobalSale.SalePrintTemplateKey);
                }

                string sType = "";

                if (SaleNo.StartsWith("TR"))
                {
                    sType += "退";
                    string sRootPath = AppDomain.CurrentDomain.BaseDirectory + "PrintTemplate\\RtnIN";
                    if (!Directory.Exists(sRootPath))
                    {
                        Directory.CreateDirectory(sRootPath);
                    }

                    sPrintFileName = sRootPath + "\\PrintRtnInBill.xaml";
                }

                if (bIsMember && File.Exists(sPrintFileName))
                {
                    string sPrintFileName_member = Path.Combine(Path.GetDirectoryName(sPrintFileName) ?? "", Path.GetFileNameWithoutExtension(sPrintFileName) + "Member" + Path.GetExtension(sPrintFileName));
                    if (File.Exists(sPrintFileName_member))
                    {
                        sPrintFileName = sPrintFileName_member;
                    }
                }
                if (RePrint)
                {
                    sType += "(重打)";
                }
                sale.PrintType = sType;
                sale.StrTrdTime = "";

                if (!string.IsNullOrEmpty(sale.HospitalNumber))
                    sale.ZYNum = 0;

                // Line items come from the default GetPrintList overload, keyed by the sale number
                // read from saleMsg.SM.
                List<SaleInfo> listSaleInfo = bll.GetPrintList(SaleNo);

                sale.listSaleInfo = listSaleInfo;

                if (sale.SBPayAmt > 0)
                {
                    sale.Change = sale.RevAmt - sale.PerPayAmt;
                }
                else
                {
                    sale.Change = sale.RevAmt - sale.Payment;
                }
                sale.SaleCount = sale.listSaleInfo.Count;
                // Integral is taken from the in-memory saleMsg.SM, not from the loaded header, and
                // converted to float.
                sale.Integral = Convert.ToSingle(saleMsg.SM.Integral);

                bool bIsPrintPreview = false;
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }

                // The argument can only switch preview on; passing false leaves the app setting's
                // value in force.
                if (IsPrintPreview) bIsPrintPreview = true;

                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        try
                        {
                            if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                            {
                                PrintPreviewWindow w = new PrintPreviewWindow(sPrintFileName, sale, new OrderDocumentRenderer());
                                w.Owner = win;
                                w.ShowInTaskbar = false;
                                w.ShowDialog();
                            }
                            else if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                            {
                                FastReport.Report report = new FastReport.Report();
                                report.Load(sPrintFileName);
                                List<SaleInfoMain> list = new List<SaleInfoMain>();
                                list.Add(sale);
                                report.RegisterData(list, "销售单据");
                                report.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            // This branch logs the exception message as the detail instead of a
                            // step trace.
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, ex);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                        {
                            PrintDialog prndlg = new PrintDialog();
                            prndlg.PrintQueue = GetPrinter(PrintConfig.PrintDrive);
                            if (prndlg.PrintQueue == null)
                            {
                                ErrorMsgBox err = new ErrorMsgBox("打印失败，打印机异常!!");
                                err.ShowDialog();
                                return;
                            }
                            // Uses the same deferred DoPrint path as the SaleNo overload, so the
                            // method returns before the job is sent.
                            FlowDocument fd = PrintPreviewWindow.LoadDocumentAndRender(sPrintFileName, sale, new OrderDocumentRenderer());
                            win.Dispatcher.BeginInvoke(new DoPrintMethod(DoPrint),
                                System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                                prndlg, ((IDocumentPaginatorSource)fd).DocumentPaginator);
                        }
                        else if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                        {
                            FastReport.Report report = new FastReport.Report();
                            report.Load(sPrintFileName);
                            List<SaleInfoMain> list = new List<SaleInfoMain>();
                            list.Add(sale);
                            report.RegisterData(list, "销售单据");
                            report.Print();
                        }
                    }
                }
                else
                {
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在!!");
                    err.ShowDialog();
                    return;
                }
            }
            catch (System.Runtime.CompilerServices.RuntimeWrappedException ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "PrintBill.cs", ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);

            }
        }

        /// <summary>
        /// Builds a fresh SaleInfoMain instead of loading a header. It fills only the line items,
        /// SaleCount, Integral, IDCardInfo, OperName, Payment and the derived PrintType, StrTrdTime
        /// and Change. The template path is resolved from the configured setting, without the
        /// return or member variants.
        /// </summary>
        public void printRcpBill(bool RePrint, SaleMsg saleMsg, Window win, bool IsPrintPreview = false)
        {
            try
            {
                // Here the sale number drives only the line-item lookup.
                string SaleNo = saleMsg.SM.SaleNo;

                SaleInfoMain sale = new SaleInfoMain();
               

                string sPrintFileName = PrintConfig.PrintTemp;
                if (RegisterHelper.IsExists(GlobalSale.SalePrintTemplateKey))
                {
                    sPrintFileName = RegisterHelper.Get(GlobalSale.SalePrintTemplateKey);
                }

                string sType = "";
                sale.PrintType = sType;
                sale.StrTrdTime = "";

                // IsVirtualSale is passed explicitly as false.
                List<SaleInfo> listSaleInfo = bll.GetPrintList(SaleNo,false);

                sale.listSaleInfo = listSaleInfo;

                if (sale.SBPayAmt > 0)
                {
                    sale.Change = sale.RevAmt - sale.PerPayAmt;
                }
                else
                {
                    sale.Change = sale.RevAmt - sale.Payment;
                }
                sale.SaleCount = sale.listSaleInfo.Count;
                sale.Integral = Convert.ToSingle(saleMsg.SM.Integral);
                // IDCardInfo is copied from saleMsg so the template can bind it.
                sale.IDCardInfo = saleMsg.IDCardInfo;

                // OperName and Payment are set after Change has been computed, so Change does not
                // use this Payment value; moving these lines above the change calculation would
                // alter the printed change.
                sale.OperName = saleMsg.SM.OperNme;
                sale.Payment = saleMsg.SM.Payment;
  
                bool bIsPrintPreview = false;
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }

                // Only .frx templates produce output here. An existing .xaml template passes the
                // File.Exists check, but nothing is previewed or printed.
                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        StringBuilder aa = new StringBuilder();
                        try
                        {
                            if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                            {
                                FastReport.Report report = new Report();
                                report.Load(sPrintFileName);
                                List<SaleInfoMain> list = new List<SaleInfoMain>();
                                list.Add(sale);
                                report.RegisterData(list, "销售单据");
                                report.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, aa.ToString(), ex);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                        {
                            FastReport.Report report = new Report();
                            report.Load(sPrintFileName);
                            List<SaleInfoMain> list = new List<SaleInfoMain>();
                            list.Add(sale);
                            report.RegisterData(list, "销售单据");
                            report.Print();
                        }
                    }
                }
                else
                {
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在!!");
                    err.ShowDialog();
                    return;
                }
            }
            catch (System.Runtime.CompilerServices.RuntimeWrappedException ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "PrintBill.cs", ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);

            }
        }

        /// <summary>
        /// Prints a settlement record with the fixed template PrintTemplate\StdYb\医保打印模板.frx under
        /// the base directory, registering the record under the data source name "医保打印". The
        /// template path is not configurable; only the choice between preview and print follows the
        /// app setting.
        /// </summary>
        public void printStdYbBill(bool RePrint, jxc_yb_setlinfo setlinfo, Window win, bool IsPrintPreview = false)
        {
            try
            {

                string sPrintFileName= AppDomain.CurrentDomain.BaseDirectory + "PrintTemplate\\StdYb\\医保打印模板.frx"; ;
                bool bIsPrintPreview = false;
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }

                // A missing template file shows an error box and returns without logging.
                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        StringBuilder aa = new StringBuilder();
                        try
                        {
                            if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                            {
                                FastReport.Report report = new Report();
                                report.Load(sPrintFileName);
                                List<jxc_yb_setlinfo> list = new List<jxc_yb_setlinfo>();
                                list.Add(setlinfo);
                                // The single settlement record is wrapped in a list because
                                // RegisterData binds a collection; the template reads it through
                                // the name "医保打印".
                                report.RegisterData(list, "医保打印");
                                report.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, aa.ToString(), ex);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                        {
                            FastReport.Report report = new Report();
                            report.Load(sPrintFileName);
                            List<jxc_yb_setlinfo> list = new List<jxc_yb_setlinfo>();
                            list.Add(setlinfo);
                            report.RegisterData(list, "医保打印");
                            report.Print();
                        }
                    }
                }
                else
                {
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在!!");
                    err.ShowDialog();
                    return;
                }
            }
            catch (System.Runtime.CompilerServices.RuntimeWrappedException ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "PrintBill.cs", ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Same flow as printStdYbBill, with the same template file and data source name, but it
        /// binds a SiChuanResponse._s3601Response object instead.
        /// </summary>
        public void printSiChuanYbBill(SiChuanResponse._s3601Response setlinfo, Window win, bool IsPrintPreview = false)
        {
            try
            {
                string sPrintFileName = AppDomain.CurrentDomain.BaseDirectory + "PrintTemplate\\StdYb\\医保打印模板.frx"; ;
                bool bIsPrintPreview = false;
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }

                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        StringBuilder aa = new StringBuilder();
                        try
                        {
                            if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                            {
                                FastReport.Report report = new Report();
                                report.Load(sPrintFileName);
                                List<SiChuanResponse._s3601Response> list = new List<SiChuanResponse._s3601Response>();
                                list.Add(setlinfo);
                                report.RegisterData(list, "医保打印");
                                report.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, aa.ToString(), ex);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                        {
                            FastReport.Report report = new Report();
                            report.Load(sPrintFileName);
                            List<SiChuanResponse._s3601Response> list = new List<SiChuanResponse._s3601Response>();
                            list.Add(setlinfo);
                            report.RegisterData(list, "医保打印");
                            report.Print();
                        }
                    }
                }
                else
                {
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在!!");
                    err.ShowDialog();
                    return;
                }
            }
            catch (System.Runtime.CompilerServices.RuntimeWrappedException ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "PrintBill.cs", ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Prints a JXC_B_Member record with the fixed XAML template
        /// PrintTemplate\Member\Member.xaml; only the XAML route is handled. Unlike the sale
        /// methods, preview errors are shown in a box instead of logged, and an unparsable
        /// IsPrintPreview setting is silently treated as false.
        /// </summary>
        public void printMember(JXC_B_Member data, Window win)
        {
            try
            {
                // A null record shows an error box and returns before any template lookup.
                if (data == null)
                {
                    ErrorMsgBox err = new ErrorMsgBox("获取打印数据失败");
                    err.ShowDialog();
                    return;
                }
                bool bIsPrintPreview = false;
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch
                    {
                        // ignored
                    }
                }

                string sPrintFileName = AppDomain.CurrentDomain.BaseDirectory + "\\PrintTemplate\\Member\\Member.xaml";
                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        try
                        {
                            if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                            {
                                PrintPreviewWindow w = new PrintPreviewWindow();
                                // The generic preview binds the member object directly, with no
                                // renderer and no extra detail list.
                                w.DisPrintPreviewWindow<JXC_B_Member>(sPrintFileName, data, null, null);
                                w.Owner = win;
                                w.ShowInTaskbar = false;
                                w.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorMsgBox err = new ErrorMsgBox(ex.Message);
                            err.ShowDialog();
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                        {
                            PrintDialog prndlg = new PrintDialog();
                            prndlg.PrintQueue = GetPrinter(PrintConfig.PrintDrive);
                            if (prndlg.PrintQueue == null)
                            {
                                ErrorMsgBox err = new ErrorMsgBox("打印失败，打印机异常!!");
                                err.ShowDialog();
                                return;
                            }
                            // Uses the same deferred DoPrint path as sale receipts, bound to the
                            // member record with no renderer.
                            FlowDocument fd = PrintPreviewWindow.LoadDocumentAndRender<JXC_B_Member>(sPrintFileName, data, null, null);
                            win.Dispatcher.BeginInvoke(new DoPrintMethod(DoPrint),
                                System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                                prndlg, ((IDocumentPaginatorSource)fd).DocumentPaginator);
                        }
                    }
                }
                else
                {
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在");
                    err.ShowDialog();
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);

            }
        }

        /// <summary>
        /// Prints a ShiftDuty record together with per-column payment totals for the shift window.
        /// Isfrx selects ShiftDuty.frx instead of ShiftDuty.xaml, and both templates follow the
        /// same preview setting.
        /// </summary>
        public void printShiftDuty(ShiftDuty data, Window win,bool Isfrx=false)
        {
            try
            {
                // A null record shows an error box and returns before the totals query runs.
                if (data == null)
                {
                    ErrorMsgBox err = new ErrorMsgBox("获取打印数据失败");
                    err.ShowDialog();
                    return;
                }
                // A login without an ID is queried with -1. The totals query is scoped by
                // MachineNo, this id and the BeginTime–EndTime window.
                int machineId = data.Login.ID ?? -1;
                List<PrintShiftDutyDetail> list = new List<PrintShiftDutyDetail>();
                DataTable dt = new MySQL().GetSumSalePay(data.MachineNo, machineId, data.BeginTime, data.EndTime);
                // Only the first row is read, and each column with a non-blank name becomes one
                // detail. Columns Cash and Card holding 120 and 80 give two entries, (Cash, 120)
                // and (Card, 80), with values converted through ToSafeDecimal. With no rows the
                // list stays empty, and the template is still printed.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataColumn item in dt.Columns)
                    {
                        if (string.IsNullOrWhiteSpace(item?.ColumnName))
                        {
                            continue;
                        }
                        list.Add(new PrintShiftDutyDetail()
                        {
                            total = dt.Rows[0][item.ColumnName].ToSafeDecimal(),
                            type = item.ColumnName
                        });
                    }
                }
                bool bIsPrintPreview = false;
                string sIsPrintPreview = System.Configuration.ConfigurationManager.AppSettings["IsPrintPreview"];
                if (!string.IsNullOrEmpty(sIsPrintPreview))
                {
                    try
                    {
                        bIsPrintPreview = bool.Parse(sIsPrintPreview.TrimEnd());
                    }
                    catch
                    {
                        // ignored
                    }
                }
                string sPrintFileName ;
                // Isfrx alone decides the template type; both paths sit under
                // PrintTemplate\ShiftDuty in the base directory.
                if (Isfrx)
                {
                    sPrintFileName = AppDomain.CurrentDomain.BaseDirectory + "\\PrintTemplate\\ShiftDuty\\ShiftDuty.frx"; ;
                }
                else
                {
                    sPrintFileName = AppDomain.CurrentDomain.BaseDirectory + "\\PrintTemplate\\ShiftDuty\\ShiftDuty.xaml"; ;
                }

             
                if (File.Exists(sPrintFileName))
                {
                    if (bIsPrintPreview)
                    {
                        try
                        {
                            if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                            {
                                PrintPreviewWindow w = new PrintPreviewWindow();
                                // The XAML template receives the ShiftDuty object plus the detail
                                // list. The .frx branches register only the ShiftDuty object under
                                // "交班记录", so the per-column totals are not passed to FastReport.
                                w.DisPrintPreviewWindow(sPrintFileName, data, new OrderDocumentRenderer(),list);
                                w.Owner = win;
                                w.ShowInTaskbar = false;
                                w.ShowDialog();
                            }
                            else if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                            {
                                FastReport.Report report = new Report();
                                List<ShiftDuty> treatysbook = new List<ShiftDuty>();
                                treatysbook.Add(data);
                                report.RegisterData(treatysbook, "交班记录");
                                report.Load(sPrintFileName);
                                report.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorMsgBox err = new ErrorMsgBox(ex.Message);
                            err.ShowDialog();
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(sPrintFileName).Equals(".xaml"))
                        {
                            PrintDialog prndlg = new PrintDialog();
                            prndlg.PrintQueue = GetPrinter(PrintConfig.PrintDrive);
                            if (prndlg.PrintQueue == null)
                            {
                                ErrorMsgBox err = new ErrorMsgBox("打印失败，打印机异常!!");
                                err.ShowDialog();
                                return;
                            }
                            FlowDocument fd = PrintPreviewWindow.LoadDocumentAndRender(sPrintFileName, data, new OrderDocumentRenderer(),list);
                            // This path uses Invoke instead of BeginInvoke, so the call waits
                            // until DoPrint has run at ApplicationIdle priority. Exceptions raised
                            // in DoPrint propagate back through Invoke to this method's catch.
                            win.Dispatcher.Invoke(new DoPrintMethod(DoPrint),
                                System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                                prndlg, ((IDocumentPaginatorSource)fd).DocumentPaginator);

                        }
                        else if (Path.GetExtension(sPrintFileName).Equals(".frx"))
                        {
                            FastReport.Report report = new Report();
                            List<ShiftDuty> treatysbook = new List<ShiftDuty>();
                            treatysbook.Add(data);
                            report.Load(sPrintFileName);
                            report.RegisterData(treatysbook, "交班记录");
                            report.Print();
                        }
                    }
                }
                else
                {
                    ErrorMsgBox err = new ErrorMsgBox("打印模板不存在!!");
                    err.ShowDialog();
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);

            }
        }


        /// <summary>
        /// This signature lets DoPrint be queued through Dispatcher.Invoke or BeginInvoke with the
        /// dialog and paginator as arguments.
        /// </summary>
        private delegate void DoPrintMethod(PrintDialog pdlg, DocumentPaginator paginator);

        /// <summary>
        /// Checks the queue again because it may run later than the caller's own check. When a
        /// queue is present, it sends the paginated document as a job named "Order Document"
        /// without showing the print dialog.
        /// </summary>
        private void DoPrint(PrintDialog pdlg, DocumentPaginator paginator)
        {
            if (pdlg == null || pdlg.PrintQueue == null)
            {
                ErrorMsgBox err = new ErrorMsgBox("打印失败，打印机异常!!");
                err.ShowDialog();
                return;
            }
            pdlg.PrintDocument(paginator, "Order Document");
        }

        /// <summary>
        /// 获取打印机
        /// </summary>
        /// <param name="printerName">打印机名称</param>
        /// <returns>打印机对象</returns>
        /// <remarks>printerName为null则返回默认打印机，否则返回指定打印机</remarks>
        public PrintQueue GetPrinter(string printerName = null)
        {
            // A null or empty name returns the local default queue. Any other name is matched
            // exactly against the Name of each queue on the local print server, and null is
            // returned when none matches. Any exception is logged and also yields null; each
            // caller in this class shows the printer-error box on null.
            try
            {
                PrintQueue currentPrinter = null;
                //判断指定的打印机是否安装
                if (!string.IsNullOrEmpty(printerName))
                {
                    var queueCol = new LocalPrintServer().GetPrintQueues();
                    currentPrinter = queueCol.FirstOrDefault(p => p.Name == printerName);
                }
                else
                {
                    currentPrinter = LocalPrintServer.GetDefaultPrintQueue();
                }
                return currentPrinter;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                return null;
            }
        }

    }

    
}
