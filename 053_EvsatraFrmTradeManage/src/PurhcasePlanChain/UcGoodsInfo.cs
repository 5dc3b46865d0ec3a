/*
 * A WinForms row control for one goods item in a purchase plan. It paints text columns, quantity
 * buttons, cart and register icons, a product image and promotion badges straight onto its
 * surface, with the quantity kept in a RichTextBox. On Load, two BackgroundWorkers download the
 * image and read local stock plus any saved cart row, which restores IsSelect and Count. Clicks
 * are hit-tested against rectangles that Resize computes. Cart toggles and quantity edits call
 * OnCartSelectChange, which inserts, updates or deletes rows in jxc_trd_purchaseplanCart,
 * including a linked gift row with act_type 21 for activity type 1.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.Skin;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public class UcGoodsInfo : UserControl
    {
        public string GoodCode { get; set; } = "000000";

        /// <summary>
        /// The default is non-empty, so LoadInitial starts the image download unless a caller
        /// blanks this.
        /// </summary>
        public string ImgUrl { get; set; } = "http://images.example/images/loseImg.png";

        public string GoodName { get; set; } = "阿莫西林克拉维酸钾片";

        public string Supplier { get; set; } = "";

        public string Factory { get; set; } = "澳美制药厂";

        public string ApvNo { get; set; }

        public string FactoryAddr { get; set; }

        public string Style { get; set; } = "";

        /// <summary>
        /// The package step for quantity arithmetic when IsUseSaler is set: IsRetail picks Zbz,
        /// otherwise Dbz is used.
        /// </summary>
        public string Zbz { get; set; } = "1";

        public string Dbz { get; set; } = "1";

        public string BatchNo { get; set; } = "";

        public string Contacts { get; set; } = "";

        public string ContactsTel { get; set; } = "";

        public string Price { get; set; } = "";

        public string OldPrice { get; set; } = "";

        public string SalePrice { get; set; } = "";

        /// <summary>
        /// Gates the cart button: clicks on it and the hand cursor only apply when Stock is above
        /// zero, and it chooses which cart icon is drawn.
        /// </summary>
        public int Stock { get; set; } = 0;

        /// <summary>
        /// Filled by bgwLoadLocalStock from the local goods table and shown in the third column.
        /// </summary>
        public string LocalStock { get; set; } = "0";

        public string Uint { get; set; } = "盒";

        /// <summary>
        /// Switches every quantity change (setter, +/- buttons, leaving the box) to rounding up to
        /// a multiple of the package step.
        /// </summary>
        public bool IsUseSaler { get; set; }

        public string DoesType { get; set; }

        public bool IsRetail { get; set; }

        public string match_spid { get; set; }

        public string SalerName { get; set; }

        public string SalerCode { get; set; }

        public string tm { get; set; }

        public string spbh { get; set; }

        public string zjm { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public string Ysq { get; set; } = "";

        /// <summary>
        /// 类别
        /// </summary>
        public string Lb { get; set; } = "";

        /// <summary>
        /// Each entry is a promotion code; "1" to "5" map to badge images, and the first entry is
        /// parsed as the act_type stored with the cart row.
        /// </summary>
        public List<string> ActivityType { get; set; } = new List<string>();

        private bool isSelect = false;

        public bool IsSelect
        {
            get
            {
                return isSelect;
            }
            set
            {
                isSelect = value;
                // Redraws only the cart icon at once, so the selection shows without a full
                // repaint.
                DrawCartPic(CreateGraphics());
            }
        }

        /// <summary>
        /// Set from the download worker; while null, a placeholder is drawn and clicks on the image
        /// area raise no event.
        /// </summary>
        public Image GoodsImg { get; set; }
        /// <summary>
        /// The quantity lives only in rtxCount's text, so the getter re-parses it and the setter
        /// writes it.
        /// </summary>
        public decimal Count
        {
            set
            {
                // Rounds the new value up to the next multiple of the package step. Example: Zbz
                // "10", IsRetail true, value 23 gives mod 3, so the text becomes 23 + 7 = 30.
                if (IsUseSaler)
                {
                    decimal old = 0;
                    decimal.TryParse(rtxCount.Text, out old);
                    // Setting the same value as the current text (leading pad spaces are accepted
                    // by TryParse) returns early and skips SetText.
                    if (old == value) return;
                    decimal bz;
                    decimal.TryParse(IsRetail ? Zbz : Dbz, out bz);
                    // A step of zero or an unparseable step means no rounding.
                    decimal mod = bz != 0 ? value % bz : 0;
                    int sum = (int)value;
                    if (sum == value)
                    {
                        if (mod != 0)
                            rtxCount.Text = (sum + (int)(bz - mod)).ToString();
                        else
                            rtxCount.Text = sum.ToString();
                    }
                    else
                    {
                        if (mod != 0)
                            rtxCount.Text = (value + (int)(bz - mod)).ToString();
                        else
                            rtxCount.Text = value.ToString();
                    }
                }
                else
                {
                    decimal old = 0;
                    decimal.TryParse(rtxCount.Text, out old);
                    if (old == value) return;

                    // Casting to int drops the trailing decimal places of whole values, so 5.00 is
                    // shown as "5".
                    int sum = (int)value;
                    if (sum == value)
                    {
                        rtxCount.Text = sum.ToString();
                    }
                    else
                        rtxCount.Text = value.ToString();
                }
                SetText();
            }
            get
            {
                // Throws when the box holds no number, since Parse is used rather than TryParse.
                return decimal.Parse(rtxCount.Text);
            }
        }
        private SolidBrush brush = new SolidBrush(Color.FromArgb(99, 99, 99));
        private Font goodsNameFont = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Pixel);
        private Font generalFont = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        private Font generalBoldFont = new Font("宋体", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
        private Font specialFont = new Font("微软雅黑", 11F, FontStyle.Bold);

        /// <summary>
        /// 数量减按钮位置
        /// </summary>
        private Rectangle reduceRectangle;
        /// <summary>
        /// 数量加按钮位置
        /// </summary>
        private Rectangle addRectangle;
        /// <summary>
        /// 添加购物车按钮位置
        /// </summary>
        private Rectangle cartRectangle;

        /// <summary>
        /// Fixed at (10,10,80,80) by Resize; the text columns start at x = 100 to clear it.
        /// </summary>
        private Rectangle goodsImgRectangle;
        /// <summary>
        /// 登记缺货按钮位置
        /// </summary>
        private Rectangle registeRectangle;
        /// <summary>
        /// 标识列表
        /// </summary>
        private List<Rectangle> rectanglesActivity = new List<Rectangle>();

        /// <summary>
        /// Also reused as the vertical line spacing in the second and fourth columns and as the
        /// badge width.
        /// </summary>
        private const int cartHeight = 30;
        private const int cartWidth = 120;

        private RichTextBox rtxCount;
        private BackgroundWorker bgwLoadImg;
        private BackgroundWorker bgwLoadLocalStock;
        private IContainer components = null;

        public UcGoodsInfo()
        {
            InitializeComponent();
        }

        #region 事件
        private void UcGoodsInfo_Load(object sender, EventArgs e)
        {
            // In the designer DesignMode is true and nothing is loaded, so no database or network
            // call runs there.
            if (!DesignMode)
                LoadInitial();
        }

        private void LoadInitial()
        {
            // Badge rectangles are built before any painting so DrawActivity has a slot for every
            // ActivityType entry.
            InitialActivity();
            if (!string.IsNullOrWhiteSpace(ImgUrl))
                bgwLoadImg.RunWorkerAsync();
            // Local stock and the saved cart row are read on a worker thread; see
            // bgwLoadLocalStock_DoWork.
            if (!string.IsNullOrWhiteSpace(GoodCode))
                bgwLoadLocalStock.RunWorkerAsync();
            SetText();
        }

        private void UcGoodsInfo_Paint(object sender, PaintEventArgs e)
        {
            // Ignores e.Graphics; RefreshSkin creates its own Graphics and redraws every part.
            RefreshSkin();
        }

        /// <summary>
        /// 第一列
        /// </summary>
        /// <param name="graphics"></param>
        void DrawFirstColumn(Graphics graphics)
        {
            int x = 100;
            int y = 20;
            int interval = 45;
            float widh = 0;
            // Width / 2 is integer division. For Width 750: 375 * 0.7 - 100 = 162.5, floored to a
            // 162 px wide text box.
            if (!float.TryParse((Width / 2 * 0.7f - x).ToString(), out widh))
                widh = 100;
            graphics.DrawString(GoodName, goodsNameFont, new SolidBrush(Color.FromArgb(50, 50, 50)), new Rectangle(new Point(x, y), new Size(Convert.ToInt32(Math.Floor(widh)), 40)));
            graphics.DrawString(Factory, generalFont, brush, new Rectangle(new Point(x, y + interval), new Size(Convert.ToInt32(Math.Floor(widh)), 20)));
        }

        /// <summary>
        /// 第二列
        /// </summary>
        /// <param name="graphics"></param>
        void DrawSecondColumn(Graphics graphics)
        {
            // For Width 750 this column starts at 262.5 and, with the next line, is 437.5 - 262.5
            // = 175 px wide.
            float x = Width / 2 * 0.7f;
            int y = 15;
            int interval = cartHeight;
            float width = 0;

            if (!float.TryParse((Width / 3 * 1.75f - x).ToString(), out width))
                width = 100;
            graphics.DrawString("规格/单位：" + Style + "/" + Uint, generalFont, brush, new RectangleF(new PointF(x, y), new SizeF(width, 30)));

            // The three lines are spaced cartHeight (30 px) apart, starting at y = 15.
            graphics.DrawString("中/大包装：" + Zbz + "/" + Dbz, generalFont, brush, new RectangleF(new PointF(x, y + interval), new SizeF(width, 30)));
            //失效日期
            graphics.DrawString("批号/效期：" + BatchNo + "/" + Ysq, generalFont, brush, new RectangleF(new PointF(x, y + interval * 2), new SizeF(width, 25)));
        }

        /// <summary>
        /// 第三列
        /// </summary>
        /// <param name="graphics"></param>
        void DrawThirdColumn(Graphics graphics)
        {
            // For Width 750 the column starts at 437.5; labels sit at x + 20 or x, and values line
            // up at x + 95.
            float x = Width / 3 * 1.75f;
            int y = 25;
            int vInterval = 40;
            SolidBrush redBrush = new SolidBrush(Color.FromArgb(50, 50, 50));
            graphics.DrawString("零售价：", generalFont, brush, new PointF(x + 20, y));
            graphics.DrawString(SalePrice, generalFont, brush, new PointF(x + 95, y));
            graphics.DrawString("本地库存：", generalFont, brush, new PointF(x, y + vInterval));
            graphics.DrawString(LocalStock, generalFont, brush, new PointF(x + 95, y + vInterval));
        }

        /// <summary>
        /// 第四列
        /// </summary>
        /// <param name="graphics"></param>
        void DrawFourthColumn(Graphics graphics)
        {
            // Width / 4 is integer division, so Width 750 gives 187 * 2.9 ≈ 542.3.
            float x = Width / 4 * 2.9f;
            int y = 15;
            int interval = cartHeight;
            SolidBrush blackBrush = new SolidBrush(Color.FromArgb(226, 118, 96));
            graphics.DrawString("原采购价:" + OldPrice, generalBoldFont, blackBrush, new PointF(x + 20, y));
            graphics.DrawString("采购价:" + Price, generalBoldFont, blackBrush, new PointF(x + 20, y + interval));
            graphics.DrawString("库存:" + Stock.ToString(), generalBoldFont, blackBrush, new PointF(x + 20, y + interval * 2));
        }
        private void DrawCountPic(Graphics graphics)
        {
            // Icons are reloaded from the current skin's file paths on every paint and disposed
            // right after drawing; they are inset 6 px in their 38 px cells.
            using (var img = Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_shljsh))
                graphics.DrawImage(img, new Rectangle(reduceRectangle.X + 6, reduceRectangle.Y, 25, 25));
            using (var img = Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_shltj))
                graphics.DrawImage(img, new Rectangle(addRectangle.X + 6, addRectangle.Y, 25, 25));

            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), reduceRectangle);
            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), addRectangle);
            // The outer frame runs from the minus button's left edge to the plus button's right
            // edge (addRectangle.X + 38), enclosing the text box.
            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), new Rectangle(reduceRectangle.X, reduceRectangle.Y, addRectangle.X + 38 - reduceRectangle.X, 25));
        }
        /// <summary>
        /// 购物车图片
        /// </summary>
        void DrawCartPic(Graphics graphics)
        {
            // Selected rows use one skin image and in-stock rows another. Otherwise img is null,
            // which using allows, and the built-in CartAdd resource is drawn.
            using (var img = IsSelect ? Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_ychgwc) : (Stock > 0 ? Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_jrgwc) : null))
                graphics.DrawImage(img ?? Resources.CartAdd, cartRectangle);
        }

        void DrawGoodsImg(Graphics graphics)
        {
            try
            {
                if (GoodsImg != null)
                {
                    graphics.DrawImage(GoodsImg, goodsImgRectangle);
                }
                else
                {
                    // With no downloaded image, the skin placeholder is drawn, copied into a
                    // Bitmap whose DPI is set from the rectangle size minus 10, and framed 1 px
                    // outside the image area.
                    using (var img = Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_mytp))
                    using (Bitmap bmp = new Bitmap(img))
                    {
                        bmp.SetResolution(goodsImgRectangle.Width - 10, goodsImgRectangle.Height - 10);
                        graphics.DrawImage(bmp, goodsImgRectangle);
                    }
                    // Any exception here is swallowed, so a missing skin file leaves the area
                    // blank instead of breaking the paint.
                    graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), new Rectangle(goodsImgRectangle.X - 1, goodsImgRectangle.Y - 1, goodsImgRectangle.Width + 2, goodsImgRectangle.Height + 2));

                }
            }
            catch { }
        }
        private void DrawRegister(Graphics graphics)
        {
            using (var img = Image.FromFile(SkinClassChain.Instance.CurrentDetial.UcGoodsInfo_dj))
                graphics.DrawImage(img, registeRectangle);
        }
        void DrawBorder(Graphics graphics)
        {
            // Drawn at Width - 2 and Height - 1 so the right and bottom edges stay inside the
            // client area.
            graphics.DrawRectangle(new Pen(Color.FromArgb(228, 228, 228)), new Rectangle(0, 0, Width - 2, Height - 1));
        }
        /// <summary>
        /// 绘制促销标识
        /// </summary>
        /// <param name="graphics"></param>
        void DrawActivity(Graphics graphics)
        {
            // Indexes rectanglesActivity by the same i as ActivityType, relying on InitialActivity
            // having built one rectangle per entry; codes other than "1" to "5" draw nothing.
            if (rectanglesActivity.Count <= 0) return;
            for (int i = 0; i < ActivityType.Count; i++)
            {
                var rect = rectanglesActivity[i];
                var type = ActivityType[i];
                switch (type)
                {
                    case "1":
                        graphics.DrawImage(Resources.A1, rect);
                        break;
                    case "2":
                        graphics.DrawImage(Resources.A2, rect);
                        break;
                    case "3":
                        graphics.DrawImage(Resources.A3, rect);
                        break;
                    case "4":
                        graphics.DrawImage(Resources.A4, rect);
                        break;
                    case "5":
                        graphics.DrawImage(Resources.A5, rect);
                        break;
                }


            }
        }

        #endregion
        public void RefreshSkin()
        {
            // Parts are drawn in this order, so later ones overlay earlier ones and the border
            // comes last.
            using (var g = CreateGraphics())
            {
                DrawFirstColumn(g);
                DrawSecondColumn(g);
                DrawThirdColumn(g);
                DrawFourthColumn(g);
                DrawCountPic(g);
                DrawCartPic(g);
                DrawGoodsImg(g);
                DrawRegister(g);
                DrawActivity(g);
                DrawBorder(g);
            }
        }


        public delegate void GoodsImgClickEventHandler(object sender, EventArgs arg);
        public event GoodsImgClickEventHandler GoodsImgClick;
        /// <summary>
        /// 图片点击事件
        /// </summary>
        /// <param name="arg"></param>
        protected void OnGoodsImgClick(EventArgs arg)
        {
            GoodsImgClick?.Invoke(this, arg);
        }
        public delegate void CartStatusChangeEventHandler(object sender, EventArgs arg);
        public event CartStatusChangeEventHandler CartStatusChange;

        protected void OnCartSelectChange(EventArgs arg)
        {
            // Subscribers are notified before the cart table is written, so they see the state
            // before this method's database changes.
            CartStatusChange?.Invoke(this, arg);
            //自动带出的商品
            try
            {
                // Starts at the entry count, so an empty list gives 0. Otherwise the first code is
                // parsed, and a failed parse also gives 0. Example: ["1","3"] gives 1.
                var youhui_type_int = ActivityType.Count;
                if (ActivityType.Count > 0) int.TryParse(ActivityType[0], out youhui_type_int);//SQL有写附赠商品只有一种优惠方式
                var spActSql = string.Empty;
                ChainApiActivityProduct activity = new ChainApiActivityProduct();
                if (youhui_type_int != 0)
                {
                    // A non-zero type restricts the later update and delete to rows with that
                    // act_type.
                    spActSql = string.Format(" and act_type='{0}'", youhui_type_int);
                    if (youhui_type_int == 1)
                    {
                        BackResult<ChainApiActivityProduct> result;
                        // For type 1 the activity details are fetched by corp and goods code. If
                        // the call fails, activity stays an empty object; a 200 result with no
                        // data makes it null.
                        if (ChainApiElralorService.GetApiBusinessActivities(Global.CorpCode, GoodCode, out result) && result.ResultCode == "200")
                        {
                            activity = result.Data;
                        }
                    }
                }
                if (IsSelect)
                {
                    // One script: update Count on an existing row for this GoodCode and BatchNo,
                    // then insert a full row only if none exists. The quantity, promotion type and
                    // activity zpid (as special) are stored with it.
                    DBHelper.ExecuteScalar(string.Format("update jxc_trd_purchaseplanCart set Count='{0}' where GoodCode='{1}' and BatchNo='{2}' {3};" +
                        "insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,DBZ,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock,act_type,special,DoesType,IsUseSaler,IsRetail,match_spid,SalerCode,SalerName,tm,spbh,zjm)" +
                        "(select '{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}',CURRENT_TIMESTAMP,'{21}','{22}','{23}','{24}','{25}',{26},{27},'{28}','{29}','{30}','{31}','{32}','{33}'  from dual where not exists(select * from jxc_trd_purchaseplanCart where GoodCode='{34}' and BatchNo='{35}'));",
                          Count, EscapeSqlValue(GoodCode), EscapeSqlValue(BatchNo), spActSql, EscapeSqlValue(GoodCode), EscapeSqlValue(ImgUrl), EscapeSqlValue(GoodName), EscapeSqlValue(Supplier), EscapeSqlValue(Factory), EscapeSqlValue(Style), EscapeSqlValue(Zbz), EscapeSqlValue(Dbz), EscapeSqlValue(BatchNo), EscapeSqlValue(Contacts), EscapeSqlValue(ContactsTel), EscapeSqlValue(Price), EscapeSqlValue(SalePrice), EscapeSqlValue(LocalStock), EscapeSqlValue(Uint), EscapeSqlValue(Ysq), Count, EscapeSqlValue(Lb), Stock, youhui_type_int, activity?.zpid,
                        EscapeSqlValue(DoesType), IsUseSaler, IsRetail, EscapeSqlValue(match_spid), EscapeSqlValue(SalerCode), EscapeSqlValue(SalerName), EscapeSqlValue(tm), EscapeSqlValue(spbh), EscapeSqlValue(zjm), EscapeSqlValue(GoodCode), EscapeSqlValue(BatchNo)));
                    // Gift rows are keyed by the activity's zpid with act_type 21.
                    if (youhui_type_int == 1 && activity != null)
                    {
                        //获取附赠商品条件图片在这里存储
                        decimal youhuiConditionCount = 0;
                        decimal.TryParse(activity.zxgmshl, out youhuiConditionCount);
                        decimal youhuiMjsl = 0;
                        decimal.TryParse(activity.zsshl, out youhuiMjsl);
                        decimal mjsl = 0; int mjcs = 0;
                        if (youhuiConditionCount > 0)
                            mjcs = (int)(Count / youhuiConditionCount);
                        mjsl = (decimal)mjcs * youhuiMjsl;
                        var isExitCart = DBHelper.ExecuteScalar("select count(*) from jxc_trd_purchaseplanCart where goodcode='" + activity.zpid + "' and act_type=21");
                        // An existing gift row only gets its count updated; otherwise the gift
                        // product is fetched and inserted.
                        if (isExitCart.ToString() != "0")
                        {
                            string cart_sql = string.Format("update jxc_trd_purchaseplanCart set Count='{0}' where goodcode='{1}' and  act_type=21", mjsl, activity.zpid);
                            DBHelper.ExecuteNonQuery(cart_sql);
                        }
                        else
                        {
                            BackResult<ChainApiActivityProduct> result;
                            bool isget = ChainApiElralorService.GetApiBusinessActivities(Global.CorpCode, activity.zpid, out result);
                            if (isget && result.ResultCode == "200" && result.Data!=null)
                            {
                                // The gift row gets LocalStock 0, zdshj as both Price and
                                // SalePrice, the threshold in special, and IsBuy true only when at
                                // least one bundle was earned.
                                string cart_sql = string.Format("insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,DBZ,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock,act_type,special" +
                                    ",IsBuy,IsUseSaler,IsRetail,match_spid,SalerCode,SalerName,tm,spbh,zjm)" +
                                    "values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}',0,'{13}','{14}',{15},'{16}','{17}','{18}',21" +
                                    ",'{19}',{20},{21},{22},'{23}','{24}','{25}','{26}','{27}','{28}')", EscapeSqlValue(result.Data.spid), EscapeSqlValue(result.Data.ImgUrl?.ToString()), EscapeSqlValue(result.Data.spmch), EscapeSqlValue(result.Data.shpchd), EscapeSqlValue(result.Data.shpchd), EscapeSqlValue(result.Data.shpgg), EscapeSqlValue(result.Data.zbz?.ToString()), EscapeSqlValue(result.Data.bz?.ToString()), EscapeSqlValue(result.Data.pihao)
                                    , EscapeSqlValue(result.Data.ywy?.ToString()), EscapeSqlValue(result.Data.dh), result.Data.zdshj, result.Data.zdshj, EscapeSqlValue(result.Data.dw), EscapeSqlValue(result.Data.sxrq?.ToString()), mjsl, DateTime.Now, EscapeSqlValue(result.Data.lb), EscapeSqlValue(result.Data.kcshl), EscapeSqlValue(activity.zxgmshl), mjsl > 0, result.Data.IsUseSaler, result.Data.IsRetail, EscapeSqlValue(result.Data.match_spid), EscapeSqlValue(result.Data.SalerCode), EscapeSqlValue(result.Data.SalerName)
                                    ,EscapeSqlValue(result.Data.tm),EscapeSqlValue(result.Data.spbh),EscapeSqlValue(result.Data.zjm));
                                DBHelper.ExecuteNonQuery(cart_sql);
                            }
                        }
                    }
                }
                else
                {
                    // Deselecting removes this goods row (limited to the act_type when one
                    // applies), and for type 1 also its gift row.
                    string sql = "delete from jxc_trd_purchaseplanCart where  GoodCode='" + EscapeSqlValue(GoodCode) + "' and BatchNo='" + EscapeSqlValue(BatchNo) + "' " + spActSql + ";";
                    if (youhui_type_int == 1 && activity != null)
                        sql += "delete from jxc_trd_purchaseplanCart where  GoodCode='" + activity.zpid + "' and act_type=21;";
                    DBHelper.ExecuteScalar(sql);
                }

            }
            catch (Exception ex)
            {
                // Any failure from the API or database is shown in a message box and not rethrown.
                MessageBox.Show(ex.Message, "数量操作出错");
            }
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles backslashes, then single quotes, for use inside quoted SQL literals.
            // Example: O'B\x becomes O''B\\x. Null stays null, which string.Format writes as
            // empty.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        public delegate void ControlClickEventHandler(object sender, EventArgs arg);
        public event ControlClickEventHandler ControlClick;
        /// <summary>
        /// 控件空白处点击事件
        /// </summary>
        /// <param name="arg"></param>
        protected void OnControlClick(EventArgs arg)
        {
            ControlClick?.Invoke(this, arg);
        }

        private void UcGoodsInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the hand cursor over the same regions MouseClick acts on, with the same Stock
            // and GoodsImg conditions.
            if (reduceRectangle.Contains(e.Location) || addRectangle.Contains(e.Location) || (cartRectangle.Contains(e.Location) && Stock > 0) || (goodsImgRectangle.Contains(e.Location) && GoodsImg != null) || registeRectangle.Contains(e.Location))
                Cursor = Cursors.Hand;
            else
                Cursor = Cursors.Default;
        }

        /// <summary>
        /// 大小改变，刷新图片
        /// 确定宽度，只有高度，宽度固定，高度定值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcGoodsInfo_Resize(object sender, EventArgs e)
        {
            // Layout follows rtxCount, which is anchored right. At the default (620,24) with width
            // 76: minus is (581,23), plus is (696,23), and cart (631,59) and register (581,59) sit
            // 35 px below.
            reduceRectangle = new Rectangle(rtxCount.Location.X - 39, rtxCount.Location.Y - 1, 38, 25);
            addRectangle = new Rectangle(rtxCount.Location.X + rtxCount.Width, rtxCount.Location.Y - 1, 38, 25);
            cartRectangle = new Rectangle(rtxCount.Location.X - 39 + 50, rtxCount.Location.Y + 35, 100, cartHeight);
            goodsImgRectangle = new Rectangle(10, 10, 80, 80);
            registeRectangle = new Rectangle(rtxCount.Location.X - 39, rtxCount.Location.Y + 35, 46, cartHeight);
            //促销信息标识
            InitialActivity();
            this.Refresh();
        }

        void InitialActivity()
        {
            // With no promotion codes the old rectangles are kept, and DrawActivity's loop draws
            // nothing.
            if (ActivityType?.Count > 0)
            {
                rectanglesActivity.Clear();
                int height = cartHeight;
                int width = 35;
                int y = Height - width - 10;
                for (int i = 0; i < ActivityType.Count; i++)
                {
                    // Badges are laid out right to left, 30 px wide and 35 px tall, ending 5 px
                    // left of the register button. Example: register X 581 gives x = 546, then
                    // 516; y = Height - 45 (55 for height 100).
                    int x = registeRectangle.X - (i + 1) * height - 5;
                    Rectangle r = new Rectangle(x, y, height, width);
                    rectanglesActivity.Add(r);
                }
            }

        }
        #region 异步加载
        private void bgwLoadImg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread: downloads ImgUrl, decodes the stream into GoodsImg
                // and draws it at once; any failure leaves the placeholder.
                System.Net.WebRequest request = System.Net.WebRequest.Create(ImgUrl);

                //返回相应-获取相应的流信息

                System.Net.WebResponse response = request.GetResponse();

                //读取流信息，生成图片

                using (System.IO.Stream stream = response.GetResponseStream())
                {
                    GoodsImg = Image.FromStream(stream);
                }
                DrawGoodsImg(CreateGraphics());
            }
            catch
            {

            }
        }
        #endregion
        private void UcGoodsInfo_MouseClick(object sender, MouseEventArgs e)
        {
            // The branches are tested in this order; the cart only responds when Stock is above
            // zero, and anything unmatched raises ControlClick.
            if (Stock > 0 && cartRectangle.Contains(e.Location))
            {
                IsSelect = !IsSelect;
                DrawCartPic(CreateGraphics());
                OnCartSelectChange(e);
            }
            else if (addRectangle.Contains(e.Location))
            {
                if (IsUseSaler)
                {
                    int.TryParse(IsRetail ? Zbz : Dbz, out var s);
                    // The Count setter already rounds up to the step. Example: 12 + 10 = 22 is
                    // written as 30, so m is usually 0 here.
                    Count += s;
                    var m = s != 0 ? Count % s : 0;//包装份数
                    if (m != 0)
                        Count = Count + s - m;
                }
                else
                    Count += 5;
                // The cart row is only rewritten when the item is already selected.
                if (IsSelect)
                    OnCartSelectChange(e);
            }
            else if (reduceRectangle.Contains(e.Location))
            {
                if (IsUseSaler)
                {
                    decimal.TryParse(IsRetail ? Zbz : Dbz, out var s);
                    Count -= s;
                    var m = s != 0 ? Count % s : 0;
                    if (m != 0)
                        Count -= m;
                }
                else
                {
                    Count -= 5;
                }
                // Clamps to at least 1. Example without IsUseSaler: 3 - 5 = -2 becomes 1; with
                // IsUseSaler, the setter then rounds 1 up to the step.
                if (Count <= 1) Count = 1;
                if (IsSelect)
                    OnCartSelectChange(e);
            }
            else if (goodsImgRectangle.Contains(e.Location) && GoodsImg != null)
            {
                OnGoodsImgClick(e);
            }
            else if (registeRectangle.Contains(e.Location))
            {
                // Opens the shortage-registration form modally for this goods code.
                FrmRegisterLessGoods frm = new FrmRegisterLessGoods(GoodCode);
                frm.ShowDialog();
            }
            else
            {
                OnControlClick(new EventArgs());
            }
        }
        /// <summary>
        /// 自动进行数量格式化
        /// </summary>
        private void SetText()
        {
            // Trimming removes padding from earlier calls, so repeated calls don't pile up spaces.
            string text = rtxCount.Text.Trim();
            if (!decimal.TryParse(text, out var value))
            {
                // Non-numeric or zero text is replaced with "5".
                text = "5";
            }
            else
            {
                if (value == 0) text = "5";
            }
            int sum = 8;
            // Left-pads to roughly centre the number in 8 characters. Example: "30" gives (8 - 2)
            // / 2 = 3 spaces, so "   30". Text of 7 or more characters is not written back.
            int remainder = (sum - text.Length) / 2;
            if (remainder > 0)
            {
                int len = remainder + text.Length;
                rtxCount.Text = text.PadLeft(len, ' ');
                //文本框右对齐空格不起作用
                rtxCount.SelectionStart = rtxCount.TextLength;
            }
        }

        private void bgwLoadLocalStock_DoWork(object sender, DoWorkEventArgs e)
        {
            // The stock query uses a parameter; a null result becomes "0".
            LocalStock = (DBHelper.ExecuteScalar("select StkQty from jxc_good_baseinfo where GoodCode=?GoodCode LIMIT 0,1", paras: new[] { DBFactory.CreateParameter("?GoodCode", GoodCode) })?.ToString()) ?? "0";
            jxc_trd_purchaseplancart card = DBHelper.ReaderToModel<jxc_trd_purchaseplancart>(string.Concat("select * from jxc_trd_purchaseplancart where GoodCode='" + EscapeSqlValue(GoodCode) + "' and BatchNo='" + EscapeSqlValue(BatchNo) + "'"));
            //是否选择的处理
            Invoke((MethodInvoker)delegate
            {
                if (card != null)
                {
                    IsSelect = true;
                    Count = card.Count;
                }
                else
                {
                    IsSelect = false;
                }
                DrawCartPic(CreateGraphics());
            });
        }

        private void rtxCount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetText();
                // Enter persists even when the item is not selected, and then the delete branch
                // removes any cart row.
                OnCartSelectChange(e);
            }
        }

        private void rtxCount_Leave(object sender, EventArgs e)
        {
            if (IsUseSaler)
            {
                //相关数量处理
                decimal.TryParse(rtxCount.Text.Trim(), out var s1);
                decimal.TryParse(IsRetail ? Zbz : Dbz, out var s2);
                var m = s2 != 0 ? s1 % s2 : 0;
                if (m != 0)
                {
                    // Rounds typed quantities up to the package step. Example: "23" with Dbz "10"
                    // and IsRetail false becomes 30.
                    rtxCount.Text = (s1 + s2 - m).ToString();
                }
            }
            SetText();
            OnCartSelectChange(e);
        }

        private void rtxCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace (8), digits 48 to 57 and, when the global IsCanInputPointMDBH flag is
            // set, '.' (46) pass; every other key is swallowed.
            if (!(e.KeyChar == 8 || (e.KeyChar >= 48 && e.KeyChar <= 57) || (Global.GetInstance().IsCanInputPointMDBH && e.KeyChar == 46)))
            {
                e.Handled = true;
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
        /// rtxCount is anchored right, so it and every rectangle derived from it move with the
        /// width. The control is fixed at 100 px high and 750 to 5400 px wide, and its initial text
        /// "   10" already matches SetText's padding.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtxCount = new RichTextBox();
            this.bgwLoadImg = new BackgroundWorker();
            this.bgwLoadLocalStock = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // rtxCount
            // 
            this.rtxCount.Anchor = AnchorStyles.Right;
            this.rtxCount.BorderStyle = BorderStyle.None;
            this.rtxCount.Font = new Font("宋体", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rtxCount.Location = new Point(620, 24);
            this.rtxCount.Margin = new Padding(0);
            this.rtxCount.Multiline = false;
            this.rtxCount.Name = "rtxCount";
            this.rtxCount.RightToLeft = RightToLeft.No;
            this.rtxCount.ScrollBars = RichTextBoxScrollBars.None;
            this.rtxCount.Size = new Size(76, 24);
            this.rtxCount.TabIndex = 12;
            this.rtxCount.TabStop = false;
            this.rtxCount.Text = "   10";
            this.rtxCount.KeyDown += new KeyEventHandler(this.rtxCount_KeyDown);
            this.rtxCount.KeyPress += new KeyPressEventHandler(this.rtxCount_KeyPress);
            this.rtxCount.Leave += new EventHandler(this.rtxCount_Leave);
            // 
            // bgwLoadImg
            // 
            this.bgwLoadImg.DoWork += new DoWorkEventHandler(this.bgwLoadImg_DoWork);
            // 
            // bgwLoadLocalStock
            // 
            this.bgwLoadLocalStock.DoWork += new DoWorkEventHandler(this.bgwLoadLocalStock_DoWork);
            // 
            // UcGoodsInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.rtxCount);
            this.Margin = new Padding(0);
            this.MaximumSize = new Size(5400, 100);
            this.MinimumSize = new Size(750, 100);
            this.Name = "UcGoodsInfo";
            this.Size = new Size(750, 100);
            this.Load += new EventHandler(this.UcGoodsInfo_Load);
            this.Paint += new PaintEventHandler(this.UcGoodsInfo_Paint);
            this.MouseClick += new MouseEventHandler(this.UcGoodsInfo_MouseClick);
            this.MouseMove += new MouseEventHandler(this.UcGoodsInfo_MouseMove);
            this.Resize += new EventHandler(this.UcGoodsInfo_Resize);
            this.ResumeLayout(false);
        }
    }
}
