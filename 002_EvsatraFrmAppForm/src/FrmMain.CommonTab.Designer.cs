using System;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinClass;

using com.his.dll.AppFingerPrint;


namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : CCSkinMain
    {
            /// <summary>
            /// This part creates none of the controls it configures, so they must already exist
            /// when it runs.
            /// </summary>
            private void InitializeComponentPart4() {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
                // 
                // skinButton12
                // 
                this.skinButton12.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.skinButton12.BackColor = System.Drawing.Color.White;
                this.skinButton12.BaseColor = System.Drawing.Color.Transparent;
                this.skinButton12.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.skinButton12.Cursor = System.Windows.Forms.Cursors.Hand;
                this.skinButton12.DownBack = null;
                this.skinButton12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.skinButton12.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.skinButton12.ForeColor = System.Drawing.SystemColors.WindowText;
                this.skinButton12.Image = JXC.Frm.AppForm.Properties.Resources.editpaste_256;
                this.skinButton12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.skinButton12.ImageSize = new System.Drawing.Size(64, 64);
                this.skinButton12.InheritColor = false;
                this.skinButton12.Location = new System.Drawing.Point(-315, -78);
                this.skinButton12.MouseBack = null;
                this.skinButton12.Name = "skinButton12";
                this.skinButton12.NormlBack = null;
                this.skinButton12.Size = new System.Drawing.Size(152, 100);
                this.skinButton12.TabIndex = 222;
                this.skinButton12.Text = "近效期促销表";
                this.skinButton12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.skinButton12.UseVisualStyleBackColor = false;
                this.skinButton12.Click += new System.EventHandler(this.skinButton12_Click);
                this.skinButton12.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.skinButton12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // skinButton10
                // 
                this.skinButton10.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.skinButton10.BackColor = System.Drawing.Color.White;
                this.skinButton10.BaseColor = System.Drawing.Color.Transparent;
                this.skinButton10.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.skinButton10.Cursor = System.Windows.Forms.Cursors.Hand;
                this.skinButton10.DownBack = null;
                this.skinButton10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.skinButton10.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.skinButton10.ForeColor = System.Drawing.SystemColors.WindowText;
                this.skinButton10.Image = JXC.Frm.AppForm.Properties.Resources.agt_add_to_desktop_256;
                this.skinButton10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.skinButton10.ImageSize = new System.Drawing.Size(64, 64);
                this.skinButton10.InheritColor = false;
                this.skinButton10.Location = new System.Drawing.Point(322, -208);
                this.skinButton10.MouseBack = null;
                this.skinButton10.Name = "skinButton10";
                this.skinButton10.NormlBack = null;
                this.skinButton10.Size = new System.Drawing.Size(152, 100);
                this.skinButton10.TabIndex = 221;
                this.skinButton10.Text = "药品召回记录";
                this.skinButton10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.skinButton10.UseVisualStyleBackColor = false;
                this.skinButton10.Click += new System.EventHandler(this.skinButton10_Click);
                this.skinButton10.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.skinButton10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_LO
                // 
                this.but_LO.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_LO.BackColor = System.Drawing.Color.White;
                this.but_LO.BaseColor = System.Drawing.Color.Transparent;
                this.but_LO.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_LO.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_LO.DownBack = null;
                this.but_LO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_LO.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_LO.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_LO.Image = JXC.Frm.AppForm.Properties.Resources.filter_256;
                this.but_LO.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_LO.ImageSize = new System.Drawing.Size(64, 64);
                this.but_LO.InheritColor = false;
                this.but_LO.Location = new System.Drawing.Point(-315, -216);
                this.but_LO.MouseBack = null;
                this.but_LO.Name = "but_LO";
                this.but_LO.NormlBack = null;
                this.but_LO.Size = new System.Drawing.Size(152, 100);
                this.but_LO.TabIndex = 210;
                this.but_LO.Text = "损溢管理";
                this.but_LO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_LO.UseVisualStyleBackColor = false;
                this.but_LO.Click += new System.EventHandler(this.but_LO_Click);
                this.but_LO.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_LO.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_Integral
                // 
                this.but_Integral.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_Integral.BackColor = System.Drawing.Color.White;
                this.but_Integral.BaseColor = System.Drawing.Color.Transparent;
                this.but_Integral.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_Integral.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_Integral.DownBack = null;
                this.but_Integral.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_Integral.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_Integral.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_Integral.Image = JXC.Frm.AppForm.Properties.Resources.Money;
                this.but_Integral.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_Integral.ImageSize = new System.Drawing.Size(64, 64);
                this.but_Integral.InheritColor = false;
                this.but_Integral.Location = new System.Drawing.Point(322, -78);
                this.but_Integral.MouseBack = null;
                this.but_Integral.Name = "but_Integral";
                this.but_Integral.NormlBack = null;
                this.but_Integral.Size = new System.Drawing.Size(152, 100);
                this.but_Integral.TabIndex = 213;
                this.but_Integral.Text = "积分兑换";
                this.but_Integral.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_Integral.UseVisualStyleBackColor = false;
                this.but_Integral.Click += new System.EventHandler(this.but_Integral_Click);
                this.but_Integral.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_Integral.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_SpotCheck
                // 
                this.but_SpotCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_SpotCheck.BackColor = System.Drawing.Color.White;
                this.but_SpotCheck.BaseColor = System.Drawing.Color.Transparent;
                this.but_SpotCheck.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_SpotCheck.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_SpotCheck.DownBack = null;
                this.but_SpotCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_SpotCheck.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_SpotCheck.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_SpotCheck.Image = JXC.Frm.AppForm.Properties.Resources.webexport_256;
                this.but_SpotCheck.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_SpotCheck.ImageSize = new System.Drawing.Size(64, 64);
                this.but_SpotCheck.InheritColor = false;
                this.but_SpotCheck.Location = new System.Drawing.Point(116, -78);
                this.but_SpotCheck.MouseBack = null;
                this.but_SpotCheck.Name = "but_SpotCheck";
                this.but_SpotCheck.NormlBack = null;
                this.but_SpotCheck.Size = new System.Drawing.Size(152, 100);
                this.but_SpotCheck.TabIndex = 212;
                this.but_SpotCheck.Text = "抽检出库";
                this.but_SpotCheck.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_SpotCheck.UseVisualStyleBackColor = false;
                this.but_SpotCheck.Click += new System.EventHandler(this.but_SpotCheck_Click);
                this.but_SpotCheck.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_SpotCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_RtnOut
                // 
                this.but_RtnOut.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_RtnOut.BackColor = System.Drawing.Color.White;
                this.but_RtnOut.BaseColor = System.Drawing.Color.Transparent;
                this.but_RtnOut.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_RtnOut.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_RtnOut.DownBack = null;
                this.but_RtnOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_RtnOut.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_RtnOut.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_RtnOut.Image = JXC.Frm.AppForm.Properties.Resources.configure_2561;
                this.but_RtnOut.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_RtnOut.ImageSize = new System.Drawing.Size(64, 64);
                this.but_RtnOut.InheritColor = false;
                this.but_RtnOut.Location = new System.Drawing.Point(-91, -216);
                this.but_RtnOut.MouseBack = null;
                this.but_RtnOut.Name = "but_RtnOut";
                this.but_RtnOut.NormlBack = null;
                this.but_RtnOut.Size = new System.Drawing.Size(152, 100);
                this.but_RtnOut.TabIndex = 206;
                this.but_RtnOut.Text = "购进退出";
                this.but_RtnOut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_RtnOut.UseVisualStyleBackColor = false;
                this.but_RtnOut.Click += new System.EventHandler(this.but_RtnOut_Click);
                this.but_RtnOut.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_RtnOut.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_Destroy
                // 
                this.but_Destroy.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_Destroy.BackColor = System.Drawing.Color.White;
                this.but_Destroy.BaseColor = System.Drawing.Color.Transparent;
                this.but_Destroy.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_Destroy.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_Destroy.DownBack = null;
                this.but_Destroy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_Destroy.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_Destroy.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_Destroy.Image = JXC.Frm.AppForm.Properties.Resources.trash_256;
                this.but_Destroy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_Destroy.ImageSize = new System.Drawing.Size(64, 64);
                this.but_Destroy.InheritColor = false;
                this.but_Destroy.Location = new System.Drawing.Point(-91, -78);
                this.but_Destroy.MouseBack = null;
                this.but_Destroy.Name = "but_Destroy";
                this.but_Destroy.NormlBack = null;
                this.but_Destroy.Size = new System.Drawing.Size(152, 100);
                this.but_Destroy.TabIndex = 211;
                this.but_Destroy.Text = "销毁出库";
                this.but_Destroy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_Destroy.UseVisualStyleBackColor = false;
                this.but_Destroy.Click += new System.EventHandler(this.but_Destroy_Click);
                this.but_Destroy.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_Destroy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_RtnIn
                // 
                this.but_RtnIn.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_RtnIn.BackColor = System.Drawing.Color.White;
                this.but_RtnIn.BaseColor = System.Drawing.Color.Transparent;
                this.but_RtnIn.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_RtnIn.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_RtnIn.DownBack = null;
                this.but_RtnIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_RtnIn.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_RtnIn.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_RtnIn.Image = JXC.Frm.AppForm.Properties.Resources.kmixdocked_mute_256;
                this.but_RtnIn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_RtnIn.ImageSize = new System.Drawing.Size(64, 64);
                this.but_RtnIn.InheritColor = false;
                this.but_RtnIn.Location = new System.Drawing.Point(116, -208);
                this.but_RtnIn.MouseBack = null;
                this.but_RtnIn.Name = "but_RtnIn";
                this.but_RtnIn.NormlBack = null;
                this.but_RtnIn.Size = new System.Drawing.Size(152, 100);
                this.but_RtnIn.TabIndex = 207;
                this.but_RtnIn.Text = "销售退入";
                this.but_RtnIn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_RtnIn.UseVisualStyleBackColor = false;
                this.but_RtnIn.Click += new System.EventHandler(this.but_RtnIn_Click);
                this.but_RtnIn.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_RtnIn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // pictureBox1
                // 
                this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
                this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
                this.pictureBox1.Location = new System.Drawing.Point(-32756, 13);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(40, 40);
                this.pictureBox1.TabIndex = 5;
                this.pictureBox1.TabStop = false;
                // 
                // pictureBox2
                // 
                this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
                this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
                this.pictureBox2.Location = new System.Drawing.Point(-32756, 111);
                this.pictureBox2.Name = "pictureBox2";
                this.pictureBox2.Size = new System.Drawing.Size(146, 118);
                this.pictureBox2.TabIndex = 6;
                this.pictureBox2.TabStop = false;
                // 
                // tabPageEx1
                // 
                this.tabPageEx1.BackColor = System.Drawing.Color.White;
                this.tabPageEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageEx1.BackgroundImage")));
                this.tabPageEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.tabPageEx1.Controls.Add(this.panel2);
                this.tabPageEx1.Cursor = System.Windows.Forms.Cursors.Default;
                this.tabPageEx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.tabPageEx1.ForeColor = System.Drawing.Color.White;
                this.tabPageEx1.ImageIndex = 0;
                this.tabPageEx1.Location = new System.Drawing.Point(0, 70);
                this.tabPageEx1.Margin = new System.Windows.Forms.Padding(0);
                this.tabPageEx1.Name = "tabPageEx1";
                this.tabPageEx1.Size = new System.Drawing.Size(982, 634);
                this.tabPageEx1.TabIndex = 0;
                this.tabPageEx1.Text = "常用功能";
                // 
                // panel2
                // 
                this.panel2.Controls.Add(this.skinButton7);
                this.panel2.Controls.Add(this.panel7);
                this.panel2.Controls.Add(this.skinPanel2);
                this.panel2.Controls.Add(this.but_BusiAnalysis);
                this.panel2.Controls.Add(this.but_SupplierTapMenu);
                this.panel2.Controls.Add(this.but_MemMenu);
                this.panel2.Controls.Add(this.but_GoodAdjPrc);
                this.panel2.Controls.Add(this.but_Purchase);
                this.panel2.Controls.Add(this.but2_Stock);
                this.panel2.Controls.Add(this.but1_GoodInfo);
                this.panel2.Controls.Add(this.but2_BuyIn);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel2.Location = new System.Drawing.Point(0, 0);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(982, 634);
                this.panel2.TabIndex = 256;
                // 
                // skinButton7
                // 
                this.skinButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.skinButton7.BackColor = System.Drawing.Color.White;
                this.skinButton7.BaseColor = System.Drawing.Color.Transparent;
                this.skinButton7.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.skinButton7.Cursor = System.Windows.Forms.Cursors.Hand;
                this.skinButton7.DownBack = null;
                this.skinButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                this.skinButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                this.skinButton7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.skinButton7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.skinButton7.ForeColor = System.Drawing.SystemColors.WindowText;
                this.skinButton7.Image = JXC.Frm.AppForm.Properties.Resources._201101251457241052;
                this.skinButton7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.skinButton7.ImageSize = new System.Drawing.Size(64, 64);
                this.skinButton7.InheritColor = false;
                this.skinButton7.Location = new System.Drawing.Point(76, 394);
                this.skinButton7.MouseBack = null;
                this.skinButton7.Name = "skinButton7";
                this.skinButton7.NormlBack = null;
                this.skinButton7.Size = new System.Drawing.Size(152, 100);
                this.skinButton7.TabIndex = 256;
                this.skinButton7.Text = "开方售药";
                this.skinButton7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.skinButton7.UseVisualStyleBackColor = true;
                this.skinButton7.Click += new System.EventHandler(this.skinButton7_Click);
                this.skinButton7.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.skinButton7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // panel7
                // 
                this.panel7.Controls.Add(this.but_OtherFiles);
                this.panel7.Controls.Add(this.but_MonCodeImport);
                this.panel7.Controls.Add(this.but_MonCode);
                this.panel7.Controls.Add(this.but_MonCodeQuery);
                this.panel7.Controls.Add(this.but_PunchCard);
                this.panel7.Location = new System.Drawing.Point(578, 413);
                this.panel7.Name = "panel7";
                this.panel7.Size = new System.Drawing.Size(338, 164);
                this.panel7.TabIndex = 245;
                this.panel7.Visible = false;
                // 
                // but_OtherFiles
                // 
                this.but_OtherFiles.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_OtherFiles.BackColor = System.Drawing.Color.White;
                this.but_OtherFiles.BaseColor = System.Drawing.Color.Transparent;
                this.but_OtherFiles.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_OtherFiles.DownBack = null;
                this.but_OtherFiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_OtherFiles.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_OtherFiles.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_OtherFiles.Image = JXC.Frm.AppForm.Properties.Resources._201101251529103066;
                this.but_OtherFiles.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_OtherFiles.ImageSize = new System.Drawing.Size(64, 64);
                this.but_OtherFiles.InheritColor = false;
                this.but_OtherFiles.Location = new System.Drawing.Point(-43, 17);
                this.but_OtherFiles.MouseBack = null;
                this.but_OtherFiles.Name = "but_OtherFiles";
                this.but_OtherFiles.NormlBack = null;
                this.but_OtherFiles.Size = new System.Drawing.Size(152, 100);
                this.but_OtherFiles.TabIndex = 229;
                this.but_OtherFiles.Text = "其他文档管理";
                this.but_OtherFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_OtherFiles.UseVisualStyleBackColor = false;
                this.but_OtherFiles.Click += new System.EventHandler(this.but_OtherFiles_Click);
                this.but_OtherFiles.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_OtherFiles.MouseHover += new System.EventHandler(this.SkinButton_MouseLeave);
                // 
                // but_MonCodeImport
                // 
                this.but_MonCodeImport.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_MonCodeImport.BackColor = System.Drawing.Color.White;
                this.but_MonCodeImport.BaseColor = System.Drawing.Color.Transparent;
                this.but_MonCodeImport.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_MonCodeImport.DownBack = null;
                this.but_MonCodeImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_MonCodeImport.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_MonCodeImport.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_MonCodeImport.Image = JXC.Frm.AppForm.Properties.Resources.Folder;
                this.but_MonCodeImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_MonCodeImport.ImageSize = new System.Drawing.Size(64, 64);
                this.but_MonCodeImport.InheritColor = false;
                this.but_MonCodeImport.Location = new System.Drawing.Point(23, 61);
                this.but_MonCodeImport.MouseBack = null;
                this.but_MonCodeImport.Name = "but_MonCodeImport";
                this.but_MonCodeImport.NormlBack = null;
                this.but_MonCodeImport.Size = new System.Drawing.Size(152, 100);
                this.but_MonCodeImport.TabIndex = 266;
                this.but_MonCodeImport.Text = "监管码供应商导入";
                this.but_MonCodeImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_MonCodeImport.UseVisualStyleBackColor = false;
                this.but_MonCodeImport.Click += new System.EventHandler(this.but_MonCodeImport_Click);
                this.but_MonCodeImport.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_MonCodeImport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_MonCode
                // 
                this.but_MonCode.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_MonCode.BackColor = System.Drawing.Color.White;
                this.but_MonCode.BaseColor = System.Drawing.Color.Transparent;
                this.but_MonCode.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_MonCode.DownBack = null;
                this.but_MonCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_MonCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_MonCode.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_MonCode.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_MonCode.ImageSize = new System.Drawing.Size(64, 64);
                this.but_MonCode.InheritColor = false;
                this.but_MonCode.Location = new System.Drawing.Point(-201, 27);
                this.but_MonCode.MouseBack = null;
                this.but_MonCode.Name = "but_MonCode";
                this.but_MonCode.NormlBack = null;
                this.but_MonCode.Size = new System.Drawing.Size(152, 100);
                this.but_MonCode.TabIndex = 267;
                this.but_MonCode.Text = "监管码数据上报";
                this.but_MonCode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_MonCode.UseVisualStyleBackColor = false;
                this.but_MonCode.Click += new System.EventHandler(this.but_MonCode_Click);
                // 
                // but_MonCodeQuery
                // 
                this.but_MonCodeQuery.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_MonCodeQuery.BackColor = System.Drawing.Color.White;
                this.but_MonCodeQuery.BaseColor = System.Drawing.Color.Transparent;
                this.but_MonCodeQuery.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_MonCodeQuery.DownBack = null;
                this.but_MonCodeQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_MonCodeQuery.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_MonCodeQuery.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_MonCodeQuery.Image = JXC.Frm.AppForm.Properties.Resources.demo_256;
                this.but_MonCodeQuery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_MonCodeQuery.ImageSize = new System.Drawing.Size(64, 64);
                this.but_MonCodeQuery.InheritColor = false;
                this.but_MonCodeQuery.Location = new System.Drawing.Point(349, 42);
                this.but_MonCodeQuery.MouseBack = null;
                this.but_MonCodeQuery.Name = "but_MonCodeQuery";
                this.but_MonCodeQuery.NormlBack = null;
                this.but_MonCodeQuery.Size = new System.Drawing.Size(152, 100);
                this.but_MonCodeQuery.TabIndex = 245;
                this.but_MonCodeQuery.Text = "监管码查询";
                this.but_MonCodeQuery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_MonCodeQuery.UseVisualStyleBackColor = false;
                this.but_MonCodeQuery.Click += new System.EventHandler(this.but_MonCodeQuery_Click);
                // 
                // but_PunchCard
                // 
                this.but_PunchCard.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_PunchCard.BackColor = System.Drawing.Color.White;
                this.but_PunchCard.BaseColor = System.Drawing.Color.Transparent;
                this.but_PunchCard.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_PunchCard.DownBack = null;
                this.but_PunchCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_PunchCard.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_PunchCard.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_PunchCard.Image = JXC.Frm.AppForm.Properties.Resources._201101251529103082;
                this.but_PunchCard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_PunchCard.ImageSize = new System.Drawing.Size(64, 64);
                this.but_PunchCard.InheritColor = false;
                this.but_PunchCard.Location = new System.Drawing.Point(162, 16);
                this.but_PunchCard.MouseBack = null;
                this.but_PunchCard.Name = "but_PunchCard";
                this.but_PunchCard.NormlBack = null;
                this.but_PunchCard.Size = new System.Drawing.Size(152, 100);
                this.but_PunchCard.TabIndex = 268;
                this.but_PunchCard.Text = "指纹打卡";
                this.but_PunchCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_PunchCard.UseVisualStyleBackColor = false;
                this.but_PunchCard.Click += new System.EventHandler(this.but_PunchCard_Click);
                this.but_PunchCard.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_PunchCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_BusiAnalysis
                // 
                this.but_BusiAnalysis.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_BusiAnalysis.BackColor = System.Drawing.Color.White;
                this.but_BusiAnalysis.BaseColor = System.Drawing.Color.Transparent;
                this.but_BusiAnalysis.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_BusiAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_BusiAnalysis.DownBack = null;
                this.but_BusiAnalysis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_BusiAnalysis.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_BusiAnalysis.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_BusiAnalysis.Image = JXC.Frm.AppForm.Properties.Resources._201101251529103083;
                this.but_BusiAnalysis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_BusiAnalysis.ImageSize = new System.Drawing.Size(64, 64);
                this.but_BusiAnalysis.InheritColor = false;
                this.but_BusiAnalysis.Location = new System.Drawing.Point(749, 240);
                this.but_BusiAnalysis.MouseBack = null;
                this.but_BusiAnalysis.Name = "but_BusiAnalysis";
                this.but_BusiAnalysis.NormlBack = null;
                this.but_BusiAnalysis.Size = new System.Drawing.Size(152, 100);
                this.but_BusiAnalysis.TabIndex = 244;
                this.but_BusiAnalysis.Text = "营业分析";
                this.but_BusiAnalysis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_BusiAnalysis.UseVisualStyleBackColor = false;
                this.but_BusiAnalysis.Click += new System.EventHandler(this.but_BusiAnalysis_Click);
                this.but_BusiAnalysis.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_BusiAnalysis.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_SupplierTapMenu
                // 
                this.but_SupplierTapMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_SupplierTapMenu.BackColor = System.Drawing.Color.White;
                this.but_SupplierTapMenu.BaseColor = System.Drawing.Color.Transparent;
                this.but_SupplierTapMenu.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_SupplierTapMenu.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_SupplierTapMenu.DownBack = null;
                this.but_SupplierTapMenu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_SupplierTapMenu.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_SupplierTapMenu.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_SupplierTapMenu.Image = JXC.Frm.AppForm.Properties.Resources._20110125145705951;
                this.but_SupplierTapMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_SupplierTapMenu.ImageSize = new System.Drawing.Size(64, 64);
                this.but_SupplierTapMenu.InheritColor = false;
                this.but_SupplierTapMenu.Location = new System.Drawing.Point(306, 240);
                this.but_SupplierTapMenu.MouseBack = null;
                this.but_SupplierTapMenu.Name = "but_SupplierTapMenu";
                this.but_SupplierTapMenu.NormlBack = null;
                this.but_SupplierTapMenu.Size = new System.Drawing.Size(152, 100);
                this.but_SupplierTapMenu.TabIndex = 250;
                this.but_SupplierTapMenu.Text = "供应商管理";
                this.but_SupplierTapMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_SupplierTapMenu.UseVisualStyleBackColor = false;
                this.but_SupplierTapMenu.Click += new System.EventHandler(this.but_SupplierTapMenu_Click);
                this.but_SupplierTapMenu.MouseLeave += new System.EventHandler(this.but_SupplierTapMenu_MouseLeave);
                this.but_SupplierTapMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_SupplierTapMenu_MouseMove);
                // 
                // but_MemMenu
                // 
                this.but_MemMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_MemMenu.BackColor = System.Drawing.Color.White;
                this.but_MemMenu.BaseColor = System.Drawing.Color.Transparent;
                this.but_MemMenu.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_MemMenu.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_MemMenu.DownBack = null;
                this.but_MemMenu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_MemMenu.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_MemMenu.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_MemMenu.Image = JXC.Frm.AppForm.Properties.Resources._20110125145705953;
                this.but_MemMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_MemMenu.ImageSize = new System.Drawing.Size(64, 64);
                this.but_MemMenu.InheritColor = false;
                this.but_MemMenu.Location = new System.Drawing.Point(521, 240);
                this.but_MemMenu.MouseBack = null;
                this.but_MemMenu.Name = "but_MemMenu";
                this.but_MemMenu.NormlBack = null;
                this.but_MemMenu.Size = new System.Drawing.Size(152, 100);
                this.but_MemMenu.TabIndex = 251;
                this.but_MemMenu.Text = "会员管理";
                this.but_MemMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_MemMenu.UseVisualStyleBackColor = false;
                this.but_MemMenu.Click += new System.EventHandler(this.but_MemMenu_Click);
                this.but_MemMenu.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but_MemMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but_GoodAdjPrc
                // 
                this.but_GoodAdjPrc.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_GoodAdjPrc.BackColor = System.Drawing.Color.White;
                this.but_GoodAdjPrc.BaseColor = System.Drawing.Color.Transparent;
                this.but_GoodAdjPrc.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_GoodAdjPrc.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_GoodAdjPrc.DownBack = null;
                this.but_GoodAdjPrc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_GoodAdjPrc.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_GoodAdjPrc.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_GoodAdjPrc.Image = JXC.Frm.AppForm.Properties.Resources._201101251457241052;
                this.but_GoodAdjPrc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_GoodAdjPrc.ImageSize = new System.Drawing.Size(64, 64);
                this.but_GoodAdjPrc.InheritColor = false;
                this.but_GoodAdjPrc.Location = new System.Drawing.Point(76, 240);
                this.but_GoodAdjPrc.MouseBack = null;
                this.but_GoodAdjPrc.Name = "but_GoodAdjPrc";
                this.but_GoodAdjPrc.NormlBack = null;
                this.but_GoodAdjPrc.Size = new System.Drawing.Size(152, 100);
                this.but_GoodAdjPrc.TabIndex = 248;
                this.but_GoodAdjPrc.Text = "商品调价";
                this.but_GoodAdjPrc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_GoodAdjPrc.UseVisualStyleBackColor = false;
                this.but_GoodAdjPrc.Click += new System.EventHandler(this.but_GoodAdjPrc_Click);
                this.but_GoodAdjPrc.MouseLeave += new System.EventHandler(this.but_GoodAdjPrc_MouseLeave);
                this.but_GoodAdjPrc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_GoodAdjPrc_MouseMove);
                // 
                // but_Purchase
                // 
                this.but_Purchase.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but_Purchase.BackColor = System.Drawing.Color.White;
                this.but_Purchase.BaseColor = System.Drawing.Color.Transparent;
                this.but_Purchase.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but_Purchase.DownBack = null;
                this.but_Purchase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but_Purchase.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but_Purchase.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but_Purchase.Image = JXC.Frm.AppForm.Properties.Resources.Hospital;
                this.but_Purchase.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but_Purchase.ImageSize = new System.Drawing.Size(64, 64);
                this.but_Purchase.InheritColor = false;
                this.but_Purchase.Location = new System.Drawing.Point(76, 86);
                this.but_Purchase.MouseBack = null;
                this.but_Purchase.Name = "but_Purchase";
                this.but_Purchase.NormlBack = null;
                this.but_Purchase.Size = new System.Drawing.Size(152, 100);
                this.but_Purchase.TabIndex = 204;
                this.but_Purchase.Text = "采购订单";
                this.but_Purchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but_Purchase.UseVisualStyleBackColor = false;
                this.but_Purchase.Click += new System.EventHandler(this.but_Purchase_Click);
                this.but_Purchase.MouseLeave += new System.EventHandler(this.but_Purchase_MouseLeave);
                this.but_Purchase.MouseMove += new System.Windows.Forms.MouseEventHandler(this.but_Purchase_MouseMove);
                // 
                // but2_Stock
                // 
                this.but2_Stock.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but2_Stock.BackColor = System.Drawing.Color.White;
                this.but2_Stock.BaseColor = System.Drawing.Color.Transparent;
                this.but2_Stock.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but2_Stock.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but2_Stock.DownBack = null;
                this.but2_Stock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but2_Stock.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but2_Stock.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but2_Stock.Image = JXC.Frm.AppForm.Properties.Resources.demo_256;
                this.but2_Stock.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but2_Stock.ImageSize = new System.Drawing.Size(64, 64);
                this.but2_Stock.InheritColor = false;
                this.but2_Stock.Location = new System.Drawing.Point(521, 86);
                this.but2_Stock.MouseBack = null;
                this.but2_Stock.Name = "but2_Stock";
                this.but2_Stock.NormlBack = null;
                this.but2_Stock.Size = new System.Drawing.Size(152, 100);
                this.but2_Stock.TabIndex = 255;
                this.but2_Stock.Text = "库存查询";
                this.but2_Stock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but2_Stock.UseVisualStyleBackColor = false;
                this.but2_Stock.Click += new System.EventHandler(this.but_Stock_Click);
                this.but2_Stock.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but2_Stock.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but1_GoodInfo
                // 
                this.but1_GoodInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but1_GoodInfo.BackColor = System.Drawing.Color.White;
                this.but1_GoodInfo.BaseColor = System.Drawing.Color.Transparent;
                this.but1_GoodInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but1_GoodInfo.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but1_GoodInfo.DownBack = null;
                this.but1_GoodInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but1_GoodInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but1_GoodInfo.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but1_GoodInfo.Image = JXC.Frm.AppForm.Properties.Resources._201101251529103079;
                this.but1_GoodInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but1_GoodInfo.ImageSize = new System.Drawing.Size(64, 64);
                this.but1_GoodInfo.InheritColor = false;
                this.but1_GoodInfo.Location = new System.Drawing.Point(735, 86);
                this.but1_GoodInfo.MouseBack = null;
                this.but1_GoodInfo.Name = "but1_GoodInfo";
                this.but1_GoodInfo.NormlBack = null;
                this.but1_GoodInfo.Size = new System.Drawing.Size(152, 100);
                this.but1_GoodInfo.TabIndex = 252;
                this.but1_GoodInfo.Text = "商品管理";
                this.but1_GoodInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.but1_GoodInfo.UseVisualStyleBackColor = false;
                this.but1_GoodInfo.Click += new System.EventHandler(this.but_GoodInfo_Click);
                this.but1_GoodInfo.MouseLeave += new System.EventHandler(this.SkinButton_MouseLeave);
                this.but1_GoodInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinButton_MouseMove);
                // 
                // but2_BuyIn
                // 
                this.but2_BuyIn.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.but2_BuyIn.BackColor = System.Drawing.Color.Transparent;
                this.but2_BuyIn.BaseColor = System.Drawing.Color.Transparent;
                this.but2_BuyIn.ControlState = CCWin.SkinClass.ControlState.Normal;
                this.but2_BuyIn.Cursor = System.Windows.Forms.Cursors.Hand;
                this.but2_BuyIn.DownBack = null;
                this.but2_BuyIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                this.but2_BuyIn.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.but2_BuyIn.ForeColor = System.Drawing.SystemColors.WindowText;
                this.but2_BuyIn.Image = JXC.Frm.AppForm.Properties.Resources._201101251457241052;
                this.but2_BuyIn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                this.but2_BuyIn.ImageSize = new System.Drawing.Size(64, 64);
            }
        }
}
