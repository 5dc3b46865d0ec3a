namespace Evsatra.Frm.StatisticQuery.XJYBMonth
{
    partial class frmYBMonth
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lbSsNumber = new System.Windows.Forms.Label();
            this.txtSsNumber = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnQuery = new System.Windows.Forms.Button();
            this.lbTotal = new System.Windows.Forms.Label();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPerson = new DevExpress.XtraGrid.GridControl();
            this.gridViewPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbStart);
            this.panelTop.Controls.Add(this.dtpStart);
            this.panelTop.Controls.Add(this.lbEnd);
            this.panelTop.Controls.Add(this.dtpEnd);
            this.panelTop.Controls.Add(this.lbSsNumber);
            this.panelTop.Controls.Add(this.txtSsNumber);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.lbTotal);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(892, 75);
            this.panelTop.TabIndex = 0;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(12, 19);
            this.lbStart.Name = "lbStart";
            this.lbStart.Text = "结算日期:";
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(75, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(190, 19);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(210, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 2;
            // 
            // lbSsNumber
            // 
            this.lbSsNumber.AutoSize = true;
            this.lbSsNumber.Location = new System.Drawing.Point(335, 19);
            this.lbSsNumber.Name = "lbSsNumber";
            this.lbSsNumber.Text = "社保卡号:";
            // 
            // txtSsNumber
            // 
            this.txtSsNumber.Location = new System.Drawing.Point(398, 15);
            this.txtSsNumber.Name = "txtSsNumber";
            this.txtSsNumber.Size = new System.Drawing.Size(140, 21);
            this.txtSsNumber.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(555, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Location = new System.Drawing.Point(12, 50);
            this.lbTotal.Name = "lbTotal";
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.TabIndex = 1;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlPerson
            // 
            this.gridControlPerson.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlPerson.MainView = this.gridViewPerson;
            this.gridControlPerson.Name = "gridControlPerson";
            this.gridControlPerson.Size = new System.Drawing.Size(892, 150);
            this.gridControlPerson.TabIndex = 2;
            this.gridControlPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPerson});
            // 
            // gridViewPerson
            // 
            this.gridViewPerson.GridControl = this.gridControlPerson;
            this.gridViewPerson.Name = "gridViewPerson";
            this.gridViewPerson.OptionsBehavior.Editable = false;
            this.gridViewPerson.OptionsView.ShowGroupPanel = false;
            // 
            // frmYBMonth
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 520);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.gridControlPerson);
            this.Controls.Add(this.panelTop);
            this.Name = "frmYBMonth";
            this.Text = "医保月结单查询";
            this.Load += new System.EventHandler(this.frmYBMonth_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPerson)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lbSsNumber;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSsNumber;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lbTotal;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.GridControl gridControlPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPerson;
    }
}
