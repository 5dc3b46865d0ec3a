/*
 * Draws one goods row of a purchase-plan list by hand and lets the user pick a quantity and toggle
 * the item in a local cart table. Load starts two background workers: one downloads the product
 * picture, the other reads local stock and whether this goods code and batch already sit in the
 * cart. Both hand their results back to the UI thread with BeginInvoke and repaint only their own
 * part. The quantity lives as text in rtxCount, where SetCountDisplay keeps it valid. While the
 * item is selected, every quantity change goes through OnCartSelectChange, which raises
 * CartStatusChange and then writes or deletes the cart row. UcGoodItem_Resize computes the hit
 * rectangles that painting, MouseClick and MouseMove all share, so nothing is clickable until it
 * has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Order;
using System.Net;
using System.IO;
using EvsaTra.Base.Busi.Api.PurchasePlan;
using Evsatra.Common.UserDataCrl.Skin;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcGoodItem : UserControl
    {
        /// <summary>
        /// GoodInfo gets an empty GoodsCartInfo first, so members that read it never see null
        /// before a caller assigns the real item.
        /// </summary>
        public UcGoodItem()
        {
            this.GoodInfo = new GoodsCartInfo();
            InitializeComponent();
        }

        /// <summary>
        /// Filled on the image worker thread and read by DrawGoodImg; while it is null, the skin
        /// image or the NoPicture resource is drawn instead.
        /// </summary>
        public Image GoodsImg
        {
            get;
            set;
        }

        /// <summary>
        /// Must be assigned before Load, because Load reads its ImgUrl and GoodCode to decide which
        /// workers to start. Its fields also drive all drawing, the quantity rules and the cart
        /// SQL.
        /// </summary>
        public GoodsCartInfo GoodInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 显示模式(默认横向)
        /// </summary>
        public GoodItemDisplayModel DisplayModel { private get; set; } = GoodItemDisplayModel.Horizontcal;

        /// <summary>
        /// These hit rectangles are only computed in UcGoodItem_Resize; until then they are empty,
        /// so no click or hover matches them.
        /// </summary>
        private Rectangle reduceRectangle;
        private Rectangle addRectangle;
        private Rectangle cartRectangle;
        private Rectangle goodImgRectangle;
        private Rectangle registerRectangle;
        /// <summary>
        /// Text from the local stock query, shown in the third column and copied into the cart row;
        /// a missing row gives "0".
        /// </summary>
        private string LocalStock { get; set; } = "0.00";
        /// <summary>
        /// Size of the cart button at the bottom of the row; cartWidth also places
        /// registerRectangle that far in from the right edge.
        /// </summary>
        private const int cartHeight = 30;
        private const int cartWidth = 120;
        /// <summary>
        /// Set on Load by PlaceOrderServer.IsLimitQuality, and quality receives the per-purchase
        /// maximum; SetCountDisplay only checks quality when IsLimit is true.
        /// </summary>
        private bool IsLimit { get; set; } = false;
        private decimal quality = 0;

        /// <summary>
        /// True when a cart row exists for this code and batch. The stock worker sets it, and a
        /// cart click toggles it; it decides whether OnCartSelectChange writes or deletes.
        /// </summary>
        private bool IsSelect { get; set; }
        /// <summary>
        /// The getter parses the padded text, since decimal.Parse accepts leading spaces. The
        /// setter formats with "#0.####" (12.50 gives "12.5") and raises TextChanged, so every
        /// assignment is checked again by SetCountDisplay.
        /// </summary>
        public decimal Count { get { return decimal.Parse(this.rtxCount.Text); } set { this.rtxCount.Text = value.ToString("#0.####"); } }

        private Brush brush = new SolidBrush(Color.FromArgb(74, 74, 74));
        private Font goodNameFont = new Font("微软雅黑", 18);
        private Font generalFont = new Font("微软雅黑", 10);
        private Font specialFont = new Font("微软雅黑", 11, FontStyle.Bold);

        /// <summary>
        /// 商品是否有特殊显示特殊显示
        /// </summary>
        private Image imagePromotion = null;

        /// <summary>
        /// LoadInitial runs before IsLimit and quality are set, so the first check it triggers does
        /// not apply the purchase limit; later edits do.
        /// </summary>
        private void UcGoodItem_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
            LoadInitial();
            this.IsLimit = PlaceOrderServer.IsLimitQuality(this.GoodInfo.price, out this.quality);
            // act_type 1 and 2 pick badge resources; 0 and any other value leave no badge.
            switch (GoodInfo.act_type)
            {
                case 0:
                    imagePromotion = null;
                    break;
                case 1:
                    imagePromotion = Evsatra.Frm.TradeManage.Properties.Resources.tuangou;
                    break;
                case 2:
                    imagePromotion = Evsatra.Frm.TradeManage.Properties.Resources.tehui;
                    break;
            }

        }

        /// <summary>
        /// Each worker only starts when its key field is non-blank, so an item without ImgUrl keeps
        /// the fallback picture.
        /// </summary>
        private void LoadInitial()
        {
            if (!string.IsNullOrWhiteSpace(this.GoodInfo.ImgUrl))
            {
                bgwLoadImg.RunWorkerAsync();
            }
            if (!string.IsNullOrWhiteSpace(this.GoodInfo.GoodCode))
            {
                bgwLoadLocalStock.RunWorkerAsync();
            }
            // The default quantity is the pack size, or 10 when the pack size is 1 (pack 5 gives
            // 5, pack 1 gives 10). Setting Count already runs SetCountDisplay through TextChanged;
            // the next line runs it once more.
            this.Count = decimal.Parse((GetMulCount() == 1 ? 10 : GetMulCount()).ToString());
            SetCountDisplay();
        }


        /// <summary>
        /// Returns the pack multiple that quantities must respect. It is always 1 outside inventory
        /// purchase or when Special is null. Otherwise it reads the leading digits of zbz when
        /// Special is "1", else of DBZ: "12/box" gives 12, and text with no leading digit gives 1.
        /// </summary>
        private int GetMulCount()
        {
            int result = 1;
            if (PlaceOrderServer.PlaceType == EPlaceOrderType.InventoryPurchase)
            {
                if (GoodInfo.Special == null)
                {
                    return result;
                }
                Match match;
                if (GoodInfo.Special.ToString() == "1")
                {
                    match = Regex.Match(this.GoodInfo.zbz, "^\\d+");
                }
                else
                {
                    match = Regex.Match(this.GoodInfo.DBZ, "^\\d+");
                }
                if (match.Success)
                {
                    result = int.Parse(match.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Brings the text box to a valid quantity, in this order: blank or malformed text becomes
        /// the pack size; a value above the limit, or one not a multiple of the pack, shows a
        /// message and becomes the pack size; a value above seller stock kcshl is cut down. The
        /// result is then centred and the row repainted.
        /// </summary>
        private void SetCountDisplay()
        {
            string number = this.rtxCount.Text.Trim();

            if (string.IsNullOrWhiteSpace(number))
            {
                number = GetMulCount().ToString();
            }
            // Accepts 1 to 6 integer digits with up to 4 decimals ("12.", "3.5"); "1234567", "-1"
            // or "1.23456" fall back to the pack size.
            if (!new Regex("^\\d{1,6}(\\.\\d{0,4})?$").IsMatch(number))
            {
                number = GetMulCount().ToString();
            }
            //限制购买，限制购买的时候才会进行这个操作
            if (this.IsLimit && decimal.Parse(number) > this.quality)
            {
                MessageBox.Show(string.Format("该商品限制每次最多购买{0}", this.quality), "提醒");
                number = GetMulCount().ToString();
            }
            //只能购买说明书倍数的商品
            if (decimal.Parse(number) % GetMulCount() != decimal.Zero)
            {
                MessageBox.Show(string.Format("该商品限制每次购买数量必须为{0}的倍数", GetMulCount()), "提醒");
                number = GetMulCount().ToString();
            }
            // Rounds down to the largest multiple within stock: kcshl 25 with pack 10 gives 20;
            // kcshl 0 gives 0.
            if (decimal.Parse(number) > this.GoodInfo.kcshl)
            {
                number = (this.GoodInfo.kcshl - this.GoodInfo.kcshl % GetMulCount()).ToString();
            }
            int length = 8;//richtextbox的宽度

            // Centres the number in an 8-character box by left padding: "20" gives width (8-2)/2+2
            // = 5, so "   20". TextChanged is detached during the assignment so this method does
            // not re-enter itself; the caret then moves to the end.
            if ((length - number.Length) / 2 > 0)
            {
                //临时的
                int width = (length - number.Length) / 2 + number.Length;
                this.rtxCount.TextChanged -= new EventHandler(this.rtxCount_TextChanged);
                this.rtxCount.Text = number.PadLeft(width, ' ');
                this.rtxCount.TextChanged += new EventHandler(this.rtxCount_TextChanged);
                rtxCount.SelectionStart = rtxCount.TextLength;
            }
            else
            {
                this.rtxCount.Text = number;
            }
            // The repaint also updates the price, because DrawPrice reads the quantity from the
            // text box.
            this.Refresh();
        }

        /// <summary>
        /// Typing into a selected item rewrites its cart row on each accepted change, after
        /// SetCountDisplay has normalised the text.
        /// </summary>
        private void rtxCount_TextChanged(object sender, EventArgs e)
        {
            SetCountDisplay();
            if (IsSelect)
            {
                OnCartSelectChange(e);
            }
        }

        /// <summary>
        /// Runs on a worker thread. The downloaded image is copied into a new Bitmap, so it stays
        /// usable after the response stream and source image are disposed. Drawing is sent to the
        /// UI thread; any failure leaves GoodsImg unchanged, and the fallback picture is drawn.
        /// </summary>
        private void bgwLoadImg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WebRequest webRequest = WebRequest.Create(this.GoodInfo.ImgUrl);
                WebResponse webResponse = webRequest.GetResponse();
                using (Stream stream = webResponse.GetResponseStream())
                using (Image downloaded = Image.FromStream(stream))
                {
                    GoodsImg = new Bitmap(downloaded);
                }
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    DrawGoodImg(this.CreateGraphics());
                }));
            }
            catch { }

        }

        /// <summary>
        /// Reads StkQty for the goods code into LocalStock, then the cart Count for the code and
        /// batch; a non-null result means the item is already in the cart. Both queries run on the
        /// worker thread. OnGoodsImgClick runs this again to refresh the values.
        /// </summary>
        private void bgwLoadLocalStock_DoWork(object sender, DoWorkEventArgs e)
        {
            this.LocalStock = Evsatra.Base.DBUtility.DBHelper.ExecuteScalar("select StkQty from jxc_good_baseinfo where GoodCode='" + SqlText(this.GoodInfo.GoodCode) + "' LIMIT 0,1", System.Data.CommandType.Text, null, null)?.ToString() ?? "0";
            object isExists = Evsatra.Base.DBUtility.DBHelper.ExecuteScalar("select Count from jxc_trd_purchaseplancart where GoodCode='" + SqlText(this.GoodInfo.GoodCode) + "' and BatchNo='" + SqlText(this.GoodInfo.pihao) + "'", System.Data.CommandType.Text, null, null);
            this.IsSelect = isExists != null;
            //初始化当价格，缓存等等
            if (this.IsHandleCreated == false)
                return;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                DrawThirdColumn(this.CreateGraphics());
                string defaultnumber = (GetMulCount() == 1 ? 10 : GetMulCount()).ToString();
                // Shows the stored cart count, or the default quantity when there is no cart row.
                // The assignment goes through SetCountDisplay and, when IsSelect is true, writes
                // the cart row again.
                this.rtxCount.Text = decimal.Parse(isExists?.ToString() ?? defaultnumber).ToString("#0.####");
                DrawCartPic(this.CreateGraphics());
            }));
        }

        /// <summary>
        /// The handler is detached while RefreshSkin draws and reattached afterwards, so a paint
        /// raised during drawing cannot re-enter it.
        /// </summary>
        private void UcGoodItem_Paint(object sender, PaintEventArgs e)
        {
            if (this.DesignMode)
                return;
            this.Paint -= new System.Windows.Forms.PaintEventHandler(this.UcGoodItem_Paint);
            this.RefreshSkin(e.Graphics);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcGoodItem_Paint);
        }

        private void UcGoodItem_Resize(object sender, EventArgs e)
        {
            // Places the text box 40 px from the right edge and centres it vertically. For 750x120
            // with a 76x26 box it lands at (634, 47), replacing the designer position.
            this.rtxCount.Location = new Point(this.Width - 40 - this.rtxCount.Width, (this.Height - rtxCount.Height) / 2);
            // Minus button 35 px left of the box (x 599); plus button 3 px right of it (x 713);
            // both 25x25 at the box's top.
            this.reduceRectangle = new Rectangle(this.rtxCount.Location.X - 35, this.rtxCount.Location.Y, 25, 25);
            this.addRectangle = new Rectangle(rtxCount.Location.X + rtxCount.Width + 3, this.rtxCount.Location.Y, 25, 25);
            // Cart button centred under the box: 634 - (120-76)/2 = 612, at the bottom edge (y 90
            // for height 120).
            this.cartRectangle = new Rectangle(this.rtxCount.Location.X - (cartWidth - this.rtxCount.Width) / 2, this.Height - cartHeight, cartWidth, cartHeight);
            this.goodImgRectangle = new Rectangle(5, 5, 110, 110);
            this.registerRectangle = new Rectangle(this.Width - cartWidth, 5, 48, 48);
            this.Refresh();
        }
        /// <summary>
        /// The rectangles are tested in order and the first hit wins. The cart only reacts when
        /// seller stock is positive, and a zero quantity is refused.
        /// </summary>
        private void UcGoodItem_MouseClick(object sender, MouseEventArgs e)
        {
            int count = this.GetMulCount();
            //加入购物车
            if (this.GoodInfo.kcshl > 0 && cartRectangle.Contains(e.Location))
            {
                if (this.Count == decimal.Zero)
                {
                    MessageBox.Show("数量不能为0", "警告");
                    return;
                }
                this.IsSelect = !this.IsSelect;
                this.DrawCartPic(this.CreateGraphics());
                OnCartSelectChange(e);
                return;
            }
            //加号
            if (addRectangle.Contains(e.Location))
            {
                // Steps up by one pack and clamps to the largest multiple within stock: count 20,
                // pack 10, kcshl 25 gives 30, then 20.
                this.Count += count;
                if (this.Count > this.GoodInfo.kcshl)
                {
                    this.Count = this.GoodInfo.kcshl - this.GoodInfo.kcshl % count;
                }
                if (IsSelect)
                {
                    OnCartSelectChange(e);
                }
                return;

            }
            //减号
            if (reduceRectangle.Contains(e.Location))
            {
                // Steps down by one pack but never below one pack: 10 gives 0, then back to 10.
                this.Count -= count;
                if (this.Count <= count)
                {
                    this.Count = count;
                }
                if (IsSelect)
                {
                    OnCartSelectChange(e);
                }
                return;
            }
            //图片
            if (goodImgRectangle.Contains(e.Location))
            {
                OnGoodsImgClick(e);
                return;
            }
            //厂家注册证
            if (registerRectangle.Contains(e.Location))
            {
                return;
            }

        }

        /// <summary>
        /// Shows the hand cursor over the same areas MouseClick reacts to, including the
        /// stock-positive condition for the cart.
        /// </summary>
        private void UcGoodItem_MouseMove(object sender, MouseEventArgs e)
        {
            if (reduceRectangle.Contains(e.Location)
                || addRectangle.Contains(e.Location)
                || (cartRectangle.Contains(e.Location) && this.GoodInfo.kcshl > decimal.Zero)
                || goodImgRectangle.Contains(e.Location)
                || registerRectangle.Contains(e.Location))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region outer Delegate
        [Browsable(true)]
        [Description("22")]
        [Category("")]
        public event GoodsImgClickEventHandler GoodsImgClick;

        public delegate void GoodsImgClickEventHandler(object sender, EventArgs arg);
        /// <summary>
        /// Subscribers are notified first. Local stock and cart state are then reloaded, unless the
        /// worker is still running, because RunWorkerAsync on a busy BackgroundWorker throws
        /// InvalidOperationException.
        /// </summary>
        protected void OnGoodsImgClick(EventArgs arg)
        {
            if (GoodsImgClick != null)
            {
                GoodsImgClick(this, arg);
            }
            if (!string.IsNullOrWhiteSpace(this.GoodInfo.GoodCode) && !bgwLoadLocalStock.IsBusy)
            {
                bgwLoadLocalStock.RunWorkerAsync();
            }
        }

        public event CartStatusChangeEventHandler CartStatusChange;
        public delegate void CartStatusChangeEventHandler(object sender, EventArgs arg);
        /// <summary>
        /// A zero quantity shows a warning and skips both the event and the database write.
        /// Otherwise subscribers run before the write.
        /// </summary>
        protected void OnCartSelectChange(EventArgs arg)
        {
            if (this.Count == decimal.Zero)
            {
                MessageBox.Show("数量不能为0", "警告");
                return;
            }
            if (CartStatusChange != null)
            {
                CartStatusChange(this, arg);
            }


            // The unit price comes from the tier that matches the current quantity; it is stored
            // in the cart row and drawn by DrawPrice.
            decimal NowPrice = PlaceOrderServer.GetNowPriceByQuality(this.Count, this.GoodInfo.price);
            // When selected, one batch updates price and count on an existing row, then inserts a
            // full row only if none exists for this code and batch, so either path leaves exactly
            // one row. The insert columns match placeholders {4}-{29} by position, and {30}/{31}
            // repeat code and batch for the NOT EXISTS. When not selected, the row is deleted.
            Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(this.IsSelect ? string.Format(@"update jxc_trd_purchaseplanCart set Price='{0}', Count='{1}' where GoodCode='{2}' and BatchNo='{3}';insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock,IsBuy,SupplierID,Spid,PriceDescription,act_type,Special,DBZ,DoesType,ApvNo)(select '{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}',CURRENT_TIMESTAMP,'{20}','{21}',1,'{22}','{23}','{24}','{25}','{26}','{27}','{28}','{29}'  from dual where not exists(select * from jxc_trd_purchaseplanCart where GoodCode='{30}' and BatchNo='{31}'));"
                , NowPrice,
                this.Count,
                SqlText(this.GoodInfo.GoodCode), SqlText(this.GoodInfo.pihao),
                SqlText(this.GoodInfo.GoodCode), SqlText(this.GoodInfo.ImgUrl), SqlText(this.GoodInfo.spmch), SqlText(this.GoodInfo.Supplier), SqlText(this.GoodInfo.shpchd), SqlText(this.GoodInfo.shpgg), SqlText(this.GoodInfo.zbz), SqlText(this.GoodInfo.pihao), SqlText(this.GoodInfo.ywy), SqlText(this.GoodInfo.dh), NowPrice, SqlText(this.GoodInfo.zdshj), SqlText(this.LocalStock), SqlText(this.GoodInfo.dw), SqlText(this.GoodInfo.sxrq), this.Count, SqlText(this.GoodInfo.lb), SqlText(this.GoodInfo.kcshl), SqlText(this.GoodInfo.SupplierId), SqlText(this.GoodInfo.spid), SqlText(JsonConvert.SerializeObject(this.GoodInfo.price)),
                SqlText(this.GoodInfo.act_type), SqlText(this.GoodInfo.Special), SqlText(this.GoodInfo.DBZ), SqlText(this.GoodInfo.jixing), SqlText(this.GoodInfo.ApvNo),
                SqlText(this.GoodInfo.GoodCode), SqlText(this.GoodInfo.pihao))
                : "delete from jxc_trd_purchaseplanCart where GoodCode='" + SqlText(this.GoodInfo.GoodCode) + "' and BatchNo='" + SqlText(this.GoodInfo.pihao) + "'");
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串字面量中的特殊字符
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles backslashes and single quotes, so O'Neil becomes O''Neil and a\b becomes
            // a\\b; null returns null, which string.Format renders as empty text.
            return value?.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// When focus leaves, the number is formatted again with "#0.####" and re-centred with
        /// TextChanged detached, so no second check or cart write happens.
        /// </summary>
        private void rtxCount_Leave(object sender, EventArgs e)
        {
            string number = this.rtxCount.Text.Trim();
            number = decimal.Parse(number).ToString("#0.####");
            int length = 8;//richtextbox的宽度

            if ((length - number.Length) / 2 > 0)
            {
                //临时的
                int width = (length - number.Length) / 2 + number.Length;
                this.rtxCount.TextChanged -= new EventHandler(this.rtxCount_TextChanged);
                this.rtxCount.Text = number.PadLeft(width, ' ');
                this.rtxCount.TextChanged += new EventHandler(this.rtxCount_TextChanged);
                rtxCount.SelectionStart = rtxCount.TextLength;
            }
        }

        #region 绘图方法
        /// <summary>
        /// Draws every part of the row; a null graphics makes the method create one from the
        /// control. The picture is drawn before its badge so the badge lands on top.
        /// </summary>
        public void RefreshSkin(Graphics graphics)
        {
            if (graphics == null)
            {
                graphics = this.CreateGraphics();
            }

            DrawGoodImg(graphics);
            DrawFirstColumn(graphics);
            DrawSecondColumn(graphics);
            DrawThirdColumn(graphics);
            DrawCountPic(graphics);
            DrawCartPic(graphics);
            DrawRegister(graphics);
        }

        private void DrawGoodImg(Graphics graphics)
        {
            // The picture falls back from the downloaded image, to the skin file, to the NoPicture
            // resource.
            graphics.DrawImage(this.GoodsImg ?? GetSkinImage(SkinClass.Instance.CurrentDetial.UcGoodItem_mytp) ?? Evsatra.Frm.TradeManage.Properties.Resources.NoPicture, this.goodImgRectangle);
            if (imagePromotion == null) return;
            else
            {
                graphics.DrawImage(imagePromotion, goodImgRectangle.X, goodImgRectangle.Y, 45, 45);
            }
        }

        private void DrawFirstColumn(Graphics graphics)
        {
            int xNum = 200;
            int yNum = 45;
            int offset = 25;

            graphics.DrawString(this.GoodInfo.spmch, this.goodNameFont, new SolidBrush(Color.FromArgb(50, 50, 50)), new PointF(xNum, 5));
            graphics.DrawString("商品编码：" + this.GoodInfo.spid, generalFont, this.brush, new PointF(xNum, yNum));
            graphics.DrawString("生产商：" + this.GoodInfo.shpchd, generalFont, this.brush, new PointF(xNum, yNum + offset));
            graphics.DrawString("批发商：" + this.GoodInfo.Supplier, generalFont, this.brush, new PointF(xNum, yNum + offset * 2));
        }

        private void DrawSecondColumn(Graphics graphics)
        {
            int xNum = this.Width / 2;
            int yNum = 10;
            int offset = 20;

            graphics.DrawString("类别：" + this.GoodInfo.lb, generalFont, this.brush, new PointF(xNum, yNum));
            graphics.DrawString("单位：" + this.GoodInfo.dw, generalFont, this.brush, new PointF(xNum, yNum + offset));
            graphics.DrawString("效期：" + this.GoodInfo.sxrq?.ToString(), generalFont, this.brush, new PointF(xNum, yNum + offset * 2));
            graphics.DrawString("批准文号：" + this.GoodInfo.ApvNo, generalFont, this.brush, new PointF(xNum, yNum + offset * 3));
            graphics.DrawString("中包装：" + this.GoodInfo.zbz, generalFont, this.brush, new PointF(xNum, yNum + offset * 4));
        }

        private void DrawThirdColumn(Graphics graphics)
        {
            // Width / 3 is integer division before the 2.1 factor: width 750 gives 250 * 2.1 =
            // 525. Rows are 28 px apart, and the price drawn by DrawPrice fills row 1 (y 38).
            float xNum = this.Width / 3 * 2.1f;
            int yNum = 10;
            int offset = 28;
            SolidBrush solidBrush = new SolidBrush(Color.FromArgb(50, 50, 50));

            graphics.DrawString("规格：" + this.GoodInfo.shpgg, specialFont, solidBrush, new PointF(xNum, yNum));
            DrawPrice(graphics);
            graphics.DrawString("商家库存：" + this.GoodInfo.kcshl.ToString(), specialFont, solidBrush, new PointF(xNum, yNum + offset * 2));
            graphics.DrawString("本地库存：" + LocalStock, specialFont, solidBrush, new PointF(xNum, yNum + offset * 3));
        }

        private void DrawPrice(Graphics graphics)
        {
            float xNum = this.Width / 3 * 2.1f;
            int yNum = 10;
            int offset = 28;
            SolidBrush solidBrush = new SolidBrush(Color.FromArgb(50, 50, 50));
            // Parses the current text box, so the tier price follows the quantity shown.
            decimal NowPrice = PlaceOrderServer.GetNowPriceByQuality(decimal.Parse(rtxCount.Text), this.GoodInfo.price);
            graphics.DrawString("价格：" + NowPrice.ToString("#0.####"), specialFont, solidBrush, new PointF(xNum, yNum + offset));
        }
        private void DrawCountPic(Graphics graphics)
        {
            Image reduceImg = GetSkinImage(SkinClass.Instance.CurrentDetial.UcCarGoodsItemReduceButton) ?? Evsatra.Frm.TradeManage.Properties.Resources.CarCountReduce;
            graphics.DrawImage(reduceImg, this.reduceRectangle);
            Image addImg = GetSkinImage(SkinClass.Instance.CurrentDetial.UcCarGoodsItemPlusButton) ?? Evsatra.Frm.TradeManage.Properties.Resources.CarCountAdd;
            graphics.DrawImage(addImg, this.addRectangle);
        }

        private void DrawCartPic(Graphics graphics)
        {
            // Three states, in this order: selected shows the cancel image, in stock shows add,
            // out of stock shows the no-stock image. The resource fallback follows the same order.
            string path = IsSelect ? SkinClass.Instance.CurrentDetial.UcGoodItem_ychgwc : this.GoodInfo.kcshl > 0 ? SkinClass.Instance.CurrentDetial.UcGoodItem_jrgwc : SkinClass.Instance.CurrentDetial.UcGoodItem_myshp;
            Image cartImg = GetSkinImage(path) ?? (this.IsSelect ? Evsatra.Frm.TradeManage.Properties.Resources.CartCancel : this.GoodInfo.kcshl > decimal.Zero ? Evsatra.Frm.TradeManage.Properties.Resources.CartAdd : Evsatra.Frm.TradeManage.Properties.Resources.CartAddNoStock);
            graphics.DrawImage(cartImg, this.cartRectangle);
        }

        /// <summary>
        /// Caches skin bitmaps by file path. Each is copied from the file image, which is then
        /// disposed, so the cached bitmap does not hold the file open.
        /// </summary>
        private readonly Dictionary<string, Image> skinImages = new Dictionary<string, Image>();

        private Image GetSkinImage(string path)
        {
            // A missing file returns null and is not cached, so it is checked again on each draw.
            if (!File.Exists(path))
                return null;
            Image img;
            if (!skinImages.TryGetValue(path, out img))
            {
                using (Image fileImg = Image.FromFile(path))
                {
                    img = new Bitmap(fileImg);
                }
                skinImages[path] = img;
            }
            return img;
        }

        private void DrawRegister(Graphics graphics)
        {
        }

        #endregion

    }

    /// <summary>
    /// 购物车跟搜索列表商品条目展示模式
    /// </summary>
    public enum GoodItemDisplayModel
    {
        /// <summary>
        /// 默认横向
        /// </summary>
        Horizontcal = 0,
        /// <summary>
        /// 方形
        /// </summary>
        Square = 1
    }
}
