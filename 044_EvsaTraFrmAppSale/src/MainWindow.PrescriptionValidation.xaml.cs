/*
 * Drives the prescription and special-drug registration steps of checkout, plus a stock split
 * operation. ValidateRcp either sends the sale straight to CheckPay or fills the prescription
 * panel: it fills patient fields from the member or a stored prescription, builds the drug rows
 * and their usage, and shows the panel with the sale kept in Rcp.Tag. Selecting a doctor or
 * pharmacist in the combo boxes can require a password. That password's MD5 hash is kept in
 * txt_RcpPwd.Tag and checked by the OK button, while btnRcpComboxOK.Tag remembers which combo box
 * is being confirmed. OperStateIs31 brings the pending sale grid into line with an edited
 * prescription. SplictStkQty turns whole-unit batch stock into retail units through a list of SQL
 * statements run together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Utility.Tool.Controls;
using MessageBox = HandyControl.Controls.MessageBox;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 验证结算选择处方药的对应处方必填信息
        /// </summary>
        private void ValidateRcp(BaseClass.SaleMsg list, List<BaseClass.SaleBatchNo> listRCP)
        {
            // Goes straight to payment in two cases: the special-drug-only flag is on and there is
            // not both a DrugType 1 item and CanRegSaleRcpDrg; or the card panel is tagged
            // "ExistsChainPurchase". The inner `!Any || CanRegSaleRcpDrg` only matters when a
            // DrugType 1 item exists, so it reduces to that flag.
            if ((GlobalSale.GetInstance().IsSpeDrgOnlyUserNoRcp
                && !(listRCP.Any(a => a.info.DrugType == 1) && (!listRCP.Any(a => a.info.DrugType == 1) || GlobalSale.GetInstance().CanRegSaleRcpDrg)))
                || Card_panl.Tag.ToSafeString() == "ExistsChainPurchase")
            {
                CheckPay(list);
            }
            else if (!listRCP.Any(a => a.info.DrugType == 1 || a.info.SpecialDrgType > -1))     // 存在处方药、痔疮、麻醉药品 必须输入处方
            {
                // No item has DrugType 1 or a SpecialDrgType of 0 or more, so no prescription is
                // needed.
                CheckPay(list);
            }
            else
            {
                try
                {
                    // Reads the first corp record, so listCorpInfo must hold at least one entry
                    // here.
                    CorpName.Text = (BaseClass.Static_PageKey.listCorpInfo[0].CorpName ?? "").TrimEnd();
                    // Presets the doctor box Tag before the lists are bound.
                    // cmbRcp_SelectionChanged reads this Tag and checks it for "cancel".
                    cmbRcpDoct.Tag = my.GetDoctUser(GlobalSale.GetInstance().Doct);
                    BindRcpComboboxData();

                    if (GlobalSale.GetInstance().CanRcpSltMember) // 允许处方选择会员
                    {
                        if (list.SM != null)
                        {
                            // Member data is copied first, so a stored prescription (next block)
                            // overwrites name and ID number when both exist.
                            txt_Name.Text = string.IsNullOrEmpty(list.SM.MemberName) ? string.Empty : list.SM.MemberName.TrimEnd();
                            txt_Age.Text = string.IsNullOrEmpty(list.SM.MemberAge) ? string.Empty : list.SM.MemberAge.ToString();
                            txt_CarNo.Text = string.IsNullOrEmpty(list.SM.MemberCarNo) ? string.Empty : list.SM.MemberCarNo.ToString().TrimEnd();
                            var tel = string.IsNullOrEmpty(list.SM.MemberTel) ? string.Empty : list.SM.MemberTel.ToString().TrimEnd();
                            var address = string.IsNullOrEmpty(list.SM.MemberAddress) ? string.Empty : list.SM.MemberAddress.ToString().TrimEnd();
                            // Address and phone share one text box, joined by a single space, e.g.
                            // "XX路1号 13800000000".
                            txt_Address.Text = address + " " + tel;
                        }
                        if (list.rcp != null)
                        {
                            // Unlike the member fields, these are trimmed without a null check.
                            txt_CarNo.Text = list.rcp.IDNum.TrimEnd();
                            txt_Name.Text = list.rcp.ClientName.TrimEnd();
                        }
                    }

                    // Dose count for controlled items. A missing or non-numeric Tag gives the safe
                    // default of ToSafeInt, which then fails the `multiple < 1` test below.
                    int multiple = StringExt.ToSafeInt(labMultiple.Tag);    // 处方的剂数乘数 // 管制类才会有 剂数

                    if (GlobalSale.GetInstance().RegAutoGoodName)
                    {
                        string query = string.Empty;
                        if (listRCP != null)
                        {
                            for (int i = 0; i < listRCP.Count; i++)
                            {
                                // Builds a quoted SQL IN list, doubling single quotes. Codes A1
                                // and B'2 give 'A1','B''2'.
                                query = query + "'" + listRCP[i].GoodCode?.Replace("'", "''") + "'";
                                if (i < listRCP.Count - 1)
                                {
                                    query += ",";
                                }
                            }
                            // One RCPMsg row per selected item, in listRCP order. ID -1 marks a
                            // row that has not yet been matched to an RCP_Drug record.
                            ObservableCollection<BaseClass.RCPMsg> dt0 = new ObservableCollection<BaseClass.RCPMsg>();
                            for (int i = 0; i < listRCP.Count; i++)
                            {
                                dt0.Add(new BaseClass.RCPMsg
                                {
                                    ID = -1,
                                    GoodCode = listRCP[i].GoodCode,
                                    GoodName = listRCP[i].GoodName,
                                    Style = listRCP[i].info?.Style ?? "",
                                    Qty = listRCP[i].SaleNum,
                                    Unit = listRCP[i].Unit
                                });

                                // 痔疮复诊管制药品 用来生成用药途径、用量，数量
                                if (IsDoctorSuspend)
                                {
                                    // With no valid dose count, the row stays with its full
                                    // SaleNum as Qty. The continue only skips the division.
                                    if (multiple < 1)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Quantity per dose, e.g. SaleNum 6 with multiple 3 gives
                                        // Qty 2.
                                        dt0[dt0.Count - 1].Qty = listRCP[i].SaleNum / multiple;
                                    }
                                }
                            }
                            // The IN list is empty only when listRCP is empty, which keeps the SQL
                            // from ending in "in()".
                            if (!string.IsNullOrEmpty(query))
                            {
                                // This query is only executed in the non-suspend branch. The
                                // suspend branch takes usage from the stored prescription text.
                                string sql = "select ID, GoodCode, GoodName,DoCode, Style, Direction, 分类 from RCP_Drug where GoodCode in(" + query + ")";
                                if (IsDoctorSuspend)
                                {
                                    // Reloads the prescription by sale number, replacing any
                                    // list.rcp set earlier. It needs list.SM to be non-null.
                                    list.rcp = my.GetRcpforsaleBySaleNo(list.SM.SaleNo);
                                    if (list.rcp != null)
                                    {
                                        txt_Name.Text = list.rcp.ClientName;
                                        txt_Sex.Text = list.rcp.Sex ? "男" : "女";
                                        txt_Age.Text = list.rcp.Age.ToString();
                                        txt_CarNo.Text = list.rcp.IDNum;
                                        txt_Dept.Text = list.rcp.DeptName;
                                        txt_Dept.Tag = list.rcp.DeptID;
                                        txt_Address.Text = list.rcp.Address;
                                        txt_lczd.Text = list.rcp.Diagnosis;
                                        txt_kfrq.Text = list.rcp.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                        cmbRcpDoct.Text = list.rcp.DoctName;
                                        cmbRcpDoct.Tag = list.rcp.DoctID;
                                        cmbRcpDepoly.Text = list.rcp.DeployName;
                                        cmbRcpDepoly.Tag = list.rcp.DeployID;
                                        cmbRcpPartyMember.Text = list.rcp.PartyMemberName;
                                        cmbRcpPartyMember.Tag = list.rcp.PartyMemberID;
                                        cmbRcpReviewer.Text = list.rcp.ReviewerName;
                                        cmbRcpReviewer.Tag = list.rcp.ReviewerId;
                                        // Drug amount is copied from the pay button caption, not
                                        // from the stored prescription.
                                        txt_DrugMoney.Text = butSumPayAmt?.Content?.ToString();
                                        txt_Reak.Text = list.rcp.OtherDesc;

                                        // A traditional-medicine usage shows its own panel with
                                        // the dose count. Otherwise the dose label falls back to
                                        // 1.
                                        if (!string.IsNullOrEmpty(list.rcp.ZyUseage))
                                        {
                                            pnlZyGdUseage.Visibility = Visibility.Visible;
                                            txtZyUseage.Text = "用法：" + list.rcp.ZyUseage;
                                            txtZyRate.Text = "剂数：" + labMultiple.Tag.ToSafeString();
                                        }
                                        else
                                        {
                                            pnlZyGdUseage.Visibility = Visibility.Collapsed;
                                            txtZyUseage.Text = "";
                                            txtZyRate.Text = "剂数：1";
                                        }

                                        // Parallel arrays indexed by prescription entry, used to
                                        // match names to dosage and route.
                                        string[] cx = new string[] { };// 处方内容
                                        string[] cy = new string[] { };// 用药途径
                                        string[] cz = new string[] { }; // 用量
                                        string[] ci = new string[] { }; // 药品名称

                                        // 用药途径用法
                                        if (!string.IsNullOrEmpty(list.rcp.RcpContent))
                                        {
                                            // Each prescription entry is separated by ";" and
                                            // empty pieces are dropped.
                                            cx = list.rcp.RcpContent.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                            // Dosage is the text after the last CRLF in an entry,
                                            // e.g. "阿莫西林   0.25g\r\n每次2粒" gives "每次2粒". With no
                                            // CRLF, LastIndexOf returns -1, so the substring
                                            // starts at index 1.
                                            cz = cx.Select(c => c.Substring(c.LastIndexOf("\r\n") + 2)).ToArray();
                                            // Drug name is the text before the first triple space.
                                            // Failing that, it is the text before the first single
                                            // space, plus the next word when that word starts with
                                            // a half- or full-width bracket. For example, "阿莫西林
                                            // (胶囊) 0.25g" gives "阿莫西林 (胶囊)".
                                            ci = cx.Select(c => {
                                                var a = "";
                                                // The test is > 0, not >= 0, so a separator at
                                                // position 0 does not count and the name stays
                                                // empty.
                                                if (c.IndexOf("   ") > 0)
                                                {
                                                    a = c.Substring(0, c.IndexOf("   "));
                                                }
                                                else if (c.IndexOf(' ') > 0)
                                                {
                                                    a = c.Substring(0, c.IndexOf(' '));
                                                    var b = c.Substring(c.IndexOf(' ') + 1);
                                                    if (b.StartsWith("(") || b.StartsWith("（"))
                                                    {
                                                        a = a + " " + b.Substring(0, b.IndexOf(' '));
                                                    }
                                                }
                                                return a;
                                            }).ToArray();
                                        }
                                        if (!string.IsNullOrEmpty(list.rcp.DrugWays))
                                        {
                                            // Routes are split the same way and paired by position
                                            // with the entries above, so this array may be
                                            // shorter.
                                            cy = list.rcp.DrugWays.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                        }

                                        // 匹配药品名称
                                        for (int i = 0; i < dt0.Count; i++)
                                        {
                                            // The first entry whose parsed name equals the row's
                                            // GoodName wins. A route is set only when the routes
                                            // array reaches that index.
                                            for (int j = 0; j < ci.Length; j++)
                                            {
                                                if (dt0[i].GoodName == ci[j])
                                                {
                                                    dt0[i].Direction = cz[j];
                                                    if (cy.Length > j) dt0[i].DrugWay = cy[j];
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // Normal path: looks up usage, category and route in the local
                                    // SQLite RCP_Drug table for the codes in the IN list.
                                    ObservableCollection<BaseClass.RCPMsg> dt = BaseClass.SQLiteHelper.ReaderToList<BaseClass.RCPMsg>(sql, CommandType.Text);
                                    for (int i = 0; i < dt0.Count; i++)
                                    {
                                        for (int j = 0; j < dt.Count; j++)
                                        {
                                            // Rows with no GoodCode are never matched and keep ID
                                            // -1 and empty usage.
                                            if (!string.IsNullOrEmpty(dt0[i].GoodCode ?? ""))
                                            {
                                                // Codes are compared after trimming trailing spaces
                                                // on both sides. The first matching RCP_Drug row is
                                                // used.
                                                if (dt0[i].GoodCode.TrimEnd().Equals((dt[j].GoodCode ?? "").TrimEnd()))
                                                {
                                                    dt0[i].ID = dt[j].ID;
                                                    dt0[i].Direction = dt[j].Direction;
                                                    dt0[i].分类 = dt[j].分类;
                                                    dt0[i].DrugWay = dt[j].DrugWay;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Clearing ItemsSource before assigning makes both grids rebind
                                // even if the same collection was bound before. Both share dt0.
                                RCPDetail_GD.ItemsSource = null;
                                RCPDetail_GD.ItemsSource = dt0;
                                RCPDetail.ItemsSource = null;
                                RCPDetail.ItemsSource = dt0;

                                // The traditional-medicine grid is shown only for a suspended
                                // doctor prescription with a valid dose count and a usage text.
                                // Every other case uses the standard grid.
                                if (IsDoctorSuspend && multiple >= 1 && !string.IsNullOrEmpty(list.rcp?.ZyUseage))
                                {
                                    RCPDetail.Visibility = Visibility.Collapsed;
                                    RCPDetail_GD.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    RCPDetail.Visibility = Visibility.Visible;
                                    RCPDetail_GD.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }

                    // Keeps the sale on the panel so later handlers can pick it up.
                    Rcp.Tag = list;

                    // 是否启用打印处方
                    if (GlobalSale.GetInstance().EnableRcpPrint)
                    {
                        btnRCPPrint.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        btnRCPPrint.Visibility = Visibility.Collapsed;
                    }

                    // Remote registration data, when present, is applied last and overwrites the
                    // fields filled above.
                    if(remoteRcpModel != null)
                    {
                        BindRcp(remoteRcpModel);
                    }

                    // Opens the prescription form behind the mask with the password sub-panel
                    // hidden and focus on the patient name.
                    RCP_panl.Visibility = Visibility.Visible;
                    RCP_panl.IsEnabled = true;
                    RcpComboBox_panl.Visibility = Visibility.Collapsed;
                    masklayer.Visibility = Visibility.Visible;
                    txt_Name.Focus();
                }
                catch (Exception ex)
                {
                    // Errors are only logged, so the panel may stay closed and the sale does not
                    // go on to payment.
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                }
            }
        }

        /// <summary>
        /// 处方远程注册绑定数据
        /// </summary>
        /// <param name="rm"></param>
        public void BindRcp(BaseClass.Rcp.RemoteRcpModel rm)
        {
            if (rm != null)
            {
                txt_Name.Text = rm.MemberName;
                // Gender 0 maps to 男; any other value maps to 女.
                txt_Sex.Text = rm.Gender == 0 ? "男" : "女";
                txt_Age.Text = rm.Age;
                // The ID box receives the recipe number and the address box the mobile number,
                // since the remote model has no separate fields for them.
                txt_CarNo.Text = rm.RecipeNo;
                txt_Address.Text = rm.Mobile;
                txt_OutDoct.Text = rm.DoctorName;
                txt_kfrq.Text = rm.RecipeDate.ToSafeString();
                txt_DrugMoney.Text = rm.TotalAmt;
                txt_PayType.Text = "自费";
                txt_lczd.Text = rm.Diagnos;
                cmbRcpPartyMember.Text = rm.DrugName;
                cmbRcpDepoly.Text = rm.DeloyName;
                cmbRcpDoct.Text = rm.DoctorName;
            }
        }

        /// <summary>
        /// 填充处方注册医师
        /// </summary>
        private void BindRcpComboboxData()
        {
            try
            {
                // 医生
                var listdoct = my.GetDoctUserList();
                cmbRcpDoct.ItemsSource = listdoct;
                // Doctor items are shown by Text and selected by Value. The user lists below use
                // UserName and ID.
                cmbRcpDoct.DisplayMemberPath = "Text";
                cmbRcpDoct.SelectedValuePath = "Value";

                // 药师、调剂师、审核员
                List<JXC_S_User> u = my.GetUsers("State=0");
                cmbRcpDepoly.ItemsSource = u;
                cmbRcpDepoly.DisplayMemberPath = "UserName";
                cmbRcpDepoly.SelectedValuePath = "ID";

                // IsDoctor values 2 and 3 are allowed here, but the reviewer box takes only 2.
                cmbRcpPartyMember.ItemsSource = u.Where(a => a.IsDoctor == 2 || a.IsDoctor == 3);
                cmbRcpPartyMember.DisplayMemberPath = "UserName";
                cmbRcpPartyMember.SelectedValuePath = "ID";

                cmbRcpReviewer.ItemsSource = u.Where(a => a.IsDoctor == 2);
                cmbRcpReviewer.DisplayMemberPath = "UserName";
                cmbRcpReviewer.SelectedValuePath = "ID";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 选择处方注册医师
        /// </summary>
        private void cmbRcp_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                var cb = sender as ComboBox;
                if (cb == null) return;

                // The cancel handler sets Tag to "cancel" before clearing the box. The first
                // selection change after that is ignored once, and the marker is reset.
                if (cb.Tag.ToSafeString() == "cancel")
                {
                    cb.Tag = "";
                    return;
                }
                // Remembers which box opened the password prompt so OK and Cancel can clear it.
                btnRcpComboxOK.Tag = cb;
                if (cb.Name == "cmbRcpDoct" || cb.Name == "cmbRcpPartyMember")
                {
                    // A doctor or party-member choice asks for a password only when UserIsDoctor
                    // is set; otherwise it is accepted as is.
                    if (!GlobalSale.GetInstance().UserIsDoctor)
                    {
                        return;
                    }
                    // Stores the selected user's stored password value (compared against an MD5
                    // hash on OK). It is null if no active user has that ID.
                    txt_RcpPwd.Tag = my.GetUsers($"State=0 and ID = '{EscapeMySql(cb?.SelectedValue?.ToString())}'").FirstOrDefault()?.Password;
                }
                else if (cb.Name == "cmbRcpDepoly" || cb.Name == "cmbRcpReviewer")
                {
                    // Dispenser and reviewer choices ask for a password only when RcpChkPwd is
                    // set.
                    if (!GlobalSale.GetInstance().RcpChkPwd)
                    {
                        return;
                    }
                    txt_RcpPwd.Tag = my.GetUsers($"State=0 and ID = '{EscapeMySql(cb?.SelectedValue?.ToString())}'").FirstOrDefault()?.Password;
                }
                else
                {
                    return;
                }

                // Shows the password prompt and disables the main form until OK or Cancel turns it
                // back on.
                txt_RcpPwd.Password = "";
                RcpComboBox_panl.Visibility = Visibility.Visible;
                RCP_panl.IsEnabled = false;
                txt_RcpPwd.Focus();
                txt_RcpPwd.SelectAll();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 处方选择医师 密码 点Enter
        /// </summary>
        private void txt_RcpPwd_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Enter acts like the OK button. The event args are passed as null, which the
                // handler does not read.
                btnRcpComboxOK_Click(btnRcpComboxOK, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 确认选择处方医师
        /// </summary>
        private void btnRcpComboxOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_RcpPwd.Password))
                {
                    ShowError("密码不能为空！", false);
                }
                // The MD5 of the typed password must equal the value stored by the selection
                // handler. An empty password is also checked here.
                if (Secret.MD5(txt_RcpPwd.Password) == txt_RcpPwd.Tag?.ToString())
                {
                    RcpComboBox_panl.Visibility = Visibility.Collapsed;
                }
                else
                {
                    // On a wrong password the prompt stays open and the chosen name is cleared
                    // from the box.
                    ShowError("密码不正确！", false);
                    var cb = btnRcpComboxOK.Tag as System.Windows.Controls.ComboBox;
                    if (cb != null)
                    {
                        cb.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            finally
            {
                // Turned back on whatever the outcome, including after an exception.
                RCP_panl.IsEnabled = true;
            }
        }

        /// <summary>
        /// 取消选择处方医师
        /// </summary>
        private void btnRcpComboxCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RcpComboBox_panl.Visibility = Visibility.Collapsed;
                txt_RcpPwd.Password = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            finally
            {
                RCP_panl.IsEnabled = true;
                var cb = btnRcpComboxOK.Tag as System.Windows.Controls.ComboBox;
                if (cb != null)
                {
                    // Marks the box so the selection change raised by clearing its text is skipped
                    // by cmbRcp_SelectionChanged.
                    cb.Tag = "cancel";
                    cb.Text = "";
                }
            }
        }

        /// <summary>
        /// Handles a prescription edited after the sale was built. If the user agrees, the pending
        /// sale grid is changed to match list.SaleList. The list is cleared whether or not the user
        /// agrees.
        /// </summary>
        private void OperStateIs31(BaseClass.SaleMsg list)
        {
            ErrorMsgBox msgBox = new ErrorMsgBox("处方已经修改,是否修改销售信息") { Owner = this };
            if (msgBox.ShowDialog() == true)
            {
                // Base info is loaded for every prescription item so missing goods can be added
                // with full data.
                var gsl = (SaleGood.ItemsSource as ObservableCollection<BaseClass.JXC_Good_Sale>);
                //增加的药品清单
                var gb = my.GetGoodBaseInfos(" goodcode in (" + list.SaleList.Select(a => "'" + EscapeMySql(a.GoodCode) + "'").Aggregate((a, b) => a + "," + b) + ") ");
                //删除处方外的药品
                var delete = gsl.Where(a => !list.SaleList.Any(b => a.GoodCode == b.GoodCode && a.BatchNo == b.BatchNo)).ToArray();
                // Removes grid rows whose code and batch pair does not appear in the prescription.
                foreach (var good in delete)
                {
                    //删除待结算清单中但不在处方里的
                    var item = gsl.First(a => a.GoodCode == good.GoodCode && a.BatchNo == good.BatchNo);
                    gsl.Remove(item);
                }
                // Goods already in the grid are skipped by code alone, whatever their batch. New
                // ones take batch and quantity from the first prescription line with that code.
                foreach (var goodInfo in gb)
                {
                    //处方添加前没有的药品
                    if (gsl.Any(a => goodInfo.GoodCode == a.GoodCode)) continue;
                    var p = list.SaleList.First(a => a.GoodCode == goodInfo.GoodCode);
                    var QtyNumChange = p.SaleNum;
                    goodInfo.BatchNo = p.BatchNo;
                    // AddGoodSale may return several rows or null. Rows with an Error are reported
                    // instead of added.
                    foreach (var sale in AddGoodSale(goodInfo, QtyNumChange) ?? new List<BaseClass.JXC_Good_Sale>())
                    {
                        if (string.IsNullOrEmpty(sale.Error)) gsl.Add(sale);
                        else ShowError(sale.Error, false);
                    }
                }
                //药品集合重新编号
                for (int i = 0; i < gsl.Count; i++)
                {
                    // Row numbers are rebuilt from 1 after removals and additions.
                    gsl[i].RowNum = i + 1;
                }
            }
            // Cleared in both outcomes, so the edited prescription is applied at most once.
            list.SaleList.Clear();
        }

        /// <summary>
        /// 特药登记人员信息
        /// </summary>
        private void ValidateSpecial(BaseClass.SaleMsg list, List<BaseClass.SaleBatchNo> listSpecial)
        {
            try
            {
                // Certificate types are loaded before the panel is shown so the selection below
                // has items.
                GetIDType();

                if (GlobalSale.GetInstance().CanRcpSltMember) // 允许处方选择会员
                {
                    if (list.SM != null)
                    {
                        txt_CertificateName.Text = string.IsNullOrEmpty(list.SM.MemberName) ? string.Empty : list.SM.MemberName.TrimEnd();
                        txt_CertificateNo.Text = string.IsNullOrEmpty(list.SM.MemberCarNo) ? string.Empty : list.SM.MemberCarNo.ToString().TrimEnd();
                        txt_Telphone.Text = string.IsNullOrEmpty(list.SM.MemberTel) ? string.Empty : list.SM.MemberTel.ToString().TrimEnd();
                    }
                }

                // The sale and the special-drug items are kept on the panel for the confirm step.
                Identity.Tag = list;
                labCertificateType.Tag = listSpecial;
                Card_panl.Visibility = Visibility.Visible;
                masklayer.Visibility = Visibility.Visible;
                if (cbCertificate.Items.Count > 0)
                {
                    // Preselects certificate type 1 and shows the ID-card reader only when types
                    // were loaded.
                    cbCertificate.SelectedValue = 1;
                    btnReadIDCard.Visibility = Visibility.Visible;
                    txt_CertificateNo.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 转义拼入MySQL语句的字符串值
        /// </summary>
        private static string EscapeMySql(string value)
        {
            // Doubles backslashes and single quotes for use inside a quoted MySQL literal, e.g.
            // O'N\x becomes O''N\\x. A null value stays null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 拆零原始数量 JXC_Good_Batch ，业务主要用来扣减JXC_Good_Batch ，再通过触发更新 JXC_Good_BaseInfo  与 POS库存显示相关f
        /// </summary>
        private void SplictStkQty(SaleStkQty current, JXC_S_User Login)
        {
            try
            {
                // 判断拆零时是根据批号拆零还是按库存从数量多的批号开始拆零
                bool isbatch = false;
                // 批号不等于 - 时按批号拆零
                if (!current.BatchNo.Equals("-"))
                {
                    // A batch number other than "-" limits the split to that batch.
                    isbatch = true;
                }
                List<string> listSql = new List<string>();
                // Whole units still to convert. It goes down as each batch row is used.
                var qty = current.SplitRetailStkQty; // 拆零数量

                var dt = my.GetBatchNoStkQty(current.GoodCode, current.BatchNo,isbatch);
                // A RetailRate of 0 is treated as 1, matching the IF(a.RetailRate=0,1,...) in the
                // SQL.
                decimal RetailRate = current.Info.RetailRate == 0 ? 1 : current.Info.RetailRate;
                // The login name goes in as a quoted literal, or SQL null when it is empty.
                string userName = string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + EscapeMySql(Login.LoginName) + "'";
                string goodCode = EscapeMySql(current.Info.GoodCode);
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    // The batch covers what is left, so only the remaining quantity is taken and
                    // the loop ends.
                    if (Convert.ToDecimal(dt.Rows[i]["StkQty"].ToString()) >= qty)
                    {
                        // Takes units from both batch and base stock, adds units × rate to retail
                        // stock, and resets the batch's retail cost price to the purchase price
                        // divided by the rate.
                        listSql.Add("update jxc_good_baseinfo a join jxc_good_batch b on a.goodcode=b.goodcode set b.StkQty=b.StkQty-" + qty.ToString() + ",a.StkQty=a.StkQty-" + qty.ToString() + ",a.RetailStkQty=a.RetailStkQty+" + qty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.RetailsStkQty=b.RetailsStkQty+" + qty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.NewRetailsPurcPrice=b.NewPurcPrice/IF(a.RetailRate=0,1,a.RetailRate) where b.ID='" + EscapeMySql(dt.Rows[i]["ID"].ToString().TrimEnd()) + "'");
                        // Writes a split history row for each batch change. RetailSum is computed
                        // here as rate × quantity.
                        listSql.Add("insert into jxc_good_retailhistory(Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum) values (" + qty.ToString() + ",'" + goodCode + "','','" + EscapeMySql(dt.Rows[i]["BatchNo"].ToString()) + "'," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + userName + ",now()," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + userName + ",'销售端拆零操作'," + (RetailRate * qty).ToString() + ")");
                        qty -= qty;
                    }
                    else
                    {
                        // The batch is short, so all of its stock is taken and the rest carries
                        // on. For example, needing 5 from batches of 3 and 4 takes 3, then 2.
                        listSql.Add("update jxc_good_baseinfo a join jxc_good_batch b on a.goodcode=b.goodcode set b.StkQty=b.StkQty-" + dt.Rows[i]["StkQty"].ToString() + ",a.StkQty=a.StkQty-" + dt.Rows[i]["StkQty"].ToString() + ",a.RetailStkQty=a.RetailStkQty+" + dt.Rows[i]["StkQty"].ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.RetailsStkQty=b.RetailsStkQty+" + dt.Rows[i]["StkQty"].ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.NewRetailsPurcPrice=b.NewPurcPrice/IF(a.RetailRate=0,1,a.RetailRate) where b.ID='" + EscapeMySql(dt.Rows[i]["ID"].ToString().TrimEnd()) + "'");
                        listSql.Add("insert into jxc_good_retailhistory(Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum) values (" + dt.Rows[i]["StkQty"].ToString() + ",'" + goodCode + "','','" + EscapeMySql(dt.Rows[i]["BatchNo"].ToString()) + "'," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + userName + ",now()," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + userName + ",'销售端拆零操作'," + (RetailRate * Convert.ToDecimal(dt.Rows[i]["StkQty"])).ToString() + ")");
                        qty -= Convert.ToDecimal(dt.Rows[i]["StkQty"].ToString());
                    }

                    if (qty == 0)
                    {
                        break;
                    }
                }
                //库存不足时，无限透支
                if (qty > 0 && GlobalSale.GetInstance().CanNgtvStk)
                {
                    listSql.Add("update jxc_good_baseinfo a join jxc_good_batch b on a.goodcode=b.goodcode set b.StkQty=b.StkQty-" + qty.ToString() + ",a.StkQty=a.StkQty-" + qty.ToString() + ",a.RetailStkQty=a.RetailStkQty+" + qty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.RetailsStkQty=b.RetailsStkQty+" + qty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.NewRetailsPurcPrice=b.NewPurcPrice/IF(a.RetailRate=0,1,a.RetailRate) where b.ID='" + EscapeMySql(dt.Rows[0]["ID"].ToString().TrimEnd()) + "'");
                    listSql.Add("insert into jxc_good_retailhistory(Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum) values (" + qty.ToString() + ",'" + goodCode + "','','" + EscapeMySql(dt.Rows[0]["BatchNo"].ToString()) + "'," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + userName + ",now()," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + userName + ",'销售端拆零操作'," + (RetailRate * qty).ToString() + ")");
                    qty -= qty;
                }
                // Every update and history insert is sent together in one list. A failure is only
                // logged.
                DBHelper.ExecuteNonQueryTran(listSql);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
    }
}
