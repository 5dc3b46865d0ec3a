/*
 * Paints one purchase-plan cart row entirely by hand and maps mouse clicks to hit rectangles that
 * are laid out on resize. The row shows the goods image, three text columns, a count box with plus
 * and minus, a buy toggle, a delete icon and a pick icon. The count lives as padded text in
 * rtxCount. Every change to it runs through SetCountDisplay, which clamps the value, and then
 * through OnCartStatusChanged, which upserts the row into jxc_trd_purchaseplanCart keyed by
 * GoodCode and BatchNo and raises CartStatusChanged. On load, two background workers fetch the
 * image and the local stock and spid mapping, then post redraws back with BeginInvoke. GoodsInfo
 * must be set before Load, because load, paint and click handlers read it without null checks.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.Skin;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
	public class UcCarGoodsItem : UserControl
	{
		public delegate void GoodsImageClickEventHandler(object sender, EventArgs e);

		public delegate void CartStatusChangedEventHandler(object sender, EventArgs e);

		public delegate void CarItemDeleteClickEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Shared text brush for the label columns; the name line and the third column create their
		/// own darker brushes.
		/// </summary>
		private readonly Brush brush = new SolidBrush(Color.FromArgb(74, 74, 74));

		/// <summary>
		/// The hit rectangles stay empty until the first Resize, so clicks and cursor changes match
		/// nothing before layout.
		/// </summary>
		private Rectangle goodsImageRectangle;

		private Rectangle plusRectangle;

		private Rectangle reduceRectangle;

		private Rectangle buttonRectangle;

		private Rectangle deleteRectangle;

		private Rectangle SelectGoodCode;

		private const int ButtonWidth = 120;

		private const int ButtonHeight = 30;

		/// <summary>
		/// Maximum quantity per purchase, filled by PlaceOrderServer.IsLimitQuality during Load and
		/// checked only while IsLimit is true.
		/// </summary>
		private decimal quality = 0m;

		private bool IsLimit = false;

		private readonly Font largeFont = new Font("微软雅黑", 15f);

		private readonly Font normalFont = new Font("微软雅黑", 10f);

		private readonly Font boldFont = new Font("微软雅黑", 10f, FontStyle.Bold);

		private Image goodsImage;

		private RichTextBox rtxCount;

		private Image imagePromotion = null;

		private BackgroundWorker bgwLoadImage;

		private BackgroundWorker bgwStock;

		/// <summary>
		/// Written by the bgwStock worker thread; read when drawing the third column and when the
		/// cart row is upserted.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal localStock = 0m;

		private IContainer components = null;

		public GoodsCartInfo GoodsInfo
		{
			get;
			set;
		}

		public bool IsBuy
		{
			get;
			set;
		} = true;

		public decimal LocalStock
		{
			get
			{
				return localStock;
			}
			set
			{
				localStock = value;
			}
		}

		/// <summary>
		/// The getter parses the centred text; leading pad spaces are accepted by decimal.Parse's
		/// default style, but non-numeric text throws. The setter keeps up to four decimals, so
		/// 2.50 becomes "2.5". Because setting it fires TextChanged, each assignment also clamps
		/// the value and writes the cart row.
		/// </summary>
		public decimal Count
		{
			get
			{
				return decimal.Parse(rtxCount.Text);
			}
			set
			{
				rtxCount.Text = value.ToString("#0.####");
			}
		}

		public event GoodsImageClickEventHandler GoodsImageClick;

		public event CartStatusChangedEventHandler CartStatusChanged;

		public event CarItemDeleteClickEventHandler CarItemDeleteClick;

		public UcCarGoodsItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal; a
		/// null value gives null, which concatenation turns into empty text.
		/// </summary>
		private static string SqlText(object value)
		{
			return value?.ToString().Replace("\\", "\\\\").Replace("'", "''");
		}

		private void UcCarGoodsItem_Paint(object sender, PaintEventArgs e)
		{
			if (base.DesignMode)
			{
				return;
			}
			RefreshSkin(e.Graphics);
		}

		/// <summary>
		/// Tests the regions in a fixed order and acts on the first one that contains the click;
		/// num is the step from GetMulCount used by plus and minus.
		/// </summary>
		private void UcCarGoodsItem_MouseClick(object sender, MouseEventArgs e)
		{
			int num = GetMulCount();
			if (goodsImageRectangle.Contains(e.Location))
			{
				OnGoodsImageClick(e);
			}
			else if (GoodsInfo.kcshl > 0m && buttonRectangle.Contains(e.Location))
			{
				// The buy toggle only responds when supplier stock kcshl is positive, and a zero
				// count is refused before IsBuy flips.
				if (Count == 0m)
				{
					MessageBox.Show("数量不能为0", "警告");
					return;
				}
				// IsBuy is flipped before the upsert so the new flag is written, and only the
				// button is redrawn afterwards.
				IsBuy = !IsBuy;
				OnCartStatusChanged(e);
				DrawButtonPic(base.CreateGraphics());
			}
			else if (plusRectangle.Contains(e.Location))
			{
				// Each Count assignment fires TextChanged, so one click may upsert more than once.
				Count += (decimal)num;
				if (Count > GoodsInfo.kcshl)
				{
					// Rounds down to a multiple of the step that fits the stock; with num 10 and
					// kcshl 95 this gives 95 - 5 = 90.
					Count = GoodsInfo.kcshl - GoodsInfo.kcshl % (decimal)num;
				}
				OnCartStatusChanged(e);
			}
			else if (reduceRectangle.Contains(e.Location))
			{
				// Never drops below one step: with num 10, going from 20 to 10 gives 10 <= 10, so
				// it stays at 10.
				Count -= (decimal)num;
				if (Count <= (decimal)num)
				{
					Count = (decimal)num;
				}
				OnCartStatusChanged(e);
			}
			else if (deleteRectangle.Contains(e.Location))
			{
				OnCarItemDeleteClick(e);
			}
			else if (SelectGoodCode.Contains(e.Location))
			{
				// The lookup dialog is prefilled with spid when set, otherwise with the goods
				// name; SetGoodBaseInfo receives the chosen good.
				frmQueryGoodByService frmQueryGoodByService = new frmQueryGoodByService(SetGoodBaseInfo);
				if (string.IsNullOrWhiteSpace(GoodsInfo.spid))
				{
					frmQueryGoodByService.filter = GoodsInfo.spmch;
				}
				else
				{
					frmQueryGoodByService.filter = GoodsInfo.spid;
				}
				frmQueryGoodByService.StartPosition = FormStartPosition.CenterScreen;
				frmQueryGoodByService.ShowDialog(this);
			}
		}

		/// <summary>
		/// Stores the picked GoodCode as spid, persists it on this cart row, records the
		/// supplier-to-corp code mapping and erases the pick icon. A null pick does nothing.
		/// </summary>
		private void SetGoodBaseInfo(JXC_Good_BaseInfo g)
		{
			if (g != null)
			{
				GoodsInfo.spid = g.GoodCode;
				string sql = "update jxc_trd_purchaseplancart set spid='" + SqlText(g.GoodCode.Trim()) + "' where goodcode='" + SqlText(GoodsInfo.GoodCode) + "' and batchno='" + SqlText(GoodsInfo.pihao) + "'";
				DBHelper.ExecuteNonQuery(sql);
				ApiElralorServer.AddELRALORTempMap(Global.CorpCode, GoodsInfo.Supplier, GoodsInfo.GoodCode, g.GoodCode);
				DrawSelectGoodCode(CreateGraphics());
				if (!g.IsFirstApvTable)
				{
					frmDrgFstApvService frmDrgFstApvService = new frmDrgFstApvService();
					JXC_Good_FirstApvTable jXC_Good_FirstApvTable = frmDrgFstApvService.GetModelFstApv(g.GoodCode);
					// An ID of 0 or less means no first-approval record exists; one holding only
					// GoodCode is inserted and reloaded so the approval form edits a stored
					// record.
					if (jXC_Good_FirstApvTable.ID <= 0)
					{
						frmDrgFstApvService.InsertInfoFirstApvTable(new JXC_Good_FirstApvTable
						{
							GoodCode = g.GoodCode
						});
						jXC_Good_FirstApvTable = frmDrgFstApvService.GetModelFstApv(g.GoodCode);
					}
					frmDrgFstApv frmDrgFstApv = new frmDrgFstApv();
					frmDrgFstApv.EntityGoodInfo = g;
					frmDrgFstApv.EntityFirstApv = jXC_Good_FirstApvTable;
					frmDrgFstApv.OperType = 1;
					frmDrgFstApv.GoodType = frmDrgFstApv.EntityGoodInfo.GoodType;
					frmDrgFstApv.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Lays everything out around the count box, kept 40px from the right and vertically
		/// centred. At 750x120 with a 76x26 box, the box sits at (634,47), minus at (604,47), plus
		/// at (715,47), the button at (612,83), delete at (727,3) and pick at (654,5).
		/// </summary>
		private void UcCarGoodsItem_Resize(object sender, EventArgs e)
		{
			rtxCount.Location = new Point(Width - 40 - rtxCount.Width, (Height - rtxCount.Height) / 2);
			reduceRectangle = new Rectangle(rtxCount.Location.X - 30, rtxCount.Location.Y, 25, 25);
			plusRectangle = new Rectangle(rtxCount.Location.X + rtxCount.Width + 5, rtxCount.Location.Y, 25, 25);
			goodsImageRectangle = new Rectangle(5, 5, 110, 110);
			buttonRectangle = new Rectangle(rtxCount.Location.X + (rtxCount.Width - 120) / 2, rtxCount.Location.Y + rtxCount.Height + 10, 120, 30);
			deleteRectangle = new Rectangle(Width - 23, 3, 20, 20);
			SelectGoodCode = new Rectangle(rtxCount.Location.X + 20, 5, 30, 30);
			Refresh();
		}

		/// <summary>
		/// LoadInfo starts the workers and normalises the count before the purchase limit is read
		/// from the price data. act_type 1 and 2 choose an overlay badge; any other value leaves
		/// none.
		/// </summary>
		private void UcCarGoodsItem_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				LoadInfo();
				IsLimit = PlaceOrderServer.IsLimitQuality(GoodsInfo.price, out quality);
				switch (GoodsInfo.act_type)
				{
				case 0:
					imagePromotion = null;
					break;
				case 1:
					imagePromotion = global::Evsatra.Frm.TradeManage.Properties.Resources.tuangou;
					break;
				case 2:
					imagePromotion = global::Evsatra.Frm.TradeManage.Properties.Resources.tehui;
					break;
				}
			}
		}

		/// <summary>
		/// Runs for typed and programmatic changes alike: normalise first, then persist.
		/// </summary>
		private void rtxCount_TextChanged(object sender, EventArgs e)
		{
			SetCountDisplay();
			OnCartStatusChanged(e);
		}

		private void UcCarGoodsItem_MouseMove(object sender, MouseEventArgs e)
		{
			// The pick area only shows the hand cursor while spid is empty.
			if (goodsImageRectangle.Contains(e.Location) || plusRectangle.Contains(e.Location) || reduceRectangle.Contains(e.Location) || buttonRectangle.Contains(e.Location) || deleteRectangle.Contains(e.Location) || (SelectGoodCode.Contains(e.Location) && string.IsNullOrWhiteSpace(GoodsInfo.spid)))
			{
				Cursor = Cursors.Hand;
			}
			else
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Each worker starts only when there is data to fetch; this is called once, from Load,
		/// since RunWorkerAsync throws if a worker is still busy.
		/// </summary>
		private void LoadInfo()
		{
			if (!string.IsNullOrWhiteSpace(GoodsInfo.ImgUrl))
			{
				bgwLoadImage.RunWorkerAsync();
			}
			if (!string.IsNullOrWhiteSpace(GoodsInfo.GoodCode))
			{
				bgwStock.RunWorkerAsync();
			}
			SetCountDisplay();
		}

		/// <summary>
		/// Returns the count step. It is 1 unless the place type is 计划Max and Special is set, in
		/// which case Special "1" selects zbz and anything else selects DBZ. Parsing allows "10.0"
		/// as 10, but fractional or non-numeric text throws and falls back to 1.
		/// </summary>
		private int GetMulCount()
		{
			int result = 1;
			try
			{
				if (PlaceOrderServer.PlaceType == EPlaceOrderType.计划Max)
				{
					if (GoodsInfo.Special == null)
					{
						return result;
					}
					if (GoodsInfo.Special.ToString() == "1")
					{
						result = int.Parse(GoodsInfo.zbz, NumberStyles.AllowDecimalPoint);
					}
					else
					{
						result = int.Parse(GoodsInfo.DBZ, NumberStyles.AllowDecimalPoint);
					}
				}
				return result;
			}
			catch
			{
				return result;
			}
		}

		/// <summary>
		/// Empty text, or text that is not up to 6 digits with up to 4 decimals, resets to one
		/// step; so does text over a set purchase limit. Text over kcshl is rounded down to a step
		/// multiple. The result is then centred in an 8-character field by left padding, so "10"
		/// gives (8-2)/2 = 3 spaces and "   10".
		/// </summary>
		private void SetCountDisplay()
		{
			string text = rtxCount.Text.Trim();
			if (string.IsNullOrWhiteSpace(text))
			{
				text = GetMulCount().ToString();
			}
			// The pattern is tested on trimmed text, so earlier padding does not make it fail.
			if (!new Regex("^\\d{1,6}(\\.\\d{0,4})?$").IsMatch(text))
			{
				text = GetMulCount().ToString();
			}
			if (IsLimit && decimal.Parse(text) > quality)
			{
				MessageBox.Show(string.Format("该商品限制每次最多购买{0}", quality), "提醒");
				text = GetMulCount().ToString();
			}
			if (decimal.Parse(text) > GoodsInfo.kcshl)
			{
				text = (GoodsInfo.kcshl - GoodsInfo.kcshl % (decimal)GetMulCount()).ToString();
			}
			int num = 8;
			if ((num - text.Length) / 2 > 0)
			{
				int totalWidth = (num - text.Length) / 2 + text.Length;
				// The handler is detached while padding so the assignment does not re-enter this
				// method and upsert again.
				rtxCount.TextChanged -= rtxCount_TextChanged;
				rtxCount.Text = text.PadLeft(totalWidth, ' ');
				rtxCount.TextChanged += rtxCount_TextChanged;
				// Puts the caret back after the digits so typing continues at the end.
				rtxCount.SelectionStart = rtxCount.TextLength;
			}
			else
			{
				rtxCount.Text = text;
			}
			Refresh();
		}

		/// <summary>
		/// Draw order matters: the promotion badge overlays the goods image, and the pick icon or
		/// its erasure comes last.
		/// </summary>
		public void RefreshSkin(Graphics graphics)
		{
			DrawGoodsImage(graphics);
			DrawFirstColumn(graphics);
			DrawSecondColumn(graphics);
			DrawThirdColumn(graphics);
			DrawCountPic(graphics);
			DrawButtonPic(graphics);
			DrawDeleteImage(graphics);
			DrawSelectGoodCode(graphics);
		}

		/// <summary>
		/// The downloaded goodsImage is kept across paints; otherwise a skin file, re-read from
		/// disk each paint, or the NoPicture resource is drawn.
		/// </summary>
		private void DrawGoodsImage(Graphics graphics)
		{
			Image image = goodsImage ?? (File.Exists(SkinClass.Instance.CurrentDetial.UcGoodItem_mytp) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcGoodItem_mytp) : Resources.NoPicture);
			graphics.DrawImage(image, goodsImageRectangle);
			if (image != goodsImage && image != Resources.NoPicture)
			{
				image.Dispose();
			}
			if (imagePromotion != null)
			{
				graphics.DrawImage(imagePromotion, goodsImageRectangle.X, goodsImageRectangle.Y, 45, 45);
			}
		}

		/// <summary>
		/// Labels start at x = 150, with rows at y = 35 + 20·n below a large-font name at y = 5.
		/// </summary>
		private void DrawFirstColumn(Graphics graphics)
		{
			int num = 150;
			int num2 = 35;
			int num3 = 20;
			SolidBrush brush = new SolidBrush(Color.FromArgb(30, 30, 30));
			graphics.DrawString(GoodsInfo.spmch, largeFont, brush, num, 5f);
			graphics.DrawString("商品编码：" + GoodsInfo.GoodCode, normalFont, this.brush, num, num2);
			graphics.DrawString("生产商：" + GoodsInfo.shpchd, normalFont, this.brush, num, num2 + num3);
			graphics.DrawString("批发商：" + GoodsInfo.Supplier, normalFont, this.brush, num, num2 + num3 * 2);
			graphics.DrawString("效期：" + GoodsInfo.sxrq, normalFont, this.brush, new PointF(num, num2 + num3 * 3));
		}

		private void DrawSecondColumn(Graphics graphics)
		{
			// Half the width, so x = 375 on a 750px row.
			int x = Width / 2;
			int num = 35;
			int num2 = 20;
			graphics.DrawString("类别：" + GoodsInfo.lb, normalFont, brush, new PointF(x, num));
			graphics.DrawString("单位：" + GoodsInfo.dw, normalFont, brush, new PointF(x, num + num2));
			graphics.DrawString("批号：" + GoodsInfo.pihao, normalFont, brush, new PointF(x, num + num2 * 2));
			graphics.DrawString("中包装：" + GoodsInfo.zbz, normalFont, brush, new PointF(x, num + num2 * 3));
		}

		private void DrawThirdColumn(Graphics graphics)
		{
			// Integer division happens first: 750 / 3 * 2 = 500. Row 1 of this column is drawn by
			// DrawPrice.
			int x = Width / 3 * 2;
			int num = 35;
			int num2 = 20;
			SolidBrush brush = new SolidBrush(Color.FromArgb(34, 34, 34));
			graphics.DrawString("规格：" + GoodsInfo.shpgg, boldFont, brush, new PointF(x, num));
			DrawPrice(graphics);
			graphics.DrawString("商家库存：" + GoodsInfo.kcshl.ToString(), boldFont, brush, new PointF(x, num + num2 * 2));
			graphics.DrawString("本地库存：" + LocalStock.ToString(), boldFont, brush, new PointF(x, num + num2 * 3));
		}

		private void DrawPrice(Graphics graphics)
		{
			int x = Width / 3 * 2;
			int num = 35;
			int num2 = 20;
			SolidBrush brush = new SolidBrush(Color.FromArgb(34, 34, 34));
			// The price is recalculated from the current count, so tiered prices follow quantity
			// changes; the text is parsed the same way Count parses it.
			decimal nowPriceByQuality = PlaceOrderServer.GetNowPriceByQuality(decimal.Parse(rtxCount.Text), GoodsInfo.price);
			graphics.DrawString("价格：" + nowPriceByQuality.ToString("#0.####"), boldFont, brush, new PointF(x, num + num2));
		}

		/// <summary>
		/// Each button uses the skin file when it exists, otherwise the built-in resource.
		/// </summary>
		private void DrawCountPic(Graphics graphics)
		{
			Image image = File.Exists(SkinClass.Instance.CurrentDetial.UcCarGoodsItemReduceButton) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcCarGoodsItemReduceButton) : Resources.CarCountReduce;
			graphics.DrawImage(image, reduceRectangle);
			if (image != Resources.CarCountReduce)
			{
				image.Dispose();
			}
			Image image2 = File.Exists(SkinClass.Instance.CurrentDetial.UcCarGoodsItemPlusButton) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcCarGoodsItemPlusButton) : Resources.CarCountAdd;
			graphics.DrawImage(image2, plusRectangle);
			if (image2 != Resources.CarCountAdd)
			{
				image2.Dispose();
			}
		}

		private void DrawButtonPic(Graphics graphics)
		{
			// The image reflects IsBuy, so the button is redrawn right after a toggle.
			string filePath = IsBuy ? SkinClass.Instance.CurrentDetial.UcCarGoodsItemParticipation : SkinClass.Instance.CurrentDetial.UcCarGoodsItemCancel;
			Image image = File.Exists(filePath) ? Image.FromFile(filePath) : (IsBuy ? Resources.CarParticipation : Resources.CarCancel);
			graphics.DrawImage(image, buttonRectangle);
			if (image != Resources.CarParticipation && image != Resources.CarCancel)
			{
				image.Dispose();
			}
		}

		private void DrawDeleteImage(Graphics graphics)
		{
			Image image = File.Exists(SkinClass.Instance.CurrentDetial.UcCarGoodsItemDeleteButton) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcCarGoodsItemDeleteButton) : Resources.CarDelete;
			graphics.DrawImage(image, deleteRectangle);
			if (image != Resources.CarDelete)
			{
				image.Dispose();
			}
		}

		private void DrawSelectGoodCode(Graphics graphics)
		{
			if (string.IsNullOrWhiteSpace(GoodsInfo.spid))
			{
				graphics.DrawImage(Resources.Pick, SelectGoodCode);
			}
			else
			{
				// Once spid is known, the icon is painted over with BackColor rather than left in
				// place.
				graphics.FillRectangle(new SolidBrush(BackColor), SelectGoodCode);
			}
		}

		protected void OnGoodsImageClick(EventArgs e)
		{
			this.GoodsImageClick?.Invoke(this, e);
		}

		/// <summary>
		/// A zero count shows a warning and writes nothing. One statement updates price, count and
		/// IsBuy on an existing GoodCode and BatchNo row, then inserts a full snapshot only if no
		/// such row exists. New rows always start with IsBuy 1, and PriceDescription holds price
		/// serialised as JSON. CartStatusChanged is raised only after the write.
		/// </summary>
		protected void OnCartStatusChanged(EventArgs e)
		{
			if (Count == 0m)
			{
				MessageBox.Show("数量不能为0", "警告");
				return;
			}
			decimal nowPriceByQuality = PlaceOrderServer.GetNowPriceByQuality(Count, GoodsInfo.price);
			string sql = string.Format("update jxc_trd_purchaseplanCart set Price='{0}', Count='{1}',IsBuy={2} where GoodCode='{3}' and BatchNo='{4}';insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock,IsBuy,SupplierID,Spid,PriceDescription,act_type,Special,DBZ,DoesType)(select '{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}',CURRENT_TIMESTAMP,'{21}','{22}',1,'{23}','{24}','{25}','{26}','{27}','{28}','{29}'   from dual where not exists(select * from jxc_trd_purchaseplanCart where GoodCode='{30}' and BatchNo='{31}'));", nowPriceByQuality, Count, IsBuy, SqlText(GoodsInfo.GoodCode), SqlText(GoodsInfo.pihao), SqlText(GoodsInfo.GoodCode), SqlText(GoodsInfo.ImgUrl), SqlText(GoodsInfo.spmch), SqlText(GoodsInfo.Supplier), SqlText(GoodsInfo.shpchd), SqlText(GoodsInfo.shpgg), SqlText(GoodsInfo.zbz), SqlText(GoodsInfo.pihao), SqlText(GoodsInfo.ywy), SqlText(GoodsInfo.dh), nowPriceByQuality, SqlText(GoodsInfo.zdshj), LocalStock, SqlText(GoodsInfo.dw), SqlText(GoodsInfo.sxrq), Count, SqlText(GoodsInfo.lb), GoodsInfo.kcshl, SqlText(GoodsInfo.SupplierId), SqlText(GoodsInfo.spid), SqlText(JsonConvert.SerializeObject(GoodsInfo.price)), GoodsInfo.act_type, SqlText(GoodsInfo.Special), SqlText(GoodsInfo.DBZ), SqlText(GoodsInfo.jixing), SqlText(GoodsInfo.GoodCode), SqlText(GoodsInfo.pihao));
			DBHelper.ExecuteNonQuery(sql);
			this.CartStatusChanged?.Invoke(this, e);
		}

		protected void OnCarItemDeleteClick(EventArgs e)
		{
			// Any answer other than No deletes the row; the event tells the owner to drop this
			// control.
			if (MessageBox.Show("确认将该项移除购物车", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.No)
			{
				string sql = "DELETE FROM jxc_trd_purchaseplancart  WHERE GoodCode='" + SqlText(GoodsInfo.GoodCode) + "' AND BatchNo ='" + SqlText(GoodsInfo.pihao) + "'";
				DBHelper.ExecuteNonQuery(sql);
				this.CarItemDeleteClick?.Invoke(this, e);
			}
		}

		/// <summary>
		/// Downloads on the worker thread and copies into a new Bitmap so the stream can close. The
		/// repaint is posted to the UI thread. Any failure leaves the placeholder image in place.
		/// </summary>
		private void bgwLoadImage_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				WebRequest webRequest = WebRequest.Create(GoodsInfo.ImgUrl);
				WebResponse response = webRequest.GetResponse();
				using (Stream stream = response.GetResponseStream())
				{
					using (Image image = Image.FromStream(stream))
					{
						goodsImage = new Bitmap(image);
					}
				}
				MethodInvoker method = delegate
				{
					DrawGoodsImage(CreateGraphics());
				};
				BeginInvoke(method);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears spid, then asks the server for the corp code mapped from supplier and GoodCode.
		/// Stock is read only when a mapping exists. spid keeps the mapped code only if a local
		/// base-info query returned a value. The row is then persisted and the pick icon redrawn on
		/// the UI thread.
		/// </summary>
		private void bgwStock_DoWork(object sender, DoWorkEventArgs e)
		{
			GoodsInfo.spid = string.Empty;
			string corpGoodCode = ApiElralorServer.GetCorpGoodCode(Global.CorpCode, GoodsInfo.Supplier, GoodsInfo.GoodCode);
			object obj = null;
			if (!string.IsNullOrWhiteSpace(corpGoodCode))
			{
				obj = DBHelper.ExecuteScalar("select StkQty from jxc_good_baseinfo where GoodCode='" + SqlText(corpGoodCode) + "' LIMIT 0,1");
				string str = obj?.ToString();
				if (str == null)
				{
					// A missing row counts as zero local stock.
					str = "0";
				}
				LocalStock = decimal.Parse(str);
			}
			MethodInvoker method = delegate
			{
				DrawThirdColumn(CreateGraphics());
			};
			BeginInvoke(method);
			if (obj == null)
			{
				GoodsInfo.spid = string.Empty;
			}
			else
			{
				GoodsInfo.spid = corpGoodCode;
			}
			string sql = "update jxc_trd_purchaseplancart set spid='" + SqlText(GoodsInfo.spid) + "' where GoodCode='" + SqlText(GoodsInfo.GoodCode) + "' and BatchNo='" + SqlText(GoodsInfo.pihao) + "';";
			DBHelper.ExecuteNonQuery(sql);
			MethodInvoker method2 = delegate
			{
				DrawSelectGoodCode(CreateGraphics());
			};
			BeginInvoke(method2);
		}

		/// <summary>
		/// On focus loss the text is reformatted to at most four decimals and re-centred; text of 7
		/// or more characters is left as formatted, without padding.
		/// </summary>
		private void rtxCount_Leave(object sender, EventArgs e)
		{
			string text = rtxCount.Text.Trim();
			text = decimal.Parse(text).ToString("#0.####");
			int num = 8;
			if ((num - text.Length) / 2 > 0)
			{
				int totalWidth = (num - text.Length) / 2 + text.Length;
				rtxCount.TextChanged -= rtxCount_TextChanged;
				rtxCount.Text = text.PadLeft(totalWidth, ' ');
				rtxCount.TextChanged += rtxCount_TextChanged;
				rtxCount.SelectionStart = rtxCount.TextLength;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires every paint, mouse, resize and worker handler; the starting text "   10" is
		/// already centred the way SetCountDisplay pads.
		/// </summary>
		private void InitializeComponent()
		{
			rtxCount = new RichTextBox();
			bgwLoadImage = new BackgroundWorker();
			bgwStock = new BackgroundWorker();
			SuspendLayout();
			rtxCount.Anchor = AnchorStyles.Right;
			rtxCount.BackColor = SystemColors.Window;
			rtxCount.BorderStyle = BorderStyle.FixedSingle;
			rtxCount.Font = new Font("宋体", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
			rtxCount.Location = new Point(638, 47);
			rtxCount.Margin = new Padding(2);
			rtxCount.Multiline = false;
			rtxCount.Name = "rtxCount";
			rtxCount.ScrollBars = RichTextBoxScrollBars.None;
			rtxCount.Size = new Size(76, 26);
			rtxCount.TabIndex = 0;
			rtxCount.TabStop = false;
			rtxCount.Text = "   10";
			rtxCount.TextChanged += rtxCount_TextChanged;
			rtxCount.Leave += rtxCount_Leave;
			bgwLoadImage.DoWork += bgwLoadImage_DoWork;
			bgwStock.DoWork += bgwStock_DoWork;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.AliceBlue;
			Controls.Add(rtxCount);
			MinimumSize = new Size(750, 120);
			Name = "UcCarGoodsItem";
			Size = new Size(750, 120);
			Load += UcCarGoodsItem_Load;
			Paint += UcCarGoodsItem_Paint;
			MouseClick += UcCarGoodsItem_MouseClick;
			MouseMove += UcCarGoodsItem_MouseMove;
			Resize += UcCarGoodsItem_Resize;
			ResumeLayout(false);
		}
	}
}
