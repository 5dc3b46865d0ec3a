/*
 * Lets a purchase entry form pull lines from an external order, edit the goods in its grid, and
 * react to a few shortcut keys and display toggles. Picking an order through one of two dialogs
 * saves the purchase header. It then loads the order's lines through LoadData or but_Query, or
 * through the background_GetOrder worker. That worker's DoWork builds one purchase line per order
 * row and hands each to ProgressChanged on the UI side. ProgressChanged adds the line to
 * listServerOrders, adds its amount to PurchaseMainModel.TotalAmt and rebinds the grid.
 * RunWorkerCompleted then resets the progress bar and shows how many lines arrived.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF.Norlara;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.Purchase
{
	public partial class UcPurchaseEditN : UserControl
	{
		/// <summary>
		/// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
		/// O'Neil becomes O''Neil. Convert.ToString turns null or DBNull into an empty string.
		/// </summary>
		private static string EscapeSqlLiteral(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Opens an order picker and loads the chosen order into this purchase. The global
		/// ChainType and AppType values decide which picker is shown.
		/// </summary>
		private void txtOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (!Evsatra.Common.SysCommon.Global.GetInstance().IsConnectInternet)
			{
				MessageBox.Show("网络链接错误！");
				return;
			}
			string text = this.txtSupplier.Text;
			// More than one grid row means lines are already present; the user must agree before
			// the stored purchase for this number is deleted and the controls are cleared.
			if (this.gridViewData.RowCount > 1)
			{
				if (MessageBox.Show("当前页面已存在采购明细,是否清空数据后继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				purchaseService.Delete(this.txtPurNo.Text);
				this.ClearDataForControl();
			}
			// For a ChainType other than 110 and 100 with AppType not 1, the not-picked-orders
			// dialog is used and its callback does all the loading, so this branch returns.
			if (Evsatra.Common.SysCommon.Global.GetInstance().ChainType != 110 && Evsatra.Common.SysCommon.Global.GetInstance().ChainType != 100 && Evsatra.Common.SysCommon.Global.GetInstance().AppType != 1)
			{
				FrmNoPickOrders frmNoPickOrders = new FrmNoPickOrders(text, this.txtOrder.Text, delegate(string _orderNum, string _supplierId, string _supplierName, bool _supplierIsHide)
				{
					this.txtOrder.Text = _orderNum;
					this.txtSupplier.Tag = _supplierId;
					this.txtSupplier.Text = _supplierName;
					this.model.IsVisible = _supplierIsHide;
					this.cb_Visible.Checked = _supplierIsHide;
					if (this.datePurTime.Enabled)
					{
						CommonUtil.SetControlFocus(this.datePurTime);
					}
					else if (Evsatra.Common.SysCommon.Global.GetInstance().IsQuickSave)
					{
						CommonUtil.SetControlFocus(this.btnSavePurMain);
					}
					else
					{
						CommonUtil.SetControlFocus(this.cbPurManName);
					}
					// Tags the save so btnSavePurMain_Click is called with this description set.
					// The header is saved before LoadData fills the lines for the same order and
					// supplier.
					this.btnSavePurMain.AccessibleDescription = "from_order_select";
					this.btnSavePurMain_Click(null, null);
					this.LoadData(_orderNum, _supplierName);
				});
				frmNoPickOrders.StartPosition = FormStartPosition.CenterParent;
				frmNoPickOrders.Owner = base.ParentForm;
				DialogResult dialogResult2 = frmNoPickOrders.ShowDialog();
				return;
			}
			FrmRemoteOrderSelect frmRemoteOrderSelect = new FrmRemoteOrderSelect();
			if (frmRemoteOrderSelect.ShowDialog() == DialogResult.OK)
			{
				txtOrder.EditValue = frmRemoteOrderSelect.OrderNum;
				if (Evsatra.Common.SysCommon.Global.GetInstance().ChainType == 110 || Evsatra.Common.SysCommon.Global.GetInstance().ChainType == 100 || Evsatra.Common.SysCommon.Global.Instance.AppType == 1)
				{
					txtSupplier.Text = frmRemoteOrderSelect.Supplier;
					// Looks up the supplier id by name. If no row is found, the Tag falls back to
					// "001", the same default ifnull gives for a null Id.
					txtSupplier.Tag = DBHelper.ExecuteScalar("select ifnull(Id,'001') from jxc_b_seller where SupplierName='" + EscapeSqlLiteral(txtSupplier.Text) + "'", CommandType.Text, (DbParameter[])null);
					if (txtSupplier.Tag == null)
					{
						txtSupplier.Tag = "001";
					}
					cb_Visible.Checked = frmRemoteOrderSelect.IsHide;
				}
				// Without a supplier nothing is saved or queried, because the order fetch needs
				// both an order number and a supplier.
				if (!string.IsNullOrWhiteSpace(txtSupplier.Text))
				{
					btnSavePurMain.PerformClick();
					but_Query_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Opens the focused grid line's good in the detail editor. After an OK it reloads the
		/// catalog entry and rebuilds the matching grid line from it.
		/// </summary>
		private void btnEditGood_Click(object sender, EventArgs e)
		{
			JXC_Trd_PurchaseList jXC_Trd_PurchaseList = this.gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
			if (jXC_Trd_PurchaseList == null)
			{
				CommonUtil.ShowWarning("请选择要修改的商品！");
				return;
			}
			if (string.IsNullOrWhiteSpace(jXC_Trd_PurchaseList.GoodCode))
			{
				CommonUtil.ShowWarning("要修改的商品无效！");
				return;
			}
			JXC_Good_BaseInfo jXC_Good_BaseInfo = trdService.GetBaseInfoModel(jXC_Trd_PurchaseList.GoodCode);
			DialogResult dialogResult = new frmGoodDetail()
			{
				OperType = (int)DataStatus.DTS_Update,
				IsCanContinue = false,
				EntityGoodInfo = jXC_Good_BaseInfo
			}.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				JXC_Good_BaseInfo entityGoodInfoColor = trdService.GetBaseInfoModel(jXC_Trd_PurchaseList.GoodCode);
				List<JXC_Trd_PurchaseList> list = this.gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
				if (list != null && list.Count > 0)
				{
					// Finds the first list line with the edited good's code. ConvertEntity with
					// isPick false refreshes it, and then it is stored and the grid rebound.
					JXC_Trd_PurchaseList jXC_Trd_PurchaseList2 = list.FirstOrDefault((JXC_Trd_PurchaseList a) => a.GoodCode == entityGoodInfoColor.GoodCode);
					jXC_Trd_PurchaseList2 = ConvertEntity(entityGoodInfoColor, jXC_Trd_PurchaseList2, isPick: false);
					purchaseService.AddPurchaseList(jXC_Trd_PurchaseList2);
					BindGridViewData(list);
				}
			}
		}

		private void btnGoodManage_Click(object sender, EventArgs e)
		{
			new frmGoodInfo
			{
				WindowState = FormWindowState.Maximized
			}.ShowDialog();
		}

		/// <summary>
		/// Shows or hides the history price box by moving 130 pixels between it and the grid, so
		/// toggling on and then off restores the grid height. The box is then refreshed for the
		/// focused line, or with an empty code and zero price when no line is focused.
		/// </summary>
		private void cbShowHisPrice_CheckedChanged(object sender, EventArgs e)
		{
			if (cbShowHisPrice.Checked)
			{
				gridControlData.Height = gridControlData.Height - 130;
				gbHistoryPrice.Visible = true;
			}
			else
			{
				gridControlData.Height = gridControlData.Height + 130;
				gbHistoryPrice.Visible = false;
			}
			if (gridViewData.GetFocusedRow() is JXC_Trd_PurchaseList jXC_Trd_PurchaseList)
			{
				DisPlayHistoryPrice(jXC_Trd_PurchaseList.GoodCode, jXC_Trd_PurchaseList.BusiPrice, gridViewData.FocusedRowHandle);
			}
			else
			{
				DisPlayHistoryPrice("", decimal.Zero, gridViewData.FocusedRowHandle);
			}
		}


		/// <summary>
		/// F2 downloads and records the picked order, F3 and F4 call the single and one-key first
		/// approval. Every key, these included, is still passed to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F2)
			{
				List<JXC_Trd_PurchaseList> list = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;

				// A null data source or an empty first element skips F2 entirely.
				if (gridViewData.RowCount > 0 && list.FirstOrDefault() != null)
				{
					if (!string.IsNullOrEmpty(PurchaseMainModel.OrderNo))
					{
						// An empty order box is filled from the saved header's order number, so
						// PickOrderInfoInsert gets the order the lines came from.
						if (string.IsNullOrEmpty(txtOrder.Text))
						{
							txtOrder.Text = PurchaseMainModel.OrderNo;
						}
					}
					OneKeyDownload();
					List<JXC_Trd_PurchaseList> dataSource = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
					bool flag = purchaseService.PickOrderInfoInsert(dataSource, txtOrder.Text);
				}
			}
			else if (keyData == Keys.F3)
			{
				SingleFirstApv();
			}
			else if (keyData == Keys.F4)
			{
				OneKeyFirstApv();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Runs on the worker with a two-string argument: the order number and the supplier name. A
		/// blank entry falls back to the matching text box, and if either is still blank nothing is
		/// fetched.
		/// </summary>
		private void background_GetOrder_DoWork(object sender, DoWorkEventArgs e)
		{
			string[] array = e.Argument as string[];
			string text = array[0];
			string text2 = array[1];
			if (string.IsNullOrEmpty(text))
			{
				text = this.txtOrder.Text;
			}
			if (string.IsNullOrEmpty(text2))
			{
				text2 = this.txtSupplier.Text;
			}
			if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(text2))
			{
				return;
			}
			try
			{
				DataTable orderInfo = new DataTable();
				// AppType 0 with a ChainType other than 110 and 100 uses telService. ChainType 110
				// or 100, or AppType 1, uses the WCF client. Any other mix leaves orderInfo empty,
				// so no lines are produced.
				if (Global.Instance.AppType == 0 && Global.GetInstance().ChainType != 110 && Global.GetInstance().ChainType != 100)
				{
					orderInfo = telService.GetOrder(Global.CorpCode, text, text2);
				}
				else if (Global.GetInstance().ChainType == 110 || Global.GetInstance().ChainType == 100 || Global.Instance.AppType == 1)
				{
					NorlaraWcfClient norlaraWcfClient = new NorlaraWcfClient();
					orderInfo = norlaraWcfClient.GetOrderInfo(text, text2);
					// Builds one select per order row, joined with union. Each select returns the
					// row's GoodCode only when that code is absent from jxc_good_baseinfo, so the
					// result lists the goods that are not in the local catalog.
					string cmdText = string.Join(" union ", from DataRow dataRow in orderInfo.Rows
									   select string.Format("select '{0}' as GoodCode from dual where not exists(select * from jxc_good_baseinfo where goodcode='{1}')", EscapeSqlLiteral(dataRow["GoodCode"]), EscapeSqlLiteral(dataRow["GoodCode"])));
					DataTable dataTable = DBHelper.GetDataTable(cmdText);
					string text3 = "";
					if (dataTable != null && dataTable.Rows.Count > 0)
					{
						text3 = string.Join(";", from DataRow dataRow in dataTable.Rows
									 select $"{dataRow["spid"]}");
					}
					if (!string.IsNullOrWhiteSpace(text3))
					{
						// Fetches product data for the joined values. Each returned product
						// becomes one insert statement, and all of them run in a single
						// semicolon-joined command.
						DataTable product = norlaraWcfClient.GetProduct(Global.CorpCode, text3);
						string cmdText2 = string.Join(";", product.Rows.Cast<DataRow>().Select(delegate(DataRow dataRow)
						{
							try
							{
								string goodType = dataRow["GoodType"]?.ToString() ?? "0";
								// GoodType is written as "0" whatever the product row holds.
								// drugType is "1" only when the DrugType text contains the given
								// marker, and "0" otherwise or when the column is null.
								goodType = "0";
								string drugType = (dataRow["DrugType"]?.ToString().Contains("处方") ?? false) ? "1" : "0";
								return string.Format("insert into jxc_good_baseinfo(GoodCode,GoodStdCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,UseMonth,IsImport,Factory,FactoryAddr,DrugType,ApvNo,SalePrice,Unit,MemberPrice,RegMarks,StorageCdtion,RxType,CuringWay,ConvertRate,state,GradeRate)values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','1',{23})", new object[]
								{
									EscapeSqlLiteral(dataRow["GoodCode"]),
									EscapeSqlLiteral(dataRow["GoodStdCode"]),
									goodType,
									EscapeSqlLiteral(dataRow["GoodBarCode"]),
									EscapeSqlLiteral(dataRow["GoodName"]),
									EscapeSqlLiteral(dataRow["ProductName"]),
									EscapeSqlLiteral(dataRow["DoCode"]),
									EscapeSqlLiteral(dataRow["DoesType"]),
									EscapeSqlLiteral(dataRow["Style"]),
									EscapeSqlLiteral(dataRow["UseMonth"]),
									EscapeSqlLiteral(dataRow["IsImport"]),
									EscapeSqlLiteral(dataRow["Factory"]),
									EscapeSqlLiteral(dataRow["FactoryAddr"]),
									drugType,
									EscapeSqlLiteral(dataRow["ApvNo"]),
									EscapeSqlLiteral(dataRow["SalePrice"]),
									EscapeSqlLiteral(dataRow["Unit"]),
									EscapeSqlLiteral(dataRow["MemberPrice"]),
									EscapeSqlLiteral(dataRow["RegMarks"]),
									EscapeSqlLiteral(dataRow["StorageCdtion"]),
									EscapeSqlLiteral(dataRow["RxType"]),
									EscapeSqlLiteral(dataRow["CuringWay"]),
									EscapeSqlLiteral(dataRow["ConvertRate"]),
									Global.Instance.GradeRate
								});
							}
							catch (Exception)
							{
								// A row that throws while formatting adds an empty string, leaving
								// an empty statement between the semicolons instead of stopping
								// the batch.
								return "";
							}
						}));
						if (!string.IsNullOrWhiteSpace(cmdText2))
						{
							DBHelper.ExecuteNonQuery(cmdText2);
						}
					}
				}
				// Links the purchase header to the order number only when the fetch returned at
				// least one row.
				if (orderInfo.Rows.Count > 0)
				{
					string cmdText3 = "update jxc_trd_purchasemain set orderno='" + EscapeSqlLiteral(txtOrder.Text) + "' where PurNo='" + EscapeSqlLiteral(txtPurNo.Text) + "'";
					int num = DBHelper.ExecuteNonQuery(cmdText3);
				}
				string text4 = this.txtPurNo.Text;
				// Walks the rows from last to first. Each field that fails to parse gets a
				// fallback: now for dates, zero for amounts.
				for (int i = orderInfo.Rows.Count - 1; i >= 0; i--)
				{
					JXC_Trd_PurchaseList jXC_Trd_PurchaseList = new Evsatra.Busi.Entity.JXC_Trd_PurchaseList();
					jXC_Trd_PurchaseList.PurNo = text4.TrimEnd();
					try
					{
						jXC_Trd_PurchaseList.PurTime = Convert.ToDateTime(orderInfo.Rows[i]["PurTime"].ToString().TrimEnd());
					}
					catch
					{
						jXC_Trd_PurchaseList.PurTime = DateTime.Now;
					}
					try
					{
						jXC_Trd_PurchaseList.Quantity = Convert.ToDecimal(orderInfo.Rows[i]["Quantity"].ToString());
					}
					catch
					{
						jXC_Trd_PurchaseList.Quantity = decimal.Zero;
					}
					try
					{
						jXC_Trd_PurchaseList.Price = Convert.ToDecimal(orderInfo.Rows[i]["Price"].ToString());
					}
					catch
					{
						jXC_Trd_PurchaseList.Price = decimal.Zero;
					}
					// Line value is quantity times price, e.g. 3 × 12.50 = 37.50. BusiPrice is the
					// same as Price unless the order supplies its own BusiPrice column.
					jXC_Trd_PurchaseList.PriceSum = jXC_Trd_PurchaseList.Quantity * jXC_Trd_PurchaseList.Price;
					if (orderInfo.Columns.Contains("BusiPrice"))
					{
						jXC_Trd_PurchaseList.BusiPrice = decimal.Parse(orderInfo.Rows[i]["BusiPrice"]?.ToString() ?? "0");
					}
					else
					{
						jXC_Trd_PurchaseList.BusiPrice = jXC_Trd_PurchaseList.Price;
					}
					try
					{
						jXC_Trd_PurchaseList.TotalAmt = decimal.Parse(orderInfo.Rows[i]["TotalAmt"].ToString());
					}
					catch
					{
						jXC_Trd_PurchaseList.TotalAmt = decimal.Zero;
					}
					string where = $" GoodCode = '{EscapeSqlLiteral(orderInfo.Rows[i]["GoodCode"].ToString().TrimEnd())}' ";
					List<JXC_Good_BaseInfo> goodList = trdService.GetGoodList(where, "");
					// A good found in the local catalog supplies the descriptive fields, and
					// MonCode gets a color by the first matching test: DrugType -1, then CuringWay
					// 0, then StorageCdtion 0. A good not found is marked red, gets an empty
					// GoodCode and zero SalePrice, and takes its descriptions from the order row.
					if (goodList.Count > 0)
					{
						jXC_Trd_PurchaseList.ProductName = goodList[0].ProductName;
						jXC_Trd_PurchaseList.DoesType = goodList[0].DoesType;
						jXC_Trd_PurchaseList.Unit = goodList[0].Unit;
						jXC_Trd_PurchaseList.GoodCode = goodList[0].GoodCode;
						jXC_Trd_PurchaseList.GoodStdCode = goodList[0].GoodStdCode;
						jXC_Trd_PurchaseList.Style = goodList[0].Style;
						jXC_Trd_PurchaseList.GoodName = goodList[0].GoodName;
						jXC_Trd_PurchaseList.Factory = goodList[0].Factory;
						jXC_Trd_PurchaseList.DoesType = goodList[0].DoesType;
						jXC_Trd_PurchaseList.ApvNo = goodList[0].ApvNo;
						jXC_Trd_PurchaseList.FactoryAddr = goodList[0].FactoryAddr;
						jXC_Trd_PurchaseList.SalePrice = goodList[0].SalePrice;
						if (goodList[0].DrugType == -1)
						{
							jXC_Trd_PurchaseList.MonCode = "#FF7F00";
						}
						else if (goodList[0].CuringWay == 0)
						{
							jXC_Trd_PurchaseList.MonCode = "#00FF00";
						}
						else if (goodList[0].StorageCdtion == 0)
						{
							jXC_Trd_PurchaseList.MonCode = "#0000FF";
						}
					}
					else
					{
						jXC_Trd_PurchaseList.SalePrice = decimal.Zero;
						jXC_Trd_PurchaseList.MonCode = "#FF0000";
						jXC_Trd_PurchaseList.ProductName = orderInfo.Rows[i]["ProductName"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.DoesType = orderInfo.Rows[i]["DoesType"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.Unit = orderInfo.Rows[i]["Unit"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.GoodCode = "";
						if (orderInfo.Columns.Contains("GoodStdCode"))
						{
							jXC_Trd_PurchaseList.GoodStdCode = orderInfo.Rows[i]["GoodStdCode"]?.ToString().TrimEnd();
						}
						jXC_Trd_PurchaseList.Style = orderInfo.Rows[i]["Style"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.GoodName = orderInfo.Rows[i]["GoodName"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.Factory = orderInfo.Rows[i]["Factory"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.DoesType = orderInfo.Rows[i]["DoesType"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.ApvNo = orderInfo.Rows[i]["ApvNo"].ToString().TrimEnd();
						jXC_Trd_PurchaseList.FactoryAddr = orderInfo.Rows[i]["FactoryAddr"].ToString().TrimEnd();
					}
					jXC_Trd_PurchaseList.SPID = orderInfo.Rows[i]["spid"].ToString().TrimEnd();
					jXC_Trd_PurchaseList.CreateTime = commonService.GetNow();
					if (orderInfo.Columns.Contains("Remark"))
					{
						// Remark and the rq date are read from the first row, so every line gets
						// the same values.
						jXC_Trd_PurchaseList.Remark = orderInfo.Rows[0]["Remark"].ToString().TrimEnd();
					}
					else
					{
						jXC_Trd_PurchaseList.Remark = "";
					}
					if (orderInfo.Columns.Contains("rq"))
					{
						try
						{
							// Replaces the PurTime parsed above: it takes the date part of rq and
							// adds the current clock time.
							jXC_Trd_PurchaseList.PurTime = Convert.ToDateTime(Convert.ToDateTime(orderInfo.Rows[0]["rq"].ToString()).ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH:mm:ss"));
						}
						catch
						{
							jXC_Trd_PurchaseList.PurTime = DateTime.Now;
						}
					}
					else
					{
						jXC_Trd_PurchaseList.PurTime = DateTime.Now;
					}
					jXC_Trd_PurchaseList.BatchNo = orderInfo.Rows[i]["BatchNo"].ToString().TrimEnd();
					try
					{
						jXC_Trd_PurchaseList.UsefulDate = Convert.ToDateTime(orderInfo.Rows[i]["UsefulDate"].ToString()).ToString("yyyy-MM-dd");
					}
					catch
					{
						jXC_Trd_PurchaseList.UsefulDate = DateTime.Now.ToString("yyyy-MM-dd");
					}
					try
					{
						jXC_Trd_PurchaseList.MftDate = Convert.ToDateTime(orderInfo.Rows[i]["MftDate"].ToString()).ToString("yyyy-MM-dd");
					}
					catch
					{
						jXC_Trd_PurchaseList.MftDate = DateTime.Now.ToString("yyyy-MM-dd");
					}
					// Rows are reported last to first. The last row reports 100, and each other
					// row reports 50 plus its index, capped at 99. E.g. with 3 rows, index 2
					// reports 100, index 1 reports 51 and index 0 reports 50. Every report is
					// therefore at least 50, which ProgressChanged requires.
					if (50 + i < 99 && i < orderInfo.Rows.Count - 1)
					{
						background_GetOrder.ReportProgress(50 + i, jXC_Trd_PurchaseList);
						continue;
					}
					if (i == orderInfo.Rows.Count - 1)
					{
						background_GetOrder.ReportProgress(100, jXC_Trd_PurchaseList);
						continue;
					}
					background_GetOrder.ReportProgress(99, jXC_Trd_PurchaseList);
				}
				but_Query.Enabled = true;
			}
			catch (Exception ex)
			{
				but_Query.Enabled = true;
				ErrorHandler.LogError("JXC.Frm.TradeManage", "提取采购计划出错!" + ex.Message, ex, isAlert: true);
			}
		}

		/// <summary>
		/// Hides and zeroes the progress bar and shows the fetched count. The count is the grid row
		/// count minus one, so the last grid row is not counted as a line.
		/// </summary>
		private void background_GetOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.progressBarMain.Value = 0;
			this.progressBarMain.Visible = false;
			this.lab_Count.Visible = true;
			this.lab_Count.Text = "单据【" + this.txtOrder.Text + "】共提取记录数是:" + (this.gridViewData.RowCount - 1).ToString() + "条。";
			this.but_Query.Enabled = true;
		}

		/// <summary>
		/// Runs on the UI thread for each line built by DoWork. Reports below 50 are ignored; the
		/// first accepted report stops the timer that animates the bar up to 50.
		/// </summary>
		private void background_GetOrder_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (e.ProgressPercentage < 50)
			{
				return;
			}
			this.timerMain.Stop();
			JXC_Trd_PurchaseList jXC_Trd_PurchaseList = e.UserState as JXC_Trd_PurchaseList;
			string monCode = jXC_Trd_PurchaseList.MonCode;
			// MonCode is set aside and cleared while the header and price history are handled, and
			// put back before the line is inserted.
			jXC_Trd_PurchaseList.MonCode = string.Empty;
			this.txtRemark.Text = jXC_Trd_PurchaseList.Remark.TrimEnd();
			jXC_Trd_PurchaseList.Remark = "";
			// Sets the purchase date field one day before the line's PurTime.
			this.datePurTime.Value = jXC_Trd_PurchaseList.PurTime.AddDays(-1.0);
			jXC_Trd_PurchaseList.SupplierName = this.txtSupplier.Text;
			JXC_Trd_PurchaseList jXC_Trd_PurchaseList2 = jXC_Trd_PurchaseList;
			int focusedRowHandle = this.gridViewData.FocusedRowHandle;
			// Rebuilds the header from the form each time and adds this line's TotalAmt, so the
			// shown sum grows with every reported line.
			this.PurchaseMainModel = this.GetMainModelFromFrm();
			this.PurchaseMainModel.TotalAmt += jXC_Trd_PurchaseList2.TotalAmt;
			this.model.OrderNo = this.txtOrder.Text;
			jXC_Trd_PurchaseList.SupplierID = this.txtSupplier.Tag.ToString();
			if (jXC_Trd_PurchaseList2.GoodCode.TrimEnd() != "")
			{
				// Compares the price with the most recent earlier purchase of the same good: one
				// row, newest PurTime and then PurNo first. OldPrice keeps that earlier price only
				// when the two differ and a grid row is focused. In every other case, including a
				// blank GoodCode or no history, OldPrice equals the current price.
				List<JXC_Trd_PurchaseList> purchaseList = purchaseService.GetPurchaseList("GoodCode='" + EscapeSqlLiteral(jXC_Trd_PurchaseList2.GoodCode.TrimEnd()) + "' ", 1, 1, " PurTime desc,PurNo desc ");
				if (purchaseList != null)
				{
					if (purchaseList.Count > 0)
					{
						if (purchaseList[0].Price != jXC_Trd_PurchaseList2.Price && this.gridViewData.GetFocusedRow() != null)
						{
							jXC_Trd_PurchaseList2.OldPrice = purchaseList[0].Price;
							jXC_Trd_PurchaseList.MonCode = "#FFFF00";
						}
						else
						{
							jXC_Trd_PurchaseList2.OldPrice = jXC_Trd_PurchaseList2.Price;
						}
					}
					else
					{
						jXC_Trd_PurchaseList2.OldPrice = jXC_Trd_PurchaseList2.Price;
					}
				}
				else
				{
					jXC_Trd_PurchaseList2.OldPrice = jXC_Trd_PurchaseList2.Price;
				}
			}
			else
			{
				jXC_Trd_PurchaseList2.OldPrice = jXC_Trd_PurchaseList2.Price;
			}
			this.lblBusiPriceSum.Text = this.PurchaseMainModel.TotalAmt.ToString();
			jXC_Trd_PurchaseList2.MonCode = monCode;
			// Inserts before the current last item, or at 0 when the list is empty, so whatever
			// item is last stays at the end.
			listServerOrders.Insert((this.listServerOrders.Count - 1 < 0) ? 0 : (this.listServerOrders.Count - 1), jXC_Trd_PurchaseList2);
			this.BindGridViewData(listServerOrders);
			this.progressBarMain.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Moves the bar up one step per tick and stops once a tick starts from 50 or more. E.g. a
		/// tick starting at 50 sets 51 and stops the timer.
		/// </summary>
		private void timerMain_Tick(object sender, EventArgs e)
		{
			int value = this.progressBarMain.Value;
			this.progressBarMain.Value = value + 1;
			if (value < 50)
			{
				return;
			}
			this.timerMain.Stop();
		}

		/// <summary>
		/// Shows the enlarged QR image over a cover panel. A ProtectiveLayout owned by this control
		/// hides both when it is clicked.
		/// </summary>
		private void picQRcodeGZH_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.picQRcodeGZHMax.Visible = true;
			this.pnlCoverDiv.Visible = true;
			ProtectiveLayout protectiveLayout = new ProtectiveLayout();
			this.picQRcodeGZHMax.Image = this.picQRcodeGZH.Image;
			protectiveLayout.Click += delegate(object s, EventArgs arg)
			{
				this.picQRcodeGZHMax.Visible = false;
				this.pnlCoverDiv.Visible = false;
			};
			protectiveLayout.Show(this);
		}

		private void picQRcodeGZHMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.picQRcodeGZHMax.Visible = false;
			this.pnlCoverDiv.Visible = false;
		}

		private void pnlCoverDiv_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Switches the stored purchase version to 1, saves it, and closes the FrmPurchase three
		/// parents up. If that ancestor is not a FrmPurchase, nothing is closed.
		/// </summary>
		private void btnChangeVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Global.GetInstance().UsePurchaseVersion = 1;
			Global.GetInstance().UpdateList();
			(base.Parent.Parent.Parent as FrmPurchase)?.Close();
		}
	}
}
