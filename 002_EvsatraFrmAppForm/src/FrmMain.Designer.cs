namespace Evsatra.Frm.AppForm
{
    partial class FrmMain
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			CCWin.SkinControl.Animation animation1 = new CCWin.SkinControl.Animation();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.imageListTwo = new System.Windows.Forms.ImageList(this.components);
			this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
			this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
			this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
			this.labelSystemInfo = new CCWin.SkinControl.SkinLabel();
			this.MobileMenu = new CCWin.SkinControl.SkinContextMenuStrip();
			this.锁定QQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.新版特性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.官方微博ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.官方网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.官方论坛ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.检查更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.白皮书计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.提交应用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bgwBug = new System.ComponentModel.BackgroundWorker();
			this.timerApprovalNotice = new System.Windows.Forms.Timer(this.components);
			this.timerDate = new System.Windows.Forms.Timer(this.components);
			this.timerUpdateExe = new System.Windows.Forms.Timer(this.components);
			this.timerUpdateSp = new System.Windows.Forms.Timer(this.components);
			this.bgwANotice = new System.ComponentModel.BackgroundWorker();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.bgwBackup = new System.ComponentModel.BackgroundWorker();
			this.bgwRestore = new System.ComponentModel.BackgroundWorker();
			this.bgwMonUpload = new System.ComponentModel.BackgroundWorker();
			this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
			this.skinPanel5 = new CCWin.SkinControl.SkinPanel();
			this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
			this.skinTabControl2 = new CCWin.SkinControl.SkinTabControl();
			this.skinTabPage5 = new CCWin.SkinControl.SkinTabPage();
			this.skinButton6 = new CCWin.SkinControl.SkinButton();
			this.skinButton5 = new CCWin.SkinControl.SkinButton();
			this.skinButton3 = new CCWin.SkinControl.SkinButton();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.skinTabPage7 = new CCWin.SkinControl.SkinTabPage();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.skinTabPage8 = new CCWin.SkinControl.SkinTabPage();
			this.skinTabPage9 = new CCWin.SkinControl.SkinTabPage();
			this.skinLabel20 = new CCWin.SkinControl.SkinLabel();
			this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
			this.tabPageEx6 = new CCWin.SkinControl.SkinTabPage();
			this.panel6 = new System.Windows.Forms.Panel();
			this.SolvivexFactyImport = new CCWin.SkinControl.SkinButton();
			this.DrugDisp = new CCWin.SkinControl.SkinButton();
			this.SolvivexFactyInfo = new CCWin.SkinControl.SkinButton();
			this.skinButton1 = new CCWin.SkinControl.SkinButton();
			this.but_EditPwd = new CCWin.SkinControl.SkinButton();
			this.but_PresentInfo = new CCWin.SkinControl.SkinButton();
			this.but_IntegralInfo = new CCWin.SkinControl.SkinButton();
			this.but_BaseSetting = new CCWin.SkinControl.SkinButton();
			this.but_DataParamEdit = new CCWin.SkinControl.SkinButton();
			this.skinLabel26 = new CCWin.SkinControl.SkinLabel();
			this.but_FBRestore = new CCWin.SkinControl.SkinButton();
			this.but_Account = new CCWin.SkinControl.SkinButton();
			this.but_FBDBBackSet = new CCWin.SkinControl.SkinButton();
			this.but_year = new CCWin.SkinControl.SkinButton();
			this.but_CommodityInitialization = new CCWin.SkinControl.SkinButton();
			this.but_ClrSto = new CCWin.SkinControl.SkinButton();
			this.tabPageEx4 = new CCWin.SkinControl.SkinTabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.but_Cashier = new CCWin.SkinControl.SkinButton();
			this.but_BodyCheck = new CCWin.SkinControl.SkinButton();
			this.but_Training = new CCWin.SkinControl.SkinButton();
			this.but_CleanRecord = new CCWin.SkinControl.SkinButton();
			this.but_BuyInMainList = new CCWin.SkinControl.SkinButton();
			this.but_BuyInDetailList = new CCWin.SkinControl.SkinButton();
			this.but_SaleMain = new CCWin.SkinControl.SkinButton();
			this.but_HisSearch = new CCWin.SkinControl.SkinButton();
			this.but_Other = new CCWin.SkinControl.SkinButton();
			this.but_MonthBalance = new CCWin.SkinControl.SkinButton();
			this.but_QueryIffyGoods = new CCWin.SkinControl.SkinButton();
			this.but_Stock = new CCWin.SkinControl.SkinButton();
			this.but_GoodInAndOutTapMenu = new CCWin.SkinControl.SkinButton();
			this.but_Sale = new CCWin.SkinControl.SkinButton();
			this.but_ProfitTapMenu = new CCWin.SkinControl.SkinButton();
			this.tabPageEx3 = new CCWin.SkinControl.SkinTabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.skinButton2 = new CCWin.SkinControl.SkinButton();
			this.but_ClearupBucket = new CCWin.SkinControl.SkinButton();
			this.but_Rcp = new CCWin.SkinControl.SkinButton();
			this.but_RetailManage = new CCWin.SkinControl.SkinButton();
			this.but_RoleInfo = new CCWin.SkinControl.SkinButton();
			this.but_Chk = new CCWin.SkinControl.SkinButton();
			this.skinButton11 = new CCWin.SkinControl.SkinButton();
			this.but_User = new CCWin.SkinControl.SkinButton();
			this.but_MaintPlan = new CCWin.SkinControl.SkinButton();
			this.but_NearPeriodAndInventoryWarn = new CCWin.SkinControl.SkinButton();
			this.but_MainTain = new CCWin.SkinControl.SkinButton();
			this.but_ForbiddenAndEnable = new CCWin.SkinControl.SkinButton();
			this.but_EnterpriseApv = new CCWin.SkinControl.SkinButton();
			this.but_DressupBucket = new CCWin.SkinControl.SkinButton();
			this.but_MaintainDevice = new CCWin.SkinControl.SkinButton();
			this.but_BuyInHistory = new CCWin.SkinControl.SkinButton();
			this.but_QualityFiles = new CCWin.SkinControl.SkinButton();
			this.but_DrugApv = new CCWin.SkinControl.SkinButton();
			this.but_DrugHumiture = new CCWin.SkinControl.SkinButton();
			this.but_RegisterDevice = new CCWin.SkinControl.SkinButton();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.tabPageEx2 = new CCWin.SkinControl.SkinTabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.skinButton12 = new CCWin.SkinControl.SkinButton();
			this.skinButton10 = new CCWin.SkinControl.SkinButton();
			this.but_LO = new CCWin.SkinControl.SkinButton();
			this.but_Integral = new CCWin.SkinControl.SkinButton();
			this.but_SpotCheck = new CCWin.SkinControl.SkinButton();
			this.but_RtnOut = new CCWin.SkinControl.SkinButton();
			this.but_Destroy = new CCWin.SkinControl.SkinButton();
			this.but_RtnIn = new CCWin.SkinControl.SkinButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tabPageEx1 = new CCWin.SkinControl.SkinTabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.skinButton7 = new CCWin.SkinControl.SkinButton();
			this.panel7 = new System.Windows.Forms.Panel();
			this.but_OtherFiles = new CCWin.SkinControl.SkinButton();
			this.but_MonCodeImport = new CCWin.SkinControl.SkinButton();
			this.but_MonCode = new CCWin.SkinControl.SkinButton();
			this.but_MonCodeQuery = new CCWin.SkinControl.SkinButton();
			this.but_PunchCard = new CCWin.SkinControl.SkinButton();
			this.but_BusiAnalysis = new CCWin.SkinControl.SkinButton();
			this.but_SupplierTapMenu = new CCWin.SkinControl.SkinButton();
			this.but_MemMenu = new CCWin.SkinControl.SkinButton();
			this.but_GoodAdjPrc = new CCWin.SkinControl.SkinButton();
			this.but_Purchase = new CCWin.SkinControl.SkinButton();
			this.but2_Stock = new CCWin.SkinControl.SkinButton();
			this.but1_GoodInfo = new CCWin.SkinControl.SkinButton();
			this.but2_BuyIn = new CCWin.SkinControl.SkinButton();
			this.tabShow = new CCWin.SkinControl.SkinTabControl();
			this.tpOtherSystem = new System.Windows.Forms.TabPage();
			this.btnGuanBao = new CCWin.SkinControl.SkinButton();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.back_OnLine = new System.ComponentModel.BackgroundWorker();
			this.timer_SendSale = new System.Windows.Forms.Timer(this.components);
			this.timerWCF = new System.Windows.Forms.Timer(this.components);
			this.skinPanel2.SuspendLayout();
			this.skinPanel3.SuspendLayout();
			this.MobileMenu.SuspendLayout();
			this.skinTabPage1.SuspendLayout();
			this.skinTabControl2.SuspendLayout();
			this.skinTabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.skinTabPage7.SuspendLayout();
			this.skinTabPage9.SuspendLayout();
			this.tabPageEx6.SuspendLayout();
			this.panel6.SuspendLayout();
			this.tabPageEx4.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPageEx3.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.tabPageEx2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tabPageEx1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel7.SuspendLayout();
			this.tabShow.SuspendLayout();
			this.tpOtherSystem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "drug_basket (3).png");
			this.imageList.Images.SetKeyName(1, "10-medicine-drop (1).png");
			this.imageList.Images.SetKeyName(2, "00750[41x41x8BPP].png");
			this.imageList.Images.SetKeyName(3, "00751[41x41x8BPP].png");
			this.imageList.Images.SetKeyName(4, "00755[41x41x8BPP].png");
			this.imageList.Images.SetKeyName(5, "Folder.png");
			this.imageList.Images.SetKeyName(6, "Capsule.png");
			this.imageList.Images.SetKeyName(7, "00756[41x41x8BPP].png");
			this.imageList.Images.SetKeyName(8, "00757[41x41x8BPP].png");
			this.imageList.Images.SetKeyName(9, "00758[41x41x8BPP].png");
			this.imageList.Images.SetKeyName(10, "preferencesicon.png");
			// 
			// imageListTwo
			// 
			this.imageListTwo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTwo.ImageStream")));
			this.imageListTwo.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListTwo.Images.SetKeyName(0, "00866[80x40x8BPP]2.png");
			this.imageListTwo.Images.SetKeyName(1, "00867[80x40x8BPP]2.png");
			this.imageListTwo.Images.SetKeyName(2, "00868[80x40x8BPP]2.png");
			this.imageListTwo.Images.SetKeyName(3, "00870[80x40x8BPP]2.png");
			// 
			// skinPanel2
			// 
			this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
			this.skinPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel2.BackgroundImage")));
			this.skinPanel2.Controls.Add(this.skinPanel3);
			this.skinPanel2.Controls.Add(this.labelSystemInfo);
			this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.skinPanel2.DownBack = null;
			this.skinPanel2.Location = new System.Drawing.Point(0, 606);
			this.skinPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.skinPanel2.MouseBack = null;
			this.skinPanel2.Name = "skinPanel2";
			this.skinPanel2.NormlBack = null;
			this.skinPanel2.Size = new System.Drawing.Size(982, 28);
			this.skinPanel2.TabIndex = 143;
			// 
			// skinPanel3
			// 
			this.skinPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
			this.skinPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinPanel3.Controls.Add(this.skinLabel1);
			this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel3.DownBack = null;
			this.skinPanel3.Location = new System.Drawing.Point(695, 1);
			this.skinPanel3.MouseBack = null;
			this.skinPanel3.Name = "skinPanel3";
			this.skinPanel3.NormlBack = null;
			this.skinPanel3.Size = new System.Drawing.Size(287, 27);
			this.skinPanel3.TabIndex = 180;
			// 
			// skinLabel1
			// 
			this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel1.AutoSize = true;
			this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel1.BorderColor = System.Drawing.Color.Transparent;
			this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel1.ForeColor = System.Drawing.Color.Black;
			this.skinLabel1.Location = new System.Drawing.Point(69, 5);
			this.skinLabel1.Name = "skinLabel1";
			this.skinLabel1.Size = new System.Drawing.Size(85, 20);
			this.skinLabel1.TabIndex = 181;
			this.skinLabel1.Text = "skinLabel1";
			// 
			// labelSystemInfo
			// 
			this.labelSystemInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSystemInfo.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.labelSystemInfo.AutoSize = true;
			this.labelSystemInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelSystemInfo.BorderColor = System.Drawing.Color.White;
			this.labelSystemInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.labelSystemInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.labelSystemInfo.Location = new System.Drawing.Point(12, 7);
			this.labelSystemInfo.Name = "labelSystemInfo";
			this.labelSystemInfo.Size = new System.Drawing.Size(0, 20);
			this.labelSystemInfo.TabIndex = 7;
			// 
			// MobileMenu
			// 
			this.MobileMenu.Arrow = System.Drawing.Color.Gray;
			this.MobileMenu.Back = System.Drawing.Color.White;
			this.MobileMenu.BackRadius = 4;
			this.MobileMenu.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
			this.MobileMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
			this.MobileMenu.Fore = System.Drawing.Color.Black;
			this.MobileMenu.HoverFore = System.Drawing.Color.White;
			this.MobileMenu.ImageScalingSize = new System.Drawing.Size(11, 11);
			this.MobileMenu.ItemAnamorphosis = false;
			this.MobileMenu.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(54)))), ((int)(((byte)(165)))), ((int)(((byte)(58)))));
			this.MobileMenu.ItemBorderShow = false;
			this.MobileMenu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(54)))), ((int)(((byte)(165)))), ((int)(((byte)(58)))));
			this.MobileMenu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(54)))), ((int)(((byte)(165)))), ((int)(((byte)(58)))));
			this.MobileMenu.ItemRadius = 4;
			this.MobileMenu.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
			this.MobileMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.锁定QQToolStripMenuItem,
            this.退出ToolStripMenuItem,
            this.新版特性ToolStripMenuItem,
            this.官方微博ToolStripMenuItem,
            this.官方网站ToolStripMenuItem,
            this.官方论坛ToolStripMenuItem,
            this.检查更新ToolStripMenuItem,
            this.白皮书计划ToolStripMenuItem,
            this.提交应用ToolStripMenuItem,
            this.关于ToolStripMenuItem});
			this.MobileMenu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
			this.MobileMenu.Name = "MenuState";
			this.MobileMenu.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.MobileMenu.Size = new System.Drawing.Size(190, 264);
			this.MobileMenu.SkinAllColor = true;
			this.MobileMenu.TitleAnamorphosis = true;
			this.MobileMenu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(165)))), ((int)(((byte)(58)))));
			this.MobileMenu.TitleRadius = 4;
			this.MobileMenu.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			// 
			// 锁定QQToolStripMenuItem
			// 
			this.锁定QQToolStripMenuItem.Name = "锁定QQToolStripMenuItem";
			this.锁定QQToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.锁定QQToolStripMenuItem.Text = "设置";
			// 
			// 退出ToolStripMenuItem
			// 
			this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
			this.退出ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.退出ToolStripMenuItem.Text = "下载管理";
			// 
			// 新版特性ToolStripMenuItem
			// 
			this.新版特性ToolStripMenuItem.Name = "新版特性ToolStripMenuItem";
			this.新版特性ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.新版特性ToolStripMenuItem.Text = "自定义";
			// 
			// 官方微博ToolStripMenuItem
			// 
			this.官方微博ToolStripMenuItem.Name = "官方微博ToolStripMenuItem";
			this.官方微博ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.官方微博ToolStripMenuItem.Text = "官方微博";
			// 
			// 官方网站ToolStripMenuItem
			// 
			this.官方网站ToolStripMenuItem.Name = "官方网站ToolStripMenuItem";
			this.官方网站ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.官方网站ToolStripMenuItem.Text = "官方网站";
			// 
			// 官方论坛ToolStripMenuItem
			// 
			this.官方论坛ToolStripMenuItem.Name = "官方论坛ToolStripMenuItem";
			this.官方论坛ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.官方论坛ToolStripMenuItem.Text = "官方论坛";
			// 
			// 检查更新ToolStripMenuItem
			// 
			this.检查更新ToolStripMenuItem.Name = "检查更新ToolStripMenuItem";
			this.检查更新ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.检查更新ToolStripMenuItem.Text = "检查更新";
			// 
			// 白皮书计划ToolStripMenuItem
			// 
			this.白皮书计划ToolStripMenuItem.Name = "白皮书计划ToolStripMenuItem";
			this.白皮书计划ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.白皮书计划ToolStripMenuItem.Text = "隐私保护白皮书";
			// 
			// 提交应用ToolStripMenuItem
			// 
			this.提交应用ToolStripMenuItem.Name = "提交应用ToolStripMenuItem";
			this.提交应用ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.提交应用ToolStripMenuItem.Text = "提交应用";
			// 
			// 关于ToolStripMenuItem
			// 
			this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
			this.关于ToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
			this.关于ToolStripMenuItem.Text = "关于";
			// 
			// bgwBug
			// 
			this.bgwBug.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBug_DoWork);
			this.bgwBug.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBug_RunWorkerCompleted);
			// 
			// timerApprovalNotice
			// 
			this.timerApprovalNotice.Tick += new System.EventHandler(this.timerApprovalNotice_Tick);
			// 
			// timerDate
			// 
			this.timerDate.Enabled = true;
			this.timerDate.Interval = 1000;
			this.timerDate.Tick += new System.EventHandler(this.timerDate_Tick);
			// 
			// timerUpdateExe
			// 
			this.timerUpdateExe.Interval = 600000;
			this.timerUpdateExe.Tick += new System.EventHandler(this.timerUpdateExe_Tick);
			// 
			// timerUpdateSp
			// 
			this.timerUpdateSp.Enabled = true;
			this.timerUpdateSp.Interval = 300000;
			// 
			// bgwANotice
			// 
			this.bgwANotice.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwANotice_DoWork);
			this.bgwANotice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwANotice_RunWorkerCompleted);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// bgwBackup
			// 
			this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
			this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
			// 
			// bgwRestore
			// 
			this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
			this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
			// 
			// bgwMonUpload
			// 
			this.bgwMonUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMonUpload_DoWork);
			this.bgwMonUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMonUpload_RunWorkerCompleted);
			// 
			// skinLabel3
			// 
			this.skinLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel3.AutoSize = true;
			this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel3.BorderColor = System.Drawing.Color.White;
			this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel3.Location = new System.Drawing.Point(7, 8);
			this.skinLabel3.Name = "skinLabel3";
			this.skinLabel3.Size = new System.Drawing.Size(0, 20);
			this.skinLabel3.TabIndex = 144;
			// 
			// skinPanel5
			// 
			this.skinPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.skinPanel5.BackColor = System.Drawing.Color.Transparent;
			this.skinPanel5.BackgroundImage = global::JXC.Frm.AppForm.Properties.Resources.药精灵13;
			this.skinPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinPanel5.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel5.DownBack = null;
			this.skinPanel5.Location = new System.Drawing.Point(767, 20);
			this.skinPanel5.MouseBack = null;
			this.skinPanel5.Name = "skinPanel5";
			this.skinPanel5.NormlBack = null;
			this.skinPanel5.Size = new System.Drawing.Size(153, 71);
			this.skinPanel5.TabIndex = 146;
			// 
			// skinTabPage1
			// 
			this.skinTabPage1.BackColor = System.Drawing.Color.White;
			this.skinTabPage1.Controls.Add(this.skinTabControl2);
			this.skinTabPage1.Controls.Add(this.skinLabel2);
			this.skinTabPage1.Cursor = System.Windows.Forms.Cursors.Default;
			this.skinTabPage1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinTabPage1.ForeColor = System.Drawing.Color.White;
			this.skinTabPage1.ImageIndex = 8;
			this.skinTabPage1.Location = new System.Drawing.Point(0, 70);
			this.skinTabPage1.Margin = new System.Windows.Forms.Padding(0);
			this.skinTabPage1.Name = "skinTabPage1";
			this.skinTabPage1.Size = new System.Drawing.Size(200, 30);
			this.skinTabPage1.TabIndex = 7;
			this.skinTabPage1.Text = "售后服务";
			// 
			// skinTabControl2
			// 
			this.skinTabControl2.Alignment = System.Windows.Forms.TabAlignment.Left;
			animation1.AnimateOnlyDifferences = true;
			animation1.BlindCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.BlindCoeff")));
			animation1.LeafCoeff = 1F;
			animation1.MaxTime = 1F;
			animation1.MinTime = 0F;
			animation1.MosaicCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicCoeff")));
			animation1.MosaicShift = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicShift")));
			animation1.MosaicSize = 0;
			animation1.Padding = new System.Windows.Forms.Padding(0);
			animation1.RotateCoeff = 0F;
			animation1.RotateLimit = 0F;
			animation1.ScaleCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.ScaleCoeff")));
			animation1.SlideCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.SlideCoeff")));
			animation1.TimeCoeff = 0F;
			animation1.TransparencyCoeff = 0F;
			this.skinTabControl2.Animation = animation1;
			this.skinTabControl2.AnimationStart = false;
			this.skinTabControl2.AnimatorType = CCWin.SkinControl.AnimationType.Leaf;
			this.skinTabControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.BackgroundImage")));
			this.skinTabControl2.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
			this.skinTabControl2.Controls.Add(this.skinTabPage5);
			this.skinTabControl2.Controls.Add(this.skinTabPage7);
			this.skinTabControl2.Controls.Add(this.skinTabPage8);
			this.skinTabControl2.Controls.Add(this.skinTabPage9);
			this.skinTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinTabControl2.ImageList = this.imageListTwo;
			this.skinTabControl2.ImgSize = new System.Drawing.Size(40, 40);
			this.skinTabControl2.ImgTxtSpace = 0;
			this.skinTabControl2.ItemSize = new System.Drawing.Size(94, 150);
			this.skinTabControl2.Location = new System.Drawing.Point(0, 0);
			this.skinTabControl2.Margin = new System.Windows.Forms.Padding(0);
			this.skinTabControl2.Multiline = true;
			this.skinTabControl2.Name = "skinTabControl2";
			this.skinTabControl2.Padding = new System.Drawing.Point(0, 0);
			this.skinTabControl2.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageArrowDown")));
			this.skinTabControl2.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageArrowHover")));
			this.skinTabControl2.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageCloseHover")));
			this.skinTabControl2.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageCloseNormal")));
			this.skinTabControl2.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageDown")));
			this.skinTabControl2.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageHover")));
			this.skinTabControl2.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
			this.skinTabControl2.PageNorml = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageNorml")));
			this.skinTabControl2.PageTextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.skinTabControl2.SelectedIndex = 0;
			this.skinTabControl2.Size = new System.Drawing.Size(200, 30);
			this.skinTabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.skinTabControl2.TabIndex = 142;
			this.skinTabControl2.SelectedIndexChanged += new System.EventHandler(this.skinTabControl2_SelectedIndexChanged);
			// 
			// skinTabPage5
			// 
			this.skinTabPage5.BackColor = System.Drawing.Color.White;
			this.skinTabPage5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.skinTabPage5.Controls.Add(this.skinButton6);
			this.skinTabPage5.Controls.Add(this.skinButton5);
			this.skinTabPage5.Controls.Add(this.skinButton3);
			this.skinTabPage5.Controls.Add(this.pictureBox3);
			this.skinTabPage5.Controls.Add(this.pictureBox4);
			this.skinTabPage5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinTabPage5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(170)))), ((int)(((byte)(15)))));
			this.skinTabPage5.ImageIndex = 0;
			this.skinTabPage5.Location = new System.Drawing.Point(600, 0);
			this.skinTabPage5.Margin = new System.Windows.Forms.Padding(0);
			this.skinTabPage5.Name = "skinTabPage5";
			this.skinTabPage5.Size = new System.Drawing.Size(0, 30);
			this.skinTabPage5.TabIndex = 1;
			this.skinTabPage5.Text = "系统帮助";
			this.skinTabPage5.Click += new System.EventHandler(this.skinTabPage5_Click);
			// 
			// skinButton6
			// 
			this.skinButton6.BackColor = System.Drawing.Color.White;
			this.skinButton6.BaseColor = System.Drawing.Color.Transparent;
			this.skinButton6.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinButton6.DownBack = null;
			this.skinButton6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.skinButton6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinButton6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.skinButton6.Image = global::JXC.Frm.AppForm.Properties.Resources.couple_small;
			this.skinButton6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.skinButton6.ImageSize = new System.Drawing.Size(64, 64);
			this.skinButton6.InheritColor = false;
			this.skinButton6.Location = new System.Drawing.Point(474, 185);
			this.skinButton6.MouseBack = null;
			this.skinButton6.Name = "skinButton6";
			this.skinButton6.NormlBack = null;
			this.skinButton6.Size = new System.Drawing.Size(152, 100);
			this.skinButton6.TabIndex = 260;
			this.skinButton6.Text = "远程服务";
			this.skinButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.skinButton6.UseVisualStyleBackColor = false;
			this.skinButton6.Click += new System.EventHandler(this.skinButton6_Click);
			this.skinButton6.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.skinButton6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// skinButton5
			// 
			this.skinButton5.BackColor = System.Drawing.Color.White;
			this.skinButton5.BaseColor = System.Drawing.Color.Transparent;
			this.skinButton5.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinButton5.DownBack = null;
			this.skinButton5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.skinButton5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinButton5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.skinButton5.Image = global::JXC.Frm.AppForm.Properties.Resources.vip_dianhua_small;
			this.skinButton5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.skinButton5.ImageSize = new System.Drawing.Size(64, 64);
			this.skinButton5.InheritColor = false;
			this.skinButton5.Location = new System.Drawing.Point(289, 186);
			this.skinButton5.MouseBack = null;
			this.skinButton5.Name = "skinButton5";
			this.skinButton5.NormlBack = null;
			this.skinButton5.Size = new System.Drawing.Size(152, 100);
			this.skinButton5.TabIndex = 259;
			this.skinButton5.Text = "在线电话";
			this.skinButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.skinButton5.UseVisualStyleBackColor = false;
			this.skinButton5.Click += new System.EventHandler(this.skinButton5_Click);
			this.skinButton5.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.skinButton5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// skinButton3
			// 
			this.skinButton3.BackColor = System.Drawing.Color.White;
			this.skinButton3.BaseColor = System.Drawing.Color.Transparent;
			this.skinButton3.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinButton3.DownBack = null;
			this.skinButton3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.skinButton3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinButton3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.skinButton3.Image = global::JXC.Frm.AppForm.Properties.Resources._212HVL3_0_small;
			this.skinButton3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.skinButton3.ImageSize = new System.Drawing.Size(64, 64);
			this.skinButton3.InheritColor = false;
			this.skinButton3.Location = new System.Drawing.Point(85, 186);
			this.skinButton3.MouseBack = null;
			this.skinButton3.Name = "skinButton3";
			this.skinButton3.NormlBack = null;
			this.skinButton3.Size = new System.Drawing.Size(152, 100);
			this.skinButton3.TabIndex = 257;
			this.skinButton3.Text = "微信服务号";
			this.skinButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.skinButton3.UseVisualStyleBackColor = false;
			this.skinButton3.Click += new System.EventHandler(this.skinButton3_Click_1);
			this.skinButton3.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.skinButton3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(-32756, 13);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(40, 40);
			this.pictureBox3.TabIndex = 5;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(-32756, 111);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(146, 118);
			this.pictureBox4.TabIndex = 6;
			this.pictureBox4.TabStop = false;
			// 
			// skinTabPage7
			// 
			this.skinTabPage7.BackColor = System.Drawing.Color.White;
			this.skinTabPage7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.skinTabPage7.Controls.Add(this.webBrowser1);
			this.skinTabPage7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinTabPage7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(170)))), ((int)(((byte)(15)))));
			this.skinTabPage7.ImageIndex = 2;
			this.skinTabPage7.Location = new System.Drawing.Point(300, 0);
			this.skinTabPage7.Margin = new System.Windows.Forms.Padding(0);
			this.skinTabPage7.Name = "skinTabPage7";
			this.skinTabPage7.Size = new System.Drawing.Size(0, 100);
			this.skinTabPage7.TabIndex = 3;
			this.skinTabPage7.Text = "视频教程";
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(20, 100);
			this.webBrowser1.TabIndex = 0;
			this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
			// 
			// skinTabPage8
			// 
			this.skinTabPage8.BackColor = System.Drawing.Color.White;
			this.skinTabPage8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.skinTabPage8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinTabPage8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(170)))), ((int)(((byte)(15)))));
			this.skinTabPage8.ImageIndex = 1;
			this.skinTabPage8.Location = new System.Drawing.Point(450, 0);
			this.skinTabPage8.Margin = new System.Windows.Forms.Padding(0);
			this.skinTabPage8.Name = "skinTabPage8";
			this.skinTabPage8.Size = new System.Drawing.Size(0, 100);
			this.skinTabPage8.TabIndex = 4;
			this.skinTabPage8.Text = "在线升级";
			// 
			// skinTabPage9
			// 
			this.skinTabPage9.BackColor = System.Drawing.Color.White;
			this.skinTabPage9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.skinTabPage9.Controls.Add(this.skinLabel20);
			this.skinTabPage9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinTabPage9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(170)))), ((int)(((byte)(15)))));
			this.skinTabPage9.ImageIndex = 3;
			this.skinTabPage9.Location = new System.Drawing.Point(600, 0);
			this.skinTabPage9.Margin = new System.Windows.Forms.Padding(0);
			this.skinTabPage9.Name = "skinTabPage9";
			this.skinTabPage9.Size = new System.Drawing.Size(0, 100);
			this.skinTabPage9.TabIndex = 5;
			this.skinTabPage9.Text = "动态通知";
			// 
			// skinLabel20
			// 
			this.skinLabel20.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel20.AutoSize = true;
			this.skinLabel20.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel20.BorderColor = System.Drawing.Color.White;
			this.skinLabel20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
			this.skinLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
			this.skinLabel20.Location = new System.Drawing.Point(388, 238);
			this.skinLabel20.Name = "skinLabel20";
			this.skinLabel20.Size = new System.Drawing.Size(0, 27);
			this.skinLabel20.TabIndex = 1;
			// 
			// skinLabel2
			// 
			this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel2.AutoSize = true;
			this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel2.BorderColor = System.Drawing.Color.White;
			this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
			this.skinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
			this.skinLabel2.Location = new System.Drawing.Point(388, 238);
			this.skinLabel2.Name = "skinLabel2";
			this.skinLabel2.Size = new System.Drawing.Size(0, 27);
			this.skinLabel2.TabIndex = 1;
			// 
			// tabPageEx6
			// 
			this.tabPageEx6.BackColor = System.Drawing.Color.White;
			this.tabPageEx6.Controls.Add(this.panel6);
			this.tabPageEx6.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabPageEx6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tabPageEx6.ForeColor = System.Drawing.Color.White;
			this.tabPageEx6.ImageIndex = 2;
			this.tabPageEx6.Location = new System.Drawing.Point(0, 70);
			this.tabPageEx6.Margin = new System.Windows.Forms.Padding(0);
			this.tabPageEx6.Name = "tabPageEx6";
			this.tabPageEx6.Size = new System.Drawing.Size(200, 30);
			this.tabPageEx6.TabIndex = 5;
			this.tabPageEx6.Text = "系统设置";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.SolvivexFactyImport);
			this.panel6.Controls.Add(this.DrugDisp);
			this.panel6.Controls.Add(this.SolvivexFactyInfo);
			this.panel6.Controls.Add(this.skinButton1);
			this.panel6.Controls.Add(this.but_EditPwd);
			this.panel6.Controls.Add(this.but_PresentInfo);
			this.panel6.Controls.Add(this.but_IntegralInfo);
			this.panel6.Controls.Add(this.but_BaseSetting);
			this.panel6.Controls.Add(this.but_DataParamEdit);
			this.panel6.Controls.Add(this.skinLabel26);
			this.panel6.Controls.Add(this.but_FBRestore);
			this.panel6.Controls.Add(this.but_Account);
			this.panel6.Controls.Add(this.but_FBDBBackSet);
			this.panel6.Controls.Add(this.but_year);
			this.panel6.Controls.Add(this.but_CommodityInitialization);
			this.panel6.Controls.Add(this.but_ClrSto);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(200, 30);
			this.panel6.TabIndex = 269;
			// 
			// SolvivexFactyImport
			// 
			this.SolvivexFactyImport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.SolvivexFactyImport.BackColor = System.Drawing.Color.White;
			this.SolvivexFactyImport.BaseColor = System.Drawing.Color.Transparent;
			this.SolvivexFactyImport.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.SolvivexFactyImport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SolvivexFactyImport.DownBack = null;
			this.SolvivexFactyImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.SolvivexFactyImport.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.SolvivexFactyImport.ForeColor = System.Drawing.SystemColors.WindowText;
			this.SolvivexFactyImport.Image = global::JXC.Frm.AppForm.Properties.Resources.Capsule;
			this.SolvivexFactyImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.SolvivexFactyImport.ImageSize = new System.Drawing.Size(64, 64);
			this.SolvivexFactyImport.InheritColor = false;
			this.SolvivexFactyImport.Location = new System.Drawing.Point(357, 51);
			this.SolvivexFactyImport.MouseBack = null;
			this.SolvivexFactyImport.Name = "SolvivexFactyImport";
			this.SolvivexFactyImport.NormlBack = null;
			this.SolvivexFactyImport.Size = new System.Drawing.Size(152, 100);
			this.SolvivexFactyImport.TabIndex = 268;
			this.SolvivexFactyImport.Text = "下级医疗机构导入";
			this.SolvivexFactyImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.SolvivexFactyImport.UseVisualStyleBackColor = false;
			this.SolvivexFactyImport.Click += new System.EventHandler(this.SolvivexFactyImport_Click);
			this.SolvivexFactyImport.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.SolvivexFactyImport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// DrugDisp
			// 
			this.DrugDisp.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DrugDisp.BackColor = System.Drawing.Color.White;
			this.DrugDisp.BaseColor = System.Drawing.Color.Transparent;
			this.DrugDisp.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.DrugDisp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DrugDisp.DownBack = null;
			this.DrugDisp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.DrugDisp.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DrugDisp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DrugDisp.Image = global::JXC.Frm.AppForm.Properties.Resources.configure_256;
			this.DrugDisp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.DrugDisp.ImageSize = new System.Drawing.Size(64, 64);
			this.DrugDisp.InheritColor = false;
			this.DrugDisp.Location = new System.Drawing.Point(199, 51);
			this.DrugDisp.MouseBack = null;
			this.DrugDisp.Name = "DrugDisp";
			this.DrugDisp.NormlBack = null;
			this.DrugDisp.Size = new System.Drawing.Size(152, 100);
			this.DrugDisp.TabIndex = 267;
			this.DrugDisp.Text = "门诊发药";
			this.DrugDisp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.DrugDisp.UseVisualStyleBackColor = false;
			this.DrugDisp.Click += new System.EventHandler(this.DrugDisp_Click);
			this.DrugDisp.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.DrugDisp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// SolvivexFactyInfo
			// 
			this.SolvivexFactyInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.SolvivexFactyInfo.BackColor = System.Drawing.Color.White;
			this.SolvivexFactyInfo.BaseColor = System.Drawing.Color.Transparent;
			this.SolvivexFactyInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.SolvivexFactyInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SolvivexFactyInfo.DownBack = null;
			this.SolvivexFactyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.SolvivexFactyInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.SolvivexFactyInfo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.SolvivexFactyInfo.Image = global::JXC.Frm.AppForm.Properties.Resources.demo_256;
			this.SolvivexFactyInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.SolvivexFactyInfo.ImageSize = new System.Drawing.Size(64, 64);
			this.SolvivexFactyInfo.InheritColor = false;
			this.SolvivexFactyInfo.Location = new System.Drawing.Point(13, 51);
			this.SolvivexFactyInfo.MouseBack = null;
			this.SolvivexFactyInfo.Name = "SolvivexFactyInfo";
			this.SolvivexFactyInfo.NormlBack = null;
			this.SolvivexFactyInfo.Size = new System.Drawing.Size(152, 100);
			this.SolvivexFactyInfo.TabIndex = 266;
			this.SolvivexFactyInfo.Text = "下级医疗机构管理";
			this.SolvivexFactyInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.SolvivexFactyInfo.UseVisualStyleBackColor = false;
			this.SolvivexFactyInfo.Click += new System.EventHandler(this.SolvivexFactyInfo_Click);
			this.SolvivexFactyInfo.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.SolvivexFactyInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// skinButton1
			// 
			this.skinButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.skinButton1.BackColor = System.Drawing.Color.White;
			this.skinButton1.BaseColor = System.Drawing.Color.Transparent;
			this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.skinButton1.DownBack = null;
			this.skinButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.skinButton1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinButton1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.skinButton1.Image = global::JXC.Frm.AppForm.Properties.Resources.Capsule;
			this.skinButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.skinButton1.ImageSize = new System.Drawing.Size(64, 64);
			this.skinButton1.InheritColor = false;
			this.skinButton1.Location = new System.Drawing.Point(357, -90);
			this.skinButton1.MouseBack = null;
			this.skinButton1.Name = "skinButton1";
			this.skinButton1.NormlBack = null;
			this.skinButton1.Size = new System.Drawing.Size(152, 100);
			this.skinButton1.TabIndex = 258;
			this.skinButton1.Text = "商品匹配 ";
			this.skinButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.skinButton1.UseVisualStyleBackColor = false;
			this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
			this.skinButton1.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.skinButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// but_EditPwd
			// 
			this.but_EditPwd.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.but_EditPwd.BackColor = System.Drawing.Color.White;
			this.but_EditPwd.BaseColor = System.Drawing.Color.Transparent;
			this.but_EditPwd.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.but_EditPwd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.but_EditPwd.DownBack = null;
			this.but_EditPwd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.but_EditPwd.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.but_EditPwd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.but_EditPwd.Image = global::JXC.Frm.AppForm.Properties.Resources.agt_business_256;
			this.but_EditPwd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.but_EditPwd.ImageSize = new System.Drawing.Size(64, 64);
			this.but_EditPwd.InheritColor = false;
			this.but_EditPwd.Location = new System.Drawing.Point(-157, 51);
			this.but_EditPwd.MouseBack = null;
			this.but_EditPwd.Name = "but_EditPwd";
			this.but_EditPwd.NormlBack = null;
			this.but_EditPwd.Size = new System.Drawing.Size(152, 100);
			this.but_EditPwd.TabIndex = 255;
			this.but_EditPwd.Text = "修改密码";
			this.but_EditPwd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.but_EditPwd.UseVisualStyleBackColor = false;
			this.but_EditPwd.Click += new System.EventHandler(this.but_EditPwd_Click);
			this.but_EditPwd.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
			this.but_EditPwd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
			// 
			// but_PresentInfo
			// 
			this.but_PresentInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.but_PresentInfo.BackColor = System.Drawing.Color.White;
			this.but_PresentInfo.BaseColor = System.Drawing.Color.Transparent;
			this.but_PresentInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.but_PresentInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.but_PresentInfo.DownBack = null;
			this.but_PresentInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
		#endregion
    }
}
