namespace Evsatra.Frm.AppForm
{
    partial class FrmMain
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            CCWin.SkinControl.Animation animation2 = new CCWin.SkinControl.Animation();
            CCWin.CmSysButton SysTool;
            this.but2_BuyIn.InheritColor = false;
            this.but2_BuyIn.Location = new System.Drawing.Point(306, 86);
            this.but2_BuyIn.MouseBack = null;
            this.but2_BuyIn.Name = "but2_BuyIn";
            this.but2_BuyIn.NormlBack = null;
            this.but2_BuyIn.Size = new System.Drawing.Size(152, 100);
            this.but2_BuyIn.TabIndex = 253;
            this.but2_BuyIn.Text = "收货验收";
            this.but2_BuyIn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but2_BuyIn.UseVisualStyleBackColor = false;
            this.but2_BuyIn.Click += new System.EventHandler(this.but_BuyIn_Click);
            this.but2_BuyIn.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but2_BuyIn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // tabShow
            // 
            animation2.AnimateOnlyDifferences = true;
            animation2.BlindCoeff = ((System.Drawing.PointF)(resources.GetObject("animation2.BlindCoeff")));
            animation2.LeafCoeff = 1F;
            animation2.MaxTime = 1F;
            animation2.MinTime = 0F;
            animation2.MosaicCoeff = ((System.Drawing.PointF)(resources.GetObject("animation2.MosaicCoeff")));
            animation2.MosaicShift = ((System.Drawing.PointF)(resources.GetObject("animation2.MosaicShift")));
            animation2.MosaicSize = 0;
            animation2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            animation2.RotateCoeff = 0F;
            animation2.RotateLimit = 0F;
            animation2.ScaleCoeff = ((System.Drawing.PointF)(resources.GetObject("animation2.ScaleCoeff")));
            animation2.SlideCoeff = ((System.Drawing.PointF)(resources.GetObject("animation2.SlideCoeff")));
            animation2.TimeCoeff = 0F;
            animation2.TransparencyCoeff = 0F;
            this.tabShow.Animation = animation2;
            this.tabShow.AnimationStart = false;
            this.tabShow.AnimatorType = CCWin.SkinControl.AnimationType.Leaf;
            this.tabShow.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabShow.Controls.Add(this.tabPageEx1);
            this.tabShow.Controls.Add(this.tabPageEx2);
            this.tabShow.Controls.Add(this.tabPageEx3);
            this.tabShow.Controls.Add(this.tabPageEx4);
            this.tabShow.Controls.Add(this.tabPageEx6);
            this.tabShow.Controls.Add(this.skinTabPage1);
            this.tabShow.Controls.Add(this.tpOtherSystem);
            this.tabShow.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabShow.ImageList = this.imageList;
            this.tabShow.ImgSize = new System.Drawing.Size(41, 41);
            this.tabShow.ImgTxtSpace = 0;
            this.tabShow.ItemSize = new System.Drawing.Size(73, 70);
            this.tabShow.Location = new System.Drawing.Point(4, 26);
            this.tabShow.Margin = new System.Windows.Forms.Padding(0);
            this.tabShow.Name = "tabShow";
            this.tabShow.Padding = new System.Drawing.Point(0, 0);
            this.tabShow.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("tabShow.PageArrowDown")));
            this.tabShow.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("tabShow.PageArrowHover")));
            this.tabShow.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("tabShow.PageCloseHover")));
            this.tabShow.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("tabShow.PageCloseNormal")));
            this.tabShow.PageDown = ((System.Drawing.Image)(resources.GetObject("tabShow.PageDown")));
            this.tabShow.PageHover = ((System.Drawing.Image)(resources.GetObject("tabShow.PageHover")));
            this.tabShow.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Top;
            this.tabShow.PageNorml = null;
            this.tabShow.PageTextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tabShow.SelectedIndex = 0;
            this.tabShow.Size = new System.Drawing.Size(982, 704);
            this.tabShow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabShow.TabIndex = 140;
            this.tabShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // tpOtherSystem
            // 
            this.tpOtherSystem.Controls.Add(this.btnGuanBao);
            this.tpOtherSystem.ImageIndex = 9;
            this.tpOtherSystem.Location = new System.Drawing.Point(0, 70);
            this.tpOtherSystem.Name = "tpOtherSystem";
            this.tpOtherSystem.Size = new System.Drawing.Size(200, 30);
            this.tpOtherSystem.TabIndex = 8;
            this.tpOtherSystem.Text = "关联订单";
            this.tpOtherSystem.UseVisualStyleBackColor = true;
            // 
            // btnGuanBao
            // 
            this.btnGuanBao.BackColor = System.Drawing.Color.White;
            this.btnGuanBao.BaseColor = System.Drawing.Color.Transparent;
            this.btnGuanBao.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnGuanBao.DownBack = null;
            this.btnGuanBao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGuanBao.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGuanBao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnGuanBao.Image = global::JXC.Frm.AppForm.Properties.Resources.couple_small;
            this.btnGuanBao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGuanBao.ImageSize = new System.Drawing.Size(64, 64);
            this.btnGuanBao.InheritColor = false;
            this.btnGuanBao.Location = new System.Drawing.Point(252, 187);
            this.btnGuanBao.MouseBack = null;
            this.btnGuanBao.Name = "btnGuanBao";
            this.btnGuanBao.NormlBack = null;
            this.btnGuanBao.Size = new System.Drawing.Size(152, 100);
            this.btnGuanBao.TabIndex = 261;
            this.btnGuanBao.Text = "冠宝订单";
            this.btnGuanBao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGuanBao.UseVisualStyleBackColor = false;
            this.btnGuanBao.Click += new System.EventHandler(this.OtherSystem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 15);
            this.label1.TabIndex = 147;
            this.label1.Text = "智慧药房管理系统";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::JXC.Frm.AppForm.Properties.Resources.bitbug_favicon__1_;
            this.pictureBox5.Location = new System.Drawing.Point(10, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(22, 22);
            this.pictureBox5.TabIndex = 148;
            this.pictureBox5.TabStop = false;
            // 
            // back_OnLine
            // 
            this.back_OnLine.WorkerReportsProgress = true;
            this.back_OnLine.WorkerSupportsCancellation = true;
            this.back_OnLine.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_OnLine_DoWork);
            this.back_OnLine.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.back_OnLine_ProgressChanged);
            this.back_OnLine.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_OnLine_RunWorkerCompleted);
            // 
            // timer_SendSale
            // 
            this.timer_SendSale.Enabled = true;
            this.timer_SendSale.Interval = 1000;
            this.timer_SendSale.Tick += new System.EventHandler(this.timer_SendSale_Tick);
            // 
            // timerWCF
            // 
            this.timerWCF.Enabled = true;
            this.timerWCF.Interval = 60000;
            this.timerWCF.Tick += new System.EventHandler(this.timerWCF_Tick);
            // 
            // FrmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Back = ((System.Drawing.Image)(resources.GetObject("$this.Back")));
            this.BackLayout = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(990, 734);
            this.CloseBoxSize = new System.Drawing.Size(29, 24);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.ControlBoxOffset = new System.Drawing.Point(0, 0);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinPanel5);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.tabShow);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.None;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(25, 24);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(25, 24);
            this.Name = "FrmMain";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            SysTool = new CCWin.CmSysButton();
            SysTool.Bounds = new System.Drawing.Rectangle(886, 0, 25, 24);
            SysTool.BoxState = CCWin.ControlBoxState.Normal;
            SysTool.Location = new System.Drawing.Point(886, 0);
            SysTool.Name = "SysTool";
            SysTool.OwnerForm = this;
            SysTool.Size = new System.Drawing.Size(25, 24);
            SysTool.SysButtonDown = null;
            SysTool.SysButtonMouse = null;
            SysTool.SysButtonNorml = null;
            SysTool.ToolTip = "主菜单";
            SysTool.Visibale = false;
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            SysTool});
            this.Text = "云药汇-药店GSP管理软件";
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel3.PerformLayout();
            this.MobileMenu.ResumeLayout(false);
            this.skinTabPage1.ResumeLayout(false);
            this.skinTabPage1.PerformLayout();
            this.skinTabControl2.ResumeLayout(false);
            this.skinTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.skinTabPage7.ResumeLayout(false);
            this.skinTabPage9.ResumeLayout(false);
            this.skinTabPage9.PerformLayout();
            this.tabPageEx6.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPageEx4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPageEx3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabPageEx2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPageEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabShow.ResumeLayout(false);
            this.tpOtherSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
