/*
 * Shows one promotional product as a rounded, draggable detail card and keeps its quantity and
 * cart state in step with the local jxc_trd_purchaseplanCart table. A caller fills it through
 * SetControlData (an activity record) or setControlData (product info plus an activity-service
 * query); both paths reach ControlInitial, which fills the labels and starts bgwLoadLocalStock to
 * read local stock and any existing cart row. Quantity edits from the buttons or the text box pass
 * through the Count setter and SetText and end in OnAfterCartChanged. Cart toggles pass through
 * SetCartData first. ProductInfo, output, isSelected, Act_Type and zxgmshl are shared by these
 * paths, and the cart SQL reads output.Data, which only setControlData fills.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
namespace Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities
{
    public partial class UcBusActDetial : UserControl
    {
        #region 全局变量
        /// <summary>
        /// 服务器返回的活动商品信息
        /// </summary>
        private BackResult<ChainApiActivityProduct> output;
        /// <summary>
        /// 顶级活动
        /// </summary>
        private ChainApiBusinessActivities activitiesTopRight;
        /// <summary>
        /// 活动商品
        /// </summary>
        private ChainApiActivityProduct activityProduct;
        /// <summary>
        /// 是否已加入购物车
        /// </summary>
        bool isSelected = false;
        /// <summary>
        /// 获取或设置 商品详细
        /// </summary>
        private ChainApiProductInfo ProductInfo { set; get; }
        /// <summary>
        /// 获取或设置 活动类型
        /// </summary>
        private int Act_Type { set; get; } = 0;
        /// <summary>
        /// 活动最小购买数量
        /// </summary>
        private decimal zxgmshl = 1;

        /// <summary>
        /// 获取或设置圆角的半径
        /// </summary>
        public int Radius { set; get; } = 20;
        /// <summary>
        /// 获取或设置用于绘制边框的颜色
        /// </summary>
        private Color _BorderColor = Color.Green;
        /// <summary>
        /// 获取或设置用于绘制边框的颜色
        /// </summary>
        public Color BorderColor
        {
            // Storing the colour also redraws the border at once on a fresh Graphics, without
            // waiting for the next Paint.
            set
            {
                this._BorderColor = value;
                // DrawBorder does nothing until Resize has built graphicsPath, so setting the
                // colour before the first layout only stores it.
                this.DrawBorder(this.CreateGraphics());
            }
            get
            {
                return this._BorderColor;
            }
        }
        /// <summary>
        /// 获取或设置 绘制边框的宽度
        /// </summary>
        public int BorderWidth { set; get; } = 2;

        /// <summary>
        /// 路径
        /// </summary>
        GraphicsPath graphicsPath;
        /// <summary>
        /// 是否正在鼠标按下
        /// </summary>
        bool isMouseDown = false;
        /// <summary>
        /// 获取或设置 鼠标偏移量
        /// </summary>
        Point mouseOffset;

        /// <summary>
        /// 表示购买数量
        /// </summary>
        private decimal Count
        {
            // Reads the quantity from rtxCount and falls back to 5 when the text does not parse.
            // Leading and trailing spaces added by SetText still parse, so padded text such as "
            // 10" reads as 10.
            get
            {
                decimal v = 5;
                // decimal.TryParse writes 0 into v on failure, so the fallback has to be assigned
                // again afterwards.
                if (!decimal.TryParse(this.rtxCount.Text, out v))
                {
                    v = 5;
                }
                return v;
            }
            // Writes the quantity only when it differs from the parsed current text. An
            // unparseable text counts as 0, so any non-zero value is written over it.
            set
            {
                decimal oldv = 5;
                // When the text does not parse, oldv becomes 0 rather than keeping the 5 it
                // started with.
                decimal.TryParse(this.rtxCount.Text, out oldv);
                if (oldv == value)
                {
                }
                else
                {
                    // Whole numbers are shown without decimals: 10.00m casts to 10 and is written
                    // as "10", while 2.5m does not match its cast and is written as "2.5".
                    int iv = (int)value;
                    if (iv == value)
                    {
                        this.rtxCount.Text = iv.ToString();
                    }
                    else
                    {
                        this.rtxCount.Text = value.ToString();
                    }

                    // Every real change is padded and passed on through SetText, which ends in
                    // OnAfterCartChanged and its database update.
                    this.SetText();
                }
            }
        }
        #endregion

        #region 构造函数
        public UcBusActDetial()
        {
            InitializeComponent();
            // The control paints itself, double-buffered and redrawn on resize, so the rounded
            // border drawn in Paint tracks the current size.
            SetStyle(ControlStyles.UserPaint |
                                        ControlStyles.ResizeRedraw |
                                        ControlStyles.SupportsTransparentBackColor |
                                        ControlStyles.AllPaintingInWmPaint |
                                        ControlStyles.OptimizedDoubleBuffer, true);
            // Opaque is cleared so the background is still painted under the custom border.
            SetStyle(ControlStyles.Opaque, false);
        }
        #endregion 构造函数

        #region 内部方法

        #region 调整大小
        /// <summary>
        /// Lays the child controls out relative to the current size and rebuilds the rounded clip
        /// region. The upper half holds the image and activity text, and the lower half holds the
        /// product facts, prices and cart buttons.
        /// </summary>
        private void UcBusActDetial_Resize(object sender, EventArgs e)
        {
            // This Graphics is used only for MeasureString, so each label can be stacked under the
            // previous one by its rendered text height.
            var g = CreateGraphics();
            //预留空白
            var p = new Padding(20, 20, 20, 20);
            //图片大小及位置
            this.picImg.Width = this.Width / 5 * 2 - p.Left - p.Right;
            // With the designer size 812×471 and 20-pixel padding, the image gets 812/5*2-40 = 284
            // by 471/2-40 = 195. Integer division happens before the multiplication.
            this.picImg.Height = this.Height / 2 - p.Top - p.Bottom;
            this.picImg.Location = new Point(p.Left, p.Top);
            //分隔线
            this.ucLine.Width = this.Width;
            // The separator sits 10 pixels above the vertical middle, at 225 for a height of 471.
            this.ucLine.Location = new Point(0, this.Height / 2 - 10);
            //位置
            int spmchTop = 30;//top
            // The activity text column starts one padding to the right of the image's right edge.
            int spmch_left = this.picImg.Location.X + this.picImg.Width + p.Right;//left
            int interval_v = 6;//垂直间隔
            this.lblSpmc.Location = new Point(spmch_left, spmchTop);

            // Each line's top is the previous line's top plus its measured text height plus
            // interval_v, so larger fonts push the lines below them down.
            this.lblContect.Location = new Point(spmch_left, lblSpmc.Location.Y + (int)g.MeasureString(lblSpmc.Text, lblSpmc.Font).Height + interval_v);
            this.lblDate.Location = new Point(spmch_left, lblContect.Location.Y + (int)g.MeasureString(lblContect.Text, lblContect.Font).Height + interval_v);

            this.rtxSpe.Location = new Point(spmch_left, lblDate.Location.Y + (int)g.MeasureString(lblDate.Text, lblDate.Font).Height + interval_v);
            this.rtxSpe.Width = this.Width - this.rtxSpe.Location.X - 30;
            // The description box ends level with the image's bottom edge, so both halves line up
            // at the separator.
            this.rtxSpe.Height = picImg.Location.Y + picImg.Height - rtxSpe.Location.Y;
            //中等位置信息
            int buttomTop = this.Height / 2 + 20, buttom_left = p.Left, interval_buttom_v = 10;
            //规格
            this.lblshpgg.Location = new Point(buttom_left, buttomTop);
            // The left column of the lower half (spec, batch, unit, expiry, maker) stacks downward
            // from buttomTop with 10-pixel gaps.
            this.lblpihao.Location = new Point(buttom_left, this.lblshpgg.Location.Y + (int)g.MeasureString(lblshpgg.Text, this.lblshpgg.Font).Height + interval_buttom_v);
            this.lbldw.Location = new Point(buttom_left, this.lblpihao.Location.Y + (int)g.MeasureString(lblpihao.Text, this.lblpihao.Font).Height + interval_buttom_v);
            this.lblsxrq.Location = new Point(buttom_left, this.lbldw.Location.Y + (int)g.MeasureString(lbldw.Text, this.lbldw.Font).Height + interval_buttom_v);
            this.lblshpchd.Location = new Point(buttom_left, this.lblsxrq.Location.Y + (int)g.MeasureString(lblsxrq.Text, this.lblsxrq.Font).Height + interval_buttom_v);

            // The price and stock column starts at one third of the width.
            int buttom_left_2 = this.Width / 3, interval_buttom_left_2_v = 10;
            //价格及库存
            this.lblzdshj.Location = new Point(buttom_left_2, buttomTop);
            this.lbllshj.Location = new Point(buttom_left_2, this.lblzdshj.Location.Y + (int)g.MeasureString(lblzdshj.Text, this.lblzdshj.Font).Height + interval_buttom_left_2_v);
            this.lblkcshl.Location = new Point(buttom_left_2, this.lbllshj.Location.Y + (int)g.MeasureString(lbllshj.Text, this.lbllshj.Font).Height + interval_buttom_left_2_v);
            this.lblLcoalStock.Location = new Point(buttom_left_2, this.lblkcshl.Location.Y + (int)g.MeasureString(lblkcshl.Text, this.lblkcshl.Font).Height + interval_buttom_left_2_v);

            //购物车
            int right = 50;
            //位置初始化
            this.picAdd.Location = new Point(this.Width - this.picAdd.Width - right, buttomTop);
            // The quantity row is laid out right to left: picAdd is 50 pixels from the right edge,
            // rtxCount sits 5 pixels left of it, and picReduce sits 5 pixels left of that.
            this.rtxCount.Location = new Point(this.picAdd.Location.X - this.rtxCount.Width - 5, this.picAdd.Location.Y);
            this.picReduce.Location = new Point(this.rtxCount.Location.X - this.picReduce.Width - 5, this.picAdd.Location.Y);
            // The cart button is right-aligned with picAdd and placed 20 pixels below the quantity
            // row.
            this.picCart.Location = new Point(this.Width - this.picCart.Width - right, this.picAdd.Location.Y + this.picAdd.Height + 20);

            // The close button stays 10 pixels in from the top-right corner.
            this.picClose.Location = new Point(this.Width - this.picClose.Width - 10, 10);
            //大小改变时圆角更改
            graphicsPath = new GraphicsPath();
            graphicsPath.StartFigure();
            // Four quarter-circle arcs of diameter Radius*2 are drawn clockwise from the top-left
            // corner, at 180°, 270°, 0° and 90°, and the figure is closed. Setting Region to this
            // path clips the control to rounded corners, and DrawBorder outlines the same path.
            graphicsPath.AddArc(ClientRectangle.Left, ClientRectangle.Top, Radius * 2, Radius * 2, 180, 90);
            graphicsPath.AddArc(ClientRectangle.Right - Radius * 2, ClientRectangle.Top, Radius * 2, Radius * 2, 270, 90);
            graphicsPath.AddArc(ClientRectangle.Right - Radius * 2, ClientRectangle.Bottom - Radius * 2, Radius * 2, Radius * 2, 0, 90);
            graphicsPath.AddArc(ClientRectangle.Left, ClientRectangle.Bottom - Radius * 2, Radius * 2, Radius * 2, 90, 90); graphicsPath.CloseFigure(); Region = new Region(graphicsPath);
        }

        #endregion

        #region 加载
        /// <summary>
        /// 加载
        /// </summary>
        private void UcBusActDetial_Load(object sender, EventArgs e)
        {
            // Centres the quantity text. SetText also pads it, so it looks centred as the text
            // changes.
            rtxCount.SelectionAlignment = HorizontalAlignment.Center;
            // The runtime fonts and colours are skipped in the designer, where the designer's own
            // settings stay visible.
            if (!this.DesignMode)
            {
                SetWordAppearance();
            }
        }
        #endregion

        #region 减少
        /// <summary>
        /// 减少
        /// </summary>
        private void picReduce_Click(object sender, EventArgs e)
        {
            // Lowers the quantity in steps of 5. A result of 0 or less resets to 5, so 5 becomes 0
            // and then 5 again. Each assignment that changes the text writes to the cart table
            // through SetText.
            this.Count -= 5;
            if (this.Count <= 0)
            {
                this.Count = 5;
            }
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        private void picAdd_Click(object sender, EventArgs e)
        {
            // Raises the quantity by 5 through the Count setter, which also persists the change
            // through SetText and OnAfterCartChanged.
            this.Count += 5;
        }
        #endregion

        #region 文本改变
        /// <summary>
        ///  文本改变
        /// </summary>
        private void rtxCount_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region 填充数据
        /// <summary>
        /// 填充数据
        /// </summary>
        public void SetControlData(Image img, ChainApiBusinessActivities activities)
        {
            //图片加载
            if (img != null) picImg.Image = img;
            else picImg.Image = Resources.NoPicture;
            // The activity record fills the product labels first and then overwrites the
            // activity-specific ones. See SetTopRightActivity.
            this.SetTopRightActivity(activities);
            // Shows the cart image for the current state before the background lookup can switch
            // it to the selected state.
            SetCartImg();
            //加载本地库存
            this.bgwLoadLocalStock.RunWorkerAsync();
        }
        #endregion

        #region 初始化控件信息
        /// <summary>
        /// 初始化控件信息
        /// </summary>
        private void ControlInitial(ChainApiProductInfo activities)
        {
            // Keeps the product for SetCartData, SetText and the stock lookup. Resetting
            // isSelected means a reused card starts as not in the cart until bgwLoadLocalStock
            // finds a cart row.
            ProductInfo = activities;
            this.isSelected = false;
            // Each label shows its Tag prefix followed by the value. Any exception stops the
            // filling and is swallowed, so later labels keep their earlier text.
            try
            {
                //堆放商品信息
                this.lblSpmc.Text = this.lblSpmc.Tag?.ToString() + activities.spmch;
                this.lblshpgg.Text = this.lblshpgg.Tag?.ToString() + activities.shpgg;
                this.lblpihao.Text = this.lblpihao.Tag?.ToString() + activities.pihao;
                this.lbldw.Text = this.lbldw.Tag?.ToString() + activities.dw;
                this.lblsxrq.Text = this.lblsxrq.Tag?.ToString() + activities.sxrq;
                this.lblshpchd.Text = this.lblshpchd.Tag?.ToString() + activities.shpchd;
                // Prices are shown with two decimals, so 12.5 becomes "12.50".
                this.lblzdshj.Text = this.lblzdshj.Tag?.ToString() + activities.zdshj.ToString("0.00");
                this.lbllshj.Text = this.lbllshj.Tag?.ToString() + activities.lshj.ToString("0.00");
                this.lblkcshl.Text = this.lblkcshl.Tag?.ToString() + activities.kcshl;
            }
            catch (System.Exception)
            {
            }

            // Starting the worker here is what refreshes local stock and restores an existing cart
            // entry and quantity for this product and batch.
            this.SetCartImg();
            //加载本地库存
            this.bgwLoadLocalStock.RunWorkerAsync();
        }
        #endregion
        #endregion

        #region 顶级活动样式
        /// <summary>
        /// Shows the activity record: ControlInitial runs first to fill the shared product labels,
        /// then the name, content, dates and description are replaced with the activity's values.
        /// </summary>
        private void SetTopRightActivity(ChainApiBusinessActivities activity)
        {
            // The activity record is passed as the product info, so it also becomes ProductInfo
            // for the cart SQL and the stock lookup.
            this.ControlInitial(activity);
            this.activitiesTopRight = activity;
            try
            {
                //活动信息
                this.lblSpmc.Text = this.activitiesTopRight.spmch;
                // The name label above is set to the bare name, without the Tag prefix that
                // ControlInitial put in front of it.
                this.lblContect.Text = activitiesTopRight.Content;
                // Dates are shown as "yyyy.MM.dd - yyyy.MM.dd" after the Tag prefix.
                this.lblDate.Text = this.lblDate.Tag?.ToString() + this.activitiesTopRight.StartDate.ToString("yyyy.MM.dd") + " - " + this.activitiesTopRight.EndDate.ToString("yyyy.MM.dd");
                //清除原有信息
                this.rtxSpe.Text = this.rtxSpe.Tag.ToString();
                // The description box is reset to its Tag heading, and the activity description
                // follows on a new line. A null description appends nothing.
                this.rtxSpe.AppendText(Environment.NewLine);
                this.rtxSpe.AppendText(activitiesTopRight.Spe ?? "");
            }
            catch
            {
            }
        }
        #endregion

        #region 活动产品更新数据

        /// <summary>
        /// Fills the card from product info and asks the activity service for the product's
        /// activity by corporation code and spid. The result is kept in output, which the cart SQL
        /// and the gift handling later read.
        /// </summary>
        public void setControlData(Image img, ChainApiProductInfo productInfo)
        {
            if (img != null) this.picImg.Image = img;
            else this.picImg.Image = Resources.NoPicture;
            //活动信息
            bool isOK = ChainApiElralorService.GetApiBusinessActivities(Evsatra.Common.SysCommon.Global.CorpCode, productInfo.spid, out output);
            // The activity fields are used only when the call succeeded, output and its Data are
            // present, and ResultCode is "200".
            if (isOK && this.output != null && this.output.ResultCode == "200" && this.output.Data != null)
            {
                //商品信息
                this.lblContect.Text = output.Data.hdbt;
                this.lblDate.Text = this.lblDate.Tag?.ToString() + this.output.Data.ksrq.ToString("yyyy.MM.dd") + " - " + this.output.Data.jsrq.ToString("yyyy.MM.dd");
                //清除原有信息
                this.rtxSpe.Text = string.Format("{0}", this.rtxSpe.Tag);
                // Like the record path, the description becomes the Tag heading, a newline, then
                // hdnr.
                this.rtxSpe.Text = this.rtxSpe.Tag.ToString();
                this.rtxSpe.AppendText(Environment.NewLine);
                this.rtxSpe.AppendText(output.Data.hdnr ?? "");
                int res = 0;
                // An hdlx that does not parse gives Act_Type 0. Only type 1 triggers the gift
                // handling in OnAfterCartChanged.
                int.TryParse(this.output.Data.hdlx, out res);
                this.Act_Type = res;
                // TryParse writes 0 into zxgmshl when zxgmshl does not parse, and a 0 makes the
                // gift count stay 0 in OnAfterCartChanged.
                decimal.TryParse(this.output.Data.zxgmshl, out this.zxgmshl);
            }
            else
            {
                // On failure the user is told and the card is hidden, but ControlInitial below
                // still fills it from the product info.
                MessageBox.Show("获取服务器信息失败");
                this.Visible = false;
            }

            this.ControlInitial(productInfo);
        }
        #endregion

        #region 设置字体外观
        /// <summary>
        /// 设置字体外观
        /// </summary>
        private void SetWordAppearance()
        {
            // These fonts and colours replace the designer's settings at runtime.
            this.lblSpmc.ForeColor = ColorTranslator.FromHtml("#333333");
            this.lblSpmc.Font = new Font("微软雅黑", 14f);

            this.lblContect.ForeColor = ColorTranslator.FromHtml("#0072ff");

            this.lblSpmc.Font = new Font("微软雅黑", 16f);

            this.lblDate.ForeColor = ColorTranslator.FromHtml("#333333");
            this.lblDate.Font = new Font("微软雅黑", 13f);

            this.rtxSpe.ForeColor = ColorTranslator.FromHtml("#333333");
            this.rtxSpe.Font = new Font("微软雅黑", 10f);

            this.lblshpgg.ForeColor = this.lblpihao.ForeColor = this.lbldw.ForeColor = this.lblsxrq.ForeColor = this.lblshpchd.ForeColor = ColorTranslator.FromHtml("#666666");

            this.lblshpgg.Font = this.lblpihao.Font = this.lbldw.Font = this.lblsxrq.Font = this.lblshpchd.Font = new Font("微软雅黑", 13f);

            this.lblzdshj.ForeColor = this.lbllshj.ForeColor = this.lblkcshl.ForeColor = this.lblLcoalStock.ForeColor = ColorTranslator.FromHtml("#333333");

            this.lblzdshj.Font = this.lbllshj.Font = this.lblkcshl.Font = this.lblLcoalStock.Font = new Font("微软雅黑", 13f);
        }
        #endregion

        #region 设置购物车图片
        /// <summary>
        /// 设置购物车图片
        /// </summary>
        private void SetCartImg()
        {
            // The cart button shows the cancel image while the product is in the cart and the add
            // image otherwise.
            this.picCart.Image = this.isSelected ? Resources.CartCancel : Resources.CartAdd;
        }
        #endregion

        #region SQL文本转义
        /// <summary>
        /// 转义写入SQL语句的文本值
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubles backslashes and single quotes so a value can be placed inside a quoted SQL
            // literal; for example, O'Neil becomes O''Neil. A null input returns null, which
            // string.Format renders as empty text.
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        #region 写入购物车
        /// <summary>
        /// 设置购物车数据
        /// </summary>
        private void SetCartData()
        {
            // Does nothing until a product has been shown.
            if (this.ProductInfo == null) { return; }
            // When the product is selected, one batch first updates the quantity of an existing
            // row with the same GoodCode and BatchNo. It then inserts a new row only if none
            // exists, so a row is either updated or created, never duplicated.
            if (this.isSelected)
            {
                // Placeholders {0} and {18} are the quantity. {3} to {17} and {19} to {20} are
                // product fields, with Supplier left empty. {21} is Act_Type written unquoted as a
                // number, {22} is the gift id from output.Data, and {23} to {24} repeat the key
                // for the NOT EXISTS check.
                string over = string.Format("update jxc_trd_purchaseplanCart set Count='{0}' where GoodCode='{1}' and BatchNo='{2}';"
                    + "insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,DBZ,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock,act_type,special)"
                    + "(select '{3}','{4}','{5}','','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}',CURRENT_TIMESTAMP,'{19}','{20}',{21},'{22}'"
                    + "  from dual where not exists(select * from jxc_trd_purchaseplanCart where GoodCode='{23}' and BatchNo='{24}'));", this.Count, SqlValue(this.ProductInfo.spid), SqlValue(this.ProductInfo.pihao), SqlValue(this.ProductInfo.spid), SqlValue(ProductInfo.ImgUrl), SqlValue(this.ProductInfo.spmch), SqlValue(ProductInfo.shpchd), SqlValue(ProductInfo.shpgg), SqlValue(ProductInfo.zbz), SqlValue(ProductInfo.bz), SqlValue(ProductInfo.pihao), SqlValue(ProductInfo.ywy), SqlValue(ProductInfo.dh), ProductInfo.zdshj, ProductInfo.lshj, ProductInfo.LocalStock, SqlValue(ProductInfo.dw), SqlValue(ProductInfo.sxrq), this.Count, SqlValue(ProductInfo.lb), SqlValue(this.ProductInfo.kcshl), Act_Type, SqlValue(output.Data.zpid), SqlValue(ProductInfo.spid), SqlValue(ProductInfo.pihao));
                DBHelper.ExecuteScalar(over, CommandType.Text, null, null);
            }
            else
            {
                // Removing the product from the cart deletes its row by GoodCode and BatchNo.
                DBHelper.ExecuteScalar("delete from jxc_trd_purchaseplanCart where GoodCode='" + SqlValue(this.ProductInfo.spid) + "' and BatchNo='" + SqlValue(this.ProductInfo.pihao) + "'", CommandType.Text, null, null);
            }

            // Both branches end by notifying listeners and running the shared quantity and gift
            // update.
            this.OnAfterCartChanged(new AfterCartChangedEventArgs(this.ProductInfo.spid, this.ProductInfo.pihao, this.isSelected, this.Count));
        }
        #endregion

        #region 购物车改变事件

        /// <summary>
        /// Raised after any cart or quantity change, with the product id, batch, selection state
        /// and quantity.
        /// </summary>
        public event AfterCartChangedEvenHandler AfterCartChanged;

        public delegate void AfterCartChangedEvenHandler(object sender, AfterCartChangedEventArgs arg);

        /// <summary>
        /// Notifies subscribers first, then at runtime writes the current Count and the selection
        /// flag to the product's cart row. For buy-with-gift activities (Act_Type 1) it also keeps
        /// the gift row's quantity in step.
        /// </summary>
        public void OnAfterCartChanged(AfterCartChangedEventArgs arg)
        {
            if (this.AfterCartChanged != null) AfterCartChanged(this, arg);
            if (!this.DesignMode)
            {
                // The quantity written is this control's Count, not arg's value. IsBuy takes the
                // bool's text form, True or False. When no row exists yet, the update changes
                // nothing.
                DBHelper.ExecuteNonQuery(string.Format("update jxc_trd_purchaseplancart set Count='{0}',IsBuy={1} where GoodCode='{2}' and BatchNo='{3}'", Count, arg.IsSelected, SqlValue(arg.GoodCode), SqlValue(arg.BatchNo)), CommandType.Text);
                //买赠活动处理赠品
                if (this.Act_Type == 1)
                {
                    //加购是整数商品数量
                    int zsl = 0;
                    if (this.zxgmshl > 0)
                    {
                        // The gift quantity is the number of whole minimum-purchase lots: Count 12
                        // with zxgmshl 5 gives 12/5 = 2.4, truncated to 2. A zxgmshl of 0 or less
                        // leaves it at 0.
                        zsl = (int)(Count / this.zxgmshl);
                    }
                    if (this.isSelected)
                    {
                        //确定赠品是否已经加入购物车
                       object o= DBHelper.ExecuteScalar("select count(*) from jxc_trd_purchaseplanCart where goodcode='" + SqlValue(output.Data.zpid) + "' and act_type=21", CommandType.Text, null, null);
                        // act_type 21 marks gift rows. If one exists for the gift id, only its
                        // quantity is updated.
                        if (o.ToString() != "0")
                        {
                            string sqlzp = string.Format("update jxc_trd_purchaseplanCart set Count='{0}' where goodcode='{1}' and  act_type=21", zsl, SqlValue(output.Data.zpid));
                            DBHelper.ExecuteNonQuery(sqlzp, CommandType.Text, null, null);
                        }
                        else
                        { //对赠品进行加入购物车处理
                            // Otherwise the gift's product details come from the same activity
                            // service, looked up by the gift id. Nothing is inserted when that
                            // call fails.
                            BackResult<ChainApiActivityProduct> zpOutput = null;
                            var zpBact = ChainApiElralorService.GetApiBusinessActivities(Evsatra.Common.SysCommon.Global.CorpCode, output.Data.zpid, out zpOutput);
                            if (zpBact && zpOutput.ResultCode == "200" && zpOutput.Data != null)
                            {
                                // The gift row uses the maker for both Supplier and Factory and
                                // zdshj for both Price and SalePrice. LocalStock is 0, act_type is
                                // 21, and special holds the minimum purchase quantity.
                                string sqlzp = string.Format("insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,DBZ,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock,act_type,special)" +
                               "values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}',0,'{13}','{14}',{15},'{16}','{17}','{18}',21,'{19}')", SqlValue(zpOutput.Data.spid), SqlValue(zpOutput.Data.ImgUrl), SqlValue(zpOutput.Data.spmch), SqlValue(zpOutput.Data.shpchd), SqlValue(zpOutput.Data.shpchd), SqlValue(zpOutput.Data.shpgg), SqlValue(zpOutput.Data.zbz), SqlValue(zpOutput.Data.bz), SqlValue(zpOutput.Data.pihao), SqlValue(zpOutput.Data.ywy), SqlValue(zpOutput.Data.dh), zpOutput.Data.zdshj, zpOutput.Data.zdshj, SqlValue(zpOutput.Data.dw), SqlValue(zpOutput.Data.sxrq), zsl, DateTime.Now, SqlValue(zpOutput.Data.lb), SqlValue(zpOutput.Data.kcshl), this.zxgmshl);
                                DBHelper.ExecuteNonQuery(sqlzp, CommandType.Text, null, null);
                            }

                        }
                    }
                    else
                    {
                        // Deselecting deletes the product row for this activity type and, for a
                        // buy-with-gift activity, the gift row too, in one batch.
                        string ssql = string.Format("delete from jxc_trd_purchaseplanCart where GoodCode='{0}' and BatchNo='{1}' and act_type={2};", SqlValue(output.Data.spid), SqlValue(output.Data.pihao), Act_Type);
                        if (Act_Type == 1)
                        {
                            ssql += "delete from jxc_trd_purchaseplanCart where GoodCode='" + SqlValue(output.Data.zpid) + "' and act_type=21;";
                        }
                        DBHelper.ExecuteScalar(ssql, CommandType.Text, null, null);
                    }
                }
            }
        }
        #endregion

        #region 背景色改变事件
        private void UcBusActDetial_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the image and description backgrounds matched to the card so the rounded panel
            // looks uniform.
            this.picImg.BackColor = this.BackColor;
            this.rtxSpe.BackColor = this.BackColor;
        }
        #endregion

        #region 绘制
        /// <summary>
        /// 绘制
        /// </summary>
        private void UcBusActDetial_Paint(object sender, PaintEventArgs e)
        {
            // The border is redrawn on every paint along the clip path built in Resize.
            this.DrawBorder(e.Graphics);
        }
        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="graphics">画布</param>
        private void DrawBorder(Graphics graphics)
        {
            if (graphicsPath != null)
            {
                // Draws the outline of the rounded path with the current colour and width. With a
                // width of 2, half of the stroke falls outside the clip region.
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                //绘制边框
                graphics.DrawPath(new Pen(BorderColor, BorderWidth), graphicsPath);
            }
        }
        #endregion

        #region 鼠标按下
        /// <summary>
        /// 鼠标按下
        /// </summary>
        private void UcBusActDetial_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag with the left button. The offset is the negated click point inside the
            // control, adjusted by the window frame and caption sizes, so adding it to the screen
            // cursor position gives a new Location.
            if (e.Button == MouseButtons.Left)
            {
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region 鼠标移动
        /// <summary>
        /// 鼠标移动
        /// </summary>
        private void UcBusActDetial_MouseMove(object sender, MouseEventArgs e)
        {
            // While the button is held, the control follows the screen cursor position shifted by
            // the stored offset.
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }
        #endregion

        #region 鼠标弹起
        /// <summary>
        /// 鼠标弹起
        /// </summary>
        private void UcBusActDetial_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the left button ends the drag and restores the default cursor.
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 加载本地库存
        /// <summary>
        /// 加载本地库存
        /// </summary>
        private void bgwLoadLocalStock_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread. It needs ProductInfo, so it does nothing before
            // ControlInitial has run.
            if (ProductInfo == null) { return; }
            //获取本地库存并赋值
            object o = DBHelper.ExecuteScalar("select ifnull(sum(stkQty),0) from jxc_good_baseinfo where goodcode='" + SqlValue(ProductInfo.spid) + "'",
                CommandType.Text, null, null);
            // ifnull(sum(...),0) makes the result 0 when the product has no stock rows. The value
            // is stored on ProductInfo, so SetCartData writes it as LocalStock.
            ProductInfo.LocalStock = Convert.ToInt32(o);
            this.lblLcoalStock.Text = this.lblLcoalStock.Tag?.ToString() + o.ToString();

            //检查购物车状态
            DataTable dt = DBHelper.GetDataTable("select goodcode,Count from jxc_trd_purchaseplanCart where goodcode='" + SqlValue(ProductInfo.spid) + "' and batchno='" + SqlValue(ProductInfo.pihao) + "'",
                CommandType.Text, null);
            // A cart row for this product and batch means the product is already in the cart: the
            // selection flag and image are restored and the quantity is taken from the stored
            // Count.
            if (dt != null && dt.Rows.Count > 0)
            {
                isSelected = true;
                SetCartImg();
                decimal cnt = 0;
                if (decimal.TryParse(dt.Rows[0]["count"]?.ToString(), out cnt))
                {
                    // Setting Count goes through SetText and OnAfterCartChanged, so restoring a
                    // stored quantity also writes it back to the cart row.
                    Count = cnt;
                }
            }
        }
        #endregion

        #region 点击购物车
        /// <summary>
        /// 点击购物车
        /// </summary>
        private void picCart_Click(object sender, EventArgs e)
        {
            // The state is flipped and the image updated before the database is changed, so
            // SetCartData sees the new state.
            this.isSelected = !this.isSelected;
            this.SetCartImg();
            this.SetCartData();
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            // Only hides the card; the control and its data stay in place.
            this.Visible = false;
        }
        #endregion

        private void rtxCount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed quantity just as leaving the box does.
            if (e.KeyCode == Keys.Return)
            {
                this.SetText();
            }
        }

        private void rtxCount_Leave(object sender, EventArgs e)
        {
            this.SetText();
        }

        /// <summary>
        /// Normalises and commits the quantity text. Unparseable text or zero becomes "5". Text
        /// shorter than 8 characters is padded on the left to look centred. At runtime the value is
        /// then passed to OnAfterCartChanged.
        /// </summary>
        private void SetText()
        {
            string text = this.rtxCount.Text.Trim();
            decimal value;
            if (!decimal.TryParse(text, out value))
            {
                text = "5";
            }
            // Failed parsing also leaves value at 0, so it falls into this case too.
            if (value == 0) { text = "5"; }
            int len = 8;

            // Pads to about the middle of an 8-character field. "10" gives (8-2)/2 = 3, so totlen
            // is 5 and the text becomes three spaces then 10. Text of 7 or more characters gets
            // (8-7)/2 = 0 and is left unpadded.
            if ((len - text.Length) / 2 > 0)
            {
                int totlen = (len - text.Length) / 2 + text.Length;
                // The TextChanged handler is detached while the padded text is written and
                // attached again afterwards, so it does not run for this internal change.
                this.rtxCount.TextChanged -= new System.EventHandler(this.rtxCount_TextChanged);
                this.rtxCount.Text = text.PadLeft(totlen, ' ');
                this.rtxCount.TextChanged += new System.EventHandler(this.rtxCount_TextChanged);
                // Puts the caret after the padded text so further typing appends to the number.
                this.rtxCount.SelectionStart = rtxCount.TextLength;
            }
            // Persists the quantity only once a product is shown.
            if (this.ProductInfo != null)
            {
                OnAfterCartChanged(new AfterCartChangedEventArgs(this.ProductInfo.spid, this.ProductInfo.pihao, this.isSelected, value));
            }
        }
    }
}
