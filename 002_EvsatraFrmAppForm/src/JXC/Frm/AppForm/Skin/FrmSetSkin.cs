/*
 * A borderless WinForms dialog lets the user choose a background image, either from a gallery of
 * files kept under the startup folder's skin/UserSkin/bg directory or from a new file picked on
 * disk. The constructor fixes that directory and creates it if needed, and the Load handler then
 * fills the gallery from it. Either choice writes the image to skin/bg/default.png, passes it to
 * the callback given at construction, and closes the form.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JXC.Frm.AppForm.Skin
{
    /// <summary>
    ///     设置皮肤窗口
    /// </summary>
    public class FrmSetSkin : Form
    {
        /// <summary>
        /// Callback that receives the chosen image just before the form closes.
        /// </summary>
        private readonly Action<Image> action;

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="action"></param>
        public FrmSetSkin(Action<Image> action)
        {
            this.action = action;
            InitializeComponent();
            var startPath = Application.StartupPath;
            BgPath = Path.Combine(startPath, "skin", "UserSkin", "bg");
            // Creating the folder up front keeps Directory.GetFiles in RefrshImg from throwing on
            // the first run.
            if (!Directory.Exists(BgPath))
            {
                Directory.CreateDirectory(BgPath);
            }
        }

        /// <summary>
        ///     加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSetSkin_Load(object sender, EventArgs e)
        {
            RefrshImg();
        }

        /// <summary>
        ///     退出本窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void peClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     选择图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void peSelectImg_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = @"(*.jpg;*.png;*.jpeg)|*.jpg;*.png;*.jpeg",
                Multiselect = false
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The copy gets a fresh GUID name with the original extension, so File.Copy, which
                // does not overwrite here, never hits an earlier copy. For example, photo.JPG
                // becomes 32 hex digits plus .JPG, and it shows in the gallery the next time the
                // form opens.
                var fileName = Path.Combine(BgPath, Guid.NewGuid().ToString("N") + Path.GetExtension(ofd.FileName));
                File.Copy(ofd.FileName, fileName);
                var image = Image.FromFile(fileName);
                var defaultFile = Path.Combine(Application.StartupPath, "skin", "bg", "default.png");
                // This stores the picked image as the current default background before the
                // callback runs.
                image.Save(defaultFile);
                action.Invoke(image);
                Close();
            }
        }

        /// <summary>
        ///     刷新皮肤
        /// </summary>
        private void RefrshImg()
        {
           
            // Clearing first means a repeat call replaces the group instead of adding a second
            // copy of every tile.
            if (gcImg.Gallery.Groups.Any())
            {
                gcImg.Gallery.Groups.Clear();
            }
            var images = Directory.GetFiles(BgPath);
            // This gives two tiles per row. With a client width of 332, the size is 332 / 2 - 30 =
            // 136, so tiles are 136 by 136. The width is read only when this runs.
            var size = (gcImg.ClientRectangle.Width / 2) - 30;
            gcImg.Gallery.ImageSize = new Size(size, size);
            gcImg.Gallery.ShowGroupCaption = false;
            gcImg.Gallery.ItemImageLayout = ImageLayoutMode.ZoomInside;
            gcImg.Gallery.ShowItemText = false;
            var galleryItemGroup = new GalleryItemGroup();
            foreach (var image in images)
            {
                // Every file in the folder is loaded with no extension filter, and a file GDI+
                // cannot read makes Image.FromFile throw.
                var imgPath = Image.FromFile(image);
                var item = new GalleryItem
                {
                    Image = imgPath,
                };
                item.ItemClick += (s, e) =>
                {
                    var path = Path.Combine(Application.StartupPath, "skin", "bg", "default.png");
                    // A gallery click always saves as PNG to the same default.png the file-picker
                    // path uses.
                    e.Item.Image.Save(path, ImageFormat.Png);
                    action.Invoke(e.Item.Image);
                    Close();
                };
                galleryItemGroup.Items.Add(item);
            }
            gcImg.Gallery.Groups.Add(galleryItemGroup);
        }

        /// <summary>
        /// Folder of user-added backgrounds. It is set in the constructor and read by both the
        /// gallery refresh and the file picker.
        /// </summary>
        private readonly string BgPath = string.Empty;
        private DevExpress.XtraBars.Ribbon.GalleryControl gcImg;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.PictureEdit peClose;
        private DevExpress.XtraEditors.PictureEdit peSelectImg;

        /// <summary>
        ///     必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要修改
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JXC.Frm.AppForm.Skin.FrmSetSkin));
            this.gcImg = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.peClose = new DevExpress.XtraEditors.PictureEdit();
            this.peSelectImg = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImg)).BeginInit();
            this.gcImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSelectImg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcImg
            // 
            this.gcImg.Controls.Add(this.galleryControlClient1);
            this.gcImg.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcImg.DesignGalleryGroupIndex = 0;
            this.gcImg.DesignGalleryItemIndex = 0;
            this.gcImg.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // contextButton1.Id
            //
            contextButton1.Id = new System.Guid("2144def9-ab0e-4ae9-8b2e-d6e7215c9cd6");
            contextButton1.Name = "contextButton1";
            this.gcImg.Gallery.ContextButtons.Add(contextButton1);
            this.gcImg.Location = new System.Drawing.Point(0, 0);
            this.gcImg.Name = "gcImg";
            this.gcImg.Size = new System.Drawing.Size(332, 351);
            this.gcImg.TabIndex = 1;
            this.gcImg.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.gcImg;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(307, 347);
            // 
            // peClose
            // 
            this.peClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peClose.EditValue = ((object)(resources.GetObject("peClose.EditValue")));
            this.peClose.Location = new System.Drawing.Point(312, 5);
            this.peClose.Name = "peClose";
            this.peClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peClose.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peClose.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peClose.Properties.ZoomAccelerationFactor = 1D;
            this.peClose.Size = new System.Drawing.Size(20, 20);
            this.peClose.TabIndex = 0;
            this.peClose.Click += new System.EventHandler(this.peClose_Click);
            // 
            // peSelectImg
            // 
            this.peSelectImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peSelectImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peSelectImg.EditValue = ((object)(resources.GetObject("peSelectImg.EditValue")));
            this.peSelectImg.Location = new System.Drawing.Point(286, 5);
            this.peSelectImg.Name = "peSelectImg";
            this.peSelectImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSelectImg.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peSelectImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peSelectImg.Properties.ZoomAccelerationFactor = 1D;
            this.peSelectImg.Size = new System.Drawing.Size(20, 20);
            this.peSelectImg.TabIndex = 0;
            this.peSelectImg.Click += new System.EventHandler(this.peSelectImg_Click);
            // 
            // FrmSetSkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 351);
            this.Controls.Add(this.peClose);
            this.Controls.Add(this.peSelectImg);
            this.Controls.Add(this.gcImg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetSkin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "皮肤设置";
            this.Load += new System.EventHandler(this.FrmSetSkin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcImg)).EndInit();
            this.gcImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSelectImg.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
