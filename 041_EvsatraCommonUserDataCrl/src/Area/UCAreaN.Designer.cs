namespace Evsatra.Common.UserDataCrl.Area
{
    partial class UCAreaN
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.boder4 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.cmbBProvince = new System.Windows.Forms.ComboBox();
            this.boder6 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.cmbBCity = new System.Windows.Forms.ComboBox();
            this.boder7 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.cmbBArea = new System.Windows.Forms.ComboBox();
            this.boder4.SuspendLayout();
            this.boder6.SuspendLayout();
            this.boder7.SuspendLayout();
            this.SuspendLayout();
            // 
            // boder4
            // 
            this.boder4.Controls.Add(this.cmbBProvince);
            this.boder4.LineColor = System.Drawing.Color.Gainsboro;
            this.boder4.LineSize = 1F;
            this.boder4.Location = new System.Drawing.Point(1, 0);
            this.boder4.Name = "boder4";
            this.boder4.Padding = new System.Windows.Forms.Padding(2);
            this.boder4.Size = new System.Drawing.Size(83, 28);
            this.boder4.TabIndex = 15;
            // 
            // cmbBProvince
            // 
            this.cmbBProvince.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBProvince.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cmbBProvince.FormattingEnabled = true;
            this.cmbBProvince.Items.AddRange(new object[] {
            "请选择省"});
            this.cmbBProvince.Location = new System.Drawing.Point(2, 2);
            this.cmbBProvince.Name = "cmbBProvince";
            this.cmbBProvince.Size = new System.Drawing.Size(78, 24);
            this.cmbBProvince.TabIndex = 0;
            this.cmbBProvince.Text = "请选择省";
            this.cmbBProvince.SelectedIndexChanged += new System.EventHandler(this.cmbBProvince_SelectedIndexChanged);
            this.cmbBProvince.Leave += new System.EventHandler(this.cmbB_Leave);
            // 
            // boder6
            // 
            this.boder6.Controls.Add(this.cmbBCity);
            this.boder6.LineColor = System.Drawing.Color.Gainsboro;
            this.boder6.LineSize = 1F;
            this.boder6.Location = new System.Drawing.Point(92, 0);
            this.boder6.Name = "boder6";
            this.boder6.Padding = new System.Windows.Forms.Padding(2);
            this.boder6.Size = new System.Drawing.Size(83, 28);
            this.boder6.TabIndex = 16;
            // 
            // cmbBCity
            // 
            this.cmbBCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBCity.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cmbBCity.FormattingEnabled = true;
            this.cmbBCity.Items.AddRange(new object[] {
            "请选择市"});
            this.cmbBCity.Location = new System.Drawing.Point(2, 2);
            this.cmbBCity.Name = "cmbBCity";
            this.cmbBCity.Size = new System.Drawing.Size(78, 24);
            this.cmbBCity.TabIndex = 0;
            this.cmbBCity.Text = "请选择市";
            this.cmbBCity.SelectedIndexChanged += new System.EventHandler(this.cmbBCity_SelectedIndexChanged);
            this.cmbBCity.Leave += new System.EventHandler(this.cmbB_Leave);
            // 
            // boder7
            // 
            this.boder7.Controls.Add(this.cmbBArea);
            this.boder7.LineColor = System.Drawing.Color.Gainsboro;
            this.boder7.LineSize = 1F;
            this.boder7.Location = new System.Drawing.Point(181, 0);
            this.boder7.Name = "boder7";
            this.boder7.Padding = new System.Windows.Forms.Padding(2);
            this.boder7.Size = new System.Drawing.Size(83, 28);
            this.boder7.TabIndex = 17;
            // 
            // cmbBArea
            // 
            this.cmbBArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBArea.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cmbBArea.FormattingEnabled = true;
            this.cmbBArea.Location = new System.Drawing.Point(2, 2);
            this.cmbBArea.Name = "cmbBArea";
            this.cmbBArea.Size = new System.Drawing.Size(78, 24);
            this.cmbBArea.TabIndex = 0;
            this.cmbBArea.Text = "请选择县";
            this.cmbBArea.SelectedIndexChanged += new System.EventHandler(this.cmbBArea_SelectedIndexChanged);
            this.cmbBArea.Leave += new System.EventHandler(this.cmbB_Leave);
            // 
            // UCAreaN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.boder4);
            this.Controls.Add(this.boder6);
            this.Controls.Add(this.boder7);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCAreaN";
            this.Size = new System.Drawing.Size(291, 30);
            this.Load += new System.EventHandler(this.UCArea_Load);
            this.boder4.ResumeLayout(false);
            this.boder6.ResumeLayout(false);
            this.boder7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder4;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder6;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder7;
        public System.Windows.Forms.ComboBox cmbBProvince;
        public System.Windows.Forms.ComboBox cmbBCity;
        public System.Windows.Forms.ComboBox cmbBArea;
    }
}
