/*
 * Loads settlement records for a chosen date range and clearing type, shows them in a grid, then
 * sends their totals to the insurance center for a total-account reconciliation and can open a
 * one-record summary report. Search fills Setlinfos through the service and clears any earlier
 * reconciliation result. Reconcile and print both read Setlinfos, and each stops with a message
 * box until a search has filled it. A successful reconciliation writes its outcome to the message
 * box and to three static fields, which the print summary then reads, so the expected order is
 * search, reconcile, print.
 */
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest;
using EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std.YbHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SysConvert = System.Convert;
namespace EvsaTra.Elralor.YiBao.Std.Frm
{
    public partial class FrmMonthDuiZhang : Form
    {
        #region 变量
        /// <summary>
        /// Created once in the constructor and used only by Bindata to load the records for the
        /// chosen range and clearing type.
        /// </summary>
        readonly jxc_yb_setlinfoService Service;
        /// <summary>
        /// Starts empty and is replaced by each search. The grid, the reconciliation totals and the
        /// print summary all come from this same list, so they always describe the same records.
        /// </summary>
        List<jxc_yb_setlinfo> Setlinfos = new List<jxc_yb_setlinfo>();
        private static string _setl_optins;
        private static string _stmt_rslt;
        private static string _stmt_rslt_dscr;

        #endregion

        /// <summary>
        /// InitializeComponent must run before the two pickers are set here; otherwise the fixed
        /// start value from the designer would overwrite the month defaults.
        /// </summary>
        public FrmMonthDuiZhang()
        {
            Service = new jxc_yb_setlinfoService();
            InitializeComponent();
            // Start defaults to the first day of the current month at 00:00:01, one second after
            // midnight.
            dtp_begntime.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01 00:00:01"));
            // Day count comes from the UI culture's calendar, so in a 30-day month the end becomes
            // day 30 at 23:59:59, and in a leap-year February it becomes day 29.
            dtp_endtime.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-" + Thread.CurrentThread.CurrentUICulture.Calendar.GetDaysInMonth(DateTime.Now.Year, DateTime.Now.Month) + " 23:59:59"));
        }
        /// <summary>
        /// 输出日志
        /// </summary>
        private void OutputMsg(RichTextBox control, string msg, System.Drawing.Color color, bool isBold = false, bool isAppend = true)
        {
            // When called off the UI thread, the write is queued with BeginInvoke and this method
            // returns before the text appears.
            if (control.InvokeRequired)
            {
                control.BeginInvoke(
                   new Action(() =>
                   {
                       SetMsg(control, msg, color, isBold, isAppend);
                   })
               );
            }
            else
            {
                SetMsg(control, msg, color, isBold, isAppend);
            }
        }
        /// <summary>
        /// Start is taken before appending, so the colour and bold apply only to the new message
        /// and its newline. For example, with 10 existing characters and msg "abc", the selection
        /// runs from 10 over 3 plus the newline length.
        /// </summary>
        private void SetMsg(RichTextBox control, string msg, System.Drawing.Color color, bool isBold = false, bool isAppend = true)
        {
            // Clearing first makes the new message the whole content, which is how a new result
            // replaces the previous one.
            if (!isAppend) control.Clear();
            Font f = control.Font;
            int start = control.Text.Length;
            msg += Environment.NewLine;
            control.AppendText(msg);
            control.SelectionStart = start;
            control.SelectionLength = msg.Length;
            control.SelectionColor = color;
            if (isBold) control.SelectionFont = new Font(f, f.Style | FontStyle.Bold);//设置字体
        }
        /// <summary>
        /// 窗体打开加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMonthDuiZhang_Load(object sender, EventArgs e)
        {
            // The two lists differ in their first entry, the label for "11" and the code used for
            // out-of-province clearing. The chosen code is passed to both the search and the
            // reconciliation request.
            if (GlobalConfig.Instance.Org.Flag == YbAccessType.甘肃诊所)
            {
                CommonHelper.BindCmbDataSource(cmbIntype, new Dictionary<string, string>()
                    { { "11", "普通门诊" },
                  { "41", "定点药店购药" },
                  { "14", "门诊慢病" },
                  { "1402", "门诊特病" },
                  { "1403", "两病门诊" },
                  { "9911", "特殊用药" },
                  { "99970", "省内异地" }
                    }, 0, false);
            }
            else
            {
                CommonHelper.BindCmbDataSource(cmbIntype, new Dictionary<string, string>()
                    { { "41", "定点药店购药" },
                  { "11", "门诊" },
                  { "14", "门诊慢病" },
                  { "1402", "门诊特病" },
                  { "1403", "两病门诊" },
                  { "9911", "特殊用药" },
                  { "99972", "省内异地" }
                    }, 0, false);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void Bindata()
        {
            // SelectedValue.ToString() throws if no clearing type is selected, and this method has
            // no catch of its own.
            var result = Service.GetSetinfo(dtp_begntime.Value, dtp_endtime.Value, cmbIntype.SelectedValue.ToString());
            Setlinfos = result.Item2;
            // With column generation off, only the six designer columns appear, each bound by its
            // DataPropertyName.
            dgvSaleInfo.AutoGenerateColumns = false;
            dgvSaleInfo.DataSource = result.Item2;
        }

        /// <summary>
        ///   对总账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDuizhang_Click(object sender, EventArgs e)
        {
            try
            {
                // Reconciliation needs at least one record, because the totals and Last() below
                // assume a non-empty list.
                if (Setlinfos == null || Setlinfos.Count == 0)
                {
                    MessageBox.Show("请先获取需要对账的医保支付信息！！");
                    return;
                }

                // Totals are summed over all loaded records: Param33 gives acct_pay, Param31 gives
                // fund_pay_sumamt and YlTotalAmt gives medfee_sumamt. insutype comes from the last
                // record only. decimal.Parse throws on an empty or non-numeric field, and the
                // outer catch then reports it.
                var result = YbHelper.GanSuSaleHelper.I3201(new RequestParam()   //对总账接口3201
                {
                    msgid = GlobalConfig.Instance.BusiSerial,
                    dev_no = "",
                    dev_safe_info = "",
                    cainfo = "",
                    signtype = "",
                    sign_no = GlobalConfig.Instance.BusiCycle,
                    insuplc_admdvs = GlobalConfig.Instance.Org.CenterCode,
                }, new QueryRequest3201()
                {
                    data = new data3201()
                    {
                        acct_pay = string.Format("{0}", Setlinfos.Select(a => decimal.Parse(a.Param33)).Sum()),
                        clr_type = cmbIntype.SelectedValue.ToString(),
                        fixmedins_setl_cnt = string.Format("{0}", Setlinfos.Count()),
                        fund_pay_sumamt = string.Format("{0}", Setlinfos.Select(a => decimal.Parse(a.Param31)).Sum()),
                        insutype = Setlinfos.Last().Param11,  //险种类型
                        medfee_sumamt = string.Format("{0}", Setlinfos.Select(a => a.YlTotalAmt).Sum()),
                        setl_optins = GlobalConfig.Instance.Org.CenterCode,  //结算经办机构   
                        stmt_begndate = dtp_begntime.Value.ToString("yyyy-MM-dd  HH:mm:ss"),   //对账开始日期
                        stmt_enddate = dtp_endtime.Value.ToString("yyyy-MM-dd  HH:mm:ss"),   //对账结束日期
                        refd_setl_flag = "0"   //退费清算标志
                    }
                });

                if (result?.output != null || result?.infcode == "0")
                {
                    string stmtrslt = "";
                    // Result codes "0" to "3" map to readable text. Any other code leaves the text
                    // empty, but the raw code is still displayed below.
                    if (result.output.stmtinfo.stmt_rslt == "0")
                    {
                        stmtrslt = "对账结果平";
                    }
                    else if (result.output.stmtinfo.stmt_rslt == "1")
                    {
                        stmtrslt = "中心多";
                    }
                    else if (result.output.stmtinfo.stmt_rslt == "2")
                    {
                        stmtrslt = "医药机构多";
                    }
                    else if (result.output.stmtinfo.stmt_rslt == "3")
                    {
                        stmtrslt = "数据不一样";
                    }
                    // These fields are static, so they outlive this form instance. The print
                    // summary shows the latest result from any instance, or null if no
                    // reconciliation has succeeded since the last search.
                    _setl_optins = result.output.stmtinfo.setl_optins;
                    _stmt_rslt = result.output.stmtinfo.stmt_rslt;
                    _stmt_rslt_dscr = result.output.stmtinfo.stmt_rslt_dscr;
                    // The first line clears the box and is bold, and the next two append, so the
                    // box holds only the latest result.
                    OutputMsg(txtShowMsg, $"结算经办机构：" + result.output.stmtinfo.setl_optins, Color.Black, true, false);
                    OutputMsg(txtShowMsg, $"对账结果：" + result.output.stmtinfo.stmt_rslt + "：" + stmtrslt, Color.Black, false, true);
                    OutputMsg(txtShowMsg, $"对账结果说明：" + result.output.stmtinfo.stmt_rslt_dscr + "  ", Color.Black, false, true);
                    return;
                }

                // Failure replaces the box contents in red with the center's error message, or
                // with an empty line when there is none.
                OutputMsg(txtShowMsg, result?.err_msg ?? "", Color.Red, false, false);

            }
            catch (Exception ex)
            {
                // Parse errors, null results and request failures all end up here.
                ErrorHandler.Error("异常错误" + ex);
            }

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resetting the static result fields means a print after a new search shows no result
            // until reconciliation runs again.
            txtShowMsg.Text = "";
            _setl_optins = null;
            _stmt_rslt = null;
            _stmt_rslt_dscr = null;
            Bindata();
        }
        /// <summary>
        /// datagrid格式化显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSaleInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text is translated through the dictionaries. The bound list keeps
            // the raw codes, and those codes are what the reconciliation request sends.
            if (dgvSaleInfo.Columns[e.ColumnIndex].Name == "Param11")//险种类型
            {
                e.Value = DicMember.GetDicValue(DicMember.insutype, e.Value.ToSafeString());
            }
            else if (dgvSaleInfo.Columns[e.ColumnIndex].Name == "Param16")//清算类别
            {
                e.Value = DicMember.GetDicValue(DicMember.med_type, e.Value.ToSafeString());
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaYin_Click(object sender, EventArgs e)
        {
            try
            {
                // Print needs loaded records, since every summary total is computed from them.
                if (Setlinfos == null || Setlinfos.Count <= 0)
                {
                    MessageBox.Show("暂无数据");
                    return;
                }
                List<jxc_yb_setlinfo> prints = new List<jxc_yb_setlinfo>();
                // Builds one summary record from the same totals as the reconciliation, plus the
                // organisation settings and the last stored reconciliation result, which may be
                // null.
                jxc_yb_setlinfo print = new jxc_yb_setlinfo()
                {
                    YlTotalAmt = Setlinfos.Select(a => a.YlTotalAmt).Sum(),//医药总金额                   
                    AccountPayAmt = Setlinfos.Select(a => decimal.Parse(a.Param33)).Sum(), //账户支付总金额
                    Param31 = string.Format("{0}", Setlinfos.Select(a => decimal.Parse(a.Param31)).Sum()),//基金支付总金额
                    name = GlobalConfig.Instance.Org.OrgName,
                    Code = GlobalConfig.Instance.Org.OrgCode,
                    Param38 = GlobalConfig.Instance.Org.CenterCode,
                    BeginTime = dtp_begntime.Value.ToString("yyyy-MM-dd  HH:mm:ss"),    //交易开始日期
                    EndTime = dtp_endtime.Value.ToString("yyyy-MM-dd  HH:mm:ss"),       //交易结束日期
                    count = string.Format("{0}", Setlinfos.Count()),   //交易笔数
                    cltype = cmbIntype.SelectedValue.ToString(),//清算类型                 
                    memo = _stmt_rslt_dscr, //本期对账不平原因
                    reult = _stmt_rslt,//本期总对账结果
                };
                prints.Add(print);
                // The template is looked up under PrintTemplate in the application's base
                // directory.
                string mbpath = AppDomain.CurrentDomain.BaseDirectory + "PrintTemplate\\医保甘肃销售月结对账单打印.frx";
                // With this flag set to true, the report opens in the FastReport designer with the
                // summary registered under the name "总账对账".
                bool isDesign = true;
                if (File.Exists(mbpath))
                {
                    if (isDesign)
                    {
                        StringBuilder strMsg = new StringBuilder();
                        ////**************预览**************
                        try
                        {
                            if (Path.GetExtension(mbpath).Equals(".frx"))
                            {
                                FastReport.Report rpt = new FastReport.Report();
                                rpt.Load(mbpath);
                                rpt.RegisterData(prints, "总账对账");
                                rpt.Design();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, strMsg.ToString(), ex);
                        }
                    }
                    else
                    {
                        if (Path.GetExtension(mbpath).Equals(".frx"))
                        {
                            FastReport.Report rpt = new FastReport.Report();
                            rpt.Load(mbpath);
                            prints = new List<jxc_yb_setlinfo>();                            
                            rpt.RegisterData(prints, "医保打印");
                            rpt.Print();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("打印模板不存在");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any error outside the inner preview block is logged with this handler's method
                // name.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保打印异常", ex, true);
            }


        }
    }
}
