/*
 * Runs the sale window's popup panels and pickers: choosing the cashier from the QueryUser search
 * panel, choosing a seller for a line through a lookup or the WindowSeller dialog, showing the
 * checkout result, printing bills and suspended orders, and switching the goods query between list
 * and detail views. Choices go into shared state: the cashier into Login.SaleID and
 * Login.SaleName, and the seller into cboSeller.Tag as a KeyValue. The sellorSelectStatus field
 * links cboSeller_KeyDown and cboSeller_TextChanged so that a second Enter confirms the line.
 * Panel visibility handlers look up hotkeys by a page-name key, and query checkboxes write their
 * state to GlobalSale before rerunning the query. Handlers wrapped in try/catch pass exceptions to
 * ErrorHandler.LogError rather than rethrowing.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using Newtonsoft.Json;
using System;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.GlobalHotKey;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Media;
using System.Text;
using FastReport;
using System.Data.SQLite;
using System.Runtime;
using MessageBox = System.Windows.MessageBox;
namespace Evsatra.Frm.AppSale
{
    public partial class WinVirtualSale : System.Windows.Window
    {
		
		/// <summary>
		/// Takes the first selected QueryUser row as the cashier. A null grid or null selection
		/// returns silently, an empty selection shows an error, and a row that is not a JXC_S_User
		/// is ignored. The double-click and Enter handlers also call it, with null arguments.
		/// </summary>
		private void btnAddSaleUser_Click(object sender, RoutedEventArgs e)
		{

			try
			{
				if (this.QueryUser == null)
				{
					return;
				}
				if (this.QueryUser.SelectedItems == null)
				{
					return;
				}
				if (this.QueryUser.SelectedItems.Count > 0)
				{
					if (this.QueryUser.SelectedItems[0] != null)
					{
						JXC_S_User jxc_S_User = this.QueryUser.SelectedItems[0] as JXC_S_User;
						if (jxc_S_User != null)
						{
							// The cashier is written to Login rather than to this window, so any
							// code reading Login.SaleID afterwards sees the new choice.
							Login.SaleID = jxc_S_User.ID;
							// TrimEnd with an empty char array trims trailing white space, so
							// padded names such as "Wang  " become "Wang".
							Login.SaleName = jxc_S_User.UserName.TrimEnd(new char[0]);
							// Clearing the list and the count resets the search panel so that its
							// next opening starts empty. Hiding masklayer hands input back to the
							// main window.
							this.QueryUser.ItemsSource = null;
							this.labUserCount.Content = "0";
							this.searchuser_panl.Visibility = Visibility.Collapsed;
							this.masklayer.Visibility = Visibility.Collapsed;
							this.txtSaler.Text = jxc_S_User.UserName.TrimEnd(new char[0]);
							// Puts the caret after the name so further typing appends instead of
							// replacing it.
							this.txtSaler.SelectionStart = this.txtSaler.Text.Length;
							this.txtSaler.Focus();
						}
					}
				}
				else
				{
					ShowError("请选择收银员!", false);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		/// <summary>
		/// Does the same panel reset as a successful pick but leaves Login untouched. It selects
		/// the existing txtSaler text so that new typing replaces it.
		/// </summary>
		private void btnCancleSaleUser_Click(object sender, RoutedEventArgs e)
		{
			this.QueryUser.ItemsSource = null;
			this.labUserCount.Content = "0";
			this.searchuser_panl.Visibility = Visibility.Collapsed;
			this.masklayer.Visibility = Visibility.Collapsed;
			this.txtSaler.Focus();
			this.txtSaler.SelectAll();
		}
		/// <summary>
		/// Fills the checkout result panel from the sale's main record and up to three payments.
		/// Every amount uses the format "f" plus PrcDcPlaceDigit: with 2 digits, a DueAmt of 12.5
		/// becomes "f2" and shows as "￥12.50". DueAmt fills both labTotleMoney and labYS, and Chang
		/// defaults to 0 when no change is passed.
		/// </summary>
		public void GetCheckOutRelust(SaleMsg sale, bool IsManyPay, string PayCode1, decimal PayMent, string PayCode2, decimal PayMent2, string PayCode3, decimal PayMent3, decimal Chang = 0m)
		{
			try
			{
				this.labSaleNo.Content = sale.SM.SaleNo.TrimEnd(new char[0]);
				this.labTotleMoney.Content = "￥" + sale.SM.DueAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labYS.Content = "￥" + sale.SM.DueAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labRevAmt.Content = "￥" + sale.SM.RevAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labFavorableAmt.Content = "￥" + sale.SM.FavorableAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labChange.Content = "￥" + Chang.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labZFFS.Content = PayCode1;
				this.labZFJE.Content = "￥" + PayMent.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labZFFS1.Content = PayCode2;
				this.labZFJE1.Content = "￥" + PayMent2.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				this.labZFFS2.Content = PayCode3;
				this.labZFJE2.Content = "￥" + PayMent3.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd(new char[0]);
				// The second payment row shows only when IsManyPay is true. The third row also
				// needs a non-empty PayCode3. Without IsManyPay both extra rows stay collapsed,
				// even if codes were passed.
				if (IsManyPay)
				{
					this.labZFFS1.Visibility = Visibility.Visible;
					this.labZFJE1.Visibility = Visibility.Visible;
					if (PayCode3 != null && PayCode3 != string.Empty)
					{
						this.labZFFS2.Visibility = Visibility.Visible;
						this.labZFJE2.Visibility = Visibility.Visible;
					}
					else
					{
						this.labZFFS2.Visibility = Visibility.Collapsed;
						this.labZFJE2.Visibility = Visibility.Collapsed;
					}
				}
				else
				{
					this.labZFFS1.Visibility = Visibility.Collapsed;
					this.labZFJE1.Visibility = Visibility.Collapsed;
					this.labZFFS2.Visibility = Visibility.Collapsed;
					this.labZFJE2.Visibility = Visibility.Collapsed;
				}
				this.CheckOutRelust.Visibility = Visibility.Visible;
				// Once a sale has been shown, the sale number is kept in the print button's Tag
				// and the button is enabled.
				this.btnPrint.Tag = sale.SM.SaleNo.TrimEnd(new char[0]);
				this.btnPrint.IsEnabled = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		private void btnPrint_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Opens WinPrintHis modally over this window. The delegate handed to it ignores a
				// blank sale number and otherwise prints only after ShowError in confirm mode
				// returns true.
				new WinPrintHis(delegate (string _saleno)
				{
					if (!string.IsNullOrWhiteSpace(_saleno))
					{
						if (ShowError("您确认要打印单据号为" + _saleno + "销售单吗？", true))
						{
							Print.PrintBill printBill = new Print.PrintBill();
							printBill.printSaleBill(true, _saleno, this, null, true);
						}
					}
				})
				{
					Owner = this,
					WindowStartupLocation = WindowStartupLocation.CenterOwner
				}.ShowDialog();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		/// <summary>
		/// Enter confirms and Escape closes the multiple panel. Both handlers are called with null
		/// sender and args, so they must not depend on them.
		/// </summary>
		private void SaleMultiple_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				ButSaleMultipleOK_Click(null, null);
			}
			else if (e.Key == Key.Escape)
			{
				ButClose_Click(null, null);
			}
		}
		private void DetailClose_Click(object sender, RoutedEventArgs e)
		{
			// Clears the HTML before hiding so that the next product's panel never briefly shows
			// old details.
			_htmlPanel.Text = "";
			GoodDetail_Panel.Visibility = Visibility.Collapsed;
		}
		/// <summary>
		/// Reads a stored query text from the SQLite GoodDetail table and runs it through
		/// my.GetGoodDetail with the product code. It then builds HTML with an h4 heading per
		/// column name and a p per value, for every row. Blank cells are skipped, so a column
		/// "Origin" holding "X " gives "&lt;h4&gt;Origin&lt;/h4&gt;&lt;p&gt;X&lt;/p&gt;". Failures
		/// are logged and whatever HTML was built so far is returned, which may be "".
		/// </summary>
		private string DetailShow(string GoodCode)
		{
			string text = string.Empty;
			string text2 = "select sql from GoodDetail ";
			try
			{
				object obj = SQLiteHelper.ExecuteScalar(text2, new object[0]);
				if (obj != null)
				{
					string text3 = obj.ToString();
					// Puts a character-set statement in front of the stored query so that it runs
					// before the query in the same command text.
					text3 = "set names gb2312;" + text3;
					if (!string.IsNullOrEmpty(text3))
					{
						DataTable goodDetail = my.GetGoodDetail(text3, GoodCode);
						if (goodDetail != null)
						{
							for (int i = 0; i < goodDetail.Rows.Count; i++)
							{
								for (int j = 0; j < goodDetail.Columns.Count; j++)
								{
									// A null cell becomes "" through the ?? and a DBNull cell
									// through ToString, so both are skipped by the check below.
									string text4 = (goodDetail.Rows[i][j] ?? "").ToString().TrimEnd(new char[0]);
									if (!string.IsNullOrEmpty(text4))
									{
										text = text +
											"<h4>" + ((goodDetail.Columns[j] == null) ? "" : goodDetail.Columns[j].ColumnName.TrimEnd(new char[0])) + "</h4>";
										text = text + "<p>" + text4 + "</p>";
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
			return text;
		}
		/// <summary>
		/// The product code comes from the clicked button's Tag. A blank Tag or an empty detail
		/// result leaves the panel hidden.
		/// </summary>
		private void btnGoodMsg_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				Button button = sender as Button;
				if (button == null)
				{
					return;
				}
				string text = (button.Tag ?? "").ToString().TrimEnd(new char[0]);
				if (string.IsNullOrEmpty(text))
				{
					return;
				}
				string text2 = this.DetailShow(text);
				if (!string.IsNullOrEmpty(text2))
				{
					this.GoodDetail_Panel.Visibility = Visibility.Visible;
					this._htmlPanel.Text = text2;
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		/// <summary>
		/// Double-clicking a user row has the same effect as pressing the add button.
		/// </summary>
		private void QueryUser_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			this.btnAddSaleUser_Click(null, null);
		}
		private void QueryUser_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter picks the selected cashier and returns at once, so the Escape branch is only
			// checked for other keys.
			if (e.Key == Key.Return)
			{
				this.btnAddSaleUser_Click(null, null);
				return;
			}
			if (e.Key == Key.Escape)
			{
				this.btnCancleSaleUser_Click(null, null);
			}
		}
		/// <summary>
		/// Marks Enter as handled so that, after the line is committed, the key does not go on to
		/// the ComboBox's own handling or to parent elements.
		/// </summary>
		private void ComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				SaleGoodOK_Click(null, null);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Escape cancels the line. Enter works in two stages: the first Enter looks up sellers
		/// matching the typed text and records the choice in cboSeller.Tag; a second Enter with the
		/// text unchanged commits the line through SaleGoodOK_Click. No match shows an error and
		/// leaves the status unchanged.
		/// </summary>
		private void cboSeller_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Key == Key.Escape)
				{
					this.SaleGood_Cancel_Click(null, null);
										
				}
				else if (e.Key == Key.Return)
				{
					// Example: the user types "Li" and presses Enter, one seller matches, the text
					// is set, and the status becomes 1. A second Enter finds status 1, resets it
					// to 0 and commits.
					if (sellorSelectStatus == 1)
					{
						sellorSelectStatus = 0;
						SaleGoodOK_Click(null, null);
						return;
					}
					// The lookup needs the sender to be a TextBox, because it reads the typed text
					// and writes the chosen name back into it.
					TextBox textBox = sender as TextBox;
					if (textBox == null)
					{
						return;
					}
					ObservableCollection<JXC_S_User> saleName = my.GetSaleName(textBox.Text.TrimEnd(new char[0]));
					if (saleName == null || saleName.Count == 0)
					{
						ShowError("请选择销售员!!", false);
						return;
					}
					if (saleName.Count == 1)
					{
						this.cboSeller.Tag=new KeyValue{ KeyInt=saleName[0].ID,Value = saleName[0].UserName ?? "" };
						textBox.Text = (saleName[0].UserName ?? "");
						textBox.SelectionStart = textBox.Text.Length;
						this.btnOk.Focus();
					}
					else
					{
						// Several matches open WindowSeller with the list and the current cashier
						// ID, or -1 when Login.SaleID is null.
						WindowSeller windowSeller = new WindowSeller(saleName, Login.SaleID ?? -1);
						if (windowSeller.ShowDialog() == true)
						{
							this.cboSeller.Tag = new KeyValue { KeyInt = windowSeller.Seller.ID, Value = windowSeller.Seller.UserName ?? "" };
							textBox.Text = (windowSeller.Seller.UserName ?? "");
							textBox.SelectionStart = textBox.Text.Length;
							this.btnOk.Focus();
						}
						else
						{
							return;
						}
					}
					// Must follow the text assignments above. Setting Text fires
					// cboSeller_TextChanged, which resets the status to 0. This line is not
					// reached when the picker dialog is closed without a choice.
					sellorSelectStatus = 1;
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "选择销售员", ex, false);
			}
		}
		/// <summary>
		/// Runs the same seller choice as the Enter lookup, but with an empty filter string. It
		/// never sets sellorSelectStatus, and setting the text fires cboSeller_TextChanged, which
		/// sets it to 0. The next Enter in cboSeller therefore looks up sellers again instead of
		/// committing.
		/// </summary>
		private void cboSeller_Select(object sender, KeyEventArgs e)
		{
			
			try
			{
				ObservableCollection<JXC_S_User> saleName = my.GetSaleName("");
				if (saleName == null || saleName.Count == 0)
				{
					ShowError("请选择销售员!!", false);
				}
				else if (saleName.Count == 1)
				{
					this.cboSeller.Tag = new KeyValue { KeyInt = saleName[0].ID, Value = saleName[0].UserName ?? "" };
					this.cboSeller.Text = saleName[0].UserName ?? "";
					this.cboSeller.SelectionStart = this.cboSeller.Text.Length;
					this.btnOk.Focus();
				}
				else
				{
					WindowSeller windowSeller = new WindowSeller(saleName, Login.SaleID ?? -1);
					if (windowSeller.ShowDialog() == true)
					{
						this.cboSeller.Tag = new KeyValue { KeyInt = windowSeller.Seller.ID, Value = windowSeller.Seller.UserName ?? "" };
						this.cboSeller.Text = windowSeller.Seller.UserName ?? "";
						this.cboSeller.SelectionStart = this.cboSeller.Text.Length;
						this.btnOk.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "选择销售员", ex, false);
			}
		}

		/// <summary>
		/// Enter on the OK button commits the line just as a click would.
		/// </summary>
		private void SaleGoodOK_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				SaleGoodOK_Click(null, null);
			}
		}
		private void cboSeller_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Any edit cancels an earlier pick, so the next Enter runs a fresh lookup instead of
			// committing a name that no longer matches.
			sellorSelectStatus = 0;
		}


		/// <summary>
		/// Prints the selected suspended order with FastReport. Without a selection it shows an
		/// error dialog. Otherwise it loads the order's detail lines and main record and registers
		/// them as data sources before printing.
		/// </summary>
		private void btnSusPrint_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				JXC_Trd_SuspendMain jxc_Trd_SuspendMain = this.DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;
				if (jxc_Trd_SuspendMain == null)
				{
					ErrorMsgBox errorMsgBox = new ErrorMsgBox("请选择要打印的挂单", false);
					errorMsgBox.ShowDialog();
				}
				else
				{
					ObservableCollection<JXC_Trd_SuspendList> suspendList = my.GetSuspendList(jxc_Trd_SuspendMain.SpdSeqNo, true);
					string path = AppDomain.CurrentDomain.BaseDirectory;
					// The default template is PrintTemplate/frx/SusPrint.frx under the application
					// folder. The folder is created if absent so that a template can be placed
					// there later; a missing file still leads to the error below.
					string text = Path.Combine(path, "PrintTemplate/frx/");
					if (!Directory.Exists(text))
					{
						Directory.CreateDirectory(text);
					}
					string text2 = Path.Combine(text, "SusPrint.frx");
					string text3 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ElralorSale");
					string path2 = Path.Combine(text3, "SusPrintTemp.ini");
					// If SusPrintTemp.ini exists in the ElralorSale folder under the user's
					// documents, its whole UTF-8 text, untrimmed, replaces the template path. The
					// file must therefore hold only the path.
					if (File.Exists(path2))
					{
						using (FileStream fileStream = File.OpenRead(path2))
						{
							using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8))
							{
								text2 = streamReader.ReadToEnd();
							}
						}
					}
					if (!File.Exists(text2))
					{
						ErrorMsgBox errorMsgBox = new ErrorMsgBox("打印模板不存在\n请在系统设置中配置", false);
						errorMsgBox.ShowDialog();
					}
					else
					{                    
						// Single quotes in the sequence number are doubled so that the value stays
						// inside the quoted SQL literal.
						DataTable JXC_Trd_SuspendMain = my.GetJXC_Trd_SuspendMain(" and SpdSeqNo='" + (jxc_Trd_SuspendMain.SpdSeqNo ?? "").Replace("'", "''") + "'", true);
						Report report = new Report();
						report.Load(text2);
						// The names "主表" and "明细" must match the data source names used inside the
						// template.
						report.RegisterData(JXC_Trd_SuspendMain, "主表");
						report.RegisterData(suspendList, "明细");
						report.Print();
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		private void masklayer_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
		}
		/// <summary>
		/// 启动加载窗体热键
		/// </summary>
		/// <param name="currGrid"></param>
		private void InitCurWindowHotKey(string currGrid)
		{
			try
			{
				if (!string.IsNullOrEmpty(currGrid))
				{
					// Selects the PageKey entries for this page key, such as
					// "MainWindow|xssp_panl". It then keeps the default hotkeys whose ID is one of
					// their KeyID values. An empty key skips the lookup.
					List<PageKey> childPKs = Static_PageKey.listPK.Where(a => a.PageName == currGrid).ToList();
					if (childPKs != null)
					{
						List<HotKeyModel> hmodelList = HotKeySettingsManager.Instance.LoadDefaultHotKey().Where(a => childPKs.Select(p => p.KeyID).Contains(a.ID)).ToList();
						if (hmodelList != null && hmodelList.Count > 0)
						{
							ObservableCollection<HotKeyModel> _HotKeys = new ObservableCollection<HotKeyModel>(hmodelList);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "加载窗体热键", ex, false);
			}
		}
		/// <summary>
		/// 释放当前弹出窗体热键
		/// </summary>
		/// <param name="currGrid"></param>
		private void DisponseCurWindowHotKey(string currGrid)
		{
			try
			{
				if (!string.IsNullOrEmpty(currGrid))
				{
					// Uses the same page key and filter as InitCurWindowHotKey, so hiding a panel
					// matches the same hotkey set as showing it.
					List<PageKey> childPKs = Static_PageKey.listPK.Where(a => a.PageName == currGrid).ToList();
					if (childPKs != null)
					{
						List<HotKeyModel> hmodelList = HotKeySettingsManager.Instance.LoadDefaultHotKey().Where(a => childPKs.Select(p => p.KeyID).Contains(a.ID)).ToList();
						if (hmodelList != null && hmodelList.Count > 0)
						{
							ObservableCollection<HotKeyModel> _HotKeys = new ObservableCollection<HotKeyModel>(hmodelList);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "释放当前弹出窗体热键", ex, false);
			}
		}
		private void xssp_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			try
			{
				// The visibility event fires on both showing and hiding, so each change runs
				// either the load or the release for the key "MainWindow|" plus the panel's Name.
				if (xssp_panl.Visibility == Visibility.Visible)
				{
					this.InitCurWindowHotKey("MainWindow|" + xssp_panl.Name);
				}
				else
				{
					this.DisponseCurWindowHotKey("MainWindow|" + xssp_panl.Name);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		private void Balance_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			try
			{
				if (Balance_panl.Visibility == Visibility.Visible)
				{
					// The checkout panel uses the fixed key "ELRALORCheckPay" instead of one built
					// from its name.
					InitCurWindowHotKey("ELRALORCheckPay");

				}
				else
				{
					DisponseCurWindowHotKey("ELRALORCheckPay");
					// After checkout closes, focus returns to the barcode box with its text
					// selected, so the next scan replaces the old code.
					txtGoodBarCode.Focus();
					txtGoodBarCode.SelectAll();
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}
		private void search_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			try
			{
				if (search_panl.Visibility == Visibility.Visible)
				{
					InitCurWindowHotKey("MainWindow|" + search_panl.Name);
					// Each time the search panel opens, the checkboxes are set from GlobalSale.
					// NomalZYSale 1 means unchecked and any other value checked; QuerySaleMode 2
					// means unchecked and any other value checked. This mirrors what the two click
					// handlers below write.
					if (GlobalSale.GetInstance().NomalZYSale == 1)
					{
						cbSaleChange.IsChecked = false;
					}
					else
					{
						cbSaleChange.IsChecked = true;
					}
					if (GlobalSale.GetInstance().QuerySaleMode == 2)
					{
						chkShowZeroQty.IsChecked = false;
					}
					else
					{
						chkShowZeroQty.IsChecked = true;
					}
				}
				else
				{
					DisponseCurWindowHotKey("MainWindow|" + search_panl.Name);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}

		private void cbSaleChange_Click(object sender, RoutedEventArgs e)
		{
			// Only an explicit false maps to 1, so an indeterminate (null) state is stored as 2,
			// the same as checked.
			GlobalSale.GetInstance().NomalZYSale = (cbSaleChange.IsChecked == false ? 1 : 2);
			GlobalSale.GetInstance().UpdateList();
		}

		private void cbChangeQuerySale_Click(object sender, RoutedEventArgs e)
		{
			// The mode is stored in GlobalSale and saved through UpdateParam before the query
			// reruns with it. A null state maps to 2, the same as unchecked.
			GlobalSale.GetInstance().QuerySaleMode = (chkShowZeroQty.IsChecked == true ? 1 : 2);
			my.UpdateParam("QuerySaleMode", (chkShowZeroQty.IsChecked == true ? 1 : 2));
			butQuery_Click(null, null);
		}

		/// <summary>
		/// Tag holds the view now shown, and the icon shows the view a click would switch to. With
		/// Tag "detail" a click shows the list, sets Tag to "simple" and loads list_detail.png. Any
		/// other Tag, including null at first, shows the detail view.
		/// </summary>
		private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			string prePath = "pack://application:,,,/Evsatra.Frm.AppSale;component/Skin/button";
			string imgPath = prePath + "/list_simple.png";
			string tag = "detail";    //当前Tag
			if ((ListChange.Tag ?? "").ToString().Equals("detail"))
			{
				imgPath = prePath + "/list_detail.png";
				tag = "simple";
				ShowListQueryGood();
			}
			else
			{
				ShowDetailQueryGood();
			}
			ListChange.Tag = tag;
			ListChange.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(imgPath, UriKind.RelativeOrAbsolute));

		}

		private void ShowListQueryGood()
		{
			QueryGood_List.Visibility = Visibility.Visible;
			QueryGood_Detail.Visibility = Visibility.Collapsed;
			QueryGoodDgvSet.Visibility = Visibility.Visible;
			// The list columns are rebuilt from stored settings every time the list view is shown.
			LoadQueryGoodDgvSet();
		}

		private void ShowDetailQueryGood()
		{
			QueryGood_List.Visibility = Visibility.Collapsed;
			QueryGood_Detail.Visibility = Visibility.Visible;
			QueryGoodDgvSet.Visibility = Visibility.Collapsed;
		}

		private void QueryGoodDgvSet_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			WinSetDgvColumn win = new WinSetDgvColumn()
			{
				Owner = this
			};
			// Columns reload only when the settings dialog returns true. A cancelled dialog keeps
			// the current columns.
			if (win.ShowDialog() == true)
			{
				this.LoadQueryGoodDgvSet();
			}
		}

		/// <summary>
		/// Builds one text column per stored setting, bound by ColumnName, with header
		/// CustomColumnName and width ColumnWidth. A null or empty result leaves the existing
		/// columns as they are.
		/// </summary>
		private void LoadQueryGoodDgvSet() {
			List<JXC_S_DataGridView> disp = my.GetDisplayDataGridViews("AppSaleMain_QueryGoodList");
			if (disp != null && disp.Count>0)
			{
				this.QueryGoodList.Columns.Clear();
				foreach(JXC_S_DataGridView item in disp)
				{
					this.QueryGoodList.Columns.Add(new DataGridTextColumn() { Header=item.CustomColumnName, Width=item.ColumnWidth, Binding=new System.Windows.Data.Binding(item.ColumnName) }); 
				}
			}
		}

		private void QueryGoodList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			AddGood_Click(null, null);
		}

		private void QueryGood_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
		}

		private void DataGridRestingOrder_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			#region 挂单
			// Clearing the selection fires this event with no selected item, so the method returns
			// instead of loading details.
			if (this.DataGridRestingOrder == null || this.DataGridRestingOrder.SelectedItem == null) return;

			var rr = DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;

			ObservableCollection<JXC_Trd_SuspendList> ss = my.GetSuspendList(rr.SpdSeqNo, true);

			// Setting the source to null first makes the grid drop the previous order's rows
			// before it binds the new collection.
			DataGridRestingOrderDetail.ItemsSource = null;
			DataGridRestingOrderDetail.ItemsSource = ss;
			#endregion
		}
		private void SaleGood_LoadingRow(object sender, DataGridRowEventArgs e)
		{
			// Runs on each row load, scans every item, and paints orange any row whose
			// SpecialDrgType is above -1. Rows without a generated container, such as virtualized
			// rows, get null and are skipped; they are painted when their own LoadingRow fires.
			ObservableCollection<JXC_Good_Sale> SaleGoodss = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;

			for (int i = 0; i < this.SaleGood.Items.Count; i++)
			{
				if (SaleGoodss[i].SpecialDrgType > -1)
				{
					DataGridRow row = this.SaleGood.ItemContainerGenerator.ContainerFromItem(this.SaleGood.Items[i])
						as DataGridRow;
                    if (row != null) row.Background = new SolidColorBrush(Colors.Orange);

                }
			}
		}
		private void btnGDOperation_Click(object sender, RoutedEventArgs e)
		{
			var button = sender as Button;
			// CommandParameter holds the ID of the suspended detail line to remove. A blank ID or
			// a failed delete shows the same error message.
			string CommandParameter = button.CommandParameter?.ToString();
			if (!string.IsNullOrWhiteSpace(CommandParameter))
			{
                if (this.my.DeleteSuspendListByID(CommandParameter, true))
				{
					var curRow = DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;
					// After a successful delete, the detail grid is reloaded for the order still
					// selected in the main grid.
					ObservableCollection<JXC_Trd_SuspendList> ss = my.GetSuspendList(curRow.SpdSeqNo, true);
					DataGridRestingOrderDetail.ItemsSource = null;
					DataGridRestingOrderDetail.ItemsSource = ss;
				}
				else
					ShowError("移除失败！", false);
			}
			else
			{
				ShowError("移除失败！", false);
			}
		}

		private void ChkSaleZY_Click(object sender, RoutedEventArgs e)
		{
			// The background thread at once marshals its work back to the UI thread with Invoke,
			// so the checkbox is read there once the click handler has returned. IsBackground
			// keeps the thread from holding the process open. The flag is saved as 1 or 0 before
			// the query reruns.
			new Thread(new ThreadStart(delegate
			{
				this.Dispatcher.Invoke(new Action(delegate
				{
					GlobalSale.GetInstance().ZySaleQuery = (chkSaleZY.IsChecked == true);
					my.UpdateParam("ZySaleQuery", (chkSaleZY.IsChecked == true ? 1 : 0));
					butQuery_Click(null, null);
				}));
			}))
			{
				IsBackground = true
			}.Start();
			
		}

		private void ChkSaleFZY_Click(object sender, RoutedEventArgs e)
		{
			// Does the same as ChkSaleZY_Click for the NoZySaleQuery flag and the chkSaleFZY box.
			new Thread(new ThreadStart(delegate
			{
				this.Dispatcher.Invoke(new Action(delegate
				{
					GlobalSale.GetInstance().NoZySaleQuery = (chkSaleFZY.IsChecked == true);
					my.UpdateParam("NoZySaleQuery", (chkSaleFZY.IsChecked == true ? 1 : 0));
					butQuery_Click(null, null);
				}));
			}))
			{
				IsBackground = true
			}.Start();
		}

		private void Txt_SelectAll_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				TextBox textBox = sender as TextBox;
				if (textBox == null) return;
				// Focusing before SelectAll lets a click on the box select its whole content, so
				// typing replaces the value.
				textBox.Focus();
				textBox.SelectAll();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
			}
		}

	}
}
