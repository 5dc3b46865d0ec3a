// Stand-in for DevExpress (XtraBars, Ribbon): bar items and a ribbon drawn as WinForms tool strips, and a
// gallery of clickable pictures. Items keep caption, visibility, enabled state and edit value in step with
// the strip items that show them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    public class BarItemImageOptions
    {
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An item on a bar; the strip items that show it follow its caption, visibility and state.</summary>
    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public DefaultBoolean AllowHtmlText { get; set; }

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                UpdateViews();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                UpdateViews();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                UpdateViews();
            }
        }

        internal List<ToolStripItem> Views { get; } = new List<ToolStripItem>();

        public void PerformClick()
        {
            if (enabled)
            {
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        /// <summary>Makes the strip item that shows this bar item.</summary>
        internal virtual ToolStripItem CreateView()
        {
            var view = new ToolStripButton(caption);
            view.Click += (s, e) => PerformClick();
            return view;
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost))
            {
                view.Text = caption;
            }

            view.Enabled = enabled;
            // Only Never hides the strip item here; in DevExpress, OnlyInCustomizing also hides
            // the item at runtime, which this stub leaves visible.
            view.Visible = visibility != BarItemVisibility.Never;
        }

        private void UpdateViews()
        {
            foreach (ToolStripItem view in Views)
            {
                UpdateView(view);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarButtonGroup : BarItem
    {
        internal override ToolStripItem CreateView()
        {
            return new ToolStripSeparator();
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateView()
        {
            return new ToolStripLabel(Caption);
        }
    }

    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateView()
        {
            return new ToolStripLabel(Caption);
        }
    }

    /// <summary>A caption and an editor made from Edit; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private Control editor;
        private Label label;

        public RepositoryItem Edit { get; set; }

        public int EditWidth { get; set; } = 100;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                // Only a TextEdit editor is kept in step with EditValue here, whereas DevExpress
                // passes the value to whatever editor the repository item makes.
                if (editor is TextEdit textEdit && !Equals(textEdit.EditValue, value))
                {
                    textEdit.EditValue = value;
                }
            }
        }

        /// <summary>Shows the caption and, beside it, an editor made from Edit that keeps EditValue.</summary>
        internal override ToolStripItem CreateView()
        {
            // Each call replaces the editor and label fields, so with two links to one item only
            // the last view made follows EditValue and Caption; DevExpress keeps every link's view
            // in step.
            editor = Edit != null ? Edit.CreateEditor() : new TextEdit();
            editor.Width = EditWidth;
            if (editor is TextEdit textEdit)
            {
                textEdit.EditValue = editValue;
                textEdit.EditValueChanged += (s, e) => editValue = textEdit.EditValue;
            }

            label = new Label { AutoSize = true, Text = Caption, Anchor = AnchorStyles.Left };
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            return new ToolStripControlHost(panel);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (label != null)
            {
                label.Text = Caption;
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles
    {
        Default,
        Large,
        SmallWithText,
        SmallWithoutText,
        All
    }

    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013,
        Office2019
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public class RibbonPageGroup
    {
        private bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        internal event EventHandler Changed;

        public string Name { get; set; }

        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonPage
    {
        public RibbonPage()
        {
            Groups = new List<RibbonPageGroup>();
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public string KeyTip { get; set; }

        public List<RibbonPageGroup> Groups { get; private set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>Shows the groups of its pages on one tool strip, a group's items after its label.</summary>
    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(24, 24);
            ExpandCollapseItem = new BarButtonItem();
            Pages = new List<RibbonPage>();
            RepositoryItems = new RepositoryItemCollection();
            Toolbar = new RibbonQuickAccessToolbar();
        }

        public new List<BarItem> Items { get; } = new List<BarItem>();

        public BarButtonItem ExpandCollapseItem { get; private set; }

        public List<RibbonPage> Pages { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public RibbonQuickAccessToolbar Toolbar { get; private set; }

        public RibbonStatusBar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public bool AllowMdiChildButtons { get; set; }

        public bool AllowMinimizeRibbon { get; set; }

        public RibbonControlStyle RibbonStyle { get; set; }

        public DefaultBoolean ShowApplicationButton { get; set; }

        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }

        public DefaultBoolean ShowExpandCollapseButton { get; set; }

        public bool ShowQatLocationSelector { get; set; }

        public bool ShowToolbarCustomizeItem { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // The strip is built only here, so links or pages added after EndInit never appear,
            // unlike DevExpress, which updates the ribbon when its links change.
            RebuildItems();
        }

        internal static void AddLinks(ToolStrip strip, IEnumerable<BarItemLink> links)
        {
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }

                ToolStripItem view = link.Item.CreateView();
                link.Item.Views.Add(view);
                view.Tag = link.Item;
                link.Item.UpdateView(view);
                strip.Items.Add(view);
            }
        }

        private void RebuildItems()
        {
            base.Items.Clear();
            // All pages' groups go on one strip, one after another, whereas a DevExpress ribbon
            // shows one page at a time under page tabs.
            foreach (RibbonPageGroup group in Pages.SelectMany(p => p.Groups))
            {
                var label = new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText, Visible = group.Visible };
                var separator = new ToolStripSeparator { Visible = group.Visible };
                base.Items.Add(label);
                int first = base.Items.Count;
                AddLinks(this, group.ItemLinks);
                var views = base.Items.Cast<ToolStripItem>().Skip(first).ToList();
                base.Items.Add(separator);
                group.Changed += (s, e) =>
                {
                    label.Visible = group.Visible;
                    separator.Visible = group.Visible;
                    foreach (ToolStripItem view in views)
                    {
                        view.Visible = group.Visible && !(view.Tag is BarItem item && item.Visibility == BarItemVisibility.Never);
                    }
                };
            }
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) =>
            {
                Items.Clear();
                RibbonControl.AddLinks(this, ItemLinks);
            };
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }
    }

    public class GalleryItem
    {
        public event GalleryItemClickEventHandler ItemClick;

        public Image Image { get; set; }

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this));
        }
    }

    public class GalleryItemGroup
    {
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public event EventHandler Changed;

        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GalleryControlGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();

        public List<ContextButton> ContextButtons { get; } = new List<ContextButton>();

        public Size ImageSize { get; set; } = new Size(64, 64);

        public bool ShowGroupCaption { get; set; } = true;

        public bool ShowItemText { get; set; }

        public ImageLayoutMode ItemImageLayout { get; set; }
    }

    /// <summary>Shows the gallery's pictures in rows; clicking one raises its item's ItemClick.</summary>
    public class GalleryControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel client = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery();
            Controls.Add(client);
            // Only adding or clearing whole groups redraws, so items added to a group already in
            // the collection stay hidden, unlike DevExpress's gallery; group captions, item text
            // and context buttons are ignored here.
            Gallery.Groups.Changed += (s, e) => ShowItems();
        }

        public GalleryControlGallery Gallery { get; private set; }

        public int DesignGalleryGroupIndex { get; set; }

        public int DesignGalleryItemIndex { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ShowItems()
        {
            client.Controls.Clear();
            foreach (GalleryItem item in Gallery.Groups.SelectMany(g => g.Items))
            {
                // Every layout but Stretch maps to Zoom, whereas DevExpress's MiddleCenter, for
                // one, shows the picture unscaled.
                var picture = new PictureBox
                {
                    Image = item.Image,
                    Size = Gallery.ImageSize,
                    SizeMode = Gallery.ItemImageLayout == ImageLayoutMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom,
                    Cursor = Cursors.Hand
                };
                picture.Click += (s, e) => item.PerformClick();
                client.Controls.Add(picture);
            }
        }
    }

    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; private set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode
    {
        Default,
        Stretch,
        ZoomInside,
        ZoomOutside,
        MiddleCenter
    }
}
