namespace Evsatra.Frm.AppForm
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using JXC.Frm.AppForm;

    public partial class FrmMain : CCWin.CCSkinMain
    {
        private void InitializeComponentPart2()
        {
            this.but_PresentInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_PresentInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_PresentInfo.Image = global::JXC.Frm.AppForm.Properties.Resources.configure_256;
            this.but_PresentInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_PresentInfo.ImageSize = new System.Drawing.Size(64, 64);
            this.but_PresentInfo.InheritColor = false;
            this.but_PresentInfo.Location = new System.Drawing.Point(199, -90);
            this.but_PresentInfo.MouseBack = null;
            this.but_PresentInfo.Name = "but_PresentInfo";
            this.but_PresentInfo.NormlBack = null;
            this.but_PresentInfo.Size = new System.Drawing.Size(152, 100);
            this.but_PresentInfo.TabIndex = 253;
            this.but_PresentInfo.Text = "赠品设置";
            this.but_PresentInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_PresentInfo.UseVisualStyleBackColor = false;
            this.but_PresentInfo.Click += new System.EventHandler(this.but_PresentInfo_Click);
            this.but_PresentInfo.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_PresentInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_IntegralInfo
            // 
            this.but_IntegralInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_IntegralInfo.BackColor = System.Drawing.Color.White;
            this.but_IntegralInfo.BaseColor = System.Drawing.Color.Transparent;
            this.but_IntegralInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_IntegralInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_IntegralInfo.DownBack = null;
            this.but_IntegralInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_IntegralInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_IntegralInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_IntegralInfo.Image = global::JXC.Frm.AppForm.Properties.Resources.demo_256;
            this.but_IntegralInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_IntegralInfo.ImageSize = new System.Drawing.Size(64, 64);
            this.but_IntegralInfo.InheritColor = false;
            this.but_IntegralInfo.Location = new System.Drawing.Point(13, -90);
            this.but_IntegralInfo.MouseBack = null;
            this.but_IntegralInfo.Name = "but_IntegralInfo";
            this.but_IntegralInfo.NormlBack = null;
            this.but_IntegralInfo.Size = new System.Drawing.Size(152, 100);
            this.but_IntegralInfo.TabIndex = 252;
            this.but_IntegralInfo.Text = "积分兑换设置";
            this.but_IntegralInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_IntegralInfo.UseVisualStyleBackColor = false;
            this.but_IntegralInfo.Click += new System.EventHandler(this.but_IntegralInfo_Click);
            this.but_IntegralInfo.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_IntegralInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_BaseSetting
            // 
            this.but_BaseSetting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_BaseSetting.BackColor = System.Drawing.Color.White;
            this.but_BaseSetting.BaseColor = System.Drawing.Color.Transparent;
            this.but_BaseSetting.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_BaseSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_BaseSetting.DownBack = null;
            this.but_BaseSetting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_BaseSetting.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_BaseSetting.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_BaseSetting.Image = global::JXC.Frm.AppForm.Properties.Resources.webexport_256;
            this.but_BaseSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_BaseSetting.ImageSize = new System.Drawing.Size(64, 64);
            this.but_BaseSetting.InheritColor = false;
            this.but_BaseSetting.Location = new System.Drawing.Point(-315, 51);
            this.but_BaseSetting.MouseBack = null;
            this.but_BaseSetting.Name = "but_BaseSetting";
            this.but_BaseSetting.NormlBack = null;
            this.but_BaseSetting.Size = new System.Drawing.Size(152, 100);
            this.but_BaseSetting.TabIndex = 247;
            this.but_BaseSetting.Text = "基本设置";
            this.but_BaseSetting.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_BaseSetting.UseVisualStyleBackColor = false;
            this.but_BaseSetting.Click += new System.EventHandler(this.but_BaseSetting_Click);
            this.but_BaseSetting.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_BaseSetting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_DataParamEdit
            // 
            this.but_DataParamEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_DataParamEdit.BackColor = System.Drawing.Color.White;
            this.but_DataParamEdit.BaseColor = System.Drawing.Color.Transparent;
            this.but_DataParamEdit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_DataParamEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_DataParamEdit.DownBack = null;
            this.but_DataParamEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_DataParamEdit.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_DataParamEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_DataParamEdit.Image = global::JXC.Frm.AppForm.Properties.Resources._20110125145705952;
            this.but_DataParamEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_DataParamEdit.ImageSize = new System.Drawing.Size(64, 64);
            this.but_DataParamEdit.InheritColor = false;
            this.but_DataParamEdit.Location = new System.Drawing.Point(-315, -216);
            this.but_DataParamEdit.MouseBack = null;
            this.but_DataParamEdit.Name = "but_DataParamEdit";
            this.but_DataParamEdit.NormlBack = null;
            this.but_DataParamEdit.Size = new System.Drawing.Size(152, 100);
            this.but_DataParamEdit.TabIndex = 246;
            this.but_DataParamEdit.Text = "参数设置";
            this.but_DataParamEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_DataParamEdit.UseVisualStyleBackColor = false;
            this.but_DataParamEdit.Click += new System.EventHandler(this.but_DataParamEdit_Click);
            this.but_DataParamEdit.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_DataParamEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // skinLabel26
            // 
            this.skinLabel26.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel26.AutoSize = true;
            this.skinLabel26.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel26.BorderColor = System.Drawing.Color.White;
            this.skinLabel26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.skinLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.skinLabel26.Location = new System.Drawing.Point(134, 19);
            this.skinLabel26.Name = "skinLabel26";
            this.skinLabel26.Size = new System.Drawing.Size(0, 27);
            this.skinLabel26.TabIndex = 1;
            // 
            // but_FBRestore
            // 
            this.but_FBRestore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_FBRestore.BackColor = System.Drawing.Color.White;
            this.but_FBRestore.BaseColor = System.Drawing.Color.Transparent;
            this.but_FBRestore.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_FBRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_FBRestore.DownBack = null;
            this.but_FBRestore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_FBRestore.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_FBRestore.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_FBRestore.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103075;
            this.but_FBRestore.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_FBRestore.ImageSize = new System.Drawing.Size(64, 64);
            this.but_FBRestore.InheritColor = false;
            this.but_FBRestore.Location = new System.Drawing.Point(-157, -216);
            this.but_FBRestore.MouseBack = null;
            this.but_FBRestore.Name = "but_FBRestore";
            this.but_FBRestore.NormlBack = null;
            this.but_FBRestore.Size = new System.Drawing.Size(152, 100);
            this.but_FBRestore.TabIndex = 259;
            this.but_FBRestore.Text = "数据还原";
            this.but_FBRestore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_FBRestore.UseVisualStyleBackColor = false;
            this.but_FBRestore.Click += new System.EventHandler(this.but_FBRestore_Click);
            this.but_FBRestore.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_FBRestore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_Account
            // 
            this.but_Account.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Account.BackColor = System.Drawing.Color.White;
            this.but_Account.BaseColor = System.Drawing.Color.Transparent;
            this.but_Account.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Account.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_Account.DownBack = null;
            this.but_Account.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_Account.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Account.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_Account.Image = global::JXC.Frm.AppForm.Properties.Resources.webexport_256;
            this.but_Account.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_Account.ImageSize = new System.Drawing.Size(64, 64);
            this.but_Account.InheritColor = false;
            this.but_Account.Location = new System.Drawing.Point(199, -216);
            this.but_Account.MouseBack = null;
            this.but_Account.Name = "but_Account";
            this.but_Account.NormlBack = null;
            this.but_Account.Size = new System.Drawing.Size(152, 100);
            this.but_Account.TabIndex = 265;
            this.but_Account.Text = "账套管理";
            this.but_Account.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_Account.UseVisualStyleBackColor = false;
            this.but_Account.Click += new System.EventHandler(this.but_Account_Click);
            this.but_Account.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_Account.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_FBDBBackSet
            // 
            this.but_FBDBBackSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_FBDBBackSet.BackColor = System.Drawing.Color.White;
            this.but_FBDBBackSet.BaseColor = System.Drawing.Color.Transparent;
            this.but_FBDBBackSet.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_FBDBBackSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_FBDBBackSet.DownBack = null;
            this.but_FBDBBackSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_FBDBBackSet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_FBDBBackSet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_FBDBBackSet.Image = global::JXC.Frm.AppForm.Properties.Resources._2leftarrow_256;
            this.but_FBDBBackSet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_FBDBBackSet.ImageSize = new System.Drawing.Size(64, 64);
            this.but_FBDBBackSet.InheritColor = false;
            this.but_FBDBBackSet.Location = new System.Drawing.Point(13, -216);
            this.but_FBDBBackSet.MouseBack = null;
            this.but_FBDBBackSet.Name = "but_FBDBBackSet";
            this.but_FBDBBackSet.NormlBack = null;
            this.but_FBDBBackSet.Size = new System.Drawing.Size(152, 100);
            this.but_FBDBBackSet.TabIndex = 260;
            this.but_FBDBBackSet.Text = "自动备份设置";
            this.but_FBDBBackSet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_FBDBBackSet.UseVisualStyleBackColor = false;
            this.but_FBDBBackSet.Click += new System.EventHandler(this.but_FBDBBackSet_Click);
            this.but_FBDBBackSet.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_FBDBBackSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_year
            // 
            this.but_year.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_year.BackColor = System.Drawing.Color.White;
            this.but_year.BaseColor = System.Drawing.Color.Transparent;
            this.but_year.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_year.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_year.DownBack = null;
            this.but_year.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_year.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_year.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_year.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103081;
            this.but_year.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_year.ImageSize = new System.Drawing.Size(64, 64);
            this.but_year.InheritColor = false;
            this.but_year.Location = new System.Drawing.Point(-157, -91);
            this.but_year.MouseBack = null;
            this.but_year.Name = "but_year";
            this.but_year.NormlBack = null;
            this.but_year.Size = new System.Drawing.Size(152, 100);
            this.but_year.TabIndex = 263;
            this.but_year.Text = "数据年结";
            this.but_year.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_year.UseVisualStyleBackColor = false;
            this.but_year.Click += new System.EventHandler(this.but_year_Click);
            this.but_year.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_year.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_CommodityInitialization
            // 
            this.but_CommodityInitialization.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_CommodityInitialization.BackColor = System.Drawing.Color.White;
            this.but_CommodityInitialization.BaseColor = System.Drawing.Color.Transparent;
            this.but_CommodityInitialization.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_CommodityInitialization.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_CommodityInitialization.DownBack = null;
            this.but_CommodityInitialization.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_CommodityInitialization.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_CommodityInitialization.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_CommodityInitialization.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103079;
            this.but_CommodityInitialization.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_CommodityInitialization.ImageSize = new System.Drawing.Size(64, 64);
            this.but_CommodityInitialization.InheritColor = false;
            this.but_CommodityInitialization.Location = new System.Drawing.Point(357, -216);
            this.but_CommodityInitialization.MouseBack = null;
            this.but_CommodityInitialization.Name = "but_CommodityInitialization";
            this.but_CommodityInitialization.NormlBack = null;
            this.but_CommodityInitialization.Size = new System.Drawing.Size(152, 100);
            this.but_CommodityInitialization.TabIndex = 261;
            this.but_CommodityInitialization.Text = "商品初始化";
            this.but_CommodityInitialization.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_CommodityInitialization.UseVisualStyleBackColor = false;
            this.but_CommodityInitialization.Click += new System.EventHandler(this.but_CommodityInitialization_Click);
            this.but_CommodityInitialization.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_CommodityInitialization.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_ClrSto
            // 
            this.but_ClrSto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_ClrSto.BackColor = System.Drawing.Color.White;
            this.but_ClrSto.BaseColor = System.Drawing.Color.Transparent;
            this.but_ClrSto.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_ClrSto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_ClrSto.DownBack = null;
            this.but_ClrSto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_ClrSto.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_ClrSto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_ClrSto.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103077;
            this.but_ClrSto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_ClrSto.ImageSize = new System.Drawing.Size(64, 64);
            this.but_ClrSto.InheritColor = false;
            this.but_ClrSto.Location = new System.Drawing.Point(-315, -91);
            this.but_ClrSto.MouseBack = null;
            this.but_ClrSto.Name = "but_ClrSto";
            this.but_ClrSto.NormlBack = null;
            this.but_ClrSto.Size = new System.Drawing.Size(152, 100);
            this.but_ClrSto.TabIndex = 262;
            this.but_ClrSto.Text = "清除零负库存";
            this.but_ClrSto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_ClrSto.UseVisualStyleBackColor = false;
            this.but_ClrSto.Click += new System.EventHandler(this.but_ClrSto_Click);
            this.but_ClrSto.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_ClrSto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // tabPageEx4
            // 
            this.tabPageEx4.BackColor = System.Drawing.Color.White;
            this.tabPageEx4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageEx4.Controls.Add(this.panel4);
            this.tabPageEx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageEx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageEx4.ForeColor = System.Drawing.Color.White;
            this.tabPageEx4.ImageIndex = 5;
            this.tabPageEx4.Location = new System.Drawing.Point(0, 70);
            this.tabPageEx4.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageEx4.Name = "tabPageEx4";
            this.tabPageEx4.Size = new System.Drawing.Size(200, 30);
            this.tabPageEx4.TabIndex = 3;
            this.tabPageEx4.Text = "数据查询";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.but_Cashier);
            this.panel4.Controls.Add(this.but_BodyCheck);
            this.panel4.Controls.Add(this.but_Training);
            this.panel4.Controls.Add(this.but_CleanRecord);
            this.panel4.Controls.Add(this.but_BuyInMainList);
            this.panel4.Controls.Add(this.but_BuyInDetailList);
            this.panel4.Controls.Add(this.but_SaleMain);
            this.panel4.Controls.Add(this.but_HisSearch);
            this.panel4.Controls.Add(this.but_Other);
            this.panel4.Controls.Add(this.but_MonthBalance);
            this.panel4.Controls.Add(this.but_QueryIffyGoods);
            this.panel4.Controls.Add(this.but_Stock);
            this.panel4.Controls.Add(this.but_GoodInAndOutTapMenu);
            this.panel4.Controls.Add(this.but_Sale);
            this.panel4.Controls.Add(this.but_ProfitTapMenu);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 30);
            this.panel4.TabIndex = 246;
            // 
            // but_Cashier
            // 
            this.but_Cashier.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Cashier.BackColor = System.Drawing.Color.White;
            this.but_Cashier.BaseColor = System.Drawing.Color.Transparent;
            this.but_Cashier.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Cashier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_Cashier.DownBack = null;
            this.but_Cashier.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_Cashier.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Cashier.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_Cashier.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103082;
            this.but_Cashier.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_Cashier.ImageSize = new System.Drawing.Size(64, 64);
            this.but_Cashier.InheritColor = false;
            this.but_Cashier.Location = new System.Drawing.Point(197, -90);
            this.but_Cashier.MouseBack = null;
            this.but_Cashier.Name = "but_Cashier";
            this.but_Cashier.NormlBack = null;
            this.but_Cashier.Size = new System.Drawing.Size(152, 100);
            this.but_Cashier.TabIndex = 243;
            this.but_Cashier.Text = "收银统计查询";
            this.but_Cashier.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_Cashier.UseVisualStyleBackColor = false;
            this.but_Cashier.Click += new System.EventHandler(this.but_Cashier_Click);
            this.but_Cashier.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_Cashier.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_BodyCheck
            // 
            this.but_BodyCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_BodyCheck.BackColor = System.Drawing.Color.White;
            this.but_BodyCheck.BaseColor = System.Drawing.Color.Transparent;
            this.but_BodyCheck.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_BodyCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_BodyCheck.DownBack = null;
            this.but_BodyCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_BodyCheck.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_BodyCheck.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_BodyCheck.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103068;
            this.but_BodyCheck.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_BodyCheck.ImageSize = new System.Drawing.Size(64, 64);
            this.but_BodyCheck.InheritColor = false;
            this.but_BodyCheck.Location = new System.Drawing.Point(-315, 40);
            this.but_BodyCheck.MouseBack = null;
            this.but_BodyCheck.Name = "but_BodyCheck";
            this.but_BodyCheck.NormlBack = null;
            this.but_BodyCheck.Size = new System.Drawing.Size(152, 100);
            this.but_BodyCheck.TabIndex = 227;
            this.but_BodyCheck.Text = "员工体检记录";
            this.but_BodyCheck.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_BodyCheck.UseVisualStyleBackColor = false;
            this.but_BodyCheck.Click += new System.EventHandler(this.but_BodyCheck_Click);
            this.but_BodyCheck.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_BodyCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_Training
            // 
            this.but_Training.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Training.BackColor = System.Drawing.Color.White;
            this.but_Training.BaseColor = System.Drawing.Color.Transparent;
            this.but_Training.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Training.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_Training.DownBack = null;
            this.but_Training.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_Training.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Training.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_Training.Image = global::JXC.Frm.AppForm.Properties.Resources._20110125145705953;
            this.but_Training.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_Training.ImageSize = new System.Drawing.Size(64, 64);
            this.but_Training.InheritColor = false;
            this.but_Training.Location = new System.Drawing.Point(380, 40);
            this.but_Training.MouseBack = null;
            this.but_Training.Name = "but_Training";
            this.but_Training.NormlBack = null;
            this.but_Training.Size = new System.Drawing.Size(152, 100);
            this.but_Training.TabIndex = 231;
            this.but_Training.Text = "员工培训记录";
            this.but_Training.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_Training.UseVisualStyleBackColor = false;
            this.but_Training.Click += new System.EventHandler(this.but_Training_Click);
            this.but_Training.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_Training.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_CleanRecord
            // 
            this.but_CleanRecord.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_CleanRecord.BackColor = System.Drawing.Color.White;
            this.but_CleanRecord.BaseColor = System.Drawing.Color.Transparent;
            this.but_CleanRecord.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_CleanRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_CleanRecord.DownBack = null;
            this.but_CleanRecord.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_CleanRecord.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_CleanRecord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_CleanRecord.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103067;
            this.but_CleanRecord.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_CleanRecord.ImageSize = new System.Drawing.Size(64, 64);
            this.but_CleanRecord.InheritColor = false;
            this.but_CleanRecord.Location = new System.Drawing.Point(197, 40);
            this.but_CleanRecord.MouseBack = null;
            this.but_CleanRecord.Name = "but_CleanRecord";
            this.but_CleanRecord.NormlBack = null;
            this.but_CleanRecord.Size = new System.Drawing.Size(152, 100);
            this.but_CleanRecord.TabIndex = 230;
            this.but_CleanRecord.Text = "卫生检查记录";
            this.but_CleanRecord.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_CleanRecord.UseVisualStyleBackColor = false;
            this.but_CleanRecord.Click += new System.EventHandler(this.but_CleanRecord_Click);
            this.but_CleanRecord.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_CleanRecord.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_BuyInMainList
            // 
            this.but_BuyInMainList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_BuyInMainList.BackColor = System.Drawing.Color.White;
            this.but_BuyInMainList.BaseColor = System.Drawing.Color.Transparent;
            this.but_BuyInMainList.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_BuyInMainList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_BuyInMainList.DownBack = null;
            this.but_BuyInMainList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_BuyInMainList.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_BuyInMainList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_BuyInMainList.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103072;
            this.but_BuyInMainList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_BuyInMainList.ImageSize = new System.Drawing.Size(64, 64);
            this.but_BuyInMainList.InheritColor = false;
            this.but_BuyInMainList.Location = new System.Drawing.Point(-315, -216);
            this.but_BuyInMainList.MouseBack = null;
            this.but_BuyInMainList.Name = "but_BuyInMainList";
            this.but_BuyInMainList.NormlBack = null;
            this.but_BuyInMainList.Size = new System.Drawing.Size(152, 100);
            this.but_BuyInMainList.TabIndex = 232;
            this.but_BuyInMainList.Text = "收货主单查询";
            this.but_BuyInMainList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_BuyInMainList.UseVisualStyleBackColor = false;
            this.but_BuyInMainList.Click += new System.EventHandler(this.but_BuyInMainList_Click);
            this.but_BuyInMainList.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_BuyInMainList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_BuyInDetailList
            // 
            this.but_BuyInDetailList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_BuyInDetailList.BackColor = System.Drawing.Color.White;
            this.but_BuyInDetailList.BaseColor = System.Drawing.Color.Transparent;
            this.but_BuyInDetailList.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_BuyInDetailList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_BuyInDetailList.DownBack = null;
            this.but_BuyInDetailList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_BuyInDetailList.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_BuyInDetailList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_BuyInDetailList.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103073;
            this.but_BuyInDetailList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_BuyInDetailList.ImageSize = new System.Drawing.Size(64, 64);
            this.but_BuyInDetailList.InheritColor = false;
            this.but_BuyInDetailList.Location = new System.Drawing.Point(-157, -220);
            this.but_BuyInDetailList.MouseBack = null;
            this.but_BuyInDetailList.Name = "but_BuyInDetailList";
            this.but_BuyInDetailList.NormlBack = null;
            this.but_BuyInDetailList.Size = new System.Drawing.Size(152, 100);
            this.but_BuyInDetailList.TabIndex = 233;
            this.but_BuyInDetailList.Text = "收货明细查询";
            this.but_BuyInDetailList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_BuyInDetailList.UseVisualStyleBackColor = false;
            this.but_BuyInDetailList.Click += new System.EventHandler(this.but_BuyInDetailList_Click);
            this.but_BuyInDetailList.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_BuyInDetailList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_SaleMain
            // 
            this.but_SaleMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_SaleMain.BackColor = System.Drawing.Color.White;
            this.but_SaleMain.BaseColor = System.Drawing.Color.Transparent;
            this.but_SaleMain.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_SaleMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_SaleMain.DownBack = null;
            this.but_SaleMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_SaleMain.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_SaleMain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_SaleMain.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103074;
            this.but_SaleMain.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_SaleMain.ImageSize = new System.Drawing.Size(64, 64);
            this.but_SaleMain.InheritColor = false;
            this.but_SaleMain.Location = new System.Drawing.Point(20, -220);
            this.but_SaleMain.MouseBack = null;
            this.but_SaleMain.Name = "but_SaleMain";
            this.but_SaleMain.NormlBack = null;
            this.but_SaleMain.Size = new System.Drawing.Size(152, 100);
            this.but_SaleMain.TabIndex = 234;
            this.but_SaleMain.Text = "销售主单查询";
            this.but_SaleMain.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_SaleMain.UseVisualStyleBackColor = false;
            this.but_SaleMain.Click += new System.EventHandler(this.but_SaleMain_Click);
            this.but_SaleMain.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_SaleMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_HisSearch
            // 
            this.but_HisSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_HisSearch.BackColor = System.Drawing.Color.White;
            this.but_HisSearch.BaseColor = System.Drawing.Color.Transparent;
            this.but_HisSearch.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_HisSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_HisSearch.DownBack = null;
            this.but_HisSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_HisSearch.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_HisSearch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_HisSearch.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103079;
            this.but_HisSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_HisSearch.ImageSize = new System.Drawing.Size(64, 64);
            this.but_HisSearch.InheritColor = false;
            this.but_HisSearch.Location = new System.Drawing.Point(-315, -90);
            this.but_HisSearch.MouseBack = null;
            this.but_HisSearch.Name = "but_HisSearch";
            this.but_HisSearch.NormlBack = null;
            this.but_HisSearch.Size = new System.Drawing.Size(152, 100);
            this.but_HisSearch.TabIndex = 235;
            this.but_HisSearch.Text = "历史数据查询";
            this.but_HisSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_HisSearch.UseVisualStyleBackColor = false;
            this.but_HisSearch.Click += new System.EventHandler(this.but_HisSearch_Click);
            this.but_HisSearch.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_HisSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_Other
            // 
            this.but_Other.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Other.BackColor = System.Drawing.Color.White;
            this.but_Other.BaseColor = System.Drawing.Color.Transparent;
            this.but_Other.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Other.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_Other.DownBack = null;
            this.but_Other.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_Other.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Other.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_Other.Image = global::JXC.Frm.AppForm.Properties.Resources.info_256;
            this.but_Other.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_Other.ImageSize = new System.Drawing.Size(64, 64);
            this.but_Other.InheritColor = false;
            this.but_Other.Location = new System.Drawing.Point(20, 40);
            this.but_Other.MouseBack = null;
            this.but_Other.Name = "but_Other";
            this.but_Other.NormlBack = null;
            this.but_Other.Size = new System.Drawing.Size(152, 100);
            this.but_Other.TabIndex = 242;
            this.but_Other.Text = "其他统计查询";
            this.but_Other.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_Other.UseVisualStyleBackColor = false;
            this.but_Other.Click += new System.EventHandler(this.but_Other_Click);
            this.but_Other.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_Other.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_MonthBalance
            // 
            this.but_MonthBalance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_MonthBalance.BackColor = System.Drawing.Color.White;
            this.but_MonthBalance.BaseColor = System.Drawing.Color.Transparent;
            this.but_MonthBalance.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_MonthBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_MonthBalance.DownBack = null;
            this.but_MonthBalance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_MonthBalance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_MonthBalance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_MonthBalance.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103080;
            this.but_MonthBalance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_MonthBalance.ImageSize = new System.Drawing.Size(64, 64);
            this.but_MonthBalance.InheritColor = false;
            this.but_MonthBalance.Location = new System.Drawing.Point(-157, -90);
            this.but_MonthBalance.MouseBack = null;
            this.but_MonthBalance.Name = "but_MonthBalance";
            this.but_MonthBalance.NormlBack = null;
            this.but_MonthBalance.Size = new System.Drawing.Size(152, 100);
            this.but_MonthBalance.TabIndex = 236;
            this.but_MonthBalance.Text = "月结";
            this.but_MonthBalance.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_MonthBalance.UseVisualStyleBackColor = false;
            this.but_MonthBalance.Click += new System.EventHandler(this.but_MonthBalance_Click);
            this.but_MonthBalance.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_MonthBalance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_QueryIffyGoods
            // 
            this.but_QueryIffyGoods.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_QueryIffyGoods.BackColor = System.Drawing.Color.White;
            this.but_QueryIffyGoods.BaseColor = System.Drawing.Color.Transparent;
            this.but_QueryIffyGoods.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_QueryIffyGoods.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_QueryIffyGoods.DownBack = null;
            this.but_QueryIffyGoods.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_QueryIffyGoods.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_QueryIffyGoods.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_QueryIffyGoods.Image = global::JXC.Frm.AppForm.Properties.Resources.webexport_256;
            this.but_QueryIffyGoods.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_QueryIffyGoods.ImageSize = new System.Drawing.Size(64, 64);
            this.but_QueryIffyGoods.InheritColor = false;
            this.but_QueryIffyGoods.Location = new System.Drawing.Point(-157, 40);
            this.but_QueryIffyGoods.MouseBack = null;
            this.but_QueryIffyGoods.Name = "but_QueryIffyGoods";
            this.but_QueryIffyGoods.NormlBack = null;
            this.but_QueryIffyGoods.Size = new System.Drawing.Size(152, 100);
            this.but_QueryIffyGoods.TabIndex = 241;
            this.but_QueryIffyGoods.Text = "问题药品查询";
            this.but_QueryIffyGoods.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_QueryIffyGoods.UseVisualStyleBackColor = false;
            this.but_QueryIffyGoods.Click += new System.EventHandler(this.but_QueryIffyGoods_Click);
            this.but_QueryIffyGoods.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_QueryIffyGoods.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_Stock
            // 
            this.but_Stock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Stock.BackColor = System.Drawing.Color.White;
            this.but_Stock.BaseColor = System.Drawing.Color.Transparent;
            this.but_Stock.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Stock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_Stock.DownBack = null;
            this.but_Stock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_Stock.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Stock.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_Stock.Image = global::JXC.Frm.AppForm.Properties.Resources._201101251529103081;
            this.but_Stock.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_Stock.ImageSize = new System.Drawing.Size(64, 64);
            this.but_Stock.InheritColor = false;
            this.but_Stock.Location = new System.Drawing.Point(20, -90);
            this.but_Stock.MouseBack = null;
            this.but_Stock.Name = "but_Stock";
            this.but_Stock.NormlBack = null;
            this.but_Stock.Size = new System.Drawing.Size(152, 100);
            this.but_Stock.TabIndex = 237;
            this.but_Stock.Text = "库存查询";
            this.but_Stock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_Stock.UseVisualStyleBackColor = false;
            this.but_Stock.Click += new System.EventHandler(this.but_Stock_Click);
            this.but_Stock.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_Stock.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_GoodInAndOutTapMenu
            // 
            this.but_GoodInAndOutTapMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_GoodInAndOutTapMenu.BackColor = System.Drawing.Color.White;
            this.but_GoodInAndOutTapMenu.BaseColor = System.Drawing.Color.Transparent;
            this.but_GoodInAndOutTapMenu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_GoodInAndOutTapMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_GoodInAndOutTapMenu.DownBack = null;
            this.but_GoodInAndOutTapMenu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_GoodInAndOutTapMenu.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_GoodInAndOutTapMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.but_GoodInAndOutTapMenu.Image = global::JXC.Frm.AppForm.Properties.Resources.Wrench;
            this.but_GoodInAndOutTapMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.but_GoodInAndOutTapMenu.ImageSize = new System.Drawing.Size(64, 64);
            this.but_GoodInAndOutTapMenu.InheritColor = false;
            this.but_GoodInAndOutTapMenu.Location = new System.Drawing.Point(380, -90);
            this.but_GoodInAndOutTapMenu.MouseBack = null;
            this.but_GoodInAndOutTapMenu.Name = "but_GoodInAndOutTapMenu";
            this.but_GoodInAndOutTapMenu.NormlBack = null;
            this.but_GoodInAndOutTapMenu.Size = new System.Drawing.Size(152, 100);
            this.but_GoodInAndOutTapMenu.TabIndex = 240;
            this.but_GoodInAndOutTapMenu.Text = "药品流向查询";
            this.but_GoodInAndOutTapMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.but_GoodInAndOutTapMenu.UseVisualStyleBackColor = false;
            this.but_GoodInAndOutTapMenu.Click += new System.EventHandler(this.but_GoodInAndOutTapMenu_Click);
            this.but_GoodInAndOutTapMenu.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
            this.but_GoodInAndOutTapMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
            // 
            // but_Sale
            // 
            this.but_Sale.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Sale.BackColor = System.Drawing.Color.White;
            this.but_Sale.BaseColor = System.Drawing.Color.Transparent;
            this.but_Sale.ControlState = CCWin.SkinClass.ControlState.Normal;
        }
    }
}
