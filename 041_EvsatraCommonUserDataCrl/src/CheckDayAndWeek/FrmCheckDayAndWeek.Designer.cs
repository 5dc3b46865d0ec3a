namespace Evsatra.Common.UserDataCrl.CheckDayAndWeek
{
    partial class FrmCheckDayAndWeek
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

        private void SetupDayCheckBox(System.Windows.Forms.CheckBox cb, string name, int x, int y, int width, int tabIndex, string text)
        {
            cb.AutoSize = true;
            cb.Location = new System.Drawing.Point(x, y);
            cb.Name = name;
            cb.Size = new System.Drawing.Size(width, 16);
            cb.TabIndex = tabIndex;
            cb.Text = text;
            cb.UseVisualStyleBackColor = true;
        }

        private void InitializeComponent()
        {
            this.gbCheckWeek = new System.Windows.Forms.GroupBox();
            this.cbCheckAllWeek = new System.Windows.Forms.CheckBox();
            this.cbSunday = new System.Windows.Forms.CheckBox();
            this.cbSaturday = new System.Windows.Forms.CheckBox();
            this.cbFriday = new System.Windows.Forms.CheckBox();
            this.cbThursday = new System.Windows.Forms.CheckBox();
            this.cbWednesday = new System.Windows.Forms.CheckBox();
            this.cbTuesday = new System.Windows.Forms.CheckBox();
            this.cbMonday = new System.Windows.Forms.CheckBox();
            this.gbCheckDay = new System.Windows.Forms.GroupBox();
            this.cbCheckAllMonth = new System.Windows.Forms.CheckBox();
            this.cb31 = new System.Windows.Forms.CheckBox();
            this.cb20 = new System.Windows.Forms.CheckBox();
            this.cb28 = new System.Windows.Forms.CheckBox();
            this.cb29 = new System.Windows.Forms.CheckBox();
            this.cb30 = new System.Windows.Forms.CheckBox();
            this.cb27 = new System.Windows.Forms.CheckBox();
            this.cb26 = new System.Windows.Forms.CheckBox();
            this.cb25 = new System.Windows.Forms.CheckBox();
            this.cb24 = new System.Windows.Forms.CheckBox();
            this.cb23 = new System.Windows.Forms.CheckBox();
            this.cb22 = new System.Windows.Forms.CheckBox();
            this.cb21 = new System.Windows.Forms.CheckBox();
            this.cb19 = new System.Windows.Forms.CheckBox();
            this.cb18 = new System.Windows.Forms.CheckBox();
            this.cb17 = new System.Windows.Forms.CheckBox();
            this.cb16 = new System.Windows.Forms.CheckBox();
            this.cb15 = new System.Windows.Forms.CheckBox();
            this.cb14 = new System.Windows.Forms.CheckBox();
            this.cb13 = new System.Windows.Forms.CheckBox();
            this.cb12 = new System.Windows.Forms.CheckBox();
            this.cb11 = new System.Windows.Forms.CheckBox();
            this.cb10 = new System.Windows.Forms.CheckBox();
            this.cb9 = new System.Windows.Forms.CheckBox();
            this.cb8 = new System.Windows.Forms.CheckBox();
            this.cb7 = new System.Windows.Forms.CheckBox();
            this.cb6 = new System.Windows.Forms.CheckBox();
            this.cb5 = new System.Windows.Forms.CheckBox();
            this.cb4 = new System.Windows.Forms.CheckBox();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.cb39 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbCheckWeek.SuspendLayout();
            this.gbCheckDay.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gbCheckDay);
            this.panelData.Controls.Add(this.gbCheckWeek);
            this.panelData.Size = new System.Drawing.Size(425, 211);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 258);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(168, 14);
            this.lbTitle.Text = "选择特价周期(每周,每月)";
            // 
            // gbCheckWeek
            // 
            this.gbCheckWeek.Controls.Add(this.cbCheckAllWeek);
            this.gbCheckWeek.Controls.Add(this.cbSunday);
            this.gbCheckWeek.Controls.Add(this.cbSaturday);
            this.gbCheckWeek.Controls.Add(this.cbFriday);
            this.gbCheckWeek.Controls.Add(this.cbThursday);
            this.gbCheckWeek.Controls.Add(this.cbWednesday);
            this.gbCheckWeek.Controls.Add(this.cbTuesday);
            this.gbCheckWeek.Controls.Add(this.cbMonday);
            this.gbCheckWeek.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbCheckWeek.Location = new System.Drawing.Point(0, 0);
            this.gbCheckWeek.Name = "gbCheckWeek";
            this.gbCheckWeek.Size = new System.Drawing.Size(100, 211);
            this.gbCheckWeek.TabIndex = 9;
            this.gbCheckWeek.TabStop = false;
            this.gbCheckWeek.Text = "选择特价周";
            // 
            // cbCheckAllWeek
            // 
            this.cbCheckAllWeek.AutoSize = true;
            this.cbCheckAllWeek.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCheckAllWeek.Location = new System.Drawing.Point(24, 178);
            this.cbCheckAllWeek.Name = "cbCheckAllWeek";
            this.cbCheckAllWeek.Size = new System.Drawing.Size(50, 16);
            this.cbCheckAllWeek.TabIndex = 7;
            this.cbCheckAllWeek.Text = "全选";
            this.cbCheckAllWeek.UseVisualStyleBackColor = true;
            this.cbCheckAllWeek.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // weekday check boxes
            // 
            SetupDayCheckBox(this.cbSunday, "cbSunday", 24, 152, 48, 6, "周日");
            SetupDayCheckBox(this.cbSaturday, "cbSaturday", 24, 130, 48, 5, "周六");
            SetupDayCheckBox(this.cbFriday, "cbFriday", 24, 108, 48, 4, "周五");
            SetupDayCheckBox(this.cbThursday, "cbThursday", 24, 86, 48, 3, "周四");
            SetupDayCheckBox(this.cbWednesday, "cbWednesday", 24, 64, 48, 2, "周三");
            SetupDayCheckBox(this.cbTuesday, "cbTuesday", 24, 42, 48, 1, "周二");
            SetupDayCheckBox(this.cbMonday, "cbMonday", 24, 20, 48, 0, "周一");
            // 
            // gbCheckDay
            // 
            this.gbCheckDay.Controls.Add(this.cbCheckAllMonth);
            this.gbCheckDay.Controls.Add(this.cb31);
            this.gbCheckDay.Controls.Add(this.cb20);
            this.gbCheckDay.Controls.Add(this.cb28);
            this.gbCheckDay.Controls.Add(this.cb29);
            this.gbCheckDay.Controls.Add(this.cb30);
            this.gbCheckDay.Controls.Add(this.cb27);
            this.gbCheckDay.Controls.Add(this.cb26);
            this.gbCheckDay.Controls.Add(this.cb25);
            this.gbCheckDay.Controls.Add(this.cb24);
            this.gbCheckDay.Controls.Add(this.cb23);
            this.gbCheckDay.Controls.Add(this.cb22);
            this.gbCheckDay.Controls.Add(this.cb21);
            this.gbCheckDay.Controls.Add(this.cb19);
            this.gbCheckDay.Controls.Add(this.cb18);
            this.gbCheckDay.Controls.Add(this.cb17);
            this.gbCheckDay.Controls.Add(this.cb16);
            this.gbCheckDay.Controls.Add(this.cb15);
            this.gbCheckDay.Controls.Add(this.cb14);
            this.gbCheckDay.Controls.Add(this.cb13);
            this.gbCheckDay.Controls.Add(this.cb12);
            this.gbCheckDay.Controls.Add(this.cb11);
            this.gbCheckDay.Controls.Add(this.cb10);
            this.gbCheckDay.Controls.Add(this.cb9);
            this.gbCheckDay.Controls.Add(this.cb8);
            this.gbCheckDay.Controls.Add(this.cb7);
            this.gbCheckDay.Controls.Add(this.cb6);
            this.gbCheckDay.Controls.Add(this.cb5);
            this.gbCheckDay.Controls.Add(this.cb4);
            this.gbCheckDay.Controls.Add(this.cb3);
            this.gbCheckDay.Controls.Add(this.cb2);
            this.gbCheckDay.Controls.Add(this.cb1);
            this.gbCheckDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCheckDay.Location = new System.Drawing.Point(100, 0);
            this.gbCheckDay.Name = "gbCheckDay";
            this.gbCheckDay.Size = new System.Drawing.Size(325, 211);
            this.gbCheckDay.TabIndex = 0;
            this.gbCheckDay.TabStop = false;
            this.gbCheckDay.Text = "选择特价日(号)";
            // 
            // cbCheckAllMonth
            // 
            this.cbCheckAllMonth.AutoSize = true;
            this.cbCheckAllMonth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCheckAllMonth.Location = new System.Drawing.Point(243, 178);
            this.cbCheckAllMonth.Name = "cbCheckAllMonth";
            this.cbCheckAllMonth.Size = new System.Drawing.Size(50, 16);
            this.cbCheckAllMonth.TabIndex = 39;
            this.cbCheckAllMonth.Text = "全选";
            this.cbCheckAllMonth.UseVisualStyleBackColor = true;
            this.cbCheckAllMonth.CheckedChanged += new System.EventHandler(this.cbCheckAll2_CheckedChanged);
            // 
            // day-of-month check boxes
            // 
            SetupDayCheckBox(this.cb31, "cb31", 243, 15, 36, 38, "31");
            SetupDayCheckBox(this.cb20, "cb20", 95, 159, 36, 37, "20");
            SetupDayCheckBox(this.cb28, "cb28", 172, 127, 36, 36, "28");
            SetupDayCheckBox(this.cb29, "cb29", 172, 143, 36, 35, "29");
            SetupDayCheckBox(this.cb30, "cb30", 172, 159, 36, 34, "30");
            SetupDayCheckBox(this.cb27, "cb27", 172, 111, 36, 33, "27");
            SetupDayCheckBox(this.cb26, "cb26", 172, 95, 36, 32, "26");
            SetupDayCheckBox(this.cb25, "cb25", 172, 79, 36, 31, "25");
            SetupDayCheckBox(this.cb24, "cb24", 172, 63, 36, 30, "24");
            SetupDayCheckBox(this.cb23, "cb23", 172, 47, 36, 29, "23");
            SetupDayCheckBox(this.cb22, "cb22", 172, 31, 36, 28, "22");
            SetupDayCheckBox(this.cb21, "cb21", 172, 15, 36, 27, "21");
            SetupDayCheckBox(this.cb19, "cb19", 95, 143, 36, 25, "19");
            SetupDayCheckBox(this.cb18, "cb18", 95, 127, 36, 24, "18");
            SetupDayCheckBox(this.cb17, "cb17", 95, 111, 36, 23, "17");
            SetupDayCheckBox(this.cb16, "cb16", 95, 95, 36, 22, "16");
            SetupDayCheckBox(this.cb15, "cb15", 95, 79, 36, 21, "15");
            SetupDayCheckBox(this.cb14, "cb14", 95, 63, 36, 20, "14");
            SetupDayCheckBox(this.cb13, "cb13", 95, 47, 36, 19, "13");
            SetupDayCheckBox(this.cb12, "cb12", 95, 31, 36, 18, "12");
            SetupDayCheckBox(this.cb11, "cb11", 95, 15, 36, 17, "11");
            SetupDayCheckBox(this.cb10, "cb10", 25, 159, 36, 16, "10");
            SetupDayCheckBox(this.cb9, "cb9", 25, 143, 30, 15, "9");
            SetupDayCheckBox(this.cb8, "cb8", 25, 127, 30, 14, "8");
            SetupDayCheckBox(this.cb7, "cb7", 25, 111, 30, 13, "7");
            SetupDayCheckBox(this.cb6, "cb6", 25, 95, 30, 12, "6");
            SetupDayCheckBox(this.cb5, "cb5", 25, 79, 30, 11, "5");
            SetupDayCheckBox(this.cb4, "cb4", 25, 63, 30, 10, "4");
            SetupDayCheckBox(this.cb3, "cb3", 25, 47, 30, 9, "3");
            SetupDayCheckBox(this.cb2, "cb2", 25, 31, 30, 8, "2");
            SetupDayCheckBox(this.cb1, "cb1", 25, 15, 30, 7, "1");
            // 
            // cb39
            // 
            this.cb39.Location = new System.Drawing.Point(0, 0);
            this.cb39.Name = "cb39";
            this.cb39.Size = new System.Drawing.Size(104, 24);
            this.cb39.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(257, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "确 定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(336, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCheckDayAndWeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 296);
            this.Name = "FrmCheckDayAndWeek";
            this.Text = "请选择特价周期";
            this.Load += new System.EventHandler(this.FrmCheckDayAndWeek_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbCheckWeek.ResumeLayout(false);
            this.gbCheckWeek.PerformLayout();
            this.gbCheckDay.ResumeLayout(false);
            this.gbCheckDay.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbCheckDay;
        private System.Windows.Forms.GroupBox gbCheckWeek;
        private System.Windows.Forms.CheckBox cbSunday;
        private System.Windows.Forms.CheckBox cbSaturday;
        private System.Windows.Forms.CheckBox cbFriday;
        private System.Windows.Forms.CheckBox cbThursday;
        private System.Windows.Forms.CheckBox cbWednesday;
        private System.Windows.Forms.CheckBox cbTuesday;
        private System.Windows.Forms.CheckBox cbMonday;
        private System.Windows.Forms.CheckBox cb20;
        private System.Windows.Forms.CheckBox cb28;
        private System.Windows.Forms.CheckBox cb29;
        private System.Windows.Forms.CheckBox cb30;
        private System.Windows.Forms.CheckBox cb27;
        private System.Windows.Forms.CheckBox cb26;
        private System.Windows.Forms.CheckBox cb25;
        private System.Windows.Forms.CheckBox cb24;
        private System.Windows.Forms.CheckBox cb23;
        private System.Windows.Forms.CheckBox cb22;
        private System.Windows.Forms.CheckBox cb21;
        private System.Windows.Forms.CheckBox cb39;
        private System.Windows.Forms.CheckBox cb19;
        private System.Windows.Forms.CheckBox cb18;
        private System.Windows.Forms.CheckBox cb17;
        private System.Windows.Forms.CheckBox cb16;
        private System.Windows.Forms.CheckBox cb15;
        private System.Windows.Forms.CheckBox cb14;
        private System.Windows.Forms.CheckBox cb13;
        private System.Windows.Forms.CheckBox cb12;
        private System.Windows.Forms.CheckBox cb11;
        private System.Windows.Forms.CheckBox cb10;
        private System.Windows.Forms.CheckBox cb9;
        private System.Windows.Forms.CheckBox cb8;
        private System.Windows.Forms.CheckBox cb7;
        private System.Windows.Forms.CheckBox cb6;
        private System.Windows.Forms.CheckBox cb5;
        private System.Windows.Forms.CheckBox cb4;
        private System.Windows.Forms.CheckBox cb3;
        private System.Windows.Forms.CheckBox cb2;
        private System.Windows.Forms.CheckBox cb1;
        private System.Windows.Forms.CheckBox cb31;
        private System.Windows.Forms.CheckBox cbCheckAllMonth;
        private System.Windows.Forms.CheckBox cbCheckAllWeek;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
