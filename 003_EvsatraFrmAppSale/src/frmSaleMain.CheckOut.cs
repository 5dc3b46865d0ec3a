/*
 * Runs checkout for the sale on the main sale form and handles receipt reprints. singleCheckOut
 * needs the ISNeedNewSale flag to be false and the goods grid to have rows. It can require a
 * remote review and checks for incompatible goods, then passes the sale list to a frmCheckout
 * dialog. On OK it shows the amounts from the dialog's JXC_Trd_SaleMain, sets ISNeedNewSale to
 * true and prints receipts. lblPrint_Click works only once that flag is set, and reprints either
 * the sale bill or, through PrintYBBill, the YB card bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System.IO;
using Evsatra.Frm.QRCode;
using Evsatra.Frm.AppSale.CheckOut;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.YB;
using Evsatra.Common.YBHisface;
using Evsatra.Common.DTransfer;
using Evsatra.Common.WCF;
using Evsatra.Frm.AppSale.RepPrintBill;
using Evsatra.Common.DocPrint;
using FastReport;
using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCWin.CCSkinMain
    {

        /// <summary>
        /// 单定义销售结账方法
        /// </summary>
        private void singleCheckOut() {
           
            // ISNeedNewSale is false while a sale is being built and becomes true after a
            // successful checkout, so pressing Enter again does nothing until a new sale starts.
            if (GlobalSale.GetInstance().ISNeedNewSale == false && dgvExGoodsList.RowCount != 0)
            {
                // The remote review is checked only when both remote flags are on; a failed or
                // missing review stops checkout before any dialog opens.
                if (Global.GetInstance().IsRoemte && Global.GetInstance().IsSaleByRemote)
                {
                    if (!IsSaleByRemote())
                    {
                        CommonUtil.ShowInformation("远程审方无结果或未通过，审方合格后才可销售！");
                        return;
                    }
                }

                List<SaleInfo> salelist = dgvExGoodsList.DataSource as List<SaleInfo>;
                //药品配伍禁忌检测
                if (Global.GetInstance().IsCompatibilityGood)
                {
                    //合购成单个字符串
                    string salelistGoodCode = "";
                    for (int i = 0; i < salelist.Count; i++)
                    {
                        salelistGoodCode += salelist[i].GoodCode + "、";
                    }
                    // Drops the trailing separator so Split returns no empty entry; codes A1 and
                    // B2 give "A1、B2、", then "A1、B2", then {A1, B2}.
                    salelistGoodCode = salelistGoodCode.Substring(0, salelistGoodCode.Length - 1);
                    //拆分
                    string[] strMidCode = salelistGoodCode.Split('、');
                    for (int i = 0; i < salelist.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(salelist[i].Incompatibility))
                        {
                            // Each item's Incompatibility text is searched for every code in the
                            // sale; Contains matches substrings, so a code found inside longer
                            // text also counts, and the first hit shows a message and cancels
                            // checkout.
                            for (int j = 0; j < strMidCode.Length; j++)
                            {
                                //判断禁忌信息中是否包含所购药品编码
                                if (salelist[i].Incompatibility.Contains(strMidCode[j]))
                                {
                                    CommonUtil.ShowInformation(salelist[i].GoodCode + "与" + strMidCode[j] + "是禁忌药品");
                                    return;
                                }
                            }
                        }

                    }
                }
                //设定流调码
                foreach (SaleInfo saleinfo in salelist)
                {
                    // Every line gets the same value from GetDiscountIntegralState before the list
                    // goes to the checkout dialog.
                    saleinfo.DiscountIntegralState = GetDiscountIntegralState();
                }
                frmCheckout frm = new frmCheckout(lblSaleBillNo.Text, Convert.ToDecimal(txtPayAmt.Text), casher, this.member, salelist, listMon);
                // The dialog fills this JXC_Trd_SaleMain while saving; after OK, the payment,
                // personal, SB and favorable amounts below are read back from it.
                frm.saleMain = new JXC_Trd_SaleMain();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)//保存成功后解禁
                {
                    this.Receivables = frm.Receivables;
                    this.change = frm.Change;                   
                    // Setting the flag locks the finished sale against another checkout and
                    // enables reprinting in lblPrint_Click.
                    GlobalSale.GetInstance().ISNeedNewSale = true;
                    //收付款二维码全局变量
                    QRGlobal.qrEntity = null;
                    lblPnlMsg.Text = "结账成功";
                    lblPnlMsg.Visible = true;
                    panel2.Visible = true;
                    txtPayAmt.Text = frm.saleMain.Payment.ToString("f2");
                    txtPerPayAmt.Text = frm.saleMain.PerPayAmt.ToString("f2");
                    txtYBPayAmt.Text = frm.saleMain.SBPayAmt.ToString("f2");
                    lblDueAmt.Text = frm.saleMain.Payment.ToString("f2");
                    lbFavorableAmt.Text = frm.saleMain.FavorableAmt.ToString("f2");
                    if (frm.IsDisplay)
                    {
                        labPeople.Text = frm.saleMain.PerPayAmt.ToString("f2");
                        labYB.Text = frm.saleMain.SBPayAmt.ToString("f2");
                    }
                    else
                    {
                        labPeople.Text = frm.saleMain.PerPayAmt.ToString("f2");
                        labYB.Text = frm.saleMain.SBPayAmt.ToString("f2");
                    }

                    lblDueAmt.Visible = true;
                    lbPayInfo.Visible = true;
                    lbDue.Visible = true;
                    lbFavorableAmt.Visible = true;
                    lblchangeMoney.Text = change.ToString();
                    busiNumber = frm.busiNumber;
                    if (ckbPrint.Checked)
                    {
                        printSaleBill(false);
                    }

                    // The YB card bill prints only when SBPayAmt is above zero, using the print
                    // model loaded by bill number and the busiNumber returned by the dialog.
                    if (Convert.ToDecimal(frm.saleMain.SBPayAmt)>0)
                    {
                        //打印刷卡小票
                        JXC_Trd_PrintYBSaleBill printmodel = bll.GetPrintModel(lblSaleBillNo.Text);
                        PrintYBBill( busiNumber, printmodel);

                    }
                    if (GlobalSale.GetInstance().IsCashBox)//判断钱箱是否开启
                    {
                        // Calls the cash box label's click handler directly, passing null sender
                        // and event args.
                        lblOpenBox_Click(null, null);
                    }
                    setDefaultGoodsTxtFocus();
                    isOldMember = true;
                }
                // The dialog is disposed whether or not checkout succeeded, after all its values
                // have been read.
                frm.Dispose();
            }
        }

        /// <summary>
        /// 快捷键触发回车
        /// </summary>
        private void txtRev_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter arrives as a carriage return in KeyPress, so it starts checkout from this text
            // box.
            if (e.KeyChar.Equals('\r'))
            { singleCheckOut(); }
        }

        /// <summary>
        /// 补打小票
        /// </summary>
        private void lblPrint_Click(object sender, EventArgs e) {
            try {
                // Reprinting is allowed only after a checkout has set ISNeedNewSale and the grid
                // still holds that sale's rows.
                if (GlobalSale.GetInstance().ISNeedNewSale == true && dgvExGoodsList.RowCount > 0)
                {
                    decimal amts = Convert.ToDecimal(txtYBPayAmt.Text);
                    // When a YB amount was paid, the user picks what to reprint; cancelling prints
                    // nothing, and any flag other than 1 falls through to the normal sale bill.
                    if (amts > 0)
                    {
                        frmRepPrintBill e1 = new frmRepPrintBill();
                        DialogResult dr = e1.ShowDialog();
                        if (dr != DialogResult.OK)
                        {
                            return;
                        }
                        int typeFlag = e1.Flag;
                        if (typeFlag == 1)//打印医保扣费
                        {
                            try
                            {
                                // A fresh YB login supplies the business number for the bill; if
                                // login throws, the error is logged and nothing is printed.
                                businessNo = YBUtility.SGetInstance().Login(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, true);//医保登录
                            }
                            catch (Exception ex)
                            {
                                //医保登录失败不影响正常销售
                                ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保登录失败！", ex, true);
                                return;
                            }

                            JXC_Trd_PrintYBSaleBill printmodel = bll.GetPrintModel(lblSaleBillNo.Text);
                            PrintYBBill(businessNo, printmodel);
                            try
                            {
                                // Logs off again unless the YB login window is set to remember its
                                // state; a logoff failure is only logged.
                                if (Convert.ToDecimal(txtYBPayAmt.Text) > decimal.Zero
                                    && !frmYBLogin.GetInstance().IsRemeberLoginState)//医保登出检查
                                {
                                    YBUtility.SGetInstance().LoginOff(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, businessNo, true);
                                }
                            }
                            catch (Exception ex) {

                                //医保登出失败不影响正常销售
                                ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保登出失败", ex, false);
                            }
                            return;
                        }

                    }
                    printSaleBill(true);   
                }
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "打印小票失败！", ex, true);   
            }
        }

        public void PrintYBBill(string busiNumber, JXC_Trd_PrintYBSaleBill printmodel) {
            try
            {
                // FastReport registers data as a collection, so the single model is wrapped in a
                // one-item list named PrintYBSaleBill for the template.
                List<JXC_Trd_PrintYBSaleBill> list = new List<JXC_Trd_PrintYBSaleBill>();
                list.Add(printmodel);
               
                FastReport.Report r = new FastReport.Report();
                // The template is read from the FstRptTemplate folder under the startup path; if
                // it is missing, a warning is shown and nothing prints.
                string strfile = System.Windows.Forms.Application.StartupPath + "\\FstRptTemplate\\PrintYBSaleBill.frx";
                if (!File.Exists(strfile))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                r.Load(strfile);
                r.RegisterData(list, "PrintYBSaleBill");
                r.PrintSettings.Copies = 1;
                r.Print();
            }
            catch(Exception ex) {
                // Print errors are logged rather than thrown, so callers continue after a failed
                // YB bill.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "打印医保刷卡对账单失败", ex, true);
            }
        }
    }
}
