namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class UcRemoteGoodsSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGoodsInfoLayout = new System.Windows.Forms.Panel();
            this.ucBusActDetial1 = new Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities.UcBusActDetial();
            this.lblNoData = new System.Windows.Forms.Label();
            this.pnlGoodsInfoParent = new System.Windows.Forms.Panel();
            this.pnlCondition = new System.Windows.Forms.Panel();
            this.ucSkin1 = new Evsatra.Common.UserDataCrl.Skin.UcSkin();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSearchBox = new System.Windows.Forms.Panel();
            this.lblFlag = new System.Windows.Forms.Label();
            this.rtxInput = new System.Windows.Forms.RichTextBox();
            this.pnlScreen = new System.Windows.Forms.Panel();
            this.ublSpfl = new UcLabel();
            this.ulblSpflYp = new UcLabel();
            this.ulblQt = new UcLabel();
            this.ulblSpflQx = new UcLabel();
            this.ulblYpfl = new UcLabel();
            this.ulblSpflHzb = new UcLabel();
            this.ulblSpflBjp = new UcLabel();
            this.ucLineHorizontal3 = new UcLineHorizontal();
            this.ulblSpflSp = new UcLabel();
            this.ulblYpflXy = new UcLabel();
            this.ulblSpflZhyyp = new UcLabel();
            this.ulblYpflZhy = new UcLabel();
            this.ulblSpflQt = new UcLabel();
            this.ulblQtRx = new UcLabel();
            this.ulblYpflCf = new UcLabel();
            this.ulblQtChx = new UcLabel();
            this.ulblYpflFcf = new UcLabel();
            this.ucLineHorizontal2 = new UcLineHorizontal();
            this.ulblYpflShg = new UcLabel();
            this.ucLineHorizontal1 = new UcLineHorizontal();
            this.ulblYpflFyp = new UcLabel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerBottom = new System.Windows.Forms.SplitContainer();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.myOpaqueLayer1 = new Evsatra.Common.UserDataCrl.MyOpaqueLayer();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.ucOrderInfo1 = new UcOrderInfo();
            this.picQueryNewGood = new System.Windows.Forms.PictureBox();
            this.btnTicketPlan = new System.Windows.Forms.PictureBox();
            this.picCartInfo = new System.Windows.Forms.PictureBox();
            this.picRegisteNewGood = new System.Windows.Forms.PictureBox();
            this.picManager = new System.Windows.Forms.PictureBox();
            this.picOrder = new System.Windows.Forms.PictureBox();
            this.picScreen = new System.Windows.Forms.PictureBox();
            this.picSelect = new System.Windows.Forms.PictureBox();
            this.picSkinRefresh = new System.Windows.Forms.PictureBox();
            this.pnlGoodsInfoLayout.SuspendLayout();
            this.pnlCondition.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlSearchBox.SuspendLayout();
            this.pnlScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBottom)).BeginInit();
            this.splitContainerBottom.Panel1.SuspendLayout();
            this.splitContainerBottom.Panel2.SuspendLayout();
            this.splitContainerBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQueryNewGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTicketPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCartInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRegisteNewGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkinRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGoodsInfoLayout
            // 
            this.pnlGoodsInfoLayout.AutoScroll = true;
            this.pnlGoodsInfoLayout.BackColor = System.Drawing.Color.White;
            this.pnlGoodsInfoLayout.Controls.Add(this.ucBusActDetial1);
            this.pnlGoodsInfoLayout.Controls.Add(this.lblNoData);
            this.pnlGoodsInfoLayout.Controls.Add(this.pnlGoodsInfoParent);
            this.pnlGoodsInfoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGoodsInfoLayout.Location = new System.Drawing.Point(0, 0);
            this.pnlGoodsInfoLayout.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGoodsInfoLayout.Name = "pnlGoodsInfoLayout";
            this.pnlGoodsInfoLayout.Size = new System.Drawing.Size(1102, 320);
            this.pnlGoodsInfoLayout.TabIndex = 197;
            this.pnlGoodsInfoLayout.Resize += new System.EventHandler(this.pnlGoodsInfoLayout_Resize);
            // 
            // ucBusActDetial1
            // 
            this.ucBusActDetial1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucBusActDetial1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucBusActDetial1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(165)))), ((int)(((byte)(5)))));
            this.ucBusActDetial1.BorderWidth = 5;
            this.ucBusActDetial1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ucBusActDetial1.Location = new System.Drawing.Point(246, 132);
            this.ucBusActDetial1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucBusActDetial1.Name = "ucBusActDetial1";
            this.ucBusActDetial1.Radius = 20;
            this.ucBusActDetial1.Size = new System.Drawing.Size(674, 434);
            this.ucBusActDetial1.TabIndex = 131;
            this.ucBusActDetial1.Visible = false;
            this.ucBusActDetial1.AfterCartChanged += new Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities.UcBusActDetial.AfterCartChangedEvenHandler(this.ucBusActDetial1_AfterCartChanged);
            // 
            // lblNoData
            // 
            this.lblNoData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoData.AutoSize = true;
            this.lblNoData.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblNoData.ForeColor = System.Drawing.Color.DimGray;
            this.lblNoData.Location = new System.Drawing.Point(493, 119);
            this.lblNoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(123, 35);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "没有数据";
            this.lblNoData.Visible = false;
            // 
            // pnlGoodsInfoParent
            // 
            this.pnlGoodsInfoParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGoodsInfoParent.AutoSize = true;
            this.pnlGoodsInfoParent.BackColor = System.Drawing.Color.White;
            this.pnlGoodsInfoParent.Location = new System.Drawing.Point(0, 0);
            this.pnlGoodsInfoParent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGoodsInfoParent.Name = "pnlGoodsInfoParent";
            this.pnlGoodsInfoParent.Size = new System.Drawing.Size(1102, 100);
            this.pnlGoodsInfoParent.TabIndex = 0;
            // 
            // pnlCondition
            // 
            this.pnlCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCondition.BackColor = System.Drawing.Color.White;
            this.pnlCondition.Controls.Add(this.ucSkin1);
            this.pnlCondition.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.pnlCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlCondition.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCondition.Name = "pnlCondition";
            this.pnlCondition.Size = new System.Drawing.Size(1102, 63);
            this.pnlCondition.TabIndex = 100;
            this.pnlCondition.Visible = false;
            // 
            // ucSkin1
            // 
            this.ucSkin1.Location = new System.Drawing.Point(42, 2);
            this.ucSkin1.Margin = new System.Windows.Forms.Padding(2);
            this.ucSkin1.Name = "ucSkin1";
            this.ucSkin1.Size = new System.Drawing.Size(82, 42);
            this.ucSkin1.TabIndex = 129;
            this.ucSkin1.Visible = false;
            this.ucSkin1.AfterChange += new Evsatra.Common.UserDataCrl.Skin.UcSkin.AfterChangeEventHandle(this.ucSkin1_AfterChange);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.pnlHeader.Controls.Add(this.panel1);
            this.pnlHeader.Controls.Add(this.picScreen);
            this.pnlHeader.Controls.Add(this.pnlSearchBox);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1102, 58);
            this.pnlHeader.TabIndex = 131;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picQueryNewGood);
            this.panel1.Controls.Add(this.btnTicketPlan);
            this.panel1.Controls.Add(this.picCartInfo);
            this.panel1.Controls.Add(this.picRegisteNewGood);
            this.panel1.Controls.Add(this.picManager);
            this.panel1.Controls.Add(this.picOrder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(476, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 58);
            this.panel1.TabIndex = 131;
            // 
            // pnlSearchBox
            // 
            this.pnlSearchBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(190)))), ((int)(((byte)(235)))));
            this.pnlSearchBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSearchBox.Controls.Add(this.lblFlag);
            this.pnlSearchBox.Controls.Add(this.rtxInput);
            this.pnlSearchBox.Controls.Add(this.picSelect);
            this.pnlSearchBox.Location = new System.Drawing.Point(15, 11);
            this.pnlSearchBox.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSearchBox.Name = "pnlSearchBox";
            this.pnlSearchBox.Padding = new System.Windows.Forms.Padding(1);
            this.pnlSearchBox.Size = new System.Drawing.Size(458, 36);
            this.pnlSearchBox.TabIndex = 130;
            // 
            // lblFlag
            // 
            this.lblFlag.BackColor = System.Drawing.Color.White;
            this.lblFlag.Location = new System.Drawing.Point(403, 8);
            this.lblFlag.Name = "lblFlag";
            this.lblFlag.Size = new System.Drawing.Size(1, 20);
            this.lblFlag.TabIndex = 131;
            // 
            // rtxInput
            // 
            this.rtxInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxInput.Font = new System.Drawing.Font("宋体", 20F);
            this.rtxInput.Location = new System.Drawing.Point(2, 2);
            this.rtxInput.Margin = new System.Windows.Forms.Padding(1);
            this.rtxInput.Multiline = false;
            this.rtxInput.Name = "rtxInput";
            this.rtxInput.Size = new System.Drawing.Size(357, 32);
            this.rtxInput.TabIndex = 115;
            this.rtxInput.Text = "";
            this.rtxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxInput_KeyDown);
            // 
            // pnlScreen
            // 
            this.pnlScreen.BackColor = System.Drawing.Color.White;
            this.pnlScreen.Controls.Add(this.ublSpfl);
            this.pnlScreen.Controls.Add(this.ulblSpflYp);
            this.pnlScreen.Controls.Add(this.ulblQt);
            this.pnlScreen.Controls.Add(this.ulblSpflQx);
            this.pnlScreen.Controls.Add(this.ulblYpfl);
            this.pnlScreen.Controls.Add(this.ulblSpflHzb);
            this.pnlScreen.Controls.Add(this.ulblSpflBjp);
            this.pnlScreen.Controls.Add(this.ucLineHorizontal3);
            this.pnlScreen.Controls.Add(this.ulblSpflSp);
            this.pnlScreen.Controls.Add(this.ulblYpflXy);
            this.pnlScreen.Controls.Add(this.ulblSpflZhyyp);
            this.pnlScreen.Controls.Add(this.ulblYpflZhy);
            this.pnlScreen.Controls.Add(this.ulblSpflQt);
            this.pnlScreen.Controls.Add(this.ulblQtRx);
            this.pnlScreen.Controls.Add(this.ulblYpflCf);
            this.pnlScreen.Controls.Add(this.ulblQtChx);
            this.pnlScreen.Controls.Add(this.ulblYpflFcf);
            this.pnlScreen.Controls.Add(this.ucLineHorizontal2);
            this.pnlScreen.Controls.Add(this.ulblYpflShg);
            this.pnlScreen.Controls.Add(this.ucLineHorizontal1);
            this.pnlScreen.Controls.Add(this.ulblYpflFyp);
            this.pnlScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScreen.Location = new System.Drawing.Point(0, 58);
            this.pnlScreen.Name = "pnlScreen";
            this.pnlScreen.Size = new System.Drawing.Size(1102, 100);
            this.pnlScreen.TabIndex = 132;
            // 
            // ublSpfl
            // 
            this.ublSpfl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(190)))), ((int)(((byte)(235)))));
            this.ublSpfl.Cursor = System.Windows.Forms.Cursors.Default;
            this.ublSpfl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ublSpfl.ForeColor = System.Drawing.Color.White;
            this.ublSpfl.IsSelected = false;
            this.ublSpfl.IsUseSelected = false;
            this.ublSpfl.Location = new System.Drawing.Point(2, 3);
            this.ublSpfl.Margin = new System.Windows.Forms.Padding(0);
            this.ublSpfl.Name = "ublSpfl";
            this.ublSpfl.ShowText = "商品分类";
            this.ublSpfl.Size = new System.Drawing.Size(108, 30);
            this.ublSpfl.TabIndex = 125;
            this.ublSpfl.Tag = "246, 58, 58";
            // 
            // ulblSpflYp
            // 
            this.ulblSpflYp.BackColor = System.Drawing.Color.White;
            this.ulblSpflYp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflYp.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflYp.IsSelected = false;
            this.ulblSpflYp.IsUseSelected = true;
            this.ulblSpflYp.Location = new System.Drawing.Point(144, 4);
            this.ulblSpflYp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflYp.Name = "ulblSpflYp";
            this.ulblSpflYp.ShowText = "药品";
            this.ulblSpflYp.Size = new System.Drawing.Size(80, 27);
            this.ulblSpflYp.TabIndex = 99;
            this.ulblSpflYp.Tag = "1";
            this.ulblSpflYp.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblQt
            // 
            this.ulblQt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(190)))), ((int)(((byte)(235)))));
            this.ulblQt.Cursor = System.Windows.Forms.Cursors.Default;
            this.ulblQt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ulblQt.ForeColor = System.Drawing.Color.White;
            this.ulblQt.IsSelected = false;
            this.ulblQt.IsUseSelected = false;
            this.ulblQt.Location = new System.Drawing.Point(2, 65);
            this.ulblQt.Margin = new System.Windows.Forms.Padding(0);
            this.ulblQt.Name = "ulblQt";
            this.ulblQt.ShowText = "其它";
            this.ulblQt.Size = new System.Drawing.Size(108, 30);
            this.ulblQt.TabIndex = 127;
            // 
            // ulblSpflQx
            // 
            this.ulblSpflQx.BackColor = System.Drawing.Color.White;
            this.ulblSpflQx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflQx.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflQx.IsSelected = false;
            this.ulblSpflQx.IsUseSelected = true;
            this.ulblSpflQx.Location = new System.Drawing.Point(253, 4);
            this.ulblSpflQx.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflQx.Name = "ulblSpflQx";
            this.ulblSpflQx.ShowText = "器械";
            this.ulblSpflQx.Size = new System.Drawing.Size(80, 27);
            this.ulblSpflQx.TabIndex = 103;
            this.ulblSpflQx.Tag = "2";
            this.ulblSpflQx.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblYpfl
            // 
            this.ulblYpfl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(190)))), ((int)(((byte)(235)))));
            this.ulblYpfl.Cursor = System.Windows.Forms.Cursors.Default;
            this.ulblYpfl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ulblYpfl.ForeColor = System.Drawing.Color.White;
            this.ulblYpfl.IsSelected = false;
            this.ulblYpfl.IsUseSelected = false;
            this.ulblYpfl.Location = new System.Drawing.Point(2, 34);
            this.ulblYpfl.Margin = new System.Windows.Forms.Padding(0);
            this.ulblYpfl.Name = "ulblYpfl";
            this.ulblYpfl.ShowText = "药品分类";
            this.ulblYpfl.Size = new System.Drawing.Size(108, 30);
            this.ulblYpfl.TabIndex = 126;
            this.ulblYpfl.Tag = "0, 114, 255";
            // 
            // ulblSpflHzb
            // 
            this.ulblSpflHzb.BackColor = System.Drawing.Color.White;
            this.ulblSpflHzb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflHzb.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflHzb.IsSelected = false;
            this.ulblSpflHzb.IsUseSelected = true;
            this.ulblSpflHzb.Location = new System.Drawing.Point(362, 4);
            this.ulblSpflHzb.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflHzb.Name = "ulblSpflHzb";
            this.ulblSpflHzb.ShowText = "化妆品";
            this.ulblSpflHzb.Size = new System.Drawing.Size(80, 27);
            this.ulblSpflHzb.TabIndex = 104;
            this.ulblSpflHzb.Tag = "3";
            this.ulblSpflHzb.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblSpflBjp
            // 
            this.ulblSpflBjp.BackColor = System.Drawing.Color.White;
            this.ulblSpflBjp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflBjp.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflBjp.IsSelected = false;
            this.ulblSpflBjp.IsUseSelected = true;
            this.ulblSpflBjp.Location = new System.Drawing.Point(471, 4);
            this.ulblSpflBjp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflBjp.Name = "ulblSpflBjp";
            this.ulblSpflBjp.ShowText = "保健品";
            this.ulblSpflBjp.Size = new System.Drawing.Size(80, 27);
            this.ulblSpflBjp.TabIndex = 105;
            this.ulblSpflBjp.Tag = "4";
            this.ulblSpflBjp.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ucLineHorizontal3
            // 
            this.ucLineHorizontal3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLineHorizontal3.BackColor = System.Drawing.Color.White;
            this.ucLineHorizontal3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucLineHorizontal3.LineWith = 1;
            this.ucLineHorizontal3.Location = new System.Drawing.Point(2, 95);
            this.ucLineHorizontal3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucLineHorizontal3.MaximumSize = new System.Drawing.Size(14998, 2);
            this.ucLineHorizontal3.MinimumSize = new System.Drawing.Size(148, 2);
            this.ucLineHorizontal3.Name = "ucLineHorizontal3";
            this.ucLineHorizontal3.Size = new System.Drawing.Size(1194, 2);
            this.ucLineHorizontal3.TabIndex = 124;
            // 
            // ulblSpflSp
            // 
            this.ulblSpflSp.BackColor = System.Drawing.Color.White;
            this.ulblSpflSp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflSp.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflSp.IsSelected = false;
            this.ulblSpflSp.IsUseSelected = true;
            this.ulblSpflSp.Location = new System.Drawing.Point(579, 4);
            this.ulblSpflSp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflSp.Name = "ulblSpflSp";
            this.ulblSpflSp.ShowText = "食品";
            this.ulblSpflSp.Size = new System.Drawing.Size(80, 27);
            this.ulblSpflSp.TabIndex = 106;
            this.ulblSpflSp.Tag = "5";
            this.ulblSpflSp.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblYpflXy
            // 
            this.ulblYpflXy.BackColor = System.Drawing.Color.White;
            this.ulblYpflXy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblYpflXy.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblYpflXy.IsSelected = false;
            this.ulblYpflXy.IsUseSelected = true;
            this.ulblYpflXy.Location = new System.Drawing.Point(688, 36);
            this.ulblYpflXy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblYpflXy.Name = "ulblYpflXy";
            this.ulblYpflXy.ShowText = "西药";
            this.ulblYpflXy.Size = new System.Drawing.Size(80, 27);
            this.ulblYpflXy.TabIndex = 123;
            this.ulblYpflXy.Tag = "6";
            this.ulblYpflXy.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblSpflZhyyp
            // 
            this.ulblSpflZhyyp.BackColor = System.Drawing.Color.White;
            this.ulblSpflZhyyp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflZhyyp.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflZhyyp.IsSelected = false;
            this.ulblSpflZhyyp.IsUseSelected = true;
            this.ulblSpflZhyyp.Location = new System.Drawing.Point(688, 4);
            this.ulblSpflZhyyp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflZhyyp.Name = "ulblSpflZhyyp";
            this.ulblSpflZhyyp.ShowText = "中药饮片";
            this.ulblSpflZhyyp.Size = new System.Drawing.Size(95, 27);
            this.ulblSpflZhyyp.TabIndex = 107;
            this.ulblSpflZhyyp.Tag = "6";
            this.ulblSpflZhyyp.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblYpflZhy
            // 
            this.ulblYpflZhy.BackColor = System.Drawing.Color.White;
            this.ulblYpflZhy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblYpflZhy.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblYpflZhy.IsSelected = false;
            this.ulblYpflZhy.IsUseSelected = true;
            this.ulblYpflZhy.Location = new System.Drawing.Point(579, 36);
            this.ulblYpflZhy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblYpflZhy.Name = "ulblYpflZhy";
            this.ulblYpflZhy.ShowText = "中药";
            this.ulblYpflZhy.Size = new System.Drawing.Size(80, 27);
            this.ulblYpflZhy.TabIndex = 122;
            this.ulblYpflZhy.Tag = "5";
            this.ulblYpflZhy.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblSpflQt
            // 
            this.ulblSpflQt.BackColor = System.Drawing.Color.White;
            this.ulblSpflQt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblSpflQt.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblSpflQt.IsSelected = false;
            this.ulblSpflQt.IsUseSelected = true;
            this.ulblSpflQt.Location = new System.Drawing.Point(797, 4);
            this.ulblSpflQt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblSpflQt.Name = "ulblSpflQt";
            this.ulblSpflQt.ShowText = "其它";
            this.ulblSpflQt.Size = new System.Drawing.Size(80, 27);
            this.ulblSpflQt.TabIndex = 108;
            this.ulblSpflQt.Tag = "7";
            this.ulblSpflQt.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblQtRx
            // 
            this.ulblQtRx.BackColor = System.Drawing.Color.White;
            this.ulblQtRx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblQtRx.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblQtRx.IsSelected = false;
            this.ulblQtRx.IsUseSelected = true;
            this.ulblQtRx.Location = new System.Drawing.Point(253, 68);
            this.ulblQtRx.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblQtRx.Name = "ulblQtRx";
            this.ulblQtRx.ShowText = "热销";
            this.ulblQtRx.Size = new System.Drawing.Size(80, 27);
            this.ulblQtRx.TabIndex = 121;
            this.ulblQtRx.Tag = "2";
            this.ulblQtRx.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblYpflCf
            // 
            this.ulblYpflCf.BackColor = System.Drawing.Color.White;
            this.ulblYpflCf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblYpflCf.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblYpflCf.IsSelected = false;
            this.ulblYpflCf.IsUseSelected = true;
            this.ulblYpflCf.Location = new System.Drawing.Point(144, 36);
            this.ulblYpflCf.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblYpflCf.Name = "ulblYpflCf";
            this.ulblYpflCf.ShowText = "处方";
            this.ulblYpflCf.Size = new System.Drawing.Size(80, 27);
            this.ulblYpflCf.TabIndex = 111;
            this.ulblYpflCf.Tag = "1";
            this.ulblYpflCf.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblQtChx
            // 
            this.ulblQtChx.BackColor = System.Drawing.Color.White;
            this.ulblQtChx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblQtChx.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblQtChx.IsSelected = false;
            this.ulblQtChx.IsUseSelected = true;
            this.ulblQtChx.Location = new System.Drawing.Point(144, 68);
            this.ulblQtChx.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblQtChx.Name = "ulblQtChx";
            this.ulblQtChx.ShowText = "促销";
            this.ulblQtChx.Size = new System.Drawing.Size(80, 27);
            this.ulblQtChx.TabIndex = 120;
            this.ulblQtChx.Tag = "1";
            this.ulblQtChx.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ulblYpflFcf
            // 
            this.ulblYpflFcf.BackColor = System.Drawing.Color.White;
            this.ulblYpflFcf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblYpflFcf.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblYpflFcf.IsSelected = false;
            this.ulblYpflFcf.IsUseSelected = true;
            this.ulblYpflFcf.Location = new System.Drawing.Point(253, 36);
            this.ulblYpflFcf.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblYpflFcf.Name = "ulblYpflFcf";
            this.ulblYpflFcf.ShowText = "非处方";
            this.ulblYpflFcf.Size = new System.Drawing.Size(80, 27);
            this.ulblYpflFcf.TabIndex = 112;
            this.ulblYpflFcf.Tag = "2";
            this.ulblYpflFcf.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ucLineHorizontal2
            // 
            this.ucLineHorizontal2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLineHorizontal2.BackColor = System.Drawing.Color.White;
            this.ucLineHorizontal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucLineHorizontal2.LineWith = 1;
            this.ucLineHorizontal2.Location = new System.Drawing.Point(2, 64);
            this.ucLineHorizontal2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucLineHorizontal2.MaximumSize = new System.Drawing.Size(14998, 2);
            this.ucLineHorizontal2.MinimumSize = new System.Drawing.Size(148, 2);
            this.ucLineHorizontal2.Name = "ucLineHorizontal2";
            this.ucLineHorizontal2.Size = new System.Drawing.Size(1166, 2);
            this.ucLineHorizontal2.TabIndex = 118;
            // 
            // ulblYpflShg
            // 
            this.ulblYpflShg.BackColor = System.Drawing.Color.White;
            this.ulblYpflShg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblYpflShg.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblYpflShg.IsSelected = false;
            this.ulblYpflShg.IsUseSelected = true;
            this.ulblYpflShg.Location = new System.Drawing.Point(362, 36);
            this.ulblYpflShg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblYpflShg.Name = "ulblYpflShg";
            this.ulblYpflShg.ShowText = "双轨";
            this.ulblYpflShg.Size = new System.Drawing.Size(80, 27);
            this.ulblYpflShg.TabIndex = 113;
            this.ulblYpflShg.Tag = "3";
            this.ulblYpflShg.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // ucLineHorizontal1
            // 
            this.ucLineHorizontal1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLineHorizontal1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucLineHorizontal1.LineWith = 1;
            this.ucLineHorizontal1.Location = new System.Drawing.Point(2, 33);
            this.ucLineHorizontal1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucLineHorizontal1.MaximumSize = new System.Drawing.Size(14998, 2);
            this.ucLineHorizontal1.MinimumSize = new System.Drawing.Size(148, 2);
            this.ucLineHorizontal1.Name = "ucLineHorizontal1";
            this.ucLineHorizontal1.Size = new System.Drawing.Size(1194, 2);
            this.ucLineHorizontal1.TabIndex = 117;
            // 
            // ulblYpflFyp
            // 
            this.ulblYpflFyp.BackColor = System.Drawing.Color.White;
            this.ulblYpflFyp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulblYpflFyp.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.ulblYpflFyp.IsSelected = false;
            this.ulblYpflFyp.IsUseSelected = true;
            this.ulblYpflFyp.Location = new System.Drawing.Point(471, 36);
            this.ulblYpflFyp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ulblYpflFyp.Name = "ulblYpflFyp";
            this.ulblYpflFyp.ShowText = "非药品";
            this.ulblYpflFyp.Size = new System.Drawing.Size(80, 27);
            this.ulblYpflFyp.TabIndex = 114;
            this.ulblYpflFyp.Tag = "4";
            this.ulblYpflFyp.SelectChanged += new UcLabel.SelectChangedEventHandler(this.ControlCondition_SelectChanged);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BackColor = System.Drawing.Color.White;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.pnlScreen);
            this.splitContainerMain.Panel1.Controls.Add(this.pnlHeader);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerBottom);
            this.splitContainerMain.Size = new System.Drawing.Size(1102, 507);
            this.splitContainerMain.SplitterDistance = 160;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 198;
            // 
            // splitContainerBottom
            // 
            this.splitContainerBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerBottom.IsSplitterFixed = true;
            this.splitContainerBottom.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBottom.Name = "splitContainerBottom";
            this.splitContainerBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBottom.Panel1
            // 
            this.splitContainerBottom.Panel1.Controls.Add(this.pnlGoodsInfoLayout);
            // 
            // splitContainerBottom.Panel2
            // 
            this.splitContainerBottom.Panel2.Controls.Add(this.page);
            this.splitContainerBottom.Size = new System.Drawing.Size(1102, 346);
            this.splitContainerBottom.SplitterDistance = 320;
            this.splitContainerBottom.SplitterWidth = 1;
            this.splitContainerBottom.TabIndex = 0;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(594, 0);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 1;
            this.page.PageSize = 0;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(430, 28);
            this.page.TabIndex = 96;
            // 
            // myOpaqueLayer1
            // 
            this.myOpaqueLayer1.Alpha = 125;
            this.myOpaqueLayer1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myOpaqueLayer1.Location = new System.Drawing.Point(530, 234);
            this.myOpaqueLayer1.Margin = new System.Windows.Forms.Padding(2);
            this.myOpaqueLayer1.Name = "myOpaqueLayer1";
            this.myOpaqueLayer1.Size = new System.Drawing.Size(43, 38);
            this.myOpaqueLayer1.TabIndex = 105;
            this.myOpaqueLayer1.Text = "myOpaqueLayer1";
            this.myOpaqueLayer1.TransparentBG = true;
            this.myOpaqueLayer1.Visible = false;
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(136, 8);
            this.cbPageSize.Margin = new System.Windows.Forms.Padding(4);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(60, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx1.Location = new System.Drawing.Point(136, 8);
            this.comboBoxEx1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(60, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // ucOrderInfo1
            // 
            this.ucOrderInfo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucOrderInfo1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ucOrderInfo1.Location = new System.Drawing.Point(322, 71);
            this.ucOrderInfo1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucOrderInfo1.MaximumSize = new System.Drawing.Size(458, 241);
            this.ucOrderInfo1.MinimumSize = new System.Drawing.Size(458, 161);
            this.ucOrderInfo1.Name = "ucOrderInfo1";
            this.ucOrderInfo1.Size = new System.Drawing.Size(458, 179);
            this.ucOrderInfo1.TabIndex = 133;
            this.ucOrderInfo1.Visible = false;
            // 
            // picQueryNewGood
            // 
            this.picQueryNewGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picQueryNewGood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picQueryNewGood.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.djcx;
            this.picQueryNewGood.Location = new System.Drawing.Point(23, 14);
            this.picQueryNewGood.Margin = new System.Windows.Forms.Padding(2);
            this.picQueryNewGood.Name = "picQueryNewGood";
            this.picQueryNewGood.Size = new System.Drawing.Size(92, 30);
            this.picQueryNewGood.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picQueryNewGood.TabIndex = 108;
            this.picQueryNewGood.TabStop = false;
            this.picQueryNewGood.Click += new System.EventHandler(this.picQueryNewGood_Click);
            // 
            // btnTicketPlan
            // 
            this.btnTicketPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTicketPlan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTicketPlan.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._015;
            this.btnTicketPlan.Location = new System.Drawing.Point(518, 14);
            this.btnTicketPlan.Margin = new System.Windows.Forms.Padding(2);
            this.btnTicketPlan.Name = "btnTicketPlan";
            this.btnTicketPlan.Size = new System.Drawing.Size(92, 30);
            this.btnTicketPlan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnTicketPlan.TabIndex = 107;
            this.btnTicketPlan.TabStop = false;
            this.btnTicketPlan.Click += new System.EventHandler(this.btnTicketPlan_Click);
            // 
            // picCartInfo
            // 
            this.picCartInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picCartInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCartInfo.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._002;
            this.picCartInfo.Location = new System.Drawing.Point(122, 14);
            this.picCartInfo.Margin = new System.Windows.Forms.Padding(2);
            this.picCartInfo.Name = "picCartInfo";
            this.picCartInfo.Size = new System.Drawing.Size(92, 30);
            this.picCartInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCartInfo.TabIndex = 101;
            this.picCartInfo.TabStop = false;
            this.picCartInfo.Click += new System.EventHandler(this.picCartInfo_Click);
            // 
            // picRegisteNewGood
            // 
            this.picRegisteNewGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picRegisteNewGood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRegisteNewGood.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._004;
            this.picRegisteNewGood.Location = new System.Drawing.Point(320, 14);
            this.picRegisteNewGood.Margin = new System.Windows.Forms.Padding(2);
            this.picRegisteNewGood.Name = "picRegisteNewGood";
            this.picRegisteNewGood.Size = new System.Drawing.Size(92, 30);
            this.picRegisteNewGood.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRegisteNewGood.TabIndex = 104;
            this.picRegisteNewGood.TabStop = false;
            this.picRegisteNewGood.Click += new System.EventHandler(this.picRegisteNewGood_Click);
            // 
            // picManager
            // 
            this.picManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picManager.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._005;
            this.picManager.Location = new System.Drawing.Point(419, 14);
            this.picManager.Margin = new System.Windows.Forms.Padding(2);
            this.picManager.Name = "picManager";
            this.picManager.Size = new System.Drawing.Size(92, 30);
            this.picManager.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picManager.TabIndex = 106;
            this.picManager.TabStop = false;
            this.picManager.Click += new System.EventHandler(this.picManager_Click);
            // 
            // picOrder
            // 
            this.picOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOrder.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._003;
            this.picOrder.Location = new System.Drawing.Point(221, 14);
            this.picOrder.Margin = new System.Windows.Forms.Padding(2);
            this.picOrder.Name = "picOrder";
            this.picOrder.Size = new System.Drawing.Size(92, 30);
            this.picOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOrder.TabIndex = 102;
            this.picOrder.TabStop = false;
            this.picOrder.Click += new System.EventHandler(this.picOrder_Click);
            // 
            // picScreen
            // 
            this.picScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picScreen.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._008;
            this.picScreen.Location = new System.Drawing.Point(419, 11);
            this.picScreen.Margin = new System.Windows.Forms.Padding(0);
            this.picScreen.Name = "picScreen";
            this.picScreen.Size = new System.Drawing.Size(54, 36);
            this.picScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScreen.TabIndex = 129;
            this.picScreen.TabStop = false;
            this.picScreen.Tag = "0";
            this.picScreen.Click += new System.EventHandler(this.picScreen_Click);
            // 
            // picSelect
            // 
            this.picSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSelect.Image = global::Evsatra.Frm.TradeManage.Properties.Resources._009;
            this.picSelect.Location = new System.Drawing.Point(360, 1);
            this.picSelect.Margin = new System.Windows.Forms.Padding(0);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(54, 36);
            this.picSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelect.TabIndex = 128;
            this.picSelect.TabStop = false;
            this.picSelect.Click += new System.EventHandler(this.picSelect_Click);
            // 
            // picSkinRefresh
            // 
            this.picSkinRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSkinRefresh.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.SkinReplace;
            this.picSkinRefresh.Location = new System.Drawing.Point(2, 2);
            this.picSkinRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.picSkinRefresh.Name = "picSkinRefresh";
            this.picSkinRefresh.Size = new System.Drawing.Size(39, 42);
            this.picSkinRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSkinRefresh.TabIndex = 107;
            this.picSkinRefresh.TabStop = false;
            this.picSkinRefresh.Visible = false;
            this.picSkinRefresh.Click += new System.EventHandler(this.picSkinRefresh_Click);
            // 
            // UcRemoteGoodsSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ucOrderInfo1);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.picSkinRefresh);
            this.Controls.Add(this.myOpaqueLayer1);
            this.Controls.Add(this.pnlCondition);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcRemoteGoodsSelect";
            this.Size = new System.Drawing.Size(1102, 507);
            this.Load += new System.EventHandler(this.UcRemoteGoodsSelect_Load);
            this.pnlGoodsInfoLayout.ResumeLayout(false);
            this.pnlGoodsInfoLayout.PerformLayout();
            this.pnlCondition.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlSearchBox.ResumeLayout(false);
            this.pnlScreen.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerBottom.Panel1.ResumeLayout(false);
            this.splitContainerBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBottom)).EndInit();
            this.splitContainerBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picQueryNewGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTicketPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCartInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRegisteNewGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkinRefresh)).EndInit();
            this.ResumeLayout(false);

        }

        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private System.Windows.Forms.Panel pnlGoodsInfoLayout;
        private System.Windows.Forms.Panel pnlGoodsInfoParent;
        private System.Windows.Forms.Panel pnlCondition;
        private UcLabel ulblSpflYp;
        private UcLabel ulblSpflQt;
        private UcLabel ulblSpflZhyyp;
        private UcLabel ulblSpflSp;
        private UcLabel ulblSpflBjp;
        private UcLabel ulblSpflHzb;
        private UcLabel ulblSpflQx;
        private UcLabel ulblYpflFyp;
        private UcLabel ulblYpflShg;
        private UcLabel ulblYpflFcf;
        private UcLabel ulblYpflCf;
        private System.Windows.Forms.RichTextBox rtxInput;
        private UcLabel ulblQtRx;
        private UcLabel ulblQtChx;
        private UcLineHorizontal ucLineHorizontal2;
        private UcLineHorizontal ucLineHorizontal1;
        private UcLabel ulblYpflXy;
        private UcLabel ulblYpflZhy;
        private System.Windows.Forms.PictureBox picCartInfo;
        private System.Windows.Forms.PictureBox picOrder;
        private UcLineHorizontal ucLineHorizontal3;
        private UcLabel ulblQt;
        private UcLabel ulblYpfl;
        private UcLabel ublSpfl;
        private System.Windows.Forms.PictureBox picSelect;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.PictureBox picRegisteNewGood;
        private Evsatra.Common.UserDataCrl.MyOpaqueLayer myOpaqueLayer1;
        private System.Windows.Forms.PictureBox picManager;
        private System.Windows.Forms.PictureBox picSkinRefresh;
        private Evsatra.Common.UserDataCrl.Skin.UcSkin ucSkin1;
        private Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities.UcBusActDetial ucBusActDetial1;
        private System.Windows.Forms.Panel pnlSearchBox;
        private System.Windows.Forms.PictureBox picScreen;
        private System.Windows.Forms.Label lblFlag;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlScreen;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerBottom;
        private System.Windows.Forms.Panel panel1;
        private UcOrderInfo ucOrderInfo1;
        private System.Windows.Forms.PictureBox btnTicketPlan;
        private System.Windows.Forms.PictureBox picQueryNewGood;
    }
}
