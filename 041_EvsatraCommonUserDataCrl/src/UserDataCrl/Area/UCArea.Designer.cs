namespace Evsatra.Common.UserDataCrl.UserDataCrl.Area
{
    partial class UCArea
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbBArea = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBCity = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBProvince = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbBArea
            // 
            this.cmbBArea.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBArea.FormattingEnabled = true;
            this.cmbBArea.Location = new System.Drawing.Point(247, 0);
            this.cmbBArea.Name = "cmbBArea";
            this.cmbBArea.SelectedValueEX = null;
            this.cmbBArea.SelectedValueEX_Int = null;
            this.cmbBArea.SelectedValueEX_Str = "";
            this.cmbBArea.Size = new System.Drawing.Size(104, 20);
            this.cmbBArea.TabIndex = 11;
            this.cmbBArea.SelectedIndexChanged += new System.EventHandler(this.cmbBArea_SelectedIndexChanged);
            this.cmbBArea.Leave += new System.EventHandler(this.cmbB_Leave);
            // 
            // cmbBCity
            // 
            this.cmbBCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCity.FormattingEnabled = true;
            this.cmbBCity.Location = new System.Drawing.Point(124, 0);
            this.cmbBCity.Name = "cmbBCity";
            this.cmbBCity.SelectedValueEX = null;
            this.cmbBCity.SelectedValueEX_Int = null;
            this.cmbBCity.SelectedValueEX_Str = "";
            this.cmbBCity.Size = new System.Drawing.Size(104, 20);
            this.cmbBCity.TabIndex = 10;
            this.cmbBCity.SelectedIndexChanged += new System.EventHandler(this.cmbBCity_SelectedIndexChanged);
            this.cmbBCity.Leave += new System.EventHandler(this.cmbB_Leave);
            // 
            // cmbBProvince
            // 
            this.cmbBProvince.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBProvince.FormattingEnabled = true;
            this.cmbBProvince.Location = new System.Drawing.Point(1, 0);
            this.cmbBProvince.Name = "cmbBProvince";
            this.cmbBProvince.SelectedValueEX = null;
            this.cmbBProvince.SelectedValueEX_Int = null;
            this.cmbBProvince.SelectedValueEX_Str = "";
            this.cmbBProvince.Size = new System.Drawing.Size(104, 20);
            this.cmbBProvince.TabIndex = 9;
            this.cmbBProvince.SelectedIndexChanged += new System.EventHandler(this.cmbBProvince_SelectedIndexChanged);
            this.cmbBProvince.Leave += new System.EventHandler(this.cmbB_Leave);
            // 
            // labelBase6
            // 
            this.labelBase6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBase6.Location = new System.Drawing.Point(355, 4);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(17, 12);
            this.labelBase6.TabIndex = 8;
            this.labelBase6.Text = "区";
            // 
            // labelBase5
            // 
            this.labelBase5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBase5.Location = new System.Drawing.Point(230, 4);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(17, 12);
            this.labelBase5.TabIndex = 7;
            this.labelBase5.Text = "市";
            // 
            // labelBase4
            // 
            this.labelBase4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBase4.Location = new System.Drawing.Point(106, 4);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(17, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "省";
            // 
            // UCArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmbBArea);
            this.Controls.Add(this.cmbBCity);
            this.Controls.Add(this.cmbBProvince);
            this.Controls.Add(this.labelBase6);
            this.Controls.Add(this.labelBase5);
            this.Controls.Add(this.labelBase4);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCArea";
            this.Size = new System.Drawing.Size(373, 20);
            this.Load += new System.EventHandler(this.UCArea_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase4;
        public Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBProvince;
        public Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBCity;
        public Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBArea;
    }
}
