/*
 * Shows a four-tab goods information panel whose tab text is HTML loaded into a WebBrowser placed
 * at y = 104. Paint draws only the tab images, while DrawContent loads the selected tab's string
 * into the browser. When the document completes, the browser and the control are resized to the
 * page height. Clicks in a tab rectangle set tableButton, repaint the tabs and reload the content.
 * Init must follow Load, which replaces DataSource with an empty GoodsInfoDataSource.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Skin;
using EvsaTra.Base.Busi.Api.Order;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcGoodsDescriptionHtml : UserControl
    {
        /// <summary>
        /// Selected tab; decides which tab image is active and which DataSource string the browser
        /// loads.
        /// </summary>
        private ETabButton tableButton;

        private Rectangle descriptionRectangle;
        private Rectangle specificationRectangle;
        private Rectangle FAQRectangle;
        private Rectangle safeguardRectangle;
        public GoodsInfoDataSource DataSource;

        public UcGoodsDescriptionHtml()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tab handlers only set tableButton; the click handler calls them with null arguments
        /// and then redraws.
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
        private void DrawButton(Graphics graphis)
        { 
            graphis.DrawImage((tableButton == ETabButton.GoodsDescription ? Properties.Resources.GoodsDetailsActive : Properties.Resources.GoodsDetails), descriptionRectangle);
            graphis.DrawImage((tableButton == ETabButton.Specification ? Properties.Resources.InstructionsActive : Properties.Resources.Instructions), specificationRectangle);
            graphis.DrawImage((tableButton == ETabButton.FAQ ? Properties.Resources.CommonProActive : Properties.Resources.CommonPro), FAQRectangle);
            graphis.DrawImage((tableButton == ETabButton.Safeguard ? Properties.Resources.GuaranteeQuaActive : Properties.Resources.GuaranteeQua), safeguardRectangle);
        }
        /// <summary>
        /// The Graphics argument is unused; assigning DocumentText loads the HTML asynchronously
        /// and later raises DocumentCompleted, where sizing happens.
        /// </summary>
        private void DrawContent(Graphics graphis)
        { 
            switch (tableButton)
            {
                case ETabButton.FAQ:
                    wbDescription.DocumentText = DataSource.Faq;
                    break;
                case ETabButton.GoodsDescription:
                    wbDescription.DocumentText = DataSource.description;
                    break;
                case ETabButton.Safeguard:
                    wbDescription.DocumentText = DataSource.safeguard;
                    break;
                case ETabButton.Specification:
                    wbDescription.DocumentText = DataSource.specification; 
                    break;
                default:
                    break;
            }
        }
         
        /// <summary>
        /// Four 120x40 tab rectangles 143 pixels apart along y = 18; clicks and cursor changes are
        /// tested against these.
        /// </summary>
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
            if (DesignMode)
                return;
            // The handler is detached during drawing so it cannot run again from inside
            // RefreshSkin.
            this.Paint -= new PaintEventHandler(this.UcGoodsDescription_Paint);
            RefreshSkin(e.Graphics);
            this.Paint += new PaintEventHandler(this.UcGoodsDescription_Paint);
        }
        public void RefreshSkin(Graphics graphics)
        {
            // Draws only the tabs; the content lives in the browser control, not on this surface.
            DrawButton(graphics);
        }
        public void Init(GoodsInfoDataSource source)
        {
            // A null source is ignored and the previous DataSource is kept.
            if (source == null)
                return;
            this.DataSource = source;
            DrawContent(CreateGraphics());
        }
        private void UcGoodsDescription_MouseClick(object sender, MouseEventArgs e)
        {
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
            // Refresh repaints the tabs with the new selection, then the content is reloaded, even
            // when the click hit no tab.
            this.Refresh();
            DrawContent(CreateGraphics());
        }
        private void UcGoodsDescription_MouseMove(object sender, MouseEventArgs e)
        {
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

        private void wbDescription_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Sizing waits until the whole document reports Complete.
            if (wbDescription.ReadyState != WebBrowserReadyState.Complete)
                return;
            // The browser gets the body's full scroll height, and the control adds the 104 pixels
            // above the browser: a 500-high page makes the control 604 high.
            int userHeight = wbDescription.Document.Body.ScrollRectangle.Height;
            Height = userHeight + 104;
            wbDescription.Height = userHeight;
        }
    }
}
