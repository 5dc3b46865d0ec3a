using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.GSPManage.MainTain.User
{
    public class UcMtGoodInfo : UserControl
    {
        private readonly MainTainService server = new MainTainService();
        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 查询条件
        /// </summary>
        private string QueryCondition
        {
            get
            {
                List<string> strSqlAll = new List<string>();
                strSqlAll.Add($" list.MTDate between '{new DateTime(dtpStartDate.Value.Year, dtpStartDate.Value.Month, dtpStartDate.Value.Day)}' and '{new DateTime(dtpEndDate.Value.Year, dtpEndDate.Value.Month, dtpEndDate.Value.Day, 23, 59, 59)}' ");
                //商品条件
                if (!string.IsNullOrWhiteSpace(txtGoodCode.Text))
                {
                    var condition = txtGoodCode.Text.Trim().Replace("'", "''");
                    strSqlAll.Add($@" (good.goodcode like '%{condition}%' or good.DoCode like '%{condition}%' or good.GoodBarCode like '%{condition}%' or good.GoodName like '%{condition}%' or good.ProductName like '%{condition}%')");
                }

                if (cmbBCuringWay.SelectedIndex > 0)
                {
                    strSqlAll.Add($@" list.MTStyle= {cmbBCuringWay.SelectedIndex}");
                }
                if (!string.IsNullOrWhiteSpace(txtRegMarks.Text))
                {
                    var condition = txtRegMarks.Text.Trim().Replace("'", "''");
                    strSqlAll.Add($@" good.RegMarks like '%{condition}%' ");
                }

                if (!string.IsNullOrWhiteSpace(cmbBGoodType.Text) && cmbBGoodType.Text != "请选择")
                {
                    var goodType = cmbBGoodType.SelectedValue;
                    strSqlAll.Add($" good.GoodType = {goodType} ");
                }
                if (!string.IsNullOrWhiteSpace(cmbBDrugType.Text) && cmbBDrugType.Text != "请选择")
                {
                    var drugType = cmbBDrugType.SelectedValue;
                    strSqlAll.Add($" good.DrugType = {drugType} ");
                }
                if (!string.IsNullOrWhiteSpace(cmbSpecialDrug.Text) && cmbSpecialDrug.Text != "请选择")
                {
                    var spDrugType = cmbSpecialDrug.SelectedValue;
                    strSqlAll.Add($" good.SpecialDrgType = {spDrugType} ");
                }
                if (!string.IsNullOrWhiteSpace(cmbBStorageCdtion.Text) && cmbBStorageCdtion.Text != "请选择")
                {
                    var stroageConditionKey = cmbBStorageCdtion.SelectedValue;
                    strSqlAll.Add($" good.StorageCdtion = {stroageConditionKey} ");
                }
                if (!string.IsNullOrWhiteSpace(cmbBRxType.Text) && cmbBRxType.Text != "请选择")
                {
                    var rxType = cmbBRxType.Text.Split('|')[0].Trim();
                    strSqlAll.Add($" good.RxType = {rxType} ");
                }
                if (!string.IsNullOrWhiteSpace(cmbBDoesType.Text) && cmbBDoesType.Text != "请选择")
                {
                    var doesType = cmbBDoesType.Text.Replace("'", "''");
                    strSqlAll.Add($" good.DoesType = '{doesType}' ");
                }
                if (!string.IsNullOrWhiteSpace(txtFactory.Text))
                {
                    var condition = txtFactory.Text.Trim().Replace("'", "''");
                    strSqlAll.Add($@" good.Factory like '%{condition}%' ");
                }
                return strSqlAll.Count > 0 ? strSqlAll.Aggregate((a, b) => $" {a} and {b} ") : string.Empty;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void BindQueryData()
        {
            var dt = server.GetMtGoodInfos(QueryCondition, "", page_list.PageIndex, page_list.PageSize);
            gridControlData.DataSource = dt;
        }
        /// <summary>
        /// 商品下拉框数据绑定
        /// </summary>
        private void BindCmb()
        {
            try
            {
                //商品类型
                cmbBGoodType.DataSource = BllCmbItem.GetGoodType(0, 0);
                this.cmbBGoodType.DisplayMember = "Text";
                this.cmbBGoodType.ValueMember = "Value";
                //药品分类
                cmbBDrugType.DataSource = BllCmbItem.GetGoodsTypeList(0);
                this.cmbBDrugType.DisplayMember = "Text";
                this.cmbBDrugType.ValueMember = "Value";
                //特殊类型药品
                cmbSpecialDrug.DataSource = BllCmbItem.GetSpecialDrugType(0);
                this.cmbSpecialDrug.DisplayMember = "Text";
                this.cmbSpecialDrug.ValueMember = "Value";
                //储存条件
                cmbBStorageCdtion.DataSource = BllCmbItem.GetStorageCondition(0);
                this.cmbBStorageCdtion.DisplayMember = "Text";
                this.cmbBStorageCdtion.ValueMember = "Value";
                //养护方式
                this.cmbBCuringWay.DataSource = BllCmbItem.GetCuringWay();
                this.cmbBCuringWay.DisplayMember = "Text";
                this.cmbBCuringWay.ValueMember = "Value";
                //经营范围
                this.cmbBRxType.DataSource = BllCmbItem.GetRxType(0, 0);
                this.cmbBRxType.DisplayMember = "Text";
                this.cmbBRxType.ValueMember = "Value";
                //剂型
                cmbBDoesType.DataSource = BllCmbItem.GetKeyList(0, new string[][] { new string[] { "DataType", "DoesType" } });
                this.cmbBDoesType.DisplayMember = "Text";
                this.cmbBDoesType.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值绑定失败！", ex, true);
            }
        }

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
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            gridControlData = new DevExpress.XtraGrid.GridControl();
            gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            pnlBottom = new System.Windows.Forms.Panel();
            page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(components);
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(components);
            btnSetColumn = new System.Windows.Forms.Button();
            labelBase1 = new System.Windows.Forms.Label();
            btnReport = new System.Windows.Forms.Button();
            labelBase4 = new System.Windows.Forms.Label();
            txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(components);
            txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(components);
            txtRegMarks = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(components);
            labelBase5 = new System.Windows.Forms.Label();
            btnSearch = new System.Windows.Forms.Button();
            pnlCenter = new System.Windows.Forms.Panel();
            pnlTop = new System.Windows.Forms.Panel();
            dtpEndDate = new System.Windows.Forms.DateTimePicker();
            dtpStartDate = new System.Windows.Forms.DateTimePicker();
            cmbBRxType = new System.Windows.Forms.ComboBox();
            cmbBDoesType = new System.Windows.Forms.ComboBox();
            cmbSpecialDrug = new System.Windows.Forms.ComboBox();
            cmbBDrugType = new System.Windows.Forms.ComboBox();
            cmbBCuringWay = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            cmbBStorageCdtion = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            cmbBGoodType = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewData).BeginInit();
            pnlBottom.SuspendLayout();
            page_list.SuspendLayout();
            pnlCenter.SuspendLayout();
            pnlTop.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(gridControlData);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1016, 295);
            panel1.TabIndex = 1;
            // 
            // gridControlData
            // 
            gridControlData.Dock = DockStyle.Fill;
            gridControlData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlData.Location = new System.Drawing.Point(0, 0);
            gridControlData.MainView = gridViewData;
            gridControlData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlData.Name = "gridControlData";
            gridControlData.Size = new System.Drawing.Size(1016, 295);
            gridControlData.TabIndex = 19;
            gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewData });
            // 
            // gridViewData
            // 
            gridViewData.GridControl = gridControlData;
            gridViewData.Name = "gridViewData";
            gridViewData.OptionsBehavior.Editable = false;
            gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewData.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewData.OptionsView.ColumnAutoWidth = false;
            gridViewData.OptionsView.ShowFooter = true;
            gridViewData.OptionsView.ShowGroupPanel = false;
            gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewData_CustomColumnDisplayText);
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(page_list);
            pnlBottom.Controls.Add(btnSetColumn);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 295);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(1016, 35);
            pnlBottom.TabIndex = 0;
            // 
            // page_list
            // 
            page_list.BackColor = System.Drawing.Color.Transparent;
            page_list.BtnTextNext = "下页";
            page_list.BtnTextPrevious = "上页";
            page_list.Controls.Add(cbPageSize);
            page_list.Controls.Add(object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1);
            page_list.Dock = DockStyle.Right;
            page_list.IsMakeALL = true;
            page_list.Location = new System.Drawing.Point(419, 0);
            page_list.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            page_list.Name = "page_list";
            page_list.PageCount = 0;
            page_list.PageSize = 15;
            page_list.RecordCount = 0;
            page_list.Size = new System.Drawing.Size(597, 35);
            page_list.TabIndex = 61;
            // 
            // cbPageSize
            // 
            cbPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPageSize.FlatStyle = FlatStyle.Popup;
            cbPageSize.FormattingEnabled = true;
            cbPageSize.Items.AddRange(new object[] { "10", "15", "20", "35", "50", "100", "全部" });
            cbPageSize.Location = new System.Drawing.Point(136, 8);
            cbPageSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cbPageSize.Name = "cbPageSize";
            cbPageSize.SelectedValueEX = null;
            cbPageSize.SelectedValueEX_Int = null;
            cbPageSize.SelectedValueEX_Str = "";
            cbPageSize.Size = new System.Drawing.Size(60, 23);
            cbPageSize.TabIndex = 29;
            // 
            // object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1
            // 
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.DropDownStyle = ComboBoxStyle.DropDownList;
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.FlatStyle = FlatStyle.Popup;
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.FormattingEnabled = true;
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Items.AddRange(new object[] { "10", "15", "20", "35", "50", "100", "全部" });
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Location = new System.Drawing.Point(136, 8);
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Name = "object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1";
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.SelectedValueEX = null;
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.SelectedValueEX_Int = null;
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.SelectedValueEX_Str = "";
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Size = new System.Drawing.Size(60, 23);
            object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.TabIndex = 29;
            // 
            // btnSetColumn
            // 
            btnSetColumn.Dock = DockStyle.Left;
            btnSetColumn.Location = new System.Drawing.Point(0, 0);
            btnSetColumn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnSetColumn.Name = "btnSetColumn";
            btnSetColumn.Size = new System.Drawing.Size(100, 35);
            btnSetColumn.TabIndex = 60;
            btnSetColumn.Text = "设 置 列";
            btnSetColumn.UseVisualStyleBackColor = true;
            btnSetColumn.Click += new EventHandler(btnSetColumn_Click);
            // 
            // labelBase1
            // 
            labelBase1.Anchor = AnchorStyles.Top;
            labelBase1.AutoSize = true;
            labelBase1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelBase1.Location = new System.Drawing.Point(14, 15);
            labelBase1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelBase1.Name = "labelBase1";
            labelBase1.Size = new System.Drawing.Size(228, 20);
            labelBase1.TabIndex = 87;
            labelBase1.Text = "商品码/条码/助记码/名称/通用名";
            // 
            // btnReport
            // 
            btnReport.Anchor = AnchorStyles.Top;
            btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            btnReport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnReport.Location = new System.Drawing.Point(883, 117);
            btnReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnReport.Name = "btnReport";
            btnReport.Size = new System.Drawing.Size(100, 29);
            btnReport.TabIndex = 86;
            btnReport.Text = "导出报表";
            btnReport.UseVisualStyleBackColor = true;
            btnReport.Click += new EventHandler(btnReport_Click);
            // 
            // labelBase4
            // 
            labelBase4.Anchor = AnchorStyles.Top;
            labelBase4.AutoSize = true;
            labelBase4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelBase4.Location = new System.Drawing.Point(11, 115);
            labelBase4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelBase4.Name = "labelBase4";
            labelBase4.Size = new System.Drawing.Size(69, 20);
            labelBase4.TabIndex = 85;
            labelBase4.Text = "生产厂商";
            // 
            // txtGoodCode
            // 
            txtGoodCode.Anchor = AnchorStyles.Top;
            txtGoodCode.Location = new System.Drawing.Point(250, 13);
            txtGoodCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtGoodCode.Name = "txtGoodCode";
            txtGoodCode.Size = new System.Drawing.Size(417, 25);
            txtGoodCode.TabIndex = 83;
            // 
            // txtFactory
            // 
            txtFactory.Anchor = AnchorStyles.Top;
            txtFactory.Location = new System.Drawing.Point(86, 113);
            txtFactory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtFactory.Name = "txtFactory";
            txtFactory.Size = new System.Drawing.Size(415, 25);
            txtFactory.TabIndex = 78;
            // 
            // txtRegMarks
            // 
            txtRegMarks.Anchor = AnchorStyles.Top;
            txtRegMarks.Location = new System.Drawing.Point(753, 13);
            txtRegMarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtRegMarks.Name = "txtRegMarks";
            txtRegMarks.Size = new System.Drawing.Size(245, 25);
            txtRegMarks.TabIndex = 83;
            // 
            // labelBase5
            // 
            labelBase5.Anchor = AnchorStyles.Top;
            labelBase5.AutoSize = true;
            labelBase5.Location = new System.Drawing.Point(28, 52);
            labelBase5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelBase5.Name = "labelBase5";
            labelBase5.Size = new System.Drawing.Size(0, 15);
            labelBase5.TabIndex = 63;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.Top;
            btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnSearch.Location = new System.Drawing.Point(751, 119);
            btnSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(100, 29);
            btnSearch.TabIndex = 11;
            btnSearch.Text = "查  询";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // pnlCenter
            // 
            pnlCenter.Controls.Add(panel1);
            pnlCenter.Controls.Add(pnlBottom);
            pnlCenter.Dock = DockStyle.Fill;
            pnlCenter.Location = new System.Drawing.Point(0, 179);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(1016, 330);
            pnlCenter.TabIndex = 30;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(txtGoodCode);
            pnlTop.Controls.Add(dtpEndDate);
            pnlTop.Controls.Add(dtpStartDate);
            pnlTop.Controls.Add(cmbBRxType);
            pnlTop.Controls.Add(cmbBDoesType);
            pnlTop.Controls.Add(cmbSpecialDrug);
            pnlTop.Controls.Add(cmbBDrugType);
            pnlTop.Controls.Add(cmbBCuringWay);
            pnlTop.Controls.Add(label8);
            pnlTop.Controls.Add(cmbBStorageCdtion);
            pnlTop.Controls.Add(label5);
            pnlTop.Controls.Add(label7);
            pnlTop.Controls.Add(cmbBGoodType);
            pnlTop.Controls.Add(label4);
            pnlTop.Controls.Add(label6);
            pnlTop.Controls.Add(labelBase1);
            pnlTop.Controls.Add(label3);
            pnlTop.Controls.Add(btnReport);
            pnlTop.Controls.Add(label2);
            pnlTop.Controls.Add(label11);
            pnlTop.Controls.Add(label9);
            pnlTop.Controls.Add(label10);
            pnlTop.Controls.Add(labelBase4);
            pnlTop.Controls.Add(txtRegMarks);
            pnlTop.Controls.Add(txtFactory);
            pnlTop.Controls.Add(label1);
            pnlTop.Controls.Add(labelBase5);
            pnlTop.Controls.Add(btnSearch);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(1016, 179);
            pnlTop.TabIndex = 31;
            // 
            // dtpEndDate
            // 
            dtpEndDate.Anchor = AnchorStyles.Top;
            dtpEndDate.CustomFormat = "yyyy-MM-dd";
            dtpEndDate.Format = DateTimePickerFormat.Custom;
            dtpEndDate.Location = new System.Drawing.Point(422, 145);
            dtpEndDate.Name = "dtpEndDate";
            dtpEndDate.Size = new System.Drawing.Size(245, 25);
            dtpEndDate.TabIndex = 89;
            // 
            // dtpStartDate
            // 
            dtpStartDate.Anchor = AnchorStyles.Top;
            dtpStartDate.CustomFormat = "yyyy-MM-dd";
            dtpStartDate.Format = DateTimePickerFormat.Custom;
            dtpStartDate.Location = new System.Drawing.Point(86, 145);
            dtpStartDate.Name = "dtpStartDate";
            dtpStartDate.Size = new System.Drawing.Size(245, 25);
            dtpStartDate.TabIndex = 89;
            // 
            // cmbBRxType
            // 
            cmbBRxType.Anchor = AnchorStyles.Top;
            cmbBRxType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBRxType.Font = new System.Drawing.Font("宋体", 9F);
            cmbBRxType.FormattingEnabled = true;
            cmbBRxType.Location = new System.Drawing.Point(751, 80);
            cmbBRxType.Name = "cmbBRxType";
            cmbBRxType.Size = new System.Drawing.Size(245, 23);
            cmbBRxType.TabIndex = 88;
            // 
            // cmbBDoesType
            // 
            cmbBDoesType.Anchor = AnchorStyles.Top;
            cmbBDoesType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBDoesType.Font = new System.Drawing.Font("宋体", 9F);
            cmbBDoesType.FormattingEnabled = true;
            cmbBDoesType.Location = new System.Drawing.Point(555, 114);
            cmbBDoesType.Name = "cmbBDoesType";
            cmbBDoesType.Size = new System.Drawing.Size(112, 23);
            cmbBDoesType.TabIndex = 88;
            // 
            // cmbSpecialDrug
            // 
            cmbSpecialDrug.Anchor = AnchorStyles.Top;
            cmbSpecialDrug.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSpecialDrug.Font = new System.Drawing.Font("宋体", 9F);
            cmbSpecialDrug.FormattingEnabled = true;
            cmbSpecialDrug.Location = new System.Drawing.Point(753, 47);
            cmbSpecialDrug.Name = "cmbSpecialDrug";
            cmbSpecialDrug.Size = new System.Drawing.Size(245, 23);
            cmbSpecialDrug.TabIndex = 88;
            // 
            // cmbBDrugType
            // 
            cmbBDrugType.Anchor = AnchorStyles.Top;
            cmbBDrugType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBDrugType.Font = new System.Drawing.Font("宋体", 9F);
            cmbBDrugType.FormattingEnabled = true;
            cmbBDrugType.Location = new System.Drawing.Point(422, 47);
            cmbBDrugType.Name = "cmbBDrugType";
            cmbBDrugType.Size = new System.Drawing.Size(245, 23);
            cmbBDrugType.TabIndex = 88;
            // 
            // cmbBCuringWay
            // 
            cmbBCuringWay.Anchor = AnchorStyles.Top;
            cmbBCuringWay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBCuringWay.Font = new System.Drawing.Font("宋体", 9F);
            cmbBCuringWay.FormattingEnabled = true;
            cmbBCuringWay.Location = new System.Drawing.Point(422, 80);
            cmbBCuringWay.Name = "cmbBCuringWay";
            cmbBCuringWay.Size = new System.Drawing.Size(245, 23);
            cmbBCuringWay.TabIndex = 88;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label8.Location = new System.Drawing.Point(676, 83);
            label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(69, 20);
            label8.TabIndex = 85;
            label8.Text = "经营范围";
            // 
            // cmbBStorageCdtion
            // 
            cmbBStorageCdtion.Anchor = AnchorStyles.Top;
            cmbBStorageCdtion.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBStorageCdtion.Font = new System.Drawing.Font("宋体", 9F);
            cmbBStorageCdtion.FormattingEnabled = true;
            cmbBStorageCdtion.Location = new System.Drawing.Point(86, 80);
            cmbBStorageCdtion.Name = "cmbBStorageCdtion";
            cmbBStorageCdtion.Size = new System.Drawing.Size(245, 23);
            cmbBStorageCdtion.TabIndex = 88;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label5.Location = new System.Drawing.Point(509, 115);
            label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 20);
            label5.TabIndex = 85;
            label5.Text = "剂型";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label7.Location = new System.Drawing.Point(678, 50);
            label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(69, 20);
            label7.TabIndex = 85;
            label7.Text = "特殊药品";
            // 
            // cmbBGoodType
            // 
            cmbBGoodType.Anchor = AnchorStyles.Top;
            cmbBGoodType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBGoodType.Font = new System.Drawing.Font("宋体", 9F);
            cmbBGoodType.FormattingEnabled = true;
            cmbBGoodType.Location = new System.Drawing.Point(86, 47);
            cmbBGoodType.Name = "cmbBGoodType";
            cmbBGoodType.Size = new System.Drawing.Size(245, 23);
            cmbBGoodType.TabIndex = 88;
            cmbBGoodType.SelectedIndexChanged += new EventHandler(cmbBGoodType_SelectedIndexChanged);
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.Location = new System.Drawing.Point(347, 83);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 20);
            label4.TabIndex = 85;
            label4.Text = "养护方式";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label6.Location = new System.Drawing.Point(347, 50);
            label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(69, 20);
            label6.TabIndex = 85;
            label6.Text = "药品分类";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label3.Location = new System.Drawing.Point(9, 83);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(69, 20);
            label3.TabIndex = 85;
            label3.Text = "存储条件";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label2.Location = new System.Drawing.Point(11, 50);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(69, 20);
            label2.TabIndex = 85;
            label2.Text = "商品类型";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top;
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label11.Location = new System.Drawing.Point(347, 147);
            label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(69, 20);
            label11.TabIndex = 85;
            label11.Text = "开始时间";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top;
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label9.Location = new System.Drawing.Point(708, 15);
            label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(39, 20);
            label9.TabIndex = 85;
            label9.Text = "品牌";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top;
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label10.Location = new System.Drawing.Point(11, 147);
            label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(69, 20);
            label10.TabIndex = 85;
            label10.Text = "开始时间";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(85, 110);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(0, 15);
            label1.TabIndex = 64;
            // 
            // UcMtGoodInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlCenter);
            Controls.Add(pnlTop);
            Name = "UcMtGoodInfo";
            Size = new System.Drawing.Size(1016, 509);
            Load += new EventHandler(UcMtGoodInfo_Load);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlData).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewData).EndInit();
            pnlBottom.ResumeLayout(false);
            page_list.ResumeLayout(false);
            page_list.PerformLayout();
            pnlCenter.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Panel pnlBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRegMarks;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ComboBox cmbBRxType;
        private System.Windows.Forms.ComboBox cmbBDoesType;
        private System.Windows.Forms.ComboBox cmbSpecialDrug;
        private System.Windows.Forms.ComboBox cmbBDrugType;
        private System.Windows.Forms.ComboBox cmbBCuringWay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbBStorageCdtion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbBGoodType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;

        private string OuterDgvName;

        public UcMtGoodInfo()
        {
            InitializeComponent();
        }

        #region gridview设置列
        private void UcMtGoodInfo_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            OuterDgvName = (this.GetType().Name + "_" + gridViewData.Name);
            frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, this.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            BindCmb();
            dtpStartDate.Value = dtpStartDate.Value.AddDays(-7);
            page_list.PageIndexChanged += page_list_PageIndexChanged;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                page_list.PageIndexChanged -= page_list_PageIndexChanged;
                page_list.PageIndex = 0;
                page_list.RecordCount = server.GetMtGoodInfoCount(QueryCondition);
                BindQueryData();
            }
            catch (Exception ex)
            {
                CommonUtil.ShowError(ex.Message);
            }
            finally
            {
                page_list.PageIndexChanged += page_list_PageIndexChanged;
            }
        }
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            using (var frm = new frmSetDgvCol(this.gridViewData, true) { OuterDgvName = this.OuterDgvName })
            {
                var dls = frm.ShowDialog();
                if (dls == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, frm.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
                }
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
            {
                sfd.Filter = "*.xlsx|(*.xlsx)";
                sfd.FileName = "药品养护记录.xlsx";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    gridControlData.ExportToXlsx(sfd.FileName);
                }
            }
        }

        #endregion

        /// <summary>
        /// 绑定页码改变事件
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            BindQueryData();
        }

        /// <summary>
        /// 绑定datasore数值
        /// </summary>
        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "IsImport")
                {
                    bool result = false;
                    bool.TryParse(e.Value?.ToString() ?? "false", out result);
                    e.DisplayText = result ? "是" : "否";
                }
                else if (e.Column.FieldName == "CommMethod")
                {
                    int result = 0;
                    int.TryParse(e.Value?.ToString() ?? "0", out result);
                    switch (result)
                    {
                        case 1:
                            e.DisplayText = "按比例";
                            break;
                        case 2:
                            e.DisplayText = "按固定金额";
                            break;
                        default:
                            e.DisplayText = "无";
                            break;
                    }
                }
                else if (e.Column.FieldName == "State")
                {
                    int result = 0;
                    int.TryParse(e.Value?.ToString() ?? "0", out result);
                    switch (result)
                    {
                        case 0:
                            e.DisplayText = "新品";
                            break;
                        case 2:
                            e.DisplayText = "禁止使用";
                            break;
                        case 3:
                            e.DisplayText = "不再使用";
                            break;
                        default:
                            e.DisplayText = "正常使用";
                            break;
                    }
                }
                else if (e.Column.FieldName == "IsSpecial")
                {
                    e.DisplayText = "是";
                }
                else if (e.Column.FieldName == "StorageCdtion")
                {
                    int result = 0;
                    int.TryParse(e.Value?.ToString() ?? "0", out result);
                    switch (result)
                    {
                        case 1:
                            e.DisplayText = "阴凉区";
                            break;
                        case 2:
                            e.DisplayText = "冷藏区";
                            break;
                        default:
                            e.DisplayText = "常温区";
                            break;
                    }
                }
                else if (e.Column.FieldName == "DrugType")
                {
                    int result = 0;
                    int.TryParse(e.Value?.ToString() ?? "0", out result);
                    switch (result)
                    {
                        case 0:
                            e.DisplayText = "非处方";
                            break;
                        case 1:
                            e.DisplayText = "处方";
                            break;
                        case 2:
                            e.DisplayText = "双规";
                            break;
                        default:
                            e.DisplayText = "未设置";
                            break;
                    }
                }
                else if (e.Column.FieldName == "GoodType")
                {
                    int result = 0;
                    int.TryParse(e.Value?.ToString() ?? "0", out result);
                    switch (result)
                    {
                        case 0:
                            e.DisplayText = "药品";
                            break;
                        case 1:
                            e.DisplayText = "器械";
                            break;
                        case 2:
                            e.DisplayText = "化妆品";
                            break;
                        case 3:
                            e.DisplayText = "保健品";
                            break;
                        case 4:
                            e.DisplayText = "食品";
                            break;
                        case 5:
                            e.DisplayText = "中药饮片";
                            break;
                        default:
                            e.DisplayText = "其它";
                            break;
                    }
                }
                //养护方式
                else if (e.Column.FieldName == "MTStyle")
                {
                    List<ComboBoxItem> dict = cmbBCuringWay.DataSource as List<ComboBoxItem>;

                    if (dict.Any(a => a.Value.ToString().Equals(e.Value?.ToString() ?? "")))
                    {
                        var appType = dict.First(a => a.Value.ToString().Equals(e.Value?.ToString() ?? ""));
                        e.DisplayText = appType.Text?.ToString() ?? "无";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var value = this.cmbBGoodType.SelectedValue?.ToString();
            if (value == "1")
            {
                //药品分类
                cmbBDrugType.DataSource = BllCmbItem.GetQXDrugType(0);
                this.cmbBDrugType.DisplayMember = "Text";
                this.cmbBDrugType.ValueMember = "Value";
            }
            else
            {
                //药品分类
                cmbBDrugType.DataSource = BllCmbItem.GetGoodsTypeList(0);
                this.cmbBDrugType.DisplayMember = "Text";
                this.cmbBDrugType.ValueMember = "Value";
            }
        }
    }
}
