using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Elralor.Resource;

namespace EvsaTra.Elralor.Guide
{
    public class MainForm : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Action<bool> actOperRst;
        public EvsaTra.Elralor.Resource.ElralorResources mainResource = new EvsaTra.Elralor.Resource.ElralorResources(false, "");
        private List<GuidePoint> guidePoints;
        private ucPicture picOper;
        private ucPicture picSkip;
        private int operNum = 1;
        private int operEndNum = 1;

        private int configWidth = 800;
        private int configHeight = 600;

        public MainForm(Action<bool> action = null, int frmWidth = 974, int frmHeight = 630, int startId=1,int endId=34)
        {
            InitializeComponent();

            try
            {
                if (!System.IO.File.Exists(mainResource.ResourceName + ".resources"))
                {
                    mainResource = new ElralorResources(true, System.Configuration.ConfigurationManager.AppSettings["ResourcePath"]);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("EvsaTra.Elralor.Guide.MainForm", "尝试创建资源文件失败", ex, false);

                Environment.Exit(0);
            }

            this.Size = new System.Drawing.Size(frmWidth, frmHeight);

            configWidth = frmWidth;
            configHeight = frmHeight;

            actOperRst = action;
            operNum = startId;
            operEndNum = endId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.picOper = new EvsaTra.Elralor.Guide.ucPicture();
            this.picSkip = new EvsaTra.Elralor.Guide.ucPicture();
            ((System.ComponentModel.ISupportInitialize)(this.picOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkip)).BeginInit();
            this.SuspendLayout();
            // 
            // picOper
            // 
            this.picOper.BackColor = System.Drawing.Color.Transparent;
            this.picOper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picOper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOper.Location = new System.Drawing.Point(386, 141);
            this.picOper.Name = "picOper";
            this.picOper.Size = new System.Drawing.Size(80, 100);
            this.picOper.TabIndex = 0;
            this.picOper.TabStop = false;
            this.picOper.Click += new System.EventHandler(this.picOper_Click);
            // 
            // picSkip
            // 
            this.picSkip.BackColor = System.Drawing.Color.Transparent;
            this.picSkip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSkip.Location = new System.Drawing.Point(365, 1);
            this.picSkip.Name = "picSkip";
            this.picSkip.Size = new System.Drawing.Size(120, 120);
            this.picSkip.TabIndex = 1;
            this.picSkip.TabStop = false;
            this.picSkip.Click += new System.EventHandler(this.picSkip_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.picSkip);
            this.Controls.Add(this.picOper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.picOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkip)).EndInit();
            this.ResumeLayout(false);

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paras = base.CreateParams;
                paras.ExStyle |= 0x02000000;
                return paras;
            }
        }

        #endregion
        private void LoadXmlConfig()
        {
            string fileName = "GuidePoint.xml";

            if (!System.IO.File.Exists(fileName))
            {
                picSkip_Click(null,null);
            }

            guidePoints = EvsaTra.Elralor.Guide.HrXmlSerializer.Deserialize<List<GuidePoint>>(fileName);
        }


       /// <summary>
       /// 按等比缩放算法计算出适合限定宽高的窗体宽度和高度,并设置背景图片
       /// </summary>
       /// <param name="img">背景图片</param>
       private void SetBackImage(Image img)
        {
            int ResultWidth = configWidth;
            int ResultHeight = configHeight;

            double fixedWidth = configWidth;
            double fixedHeight = configHeight;

            double OriginalWidth = img.Width;
            double OriginalHeight = img.Height;

           if (fixedWidth / OriginalWidth <= fixedHeight / OriginalHeight)
           {
               ResultWidth = Convert.ToInt32(Math.Ceiling(OriginalWidth * (fixedWidth / OriginalWidth)));
               ResultHeight = Convert.ToInt32(Math.Ceiling((OriginalHeight * (fixedWidth / OriginalWidth))));
           }
           else
           {
               ResultWidth = Convert.ToInt32(Math.Ceiling(OriginalWidth * (fixedHeight / OriginalHeight)));
               ResultHeight = Convert.ToInt32(Math.Ceiling((OriginalHeight * (fixedHeight / OriginalHeight))));
           }

            this.Width = ResultWidth;
            this.Height = ResultHeight;
            BackgroundImage = img;
        }

        private void SetButtonLocation(int clickNum=1)
        {
            if (guidePoints == null)
                return;

            var guidePoint = guidePoints?.FirstOrDefault(a => a.Id == operNum);
            if(guidePoint == null)
                return;

            picOper.Location = new System.Drawing.Point(guidePoint?.ClickX ?? 0, guidePoint?.ClickY ?? 0);
            picOper.Width = guidePoint?.ClickW ?? 0;
            picOper.Height = guidePoint?.ClickH ?? 0;

            picSkip.Location = new System.Drawing.Point(guidePoint?.SkipX ?? 0, guidePoint?.SkipY ?? 0);
            picSkip.Width = guidePoint?.SkipW ?? 0;
            picSkip.Height = guidePoint?.SkipH ?? 0;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = mainResource.GetFieldResource("elralor_system_name");
            Image img = mainResource.GetImageResource("guide" + operNum.ToString("000") + ".jpg");
            SetBackImage(img);

            LoadXmlConfig();
            SetButtonLocation();
        }

        private void picSkip_Click(object sender, EventArgs e)
        {
            if (actOperRst != null)
                actOperRst(true);

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void picOper_Click(object sender, EventArgs e)
        {
            operNum++;
            if (operNum > operEndNum)
            {
                picSkip_Click(null, null);
                return;
            }

            Image img = mainResource.GetImageResource("guide" + operNum.ToString("000") + ".jpg");

            SetButtonLocation(operNum);
            SetBackImage(img);
        }

        private void MainForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }


    }

    public class ucPicture : PictureBox
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paras = base.CreateParams;
                paras.ExStyle |= 0x02000000;
                return paras;
            }
        }
    }

}
