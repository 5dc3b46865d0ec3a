/*
 * Runs the sales window's cross-store stock lookup and a group of smaller UI handlers of the
 * partial MainWindow class. Selecting a good in QueryGood either rebuilds the chain panel from
 * cacheChainGoodList or starts a delayed background thread that calls BindQueryGoodChainData. That
 * method queries remote stock, widens the search panel to 1280, binds the rows to QueryGoodChain
 * and appends each row to the cache; the manual and keyword buttons reuse the same panel and grid.
 * One lookup thread is tracked in threadQueryChain, and each handler that starts a new one aborts
 * the previous one first. Other handlers cover suspended orders, cascading area combos, ID card
 * reading, member points, prescriptions and key shortcuts.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Threading;
using WMControl;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.NotifyTip;
using Evsatra.NetDrug;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using EvsaTra.Frm.Utility;
using static Evsatra.Frm.AppSale.BaseClass.ApiServer;

namespace Evsatra.Frm.AppSale
{
	public partial class MainWindow : Window
	{
		private void btnMemberSaleRecord_Click(object sender, RoutedEventArgs e)
		{
			JXC_B_Member memberInfo = null;
			memberInfo = (labName.Tag as JXC_B_Member);
			// Passes 0 as the member id when labName.Tag holds no member.
			WinMemberSaleRecord frm = new WinMemberSaleRecord((memberInfo != null) ? memberInfo.ID : 0)
			{
				Owner = this,
				WindowStartupLocation = WindowStartupLocation.CenterOwner
			};
			frm.ShowDialog();
		}

		// 提交跨店查询请求
		private void BindQueryGoodChainData(JXC_Good_BaseInfo chkItem,bool isTip = false)
		{
			// This corp-level switch turns off every lookup path, including the manual button,
			// which calls this method with isTip true.
			if (!GlobalSale.GetInstance().ServerCorpConfig.EnableChainQueryGood)
			{
				return;
			}
			if (chkItem == null) return;

			try
			{
				BackResult<DataTable> responseModel = new BackResult<DataTable>();
				// This method runs on worker threads, so the query happens here off the UI thread
				// and each UI change below is marshalled through Dispatcher.Invoke.
				bool queryRtn = QueryGoodStockChain(chkItem, out responseModel);
				if (queryRtn && responseModel != null && responseModel.Data != null && responseModel.Data.Rows.Count > 0)
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						pnlQueryGoodChain.Visibility = System.Windows.Visibility.Visible;
						// The width doubles as the open/closed state: 1280 means the panel is open
						// and 800 means it is closed, and the else branch tests width < 1200 to
						// tell them apart.
						search_panl.Width = 1280;
						search_panl_title.Width = 1280;
						// ItemsSource is cleared before the new view is assigned so the grid
						// rebinds even when a view was already set.
						QueryGoodChain.ItemsSource = null;
						QueryGoodChain.ItemsSource = responseModel.Data.DefaultView;
						txtChainGoodCount.Content = responseModel.Data.Rows.Count;

						// Each row is cached on its own, together with an empty-schema clone of
						// its table, so later lookups can rebuild a table with the same columns
						// from matching rows.
						foreach (DataRow data in responseModel.Data.Rows)
						{
							this.cacheChainGoodList.Add(new ChainGoodCatch()
							{
								ChainGood = data,
								DataTableStruct = responseModel.Data.Clone(),
								CreateTime = DateTime.Now
							});
						}
					}));
				}
				else
				{
					this.Dispatcher.Invoke(new Action(() =>
					{
						// An automatic lookup with no result collapses the panel only when it is
						// closed, so a panel the user already opened stays as it is.
						if (!isTip && search_panl.Width < 1200)
						{
							pnlQueryGoodChain.Visibility = System.Windows.Visibility.Collapsed;
							search_panl.Width = 800;
							search_panl_title.Width = 800;
						}
						// A manual lookup with no result clears the grid and count and tells the
						// user that no other store has the good.
						if (isTip)
						{
							QueryGoodChain.ItemsSource = null;
							txtChainGoodCount.Content = 0;
							MessageBox.Show("暂时没有其他店有该商品！");
						}
					}));
				}
			}
			catch (Exception error)
			{
				// Exceptions are only logged; the user gets no message.
				ErrorHandler.LogError("QueryGoodChainData", "跨店查询", error);
			}
		}

		private void QueryGood_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
		}

		private void QueryGood_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// Every selection change first resets to the closed 800 layout and clears the keyword.
			// The panel reopens only if cached rows or the delayed query produce data.
			pnlQueryGoodChain.Visibility = System.Windows.Visibility.Collapsed;
			search_panl.Width = 800;
			search_panl_title.Width = 800;
			txtSearchKeyword.Text = "";
			// The wait is in seconds, so 3 starts the query 3000 ms after the selection; zero or
			// less turns off automatic lookup.
			var waiteTime = GlobalSale.GetInstance().ChainQueryGoodWaiteTime;
			if (waiteTime <= 0)
			{
				return;
			}
			var currItem = QueryGood.SelectedItem as JXC_Good_BaseInfo;
			if (currItem == null)
			{
				return;
			}
			LastQueryChainTime = DateTime.Now;
			try
			{
				// 先从缓存获取，没有再延时请求
				Func<ChainGoodCatch, bool> sameGood = (ChainGoodCatch a) => a.ChainGood["GoodName"]?.ToString() == currItem.GoodName && a.ChainGood["Factory"]?.ToString() == currItem.Factory;
				if (System.Linq.Enumerable.Any<ChainGoodCatch>(cacheChainGoodList, sameGood))
				{
					// The pending delayed query is aborted so that a quick move to another good
					// cannot later fill the panel with the previous good's rows.
					if (threadQueryChain != null && threadQueryChain.ThreadState != ThreadState.Aborted)
					{
						threadQueryChain.Abort();
					}
					DataTable dt = null;
					foreach (ChainGoodCatch chainGoodItem in System.Linq.Enumerable.Where<ChainGoodCatch>(cacheChainGoodList, sameGood))
					{
						if (dt == null)
						{
							// The schema comes from the first matching cache entry. ImportRow
							// copies each cached row into the new table, because a DataRow belongs
							// to a single table.
							dt = chainGoodItem.DataTableStruct.Clone();
						}
						dt.ImportRow(chainGoodItem.ChainGood);
					}
					pnlQueryGoodChain.Visibility = System.Windows.Visibility.Visible;
					search_panl.Width = 1280;
					search_panl_title.Width = 1280;
					QueryGoodChain.ItemsSource = null;
					QueryGoodChain.ItemsSource = dt.DefaultView;
				}
				else
				{
					if (threadQueryChain != null && threadQueryChain.ThreadState != ThreadState.Aborted)
					{
						threadQueryChain.Abort();
					}
					// The worker sleeps before querying, and aborting it during the sleep cancels
					// the query; this is how the next selection replaces it.
					threadQueryChain = new Thread(() =>
					{
						Thread.Sleep(waiteTime * 1000);
						BindQueryGoodChainData(currItem);
					});
					// Background threads do not keep the process alive when the window closes.
					threadQueryChain.IsBackground = true;
					threadQueryChain.Start();
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("QueryGoodChainData", "跨店查询", ex);
			}
		}

		// 手工查询
		private void btnQueryChain_Click(object sender, RoutedEventArgs e)
		{
			// The manual lookup has no wait and opens the panel at once. It passes isTip true, so
			// an empty result shows a message instead of collapsing the panel.
			var currItem = QueryGood.SelectedItem as JXC_Good_BaseInfo;
			if (currItem == null)
			{
				return;
			}
			txtSearchKeyword.Text = "";

			pnlQueryGoodChain.Visibility = System.Windows.Visibility.Visible;
			search_panl.Width = 1280;
			search_panl_title.Width = 1280;
			// 先从缓存获取，没有再请求
			if (System.Linq.Enumerable.Any<ChainGoodCatch>(cacheChainGoodList, (ChainGoodCatch a) => a.ChainGood["GoodName"]?.ToString() == currItem.GoodName && a.ChainGood["Factory"]?.ToString() == currItem.Factory))
			{
				var chainGoods = System.Linq.Enumerable.Where<ChainGoodCatch>(cacheChainGoodList, (ChainGoodCatch a) => a.ChainGood["GoodName"]?.ToString() == currItem.GoodName && a.ChainGood["Factory"]?.ToString() == currItem.Factory);
				DataTable dt = null;
				foreach (ChainGoodCatch chainGoodItem in chainGoods)
				{
					if (dt == null)
					{
						dt = chainGoodItem.DataTableStruct.Clone();
					}
					dt.ImportRow(chainGoodItem.ChainGood);
				}
				QueryGoodChain.ItemsSource = null;
				QueryGoodChain.ItemsSource = dt.DefaultView;
				txtChainGoodCount.Content = dt.Rows.Count;
			}
			else
			{
				// Only one lookup thread is kept, as in the selection handler, so the previous
				// worker is aborted before the new one starts.
				if (threadQueryChain != null)
				{
					bool flag3 = threadQueryChain.ThreadState != ThreadState.Aborted;
					if (flag3)
					{
						threadQueryChain.Abort();
					}
				}
				threadQueryChain = new Thread(() =>
				{
					BindQueryGoodChainData(currItem, true);
				});

				threadQueryChain.IsBackground = true;
				threadQueryChain.Start();
			}
		}

		/// <summary>
		///  关键字搜索
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnQueryChainExt_Click(object sender, RoutedEventArgs e)
		{
			// The keyword search runs synchronously on the UI thread. currItem may be null when
			// nothing is selected and is passed to the API unchanged.
			var keyword = txtSearchKeyword.Text.Trim();
			if (string.IsNullOrWhiteSpace(keyword))
			{
				return;
			}
			var currItem = QueryGood.SelectedItem as JXC_Good_BaseInfo;
			try
			{
				BackResult<DataTable> responseModel = new BackResult<DataTable>();
				bool queryRtn = ApiServer.QueryGoodStockChainByKeyword(keyword, currItem, out responseModel);
				if (queryRtn && responseModel != null && responseModel.Data != null && responseModel.Data.Rows.Count > 0)
				{
					var dtData = responseModel.Data;
					// SearchChainGoodASC is a "|"-separated list of store suffixes. Rows whose
					// CorpCode is "YQ000" plus a suffix move to the front in list order, and the
					// other rows follow in their original order. For example, "12|5" puts the
					// YQ00012 rows first, then the YQ0005 rows, then the rest.
					var searchChains = GlobalSale.GetInstance().SearchChainGoodASC?.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
					if (searchChains != null && searchChains.Length > 0)
					{
						DataTable dtNew = dtData.Clone();
						foreach (string item in searchChains)
						{
							// Select returns an array separate from the table's row collection, so
							// rows can be removed from dtData while this array is walked.
							DataRow[] rowsNew = dtData?.Select($"CorpCode = 'YQ000{item}'");
							for (int i = 0; i < rowsNew.Length; i++)
							{
								DataRow row = rowsNew[i];
								// The row is added through ItemArray because it still belongs to
								// dtData. Removing it afterwards means the final pass adds only
								// the rows that matched no suffix, without repeats.
								dtNew.Rows.Add(row.ItemArray);
								dtData.Rows.Remove(row);
							}
						}
						foreach (DataRow row in dtData.Rows)
						{
							dtNew.Rows.Add(row.ItemArray);
						}
						this.Dispatcher.Invoke(new Action(() =>
						{
							QueryGoodChain.ItemsSource = null;
							QueryGoodChain.ItemsSource = dtNew.DefaultView;
							txtChainGoodCount.Content = dtNew.Rows.Count;
						}));
					}
					else
					{
						this.Dispatcher.Invoke(new Action(() =>
						{
							QueryGoodChain.ItemsSource = null;
							QueryGoodChain.ItemsSource = dtData.DefaultView;
							txtChainGoodCount.Content = dtData.Rows.Count;
						}));
					}

				}
				else
				{
					// Unlike the manual lookup, the grid and count keep their previous contents
					// here.
					MessageBox.Show("暂时没有其他店有该商品！");
				}
			}
			catch (Exception error)
			{
				ErrorHandler.LogError("QueryGoodChainData", "跨店查询", error);
			}
		}

		private void txtSearchKeyword_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Return)
			{
				// Enter in the keyword box runs the same search; that handler ignores its
				// arguments, so passing nulls is fine.
				this.btnQueryChainExt_Click(null, null);
			}
		}

		private void btnHideQueryChain_Click(object sender, RoutedEventArgs e)
		{
			// Hiding resets the layout and clears the grid, but the cache is kept, so reopening
			// for the same good reads cached rows instead of querying again.
			pnlQueryGoodChain.Visibility = System.Windows.Visibility.Collapsed;
			search_panl.Width = 800;
			search_panl_title.Width = 800;
			QueryGoodChain.ItemsSource = null;
			txtChainGoodCount.Content = 0;
		}

		private void ShowEditBarCode(object sender, EventArgs e)
		{
			var selectItem = this.SaleGood.SelectedItem as JXC_Good_Sale;
			if (selectItem == null)
			{
				return;
			}

			// A previous barcode editor is closed before a new modal one opens for the selected
			// sale line's GoodCode; the success message appears only when the dialog returns true.
			if (this.winEditBarCode != null)
			{
				this.winEditBarCode.Close();
			}

			this.winEditBarCode = new WinEditBarCode(selectItem.GoodCode);

			if (this.winEditBarCode.ShowDialog() == true)
			{
				this.ShowError("条码维护成功！",false);
			}
		}

		#region 挂单相关
		/// <summary>
		/// 加载订单详情
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataGridRestingOrder_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Null selections are ignored, for example while the suspended-order list is being
			// rebound.
			if (DataGridRestingOrder == null || DataGridRestingOrder.SelectedItem == null) return;
			JXC_Trd_SuspendMain main = DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;

			// The detail grid is reloaded from the selected suspended order's SpdSeqNo.
			ObservableCollection<JXC_Trd_SuspendList> suspendList = my.GetSuspendList(main.SpdSeqNo);
			DataGridRestingOrderDetail.ItemsSource = null;
			DataGridRestingOrderDetail.ItemsSource = suspendList;
		}
		#endregion

		private void SaleGood_LoadingRow(object sender, DataGridRowEventArgs e)
		{
			var data = e.Row.DataContext as JXC_Good_Sale;
			// SpecialDrgType values above -1 color the row orange. An epidemic type is checked
			// afterwards, so it overrides that color with OrangeRed.
			if (data?.SpecialDrgType > -1)
			{
				e.Row.Background = new SolidColorBrush(Colors.Orange);
			}

			if (!string.IsNullOrWhiteSpace(data?.EpidemicManageType))
			{
				e.Row.Background = new SolidColorBrush(Colors.OrangeRed);
			}
		}

		private void btnGDOperation_Click(object sender, RoutedEventArgs e)
		{
			Button button = sender as Button;
			// The button's CommandParameter holds the id of the suspended line to delete. On
			// success, the details of the currently selected order are reloaded.
			string barCode = button.CommandParameter?.ToString();
			if (!string.IsNullOrWhiteSpace(barCode))
			{
				var raw = this.my.DeleteSuspendListByID(barCode);
				if (raw)
				{
					JXC_Trd_SuspendMain main = DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;
					ObservableCollection<JXC_Trd_SuspendList> suspendList = my.GetSuspendList(main.SpdSeqNo);
					DataGridRestingOrderDetail.ItemsSource = null;
					DataGridRestingOrderDetail.ItemsSource = suspendList;
				}
				else
				{
					this.ShowError("移除失败！", false);
				}
			}
			else
			{
				this.ShowError("移除失败！", false);
			}
		}

		private void ChkSaleZY_Click(object sender, RoutedEventArgs e)
		{
			// The thread only hands work back to the dispatcher, so all of it runs on the UI
			// thread. The flag goes to global state, is saved through UpdateParam as 1 or 0, and
			// the query reruns.
			new Thread(new ThreadStart(() =>
			{
				base.Dispatcher.Invoke(new Action(() =>
				{
					GlobalSale.GetInstance().ZySaleQuery = (this.chkSaleZY.IsChecked == true);
					this.my.UpdateParam("ZySaleQuery", (this.chkSaleZY.IsChecked == true) ? 1 : 0);
					this.butQuery_Click(null, null);
				}));
			}))
			{
				IsBackground = true
			}.Start();
		}

		private void ChkSaleFZY_Click(object sender, RoutedEventArgs e)
		{
			// Same pattern as ChkSaleZY_Click, applied to the NoZySaleQuery setting.
			new Thread(new ThreadStart(() =>
			{
				base.Dispatcher.Invoke(new Action(() =>
				{
					GlobalSale.GetInstance().NoZySaleQuery = (this.chkSaleFZY.IsChecked == true);
					this.my.UpdateParam("NoZySaleQuery", (this.chkSaleFZY.IsChecked == true) ? 1 : 0);
					this.butQuery_Click(null, null);
				}));
			}))
			{
				IsBackground = true
			}.Start();
		}

		//选中内容
		private void Txt_SelectAll_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			try
			{
				TextBox txt = sender as TextBox;
				if (txt == null) return;
				// Focus comes before SelectAll so that a click selects the whole text.
				txt.Focus();
				txt.SelectAll();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
			}
		}
		/// <summary>
		/// 选择商品函钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SaleGood_KeyUp(object sender, KeyEventArgs e)
		{
			if (e != null)
			{
				int index = this.SaleGood.SelectedIndex;

				//回车，焦点同步至扫描条码上
				if (e.Key == Key.Return)
				{
					// Enter in the sale grid moves focus to the barcode box with its text
					// selected, so the next scan replaces it.
					this.txtGoodBarCode.Focus();
					this.txtGoodBarCode.SelectAll();
				}
			}
		}

		/// <summary>
		/// 调整会员积分
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ImgModifyIntegral_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			JXC_B_Member member = labName.Tag as JXC_B_Member;
			if (member == null)
			{
				new ErrorMsgBox("请先选择会员后重试！", false).ShowDialog();
				return;
			}

			// The callback writes the updated member back into labName.Tag and refreshes the
			// points label, keeping later handlers that read the Tag in step.
			WinModifyMemberIntegral winModifyMemberIntegral = new WinModifyMemberIntegral(member, new Action<JXC_B_Member>((mem) =>
			{
				labName.Tag = mem;
				labCurrIntegral.Content = mem.CurrIntegral;
			}))
			{
				Owner = this,
				WindowStartupLocation = WindowStartupLocation.CenterOwner
			};

			winModifyMemberIntegral.ShowDialog();
		}
		#region 归属地查询

		private void Card_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (Card_panl.Visibility == Visibility.Visible)
			{
				// Areas are loaded once, the first time the card panel becomes visible, and are
				// reused by both lower combos.
				if (s_Areas == null)
				{
					s_Areas = my.GetAreas();
				}
				cbArea1.ItemsSource = null;
				cbArea1.ItemsSource = s_Areas?.Where(a => a.AreaLevel == "1").ToList();
			}

		}
		/// <summary>
		/// 选择城市，自动出字段2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CbArea1_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Changing level 1 clears both lower combos. Level-2 entries are those whose code
			// starts with the first two characters of the selection, so 110000 lists codes
			// starting with "11". Codes of two characters or fewer leave the combo empty.
			cbArea2.ItemsSource = null;
			cbArea3.ItemsSource = null;
			string area1 = cbArea1.SelectedValue?.ToSafeString();
			if (area1 != null && area1.Length > 2)
				cbArea2.ItemsSource = s_Areas?.Where(a => a.AreaLevel == "2" && a.AreaCode.StartsWith(area1.Substring(0, 2))).ToList();
		}

		private void CbArea2_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			cbArea3.ItemsSource = null;
			string area2 = cbArea2?.SelectedValue?.ToSafeString();
			// Level-3 entries match on the first four characters of the level-2 code, which must
			// be longer than four characters.
			if (area2 != null && area2.Length > 4)
				cbArea3.ItemsSource = s_Areas?.Where(a => a.AreaLevel == "3" && a.AreaCode.StartsWith(area2.Substring(0, 4))).ToList();
		}


		#endregion

		/// <summary>
		/// 绑定特殊销售规则
		/// </summary>
		/// <param name="bindingGoods"></param>
		private void BindSelectGoodsFilter(ref ObservableCollection<JXC_Good_BaseInfo> bindingGoods)
		{
			// Keeps only goods whose GoodCode contains, ignoring case, one of the comma-separated
			// keywords stored in the registry. A good that matches two keywords is added once per
			// keyword. A match replaces the caller's collection through the ref parameter, no
			// match clears the caller's collection in place, and a missing or empty value leaves
			// it unchanged.
			if (bindingGoods != null)
			{
				string txt = "";
				if (RegisterHelper.IsExists(GlobalSale.SpecialDrugSalesKey))
				{
					txt = RegisterHelper.Get(GlobalSale.SpecialDrugSalesKey);
				}
				if (!string.IsNullOrEmpty(txt))
				{
					var keywords = txt.Split(',');

					List<JXC_Good_BaseInfo> data = new List<JXC_Good_BaseInfo>();
					foreach (var filter in keywords)
					{
						data.AddRange(bindingGoods.Where(a => a.GoodCode.ToLower().Contains(filter.ToLower())).ToList());
					}
					if (data.Count > 0)
					{
						System.Collections.ObjectModel.ObservableCollection<JXC_Good_BaseInfo> Goods = new System.Collections.ObjectModel.ObservableCollection<JXC_Good_BaseInfo>();
						data.ForEach(a => Goods.Add(a));
						bindingGoods = Goods;
					}
					else
					{
						bindingGoods.Clear();
					}
				}
			}
		}

		private void btnMenuItemYbInfo_Click(object sender, RoutedEventArgs e)
		{
			// Nothing happens when no YbHelper is set.
			GlobalSale.GetInstance().YbHelper?.ReadCard();
		}

		private void btnExtractRcp_Click(object sender, RoutedEventArgs e)
		{
			GoodCode_KeyDown(null, null);
			// GetRcpModels returns an empty list rather than null on failure, so the list window
			// still opens.
			List<RemoteRcpModel> rcpModels = GetRcpModels();
			if (rcpModels != null)
			{
				RemoteRcpModel selectRcp = null;
				NotifyListWindow notifyListWindow = new NotifyListWindow(rcpModels, delegate (RemoteRcpModel rcp)
				{
					selectRcp = rcp;
				});
				if (this.sn.nw != null)
				{
					this.sn.nw.Close();
				}
				notifyListWindow.ShowDialog();
			}
		}

		/// <summary>
		/// 获取线上处方列表
		/// </summary>
		/// <returns></returns>
		private List<RemoteRcpModel> GetRcpModels()
		{
			List<RemoteRcpModel> rcpModels = new List<RemoteRcpModel>();
			// Asks for page 1 with a page size of 1 for the store's CorpCode and audit state 50. A
			// failed call or an errorCode other than "00" leaves the empty list to be returned.
			RemoteRcpParam rcpParam = new RemoteRcpParam
			{
				OrganzitionID = GlobalSale.GetInstance().CorpInfo.CorpCode,
				DrugAuditState = new int?(50),
				PageIndex = new int?(1),
				PageSize = new int?(1)
			};
			bool result;
			ResponseModel<List<RemoteRcpModel>> apiModels;
			bool flag = (result = GetRemoteRcpListAndDetails(rcpParam, out apiModels)) && apiModels != null && apiModels.errorCode == "00";
			if (flag)
			{
				rcpModels = apiModels.rows;
			}
			return rcpModels;
		}

		private void btnOutOrder_Click(object sender, RoutedEventArgs e)
		{
			GoodCode_KeyDown(null, null);
			if (this.sn?.nw != null)
			{
				this.sn.nw.Close();
			}
			// The pending-data dialog is modal, and its result is not used.
			PendDataList pendDataList = new PendDataList();
			bool flag = pendDataList.ShowDialog().GetValueOrDefault();
		}
		#region 读身份证
		private void cbCertificate_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The read button is shown only for index 1. A successful read sets index 0, which
			// hides it again through this handler.
			if (cbCertificate.SelectedIndex == 1)
			{
				btnReadIDCard.Visibility = System.Windows.Visibility.Visible;
			}
			else
			{
				btnReadIDCard.Visibility = System.Windows.Visibility.Collapsed;
			}
		}

		private void btnReadIDCard_Click(object sender, RoutedEventArgs e)
		{
			// The loading overlay is shown before the read and hidden in finally whatever the
			// outcome. The card is read on a background thread, and fields are filled through the
			// dispatcher.
			gridLoading.Visibility = System.Windows.Visibility.Visible;

			new Thread(new ThreadStart(() =>
			{
				try
				{
					var idInfo = ApiServer.ReadIDInfo();
					base.Dispatcher.Invoke(new Action(() =>
					{
						// The last two characters of the certificate number are masked before
						// display, so an 18-character number shows its first 16 characters
						// followed by "**".
						idInfo.Certificate = idInfo.Certificate.Substring(0, idInfo.Certificate.Length - 2) + "**";
						if (idInfo != null)
						{
							this.btnReadIDCard.Tag = "1";
							this.btnReadIDCard.Content = "已读";
							this.cbCertificate.SelectedIndex = 0;
							this.tbAddress.Text = idInfo.Address;
							this.tbCertificate.Text = idInfo.Certificate;
							this.tbUserName.Text = idInfo.UserName;
							this.tbNationDesc.Text = idInfo.NationDesc;
						}
					}));
				}
				catch (Exception ex)
				{
					// Read errors are reported to the user together with the exception message.
					base.Dispatcher.Invoke(new Action(() =>
					{
						this.ShowError("读卡失败！" + ex.Message, false);
					}));
				}
				finally
				{
					gridLoading.Dispatcher.Invoke(new Action(() =>
					{
						gridLoading.Visibility = System.Windows.Visibility.Collapsed;
					}));
				}
			}))
			{
				IsBackground = true
			}.Start();
		}
		#endregion

		private void Integral_Click(object sender, RoutedEventArgs e)
		{

		}

		private void txt_GiveMoney_KeyUp(object sender, KeyEventArgs e)
		{
			// The points field is read-only and recomputed from the typed amount on every key
			// release.
			txt_IntegralMoney.IsReadOnly = true;
			int exchangRate = GlobalSale.GetInstance().MemberIntegralRate;
			decimal presentMoney = default(decimal);
			decimal exchangIntegral = default(decimal);
			// ToSafeDecimal turns the typed text into the amount before the division below.
			presentMoney = StringExt.ToSafeDecimal(txt_GiveMoney.Text);
			// The money is divided by the rate. For example, rate 100 and 250 give 2.5. A rate of
			// zero gives 0.
			exchangIntegral = exchangRate == 0 ? 0m : presentMoney / (decimal)exchangRate;
			txt_IntegralMoney.Text = StringExt.ToSafeString(exchangIntegral);
		}

		private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			PageCheckOut page = default;
			// Enter acts only when the Frame holds a visible PageCheckOut, and then raises Click
			// on its butCheckOut as if the button were pressed.
			if (e.Key == Key.Return && frBalance.Content != null && frBalance.Content is PageCheckOut page1 && page1.IsVisible)
			{
				page = page1;
				// 回车直接确认弹窗
				page.butCheckOut.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
			}
		}
	}
}
