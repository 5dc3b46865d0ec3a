/*
 * Draws a four-tab goods information panel entirely with GDI+: tab images sit in fixed rectangles
 * set in Load, and the selected tab's text is wrapped below them. A click inside a rectangle
 * switches tableButton, and Refresh repaints through the Paint handler, which draws tabs and
 * content. Init draws the content at once onto a new Graphics. Drawing the content sets the
 * control's Height to fit the text. Init must follow Load, because Load replaces DataSource with
 * an empty GoodsInfoDataSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Skin;
using EvsaTra.Base.Busi.Api.Order;
using System.Reflection;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcGoodsDescription : UserControl
    {
        /// <summary>
        /// Selected tab; DrawButton picks active images from it and DrawContent picks the text.
        /// Load starts it at GoodsDescription.
        /// </summary>
        private ETabButton tableButton;
        private Brush brush = new SolidBrush(Color.FromArgb(56, 56, 56));
        private Font font = new Font("微软雅黑", 12);

        private Rectangle descriptionRectangle;
        private Rectangle specificationRectangle;
        private Rectangle FAQRectangle;
        private Rectangle safeguardRectangle;
        /// <summary>
        /// Holds one text per tab; DrawContent reads it on every paint, so it must be non-null by
        /// then.
        /// </summary>
        public GoodsInfoDataSource DataSource;
        public UcGoodsDescription()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tab handlers only set tableButton; the mouse click handler calls them with null
        /// arguments and repaints afterwards.
        /// </summary>
        private void picSafeguard_Click(object sender, EventArgs e)
        {
            tableButton = ETabButton.Safeguard;
        }

        private void picGoodsInfo_Click(object sender, EventArgs e)
        {
            tableButton = ETabButton.GoodsDescription;
        } 
        private void picSpecification_Click(object sender, EventArgs e)
        {
            tableButton = ETabButton.Specification;
        }

        private void picQuestion_Click(object sender, EventArgs e)
        {
            tableButton = ETabButton.FAQ;
        }
        /// <summary>
        /// Each tab image is drawn in its active variant only when it is the selected tab.
        /// </summary>
        private void DrawButton(Graphics graphis)
        { 
            graphis.DrawImage((tableButton == ETabButton.GoodsDescription ? Properties.Resources.GoodsDetailsActive : Properties.Resources.GoodsDetails), descriptionRectangle);
            graphis.DrawImage((tableButton == ETabButton.Specification ? Properties.Resources.InstructionsActive : Properties.Resources.Instructions), specificationRectangle);
            graphis.DrawImage((tableButton == ETabButton.FAQ ? Properties.Resources.CommonProActive : Properties.Resources.CommonPro), FAQRectangle);
            graphis.DrawImage((tableButton == ETabButton.Safeguard ? Properties.Resources.GuaranteeQuaActive : Properties.Resources.GuaranteeQua), safeguardRectangle);
        }
        private void DrawContent(Graphics graphis)
        { 
            switch (tableButton)
            {
                case ETabButton.FAQ:
                    DrawClassString(DataSource.Faq, graphis);
                    break;
                case ETabButton.GoodsDescription:
                    DrawClassString(DataSource.description, graphis);
                    break;
                case ETabButton.Safeguard:
                    DrawClassString(DataSource.safeguard, graphis);
                    break;
                case ETabButton.Specification:
                    DrawClassString(DataSource.specification, graphis); 
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Draws each non-indexed public property of t as wrapped text from y = 85, just under the
        /// separator line at 75, then sets Height to the last line plus 20. For a string, the Chars
        /// indexer is skipped and only Length remains, so the string itself is drawn once. A null t
        /// draws nothing and leaves Height unchanged.
        /// </summary>
        private void DrawClassString<T>(T t, Graphics g) where T : class
        {
            if (t == null)
                return;
            var top = 85;
            // Line length comes from one wide character: if it measures 18 by 24, width is 16 and
            // height 22, and a 991-wide control fits (991 - 80) / 16 = 56 characters per line.
            var size = g.MeasureString("人", font);
            var width = (int)size.Width - 2;
            var height = (int)size.Height - 2;
            var count = (Width - 80) / width;
            foreach (var item in typeof(T).GetProperties())
            {
                if (item.GetIndexParameters().Length > 0)
                    continue;
                var obj = t is string ? (object)t : item.GetValue(t, null);
                var text = obj.ToString();
                var length = text.Length;
                var count1 = 0;
                // The loop splits only while more than lineCount + 1 characters remain, so with
                // lineCount 56 a 57-character text still draws as one line.
                var lineCount = count;
                // After the first line, count1 becomes 1, so later lines are indented by 4
                // character heights and hold 4 fewer characters than count.
                while (length > lineCount + 1)
                { 
                    var content = text.Substring(0, lineCount);
                    // With height 22, lines after the first start at x = 40 + 4 * 22 = 128 and
                    // hold 56 - 4 = 52 characters.
                    g.DrawString(content, font, brush, 40 + (count1 * 4 * height), top);
                    count1 = 1;
                    //移除
                    text = text.Remove(0, lineCount);
                    length = text.Length;
                    top += 5 + height;
                    // Math.Max keeps at least one character per line when count is 4 or less, so
                    // each pass shortens the text.
                    lineCount = Math.Max(1, count - count1 * 4);
                }
                g.DrawString(text, font, brush, 40 + (count1 * 4 * height), top);
                top += 5 + height;
            } 
            Height = top + 20;
        }
        /// <summary>
        /// Tabs are drawn before content on the given Graphics.
        /// </summary>
        public void RefreshSkin(Graphics graphics)
        {
            DrawButton(graphics);
            DrawContent(graphics);
        }
        private void UcGoodsDescription_Load(object sender, EventArgs e)
        {
            descriptionRectangle = new Rectangle(40, 18, 120, 40);
            specificationRectangle = new Rectangle(183, 18, 120, 40);
            FAQRectangle = new Rectangle(326, 18, 120, 40);
            safeguardRectangle = new Rectangle(469, 18, 120, 40);
            tableButton = ETabButton.GoodsDescription;
            DataSource = new GoodsInfoDataSource();
        }
        private void UcGoodsDescription_Paint(object sender, PaintEventArgs e)
        {
            // The handler is detached during drawing and reattached afterwards, so it cannot run
            // again from inside RefreshSkin.
            this.Paint -= new PaintEventHandler(this.UcGoodsDescription_Paint);
            RefreshSkin(e.Graphics);
            this.Paint += new PaintEventHandler(this.UcGoodsDescription_Paint);
        }
        public void Init(GoodsInfoDataSource source)
        {
            this.DataSource = source;
            // Drawn at once on a Graphics created for the control; the next Paint draws the
            // content again.
            DrawContent(CreateGraphics());
        }
        private void UcGoodsDescription_MouseClick(object sender, MouseEventArgs e)
        {
            // The rectangles do not overlap, so at most one tab matches; Refresh runs even when
            // the click hits no tab.
            if (descriptionRectangle.Contains(e.Location))
            {
                picGoodsInfo_Click(null,null);
            }
            else if (specificationRectangle.Contains(e.Location))
            {
                picSpecification_Click(null, null);
            }
            else if (FAQRectangle.Contains(e.Location))
            {
                picQuestion_Click(null, null);
            }
            else if (safeguardRectangle.Contains(e.Location))
            {
                picSafeguard_Click(null, null);
            }
            this.Refresh();
        }
        private void UcGoodsDescription_MouseMove(object sender, MouseEventArgs e)
        {
            // Hand cursor over any of the four tab rectangles, default cursor elsewhere.
            if (descriptionRectangle.Contains(e.Location) ||
                specificationRectangle.Contains(e.Location) ||
                FAQRectangle.Contains(e.Location) ||
                safeguardRectangle.Contains(e.Location))
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
