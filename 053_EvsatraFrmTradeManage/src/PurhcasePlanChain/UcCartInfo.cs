/*
 * Draws one purchase-plan cart row by hand in the Paint handler and turns mouse clicks on the
 * painted rectangles into actions. It paints four text columns, a border, minus and plus buttons
 * around the rtxCount box, a select toggle, the product image, and register and remove icons.
 * Drawing and hit testing both use rectangles that UcGoodsInfo_Resize derives from rtxCount's
 * position, so nothing is clickable until a resize has run. The quantity exists only as rtxCount's
 * text: Count parses it and rewrites it, rounding up to the pack size when IsUseSaler is set.
 * Selection and quantity changes raise CartStatusChange and, when IsRefresh is set, write Count
 * and IsBuy to jxc_trd_purchaseplancart, while background workers load the product image and the
 * saved selection state.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Skin;
using Evsatra.Common.WCF;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class UcCartInfo : UserControl
    {
        /// <summary>
        /// Together with BatchNo this selects the row in jxc_trd_purchaseplancart for the select,
        /// update and delete statements; when it is blank, LoadInitial does not start the
        /// selection-state worker.
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// When non-blank at LoadInitial, bgwLoadImg downloads this address; the placeholder "--"
        /// makes the worker return without loading.
        /// </summary>
        public string ImgUrl { get; set; }

        /// <summary>
        /// The display strings default to placeholder text and are printed as-is by the Draw*Column
        /// methods, so the caller must format them before assigning.
        /// </summary>
        public string GoodsName { get; set; } = "阿莫西林克拉维酸钾片";

        public string Supplier { get; set; } = "示例供应商";

        public string Factory { get; set; } = "澳美制药厂";

        public string Style { get; set; } = "--";

        public string Uint { get; set; } = "盒";

        /// <summary>
        /// 中包装
        /// </summary>
        public string Zbz { get; set; } = "1盒";

        /// <summary>  
        /// 大包装
        /// </summary>
        public string Dbz { get; set; } = "1";

        /// <summary>
        /// OnCartRemove calls Trim on this and on GoodCode, so both must be non-null before a
        /// removal is confirmed.
        /// </summary>
        public string BatchNo { get; set; } = "--";

        /// <summary>
        /// 近效期
        /// </summary>
        public string Ysq { get; set; } = "--";

        /// <summary>
        /// 总部库存
        /// </summary>
        public decimal Stock { get; set; } = 0;

        /// <summary>
        /// 本地库存
        /// </summary>
        public decimal LocalStock { get; set; } = 0;

        public string Contacts { get; set; } = "--";

        public string ContactsTel { get; set; } = "--";

        /// <summary>
        /// Drawn in the fourth column with the reddish brush; it is plain text, so no number
        /// formatting happens here.
        /// </summary>
        public string Price { get; set; } = "--";

        /// <summary>
        /// Drawn in the third column at an offset of 95 px from the column start.
        /// </summary>
        public string SalePrice { get; set; } = "--";

        /// <summary>
        /// 是否刷新数据库
        /// </summary>
        public bool IsRefresh = false;

        /// <summary>
        /// Backing field for IsSelect; assigning through the property is what raises the change
        /// event.
        /// </summary>
        private bool isSelect = false;

        /// <summary>
        /// The value 21 turns the row into display-only mode: count buttons, select, register and
        /// close icons are not drawn, mouse moves and most clicks are ignored, and the zp image is
        /// shown. The value 1 makes status updates also recompute the act_type 21 row of the same
        /// product.
        /// </summary>
        public int act_type { get; set; }

        /// <summary>
        /// Used as the goodcode of the act_type 21 row whose isbuy follows this row's selection
        /// when an act_type 1 row is toggled.
        /// </summary>
        public string Special { get; set; }

        /// <summary>
        /// 品种
        /// </summary>
        public string Lb { get; set; } = "--";

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelect
        {
            get
            {
                return isSelect;
            }
            set
            {
                // Only a real change raises the event, so reassigning the current value writes
                // nothing to the database; the picture below is still redrawn either way.
                bool isChanged = !(isSelect == value);

                isSelect = value;

                if (isChanged)
                {
                    this.OnCartStatusChange(new CartStatusChangedEventArgs());
                }

                // Draws straight onto the control outside the Paint cycle, so the toggle image
                // updates immediately.
                DrawSelectPic(this.CreateGraphics());
            }
        }

        /// <summary>
        /// 商品图片
        /// </summary>
        public Image GoodsImg { get; set; }

        /// <summary>
        /// 是否使用销售局
        /// </summary>
        public bool IsUseSaler { get; set; }

        /// <summary>
        /// 是否是零售单位
        /// </summary>
        public bool IsRetail { get; set; }

        public string match_spid { get; set; }

        public string SalerName { get; set; }

        /// <summary>
        /// 销售编码
        /// </summary>
        public string SalerCode { get; set; }

        public string tm { get; set; }

        public string spbh { get; set; }

        public string zjm { get; set; }

        /// <summary>
        /// Gray brush shared by all label text in the column methods.
        /// </summary>
        private SolidBrush brush = new SolidBrush(Color.FromArgb(99, 99, 99));
        /// <summary>
        /// Pixel-sized fonts keep the fixed pixel offsets used in the column layout valid
        /// regardless of screen DPI.
        /// </summary>
        private Font goodsNameFont = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Pixel);
        private Font generalFont = new Font("宋体", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
        private Font specialFont = new Font("微软雅黑", 11f, FontStyle.Bold);

        /// <summary>
        /// Hit and draw rectangles; they stay empty until UcGoodsInfo_Resize assigns them, and an
        /// empty rectangle contains no point, so early clicks do nothing.
        /// </summary>
        private Rectangle reduceRectangle;
        private Rectangle addRectangle;
        private Rectangle selectRectangle;
        private Rectangle goodsImgRectangle;
        private Rectangle registeRectangle;
        private Rectangle closeRectangle;
        private Rectangle zpRectangle;

        /// <summary>
        /// Size of the select button; cartWidth is also the x where the product name starts and
        /// cartHeight is also the line spacing in the second column.
        /// </summary>
        private const int cartHeight = 30;
        private const int cartWidth = 120;

        public decimal Count
        {
            get
            {
                // Reading Count on an act_type 21 row also makes the text box read-only as a side
                // effect.
                if (act_type == 21)
                {
                    this.rtxCount.ReadOnly = true;
                }
                decimal countValue = 0;
                // Unparsable text reads as 0; the leading spaces added by SetText are accepted by
                // decimal parsing, so "   10" reads as 10.
                decimal.TryParse(this.rtxCount.Text, out countValue);
                return countValue;
            }

            set
            {
                // With IsUseSaler the new value is rounded up to a multiple of the pack size
                // before it is written to the box.
                if (this.IsUseSaler)
                {
                    decimal oldCountValue = 0;
                    decimal.TryParse(this.rtxCount.Text, out oldCountValue);

                    if (oldCountValue == value)
                    {
                        // An unchanged value returns here, so no event is raised and SetText is
                        // not called.
                        return;
                    }

                    decimal decimalDefaultValue;
                    // Retail rows step by Zbz, others by Dbz; a value that does not parse, such as
                    // one with a unit suffix, yields 0, which turns rounding off.
                    decimal.TryParse(this.IsRetail ? this.Zbz : this.Dbz, out decimalDefaultValue);

                    // Example: value 7 with step 5 gives remainder 2, so the text becomes 7 + 3 =
                    // 10.
                    decimal default_reduce = decimalDefaultValue == 0 ? 0 : value % decimalDefaultValue;

                    int intValue = (int)value;

                    // Whole values are written through int so they show without decimals, e.g.
                    // 10.00 is written as "10".
                    if (intValue == value)
                    {
                        if (default_reduce != 0)
                        {
                            this.rtxCount.Text = (intValue + (int)(decimalDefaultValue - default_reduce)).ToString();
                        }
                        else
                        {
                            this.rtxCount.Text = intValue.ToString();
                        }

                    }
                    else
                    {
                        if (default_reduce != 0)
                        {
                            // For fractional values the gap is cast to int: 7.5 with step 5 gives
                            // remainder 2.5, the cast turns the gap 2.5 into 2, and the text
                            // becomes 9.5.
                            this.rtxCount.Text = (value + (int)(decimalDefaultValue - default_reduce)).ToString();
                        }
                        else
                        {
                            this.rtxCount.Text = value.ToString();
                        }
                    }
                }
                else
                {

                    decimal oldCountValue = 0;
                    decimal.TryParse(this.rtxCount.Text, out oldCountValue);

                    if (oldCountValue == value)
                    {
                        return;
                    }

                    // Without IsUseSaler the value is written unchanged, with whole numbers shown
                    // without decimals.
                    int intValue = (int)value;
                    if (intValue == value)
                    {
                        this.rtxCount.Text = intValue.ToString();
                    }
                    else
                    {
                        this.rtxCount.Text = value.ToString();
                    }
                }

                // Count changes on act_type 21 rows raise no status event.
                if (this.act_type != 21)
                {
                    this.OnCartStatusChange(new CartStatusChangedEventArgs());
                }

                // SetText then normalises zero or bad input and centres the text in the box.
                this.SetText();
            }
        }


        /// <summary>
        /// construct
        /// </summary>
        public UcCartInfo()
        {
            // ImgUrl and GoodCode are still null at this point, so the workers actually start from
            // the Load handler after the caller has set them.
            this.InitializeComponent();

            if (!this.DesignMode)
            {
                this.LoadInitial();
            }
        }

        private void UcGoodsInfo_Load(object sender, EventArgs e)
        {
            // The handler is attached here; SetText detaches and reattaches it around its own
            // write.
            rtxCount.TextChanged += new EventHandler(rtxCount_TextChanged);

            if (!this.DesignMode)
            {
                this.LoadInitial();
            }
        }

        /// <summary>
        /// Loads a skin image file from disk on every call and disposes it after drawing; a missing
        /// file makes Image.FromFile throw.
        /// </summary>
        private static void DrawImageFile(Graphics graphics, string path, Rectangle rectangle)
        {
            using (Image image = Image.FromFile(path))
            {
                graphics.DrawImage(image, rectangle);
            }
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void LoadInitial()
        {
            // The two workers run independently on pool threads, and each marshals its drawing
            // back to the UI thread.
            if (!string.IsNullOrWhiteSpace(this.ImgUrl))
            {
                this.bgwLoadImg.RunWorkerAsync();
            }

            if (!string.IsNullOrWhiteSpace(this.GoodCode))
            {
                this.bgwGoodLoad.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The text columns are painted first, then the border and icons on top of them.
        /// </summary>
        private void UcGoodsInfo_Paint(object sender, PaintEventArgs e)
        {
            this.DrawFirstColumn(e.Graphics);
            this.DrawSecondColumn(e.Graphics);
            this.DrawThirdColumn(e.Graphics);
            this.DrawFourthColumn(e.Graphics);
            this.DrawBorder(e.Graphics);
            this.DrawCountPic(e.Graphics);
            this.DrawSelectPic(e.Graphics);
            this.DrawGoodsImg(e.Graphics);
            this.DrawRegister(e.Graphics);
            this.DrawCloseImg(e.Graphics);
            this.DrawZpImg(e.Graphics);
        }

        /// <summary>
        /// 绘制选中按钮
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawSelectPic(Graphics graphics)
        {
            if (this.act_type == 21)
            {
                return;
            }

            // IsSelect chooses which of the two skin images is shown in the select button.
            DrawImageFile(graphics, this.IsSelect ? SkinClassChain.Instance.CurrentDetial.UcCartInfo_ychcgd : SkinClassChain.Instance.CurrentDetial.UcCartInfo_jrcgd, this.selectRectangle);
        }

        private void DrawGoodsImg(Graphics graphics)
        {
            // GoodsImg stays null until bgwLoadImg finishes, and the skin placeholder is drawn
            // meanwhile.
            if (this.GoodsImg != null)
            {
                graphics.DrawImage(this.GoodsImg, this.goodsImgRectangle);
            }
            else
            {
                DrawImageFile(graphics, SkinClassChain.Instance.CurrentDetial.UcCartInfo_mytp, this.goodsImgRectangle);
            }
        }

        private void DrawCloseImg(Graphics graphics)
        {
            if (this.act_type == 21)
            {
                return;
            }

            DrawImageFile(graphics, SkinClassChain.Instance.CurrentDetial.UcCartInfo_schtp, this.closeRectangle);
        }

        private void DrawRegister(Graphics graphics)
        {
            if (this.act_type == 21)
            {
                return;
            }

            DrawImageFile(graphics, SkinClassChain.Instance.CurrentDetial.UcCartInfo_dj, this.registeRectangle);
        }

        private void DrawZpImg(Graphics graphics)
        {
            if (this.act_type == 21)
            {
                // Uses the embedded resource image at zpRectangle, which Resize sets only for
                // act_type 21 rows.
                graphics.DrawImage(Properties.Resources.zp, this.zpRectangle);
            }
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawBorder(Graphics graphics)
        {
            // Width-2 and Height-1 keep the right and bottom edges inside the client area, because
            // DrawRectangle covers one pixel beyond the given width and height.
            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), new Rectangle(0, 0, this.Width - 2, this.Height - 1));
        }

        private void DrawFirstColumn(Graphics graphics)
        {
            // Text starts at x 120, which leaves room for the 80 px image drawn at x 10.
            int goodsNameX = cartWidth;
            int gooodsNameY = 20;

            float goodsMaxWidth = 0;

            // Width/2 uses integer division: at the minimum width of 750 this gives 375 * 0.6 -
            // 120 = 105 px of name width.
            if (!float.TryParse((this.Width / 2 * 0.6f - goodsNameX).ToString(), out goodsMaxWidth))
            {
                goodsMaxWidth = 100;
            }

            // The 40 px tall box lets a long name wrap to a second line; the factory line sits
            // below it at y 65.
            graphics.DrawString(this.GoodsName, goodsNameFont, new SolidBrush(Color.FromArgb(50, 50, 50)), new Rectangle(new Point(goodsNameX, gooodsNameY), new Size(Convert.ToInt32(Math.Floor(goodsMaxWidth)), 40)));

            int factoryY = 45;
            graphics.DrawString("生产商：" + this.Factory, this.generalFont, this.brush, new Rectangle(new Point(goodsNameX, gooodsNameY + factoryY), new Size(Convert.ToInt32(Math.Floor(goodsMaxWidth)), 20)));
        }

        private void DrawSecondColumn(Graphics graphics)
        {
            // The second column starts where the first column's width bound ends, x 225 at width
            // 750, and its text width reaches to the third column at x 400, so 175 px.
            float styleX = this.Width / 2 * 0.6f;
            int styleY = 15;

            // cartHeight doubles as line spacing, which puts the three lines at y 15, 45 and 75.
            int factoryY = cartHeight;

            float goodsMaxWidth = 0;

            if (!float.TryParse((this.Width / 3 * 1.6f - styleX).ToString(), out goodsMaxWidth))
            {
                goodsMaxWidth = 100;
            }

            graphics.DrawString("规格/单位：" + this.Style + "/" + this.Uint, this.generalFont, this.brush, new RectangleF(new PointF(styleX, styleY), new SizeF(goodsMaxWidth, 30)));
            graphics.DrawString("中/大包装：" + this.Zbz + "/" + this.Dbz, this.generalFont, this.brush, new RectangleF(new PointF(styleX, styleY + factoryY), new SizeF(goodsMaxWidth, 30)));
            graphics.DrawString("批号：" + this.BatchNo, this.generalFont, this.brush, new RectangleF(new PointF(styleX, styleY + factoryY * 2), new SizeF(goodsMaxWidth, 20)));
        }

        private void DrawThirdColumn(Graphics graphics)
        {
            // At width 750 this is 750/3 = 250 * 1.6 = 400; the shorter label is shifted 20 px so
            // both labels end near the values at +95.
            float saleX = this.Width / 3 * 1.6f;
            int saleY = 25;

            int maxStockY = 40;

            SolidBrush redbrush = new SolidBrush(Color.FromArgb(50, 50, 50));

            graphics.DrawString("零售价：", generalFont, this.brush, new PointF(saleX + 20, saleY));
            graphics.DrawString(this.SalePrice, generalFont, this.brush, new PointF(saleX + 95, saleY));

            graphics.DrawString("本地库存：", generalFont, this.brush, new PointF(saleX, saleY + maxStockY));
            graphics.DrawString(this.LocalStock.ToString(), generalFont, this.brush, new PointF(saleX + 95, saleY + maxStockY));
        }

        private void DrawFourthColumn(Graphics graphics)
        {
            // Integer division first: at width 750 this is 187 * 2.7, about 505.
            float cgX = this.Width / 4 * 2.7f;
            int cgY = 25;
            int maxCgY = 40;

            // Reddish brush used only for the price and stock values.
            SolidBrush redbrush = new SolidBrush(Color.FromArgb(226, 118, 96));

            graphics.DrawString("采购价：", generalFont, this.brush, new PointF(cgX, cgY));
            graphics.DrawString(this.Price, generalFont, redbrush, new PointF(cgX + 75, cgY));

            graphics.DrawString("库存：", generalFont, this.brush, new PointF(cgX + 20, cgY + maxCgY));
            graphics.DrawString(this.Stock.ToString(), generalFont, redbrush, new PointF(cgX + 75, cgY + maxCgY));
        }

        /// <summary>
        /// 绘制数量
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawCountPic(Graphics graphics)
        {
            if (this.act_type == 21)
            {
                return;
            }

            // Icons are inset 6 px into the 38 px wide button boxes and drawn at 25 x 25.
            DrawImageFile(graphics, SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_shljsh, new Rectangle(this.reduceRectangle.X + 6, this.reduceRectangle.Y, 25, 25));
            DrawImageFile(graphics, SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_shltj, new Rectangle(this.addRectangle.X + 6, this.addRectangle.Y, 25, 25));

            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), this.reduceRectangle);
            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), this.addRectangle);
            // Outer frame spanning from the left edge of the minus box to the right edge of the
            // plus box, which is 38 px wide.
            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), new Rectangle(this.reduceRectangle.X, this.reduceRectangle.Y, this.addRectangle.X + 38 - this.reduceRectangle.X, 25));
        }

        /// <summary>
        /// 商品图片点击事件
        /// </summary>
        public event GoodsImgClickEventHandler GoodsImgClick;

        /// <summary>
        /// 商品图片点击事件
        /// </summary>
        /// <param name="arg"></param>
        protected void OnGoodsImgClick(EventArgs arg)
        {
            if (GoodsImgClick != null)
            {
                GoodsImgClick(this, arg);
            }
        }

        /// <summary>
        /// 选品状态变更事件
        /// </summary>
        public event CartStatusChangeEventHandler CartStatusChange;

        /// <summary>
        /// 选品单移除事件
        /// </summary>
        public event CartRemoveEventHandler CartRemove;

        /// <summary>
        /// Doubles backslashes and single quotes so values can sit inside the single-quoted
        /// literals of the SQL built in this control; null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 选品单移除
        /// </summary>
        /// <param name="arg"></param>
        protected void OnCartRemove(EventArgs arg)
        {
            // In design mode neither the delete nor the event happens.
            if (!this.DesignMode)
            {
                // Both sides of each comparison are trimmed of spaces, so padded keys still match;
                // the rows are deleted before listeners are notified, so they see the row already
                // gone.
                DBHelper.ExecuteNonQuery("delete from jxc_trd_purchaseplancart where TRIM(BOTH ' ' FROM GoodCode)='" + EscapeSqlValue(GoodCode.Trim()) + "' and TRIM(BOTH ' ' FROM BatchNo)='" + EscapeSqlValue(BatchNo.Trim()) + "'");

                if (CartRemove != null)
                {
                    CartRemove(this, arg);
                }
            }
        }

        /// <summary>
        /// 选品单状态变更事件
        /// </summary>
        /// <param name="arg"></param>
        protected void OnCartStatusChange(CartStatusChangedEventArgs arg)
        {
            // Listeners run before the database write, so they see the control's state, not the
            // table's.
            if (CartStatusChange != null)
            {
                CartStatusChange(this, arg);
            }
            // The table is written only when IsRefresh is set.
            if (!this.DesignMode && this.IsRefresh)
            {
                // Count is formatted with the current culture and IsSelect is inserted as the text
                // True or False.
                string sql = string.Format("update jxc_trd_purchaseplancart set Count='{0}',IsBuy={1} where GoodCode='{2}' and BatchNo='{3}' and  act_type='{4}';", this.Count, this.IsSelect, EscapeSqlValue(this.GoodCode), EscapeSqlValue(this.BatchNo), this.act_type);

                // For act_type 1, the act_type 21 row of the same GoodCode gets a quantity derived
                // from the activity rule.
                if (act_type == 1)//更新赠品
                {
                    EvsaTra.Base.Busi.Api.Chain.ChainApiActivityProduct activity = null;
                    EvsaTra.Base.Busi.Api.BackResult<EvsaTra.Base.Busi.Api.Chain.ChainApiActivityProduct> backResult = new BackResult<EvsaTra.Base.Busi.Api.Chain.ChainApiActivityProduct>();

                    // Only a successful call with result code "200" supplies an activity;
                    // otherwise only the main update runs.
                    if (ChainApiElralorService.GetApiBusinessActivities(Global.CorpCode, GoodCode, out backResult) && backResult.ResultCode == "200")
                    {
                        activity = backResult.Data;
                    }
                    if (activity != null)
                    {
                        decimal xzgmshl;
                        // Rule values that do not parse become 0.
                        decimal.TryParse(activity.zxgmshl, out xzgmshl);
                        decimal zsshl;
                        decimal.TryParse(activity.zsshl, out zsshl);

                        decimal zpcount = 0;
                        int pcount = 0;

                        // A zero buy quantity is treated as 1, which keeps the division below from
                        // failing.
                        if (xzgmshl == 0)
                            xzgmshl = 1;

                        // Example: Count 25, zxgmshl 10 and zsshl 2 give pcount 2 and zpcount 4
                        // with IsBuy true; Count 5 gives 0 and IsBuy false.
                        pcount = (int)(this.Count / xzgmshl);
                        zpcount = pcount * zsshl;

                        sql += string.Format("update jxc_trd_purchaseplancart set Count='{0}',IsBuy={1} where GoodCode='{2}' and  act_type=21;", zpcount, zpcount != 0, EscapeSqlValue(this.GoodCode));
                    }
                }
                // One call runs the main update and, for act_type 1, the act_type 21 update,
                // separated by a semicolon.
                DBHelper.ExecuteNonQuery(sql);
            }


        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcGoodsInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.act_type == 21)
            {
                return;
            }

            // Shows the hand cursor over the clickable button areas and the default cursor
            // elsewhere.
            if (this.reduceRectangle.Contains(e.Location) || this.addRectangle.Contains(e.Location) || this.selectRectangle.Contains(e.Location) || this.registeRectangle.Contains(e.Location) || this.closeRectangle.Contains(e.Location))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void UcGoodsInfo_Resize(object sender, EventArgs e)
        {
            // Every rectangle follows rtxCount, which is anchored right: the minus box sits 39 px
            // left of it and the plus box directly after it, both 38 x 25 and 1 px above its top.
            this.reduceRectangle = new Rectangle(this.rtxCount.Location.X - 39, this.rtxCount.Location.Y - 1, 38, 25);
            this.addRectangle = new Rectangle(this.rtxCount.Location.X + this.rtxCount.Width, this.rtxCount.Location.Y - 1, 38, 25);
            // Centred under the count box: with its width of 76 the x is rtxCount.X - 22, and the
            // y is Height - 40, which is 60 at height 100.
            this.selectRectangle = new Rectangle(this.rtxCount.Location.X - (UcCartInfo.cartWidth - rtxCount.Width) / 2, this.Height - cartHeight - 10, cartWidth, UcCartInfo.cartHeight);
            this.goodsImgRectangle = new Rectangle(10, 10, 80, 80);
            // With rtxCount at (607, 24) this spans x 673 to 753 and y 59 to 89, overlapping the
            // select button.
            this.registeRectangle = new Rectangle(this.rtxCount.Location.X - 39 + 105, this.rtxCount.Location.Y + 35, 80, UcCartInfo.cartHeight);
            this.closeRectangle = new Rectangle(this.Width - 24, 4, 20, 20);
            // act_type must already be 21 when Resize runs, or zpRectangle stays empty.
            if (this.act_type == 21)
            {
                int w = 50;
                int h = 55;
                int y = this.Height - h - 5;
                int x = this.registeRectangle.X - w - 25;

                this.zpRectangle = new Rectangle(x, y, w, h);
            }
            // Repaints at once with the new layout.
            this.Refresh();
        }

        private void bgwLoadImg_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.ImgUrl == "--")
            {
                return;
            }

            // The download runs synchronously on the worker thread; BackgroundWorker catches
            // exceptions thrown in DoWork, so a failed load leaves GoodsImg null and the
            // placeholder shown.
            WebRequest request = WebRequest.Create(ImgUrl);
            WebResponse response = request.GetResponse();

            using (Stream stream = response.GetResponseStream())
            {
                GoodsImg = Image.FromStream(stream);
            }

            // Invoke moves the drawing onto the UI thread that owns the control.
            this.Invoke(new Action(() => DrawGoodsImg(this.CreateGraphics())));
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcGoodsInfo_MouseClick(object sender, MouseEventArgs e)
        {
            // Branches are tested in order and the first match wins, so clicks where the select
            // and register rectangles overlap toggle the selection.
            if (this.selectRectangle.Contains(e.Location))
            {
                if (this.act_type == 21)
                {
                    return;
                }

                // Going through the property raises CartStatusChange and, with IsRefresh, writes
                // IsBuy.
                this.IsSelect = !this.IsSelect;

                if (act_type == 1)//选中赠品，同步到选择商品
                {
                    // Copies the new selection to the act_type 21 row whose goodcode equals
                    // Special.
                    DBHelper.ExecuteNonQuery(string.Format("update jxc_trd_purchaseplancart set isbuy={0} where goodcode='{1}' and act_type=21", IsSelect, EscapeSqlValue(Special)));
                }
            }
            else if (this.addRectangle.Contains(e.Location))
            {
                if (this.act_type == 21)
                {
                    return;
                }

                if (this.IsUseSaler)
                {
                    int step;

                    // The step is parsed as an int here, so a pack size that does not parse gives
                    // a step of 0 and the click adds nothing.
                    int.TryParse(this.IsRetail ? this.Zbz : this.Dbz, out step);

                    // The setter already rounds; e.g. Count 10 with step 5 becomes 15, which
                    // leaves no remainder.
                    this.Count += step;

                    decimal default_reduce = step == 0 ? 0 : this.Count % step;

                    if (default_reduce != 0)
                    {
                        this.Count = this.Count + step - default_reduce;
                    }
                }
                else
                {
                    // Without a pack size the count moves in steps of 5.
                    this.Count = this.Count + 5;
                }

                // Raised even when the setter returned early on an unchanged value, so listeners
                // hear about every click.
                this.OnCartStatusChange(new CartStatusChangedEventArgs());
            }
            else if (this.reduceRectangle.Contains(e.Location))
            {
                if (this.act_type == 21)
                {
                    return;
                }

                if (this.IsUseSaler)
                {
                    decimal step;

                    decimal.TryParse(this.IsRetail ? this.Zbz : this.Dbz, out step);

                    // Example: Count 15 with step 5 becomes 10; a remainder left by a fractional
                    // step is cut off below.
                    this.Count = this.Count - step;

                    decimal default_reduce = step == 0 ? 0 : this.Count % step;

                    if (default_reduce != 0)
                    {
                        this.Count = this.Count - default_reduce;
                    }
                }
                else
                {
                    this.Count = this.Count - 5;
                }

                // Setting Count to 0 leaves 5 in the box, because SetText replaces zero with 5, so
                // this mainly catches negatives: 3 - 5 = -2 becomes 1, and with IsUseSaler the
                // setter then rounds 1 up to the pack size.
                if (this.Count <= 1)
                {
                    this.Count = 1;
                }

                this.OnCartStatusChange(new CartStatusChangedEventArgs());

            }
            else if (this.goodsImgRectangle.Contains(e.Location))
            {
                // The mouse arguments are passed on as the event arguments.
                this.OnGoodsImgClick(e);
                this.OnCartStatusChange(new CartStatusChangedEventArgs());
            }
            else if (this.registeRectangle.Contains(e.Location))
            {
                // Opens a modal dialog for this product code.
                FrmRegisterLessGoods frmRegisterLessGoods = new FrmRegisterLessGoods(this.GoodCode);
                frmRegisterLessGoods.ShowDialog();
            }
            else if (this.closeRectangle.Contains(e.Location))
            {
                // OnCartRemove runs only after the user answers Yes.
                DialogResult dr = MessageBox.Show("是否确认移除?", "提示", MessageBoxButtons.YesNo);

                if (dr == DialogResult.Yes)
                {
                    this.OnCartRemove(e);
                }
            }
        }

        private void rtxCount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Normalises the box text and centres it within an 8-character width by padding it with
        /// leading spaces.
        /// </summary>
        private void SetText()
        {
            string text = this.rtxCount.Text.Trim();
            decimal value;

            // A failed parse also leaves value at 0, so the zero branch below then picks the text:
            // "0" for act_type 21 and "5" otherwise.
            if (!decimal.TryParse(text, out value))
            {
                text = "5";
            }

            if (value == 0)
            {
                if (this.act_type == 21)
                {
                    text = "0";
                }
                else
                {
                    text = "5";
                }
            }

            int totalLength = 8;

            // Example: "10" gives (8 - 2) / 2 = 3, so it is padded to 5 characters as "   10";
            // text of 7 or more characters is left unpadded and, unless it was replaced above,
            // unwritten.
            if ((totalLength - text.Length) / 2 > 0)
            {
                int temp = (totalLength - text.Length) / 2 + text.Length;

                // Detaching the handler keeps this write from firing TextChanged.
                this.rtxCount.TextChanged -= new System.EventHandler(this.rtxCount_TextChanged);
                this.rtxCount.Text = text.PadLeft(temp);
                this.rtxCount.TextChanged += new System.EventHandler(this.rtxCount_TextChanged);
                // Puts the caret after the text.
                this.rtxCount.SelectionStart = this.rtxCount.TextLength;
            }
        }

        private void bgwGoodLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!this.DesignMode)
            {
                // Reads the saved IsBuy on the worker thread; only the first matching row is used.
                object isSelectState = DBHelper.ExecuteScalar("select IsBuy from jxc_trd_purchaseplancart where GoodCode='" + EscapeSqlValue(this.GoodCode) + "' and BatchNo='" + EscapeSqlValue(this.BatchNo) + "' limit 0,1");
                this.Invoke(new Action(() =>
                {
                    // If the value differs, the setter raises CartStatusChange, and with IsRefresh
                    // writes it back.
                    this.IsSelect = CommonUtil.ConvertToBoolean(isSelectState);
                    DrawSelectPic(this.CreateGraphics());
                }));
            }
        }

        private void bwgLoadCartInfo_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void rtxCount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed value without the pack-size rounding that Leave applies.
            if (e.KeyCode == Keys.Return)
            {
                this.SetText();
                this.OnCartStatusChange(new CartStatusChangedEventArgs());
            }
        }

        private void rtxCount_Leave(object sender, EventArgs e)
        {
            // Rounds a typed value up to the pack size: 12 with step 5 has remainder 2, so the
            // text becomes 15.
            if (this.IsUseSaler)
            {
                decimal count;
                decimal.TryParse(this.rtxCount.Text.Trim(), out count);

                decimal stepValue;
                decimal.TryParse(this.IsRetail ? this.Zbz : this.Dbz, out stepValue);

                decimal reduce = stepValue == 0 ? 0 : count % stepValue;

                if (reduce != 0)
                {
                    this.rtxCount.Text = (count + stepValue - reduce).ToString();
                }
            }

            this.SetText();

            // Raised every time focus leaves the box, whether or not the value changed.
            this.OnCartStatusChange(new CartStatusChangedEventArgs());
        }

        public delegate void CartStatusChangeEventHandler(object sender, CartStatusChangedEventArgs arg);

        public delegate void GoodsImgClickEventHandler(object sender, EventArgs arg);

        public delegate void CartRemoveEventHandler(object sender, EventArgs arg);
    }

    /// <summary>
    /// 商品选择状态
    /// </summary>
    public class CartStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Readable only within this assembly, while any caller can set it.
        /// </summary>
        public decimal CountZs { internal get; set; }
    }
}
