/*
 * Runs a stored, user-defined report. Load reads the report config and its parameter rows for
 * ConfigID, builds one input control per parameter, lays them out in the top panel and runs the
 * first search. A search counts the rows for the pager, then binds one page of results to the
 * grid, and page changes rebind. Both queries read parameter values back from the controls in
 * pnlTop, matching each one by the parameter name kept in its Tag. If the stored SQL has '?' or
 * '@' placeholders, values are bound by name as typed; otherwise non-empty values become like or =
 * conditions appended to the SQL, with the match mode taken from dicParam.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Evsatra.Base;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = System.Windows.Forms.TextBox;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    public class FrmDefinedSelectShow : Form
    {
        /// <summary>
        /// Supplies the report config and parameter definitions read in Load.
        /// </summary>
        private UserDefinedService Service = new UserDefinedService();

        /// <summary>
        /// Identifies the report to show; it must be set before the form loads, since 0 makes Load
        /// warn and close the form.
        /// </summary>
        public int ConfigID { get; set; }

        /// <summary>
        /// One entry per parameter, in the order the service returns them; locationControl re-adds
        /// them to pnlTop on every resize.
        /// </summary>
        private List<LabelAndControl> controlList;
        /// <summary>
        /// Stored report SQL; each search builds from this text afresh, so conditions never
        /// accumulate across searches.
        /// </summary>
        private string TSQL;
        private bool hasSetColumn = false;
        /// <summary>
        /// Field names to sum in the grid footer, split from the config's ';'-separated
        /// SummaryColumns.
        /// </summary>
        private List<String> summarizing;

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMain;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager wfpPage;
        private System.Windows.Forms.Panel pnlMiddle;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Maps a parameter name (full-width '？' turned into '?') to its match mode, "like" or "=",
        /// for GetParamValue and GetParamStr. The goods selector's parameter is never added, so it
        /// gets a like condition without % wrapping.
        /// </summary>
        private Dictionary<String, String> dicParam = new Dictionary<string, string>();

        public FrmDefinedSelectShow()
        {
            InitializeComponent();
        }

        private void FrmDefinedSelectShow_Load(object sender, EventArgs e)
        {
            try
            {
                if (ConfigID == 0)
                {
                    CommonUtil.ShowWarning("未定义的报表，请先设置配置信息！");
                    this.Close();
                    return;
                }
                jxc_s_customerreportconfig config = Service.GetConfigByID(ConfigID);
                List<jxc_s_customerreportparams> parameters = Service.GetParamControls(ConfigID);
                this.Text = config.Title;
                this.TSQL = config.TSql;
                this.summarizing = new List<string>();
                // A null SummaryColumns gives null here and leaves the list empty.
                var arrSummarizing = config.SummaryColumns?.Split(';');
                if (arrSummarizing != null && arrSummarizing.Length > 0)
                {
                    this.summarizing.AddRange(arrSummarizing);
                }
                this.controlList = new List<LabelAndControl>();
                controlList.AddRange(parameters.Select(d =>
                {
                    // A text parameter with the product-code caption gets the goods selector
                    // instead of a text box, paired with an empty label; locationControl uses that
                    // empty label text to place the control alone.
                    if (d.Specition == "商品编号" && d.ParamType == "Text")
                    {
                        var txtNum = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl()
                        {
                            Width = 250,
                            Tag = d.ParamName
                        };
                        Label lblNum1 = new Label() { Text = "" };
                        return new LabelAndControl()
                        {
                            lblSpect = lblNum1,
                            control = txtNum,
                            width = txtNum.Width + 10
                        };
                    }
                    else
                    {
                        Control control;
                        if (d.ParamType.Equals("Text"))
                        {
                            control = new TextBox();
                            (control as TextBox).Text = d.DefaultValue;
                            // Enter in a text parameter runs the search through control_KeyDown.
                            control.KeyDown += control_KeyDown;
                        }
                        else if (d.ParamType.Equals("Date"))
                        {
                            control = new DateTimePicker();
                            (control as DateTimePicker).Format = DateTimePickerFormat.Custom;
                            (control as DateTimePicker).CustomFormat = "yyyy-MM-dd";

                            // DefaultValue holds JSON for a TimeAdjustValue; e.g. length 7,
                            // measure "reduce" and unit "d" give today minus 7 days, and any unit
                            // other than y, m or d leaves today.
                            TimeAdjustValue t = JsonConvert.DeserializeObject<TimeAdjustValue>(d.DefaultValue);
                            DateTime dt = DateTime.Now;
                            int len = t.TimeLength;
                            if (t.TimeMesure == "reduce")
                            {
                                len = -len;
                            }

                            switch (t.TimeUnit)
                            {
                                case "y": dt = dt.AddYears(len); break;
                                case "m": dt = dt.AddMonths(len); break;
                                case "d": dt = dt.AddDays(len); break;
                            }
                            (control as DateTimePicker).Value = dt;
                        }
                        else if (d.ParamType.Equals("Drop"))
                        {
                            // DefaultValue holds a JSON list of KeyValueClass; Value is shown and
                            // Key becomes SelectedValue, which is what the queries send.
                            control = new ComboBox();
                            (control as ComboBox).DataSource = JsonConvert.DeserializeObject<List<KeyValueClass>>(d.DefaultValue);
                            (control as ComboBox).DisplayMember = "Value";
                            (control as ComboBox).ValueMember = "Key";
                        }
                        else
                        {
                            // An unknown type still gets a plain text box and a "like" entry, but
                            // no default text and no Enter handler.
                            CommonUtil.ShowWarning("未知的参数控件类型！");
                            control = new TextBox();
                        }
                        // Only the first parameter with a given name registers its match mode;
                        // Text and unknown types use like, Date and Drop use =.
                        if (!dicParam.ContainsKey(d.ParamName.Replace('？', '?')))
                        {
                            string glyph = "like";
                            if (d.ParamType == "Text")
                            {
                                glyph = "like";
                            }
                            else if (d.ParamType == "Date")
                            {
                                glyph = "=";
                            }
                            else if (d.ParamType == "Drop")
                            {
                                glyph = "=";
                            }
                            else
                            {
                                glyph = "like";
                            }
                            dicParam.Add(d.ParamName.Replace('？', '?'), glyph);
                        }
                        // The Tag carries the parameter name; every query method reads it back to
                        // name the DbParameter.
                        control.Tag = d.ParamName;
                        control.Width = 150;
                        // Each slot is 100 for the label plus 150 for the control plus 10 of
                        // spacing, 260 in all, the same as the goods selector's 250 + 10.
                        Label lblNum = new Label() { Text = d.Specition, Width = 100 };
                        return new LabelAndControl()
                        {
                            lblSpect = lblNum,
                            control = control,
                            width = lblNum.Width + control.Width + 10
                        };
                    }
                }));
                // Controls must be in pnlTop before the search, because the query methods read
                // parameter values only from pnlTop.Controls.
                locationControl();

                btnSearch_Click(null, null);

                // Runs after the first bind, so columns taken from the result can be matched by
                // field name.
                SetSummarizing();

                // Subscribed only after the first search, so only later page changes rebind.
                this.wfpPage.PageIndexChanged += wfpPage_PageIndexChanged;
            }
            catch (Exception exce)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery.UserDefined.FrmDefinedSelectShow", "查询失败！", exce, true);
            }
        }

        private void FrmDefinedSelectShow_Resize(object sender, EventArgs e)
        {
            locationControl();
        }

        /// <summary>
        /// Lays out controlList in pnlTop in fixed-width slots. With a 960-wide panel and 260-wide
        /// slots, the first row wraps once the running total passes 960 - 260 = 700, so it holds
        /// two slots and leaves room for the buttons; later rows hold three (260, 520, 780 ≤ 960).
        /// The buttons go at 960 - 960 % 260 = 780, minus 160 and minus 80.
        /// </summary>
        private void locationControl()
        {
            try
            {
                // Every slot uses the first entry's width, not its own; the width is 250 when
                // there are no parameters.
                int controlWidth = controlList.FirstOrDefault()?.width ?? 250;
                int count = controlWidth;
                int x = 0, y = 8, addHeight = 30;
                // Below two slots the layout is skipped entirely, leaving pnlTop's current
                // controls in place.
                if (pnlTop.Width < controlWidth * 2) { return; }
                pnlTop.Controls.Clear();
                foreach (var a in controlList)
                {
                    // y still at 8 means the first row, whose limit is one slot narrower.
                    var tmp = (y == 8 ? pnlTop.Width - controlWidth : pnlTop.Width);
                    if (count > tmp)//当控件宽度大于可允许最大宽度时，换行排列
                    {
                        count = controlWidth;
                        x = 0;
                        y += addHeight;
                    }

                    // An empty label marks the goods selector, which takes the slot alone.
                    if (a.lblSpect.Text == "")
                    {
                        a.control.Location = new Point(x, y);
                        pnlTop.Controls.AddRange(new[] { a.control });
                    }
                    else
                    {
                        a.lblSpect.Location = new Point(x, y);
                        // The control sits 5 pixels right of its label and 4 pixels higher.
                        a.control.Location = new Point(x + a.lblSpect.Width + 5, y - 4);
                        pnlTop.Controls.AddRange(new[] { a.lblSpect, a.control });
                    }
                    count += controlWidth;
                    x += controlWidth;
                }
                // Rounds the panel width down to a whole number of slots, so the buttons line up
                // with the slot grid.
                var xStart = pnlTop.Width - pnlTop.Width % controlWidth;
                //查询按钮
                Button btn1 = new Button() { Text = "查询", Location = new Point(xStart - 160, 3) };
                // The buttons are recreated on each layout because Clear removed the previous
                // ones.
                btn1.Click += btnSearch_Click;
                //导出按钮
                Button btn2 = new Button() { Text = "导出", Location = new Point(xStart - 80, 3) };
                btn2.Click += btnExport_Click;
                pnlTop.Controls.Add(btn1);
                pnlTop.Controls.Add(btn2);

                var height = y + addHeight;
                // The height covers the last row plus 30 and is never less than 60; e.g. a single
                // row gives 38, which is raised to 60.
                pnlTop.Height = height > 60 ? height : 60;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("FrmDefinedSelectShow.locationControl", "设置位置错误", ex, false);
            }
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Counts the rows the current inputs select by wrapping the query as SELECT COUNT(1) FROM
        /// (...) a. Returns 0 on a null result, or after showing any error.
        /// </summary>
        private int GetRecordCount()
        {
            try
            {
                string sql = this.TSQL;
                var pm = new List<DbParameter>();
                // Placeholder mode: the stored SQL runs unchanged, with every input bound by name
                // with its raw value.
                if (sql.IndexOf("?") != -1 || sql.IndexOf("@") != -1)
                {
                    pm = new List<DbParameter>();
                    // Every control that is not a label, button or combo box sends its Text; combo
                    // boxes send SelectedValue.
                    pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => !(d is Label) && !(d is Button) && !(d is ComboBox)).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), d.Text)));
                    pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is ComboBox).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), (d as ComboBox).SelectedValue)));
                }
                else
                {
                    // The count uses the same inputs as Bind, so it matches the rows shown.
                    pm = this.GetParams();
                    sql = this.GetSqlStr(pm);
                }

                sql = "SELECT COUNT(1) FROM (" + sql + ") a";

                object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, pm.ToArray());
                // A null scalar is read as 0; a result that is not an integer throws and ends in
                // the catch.
                int count = int.Parse(obj?.ToString() ?? "0");
                return count;
            }
            catch (Exception exce)
            {
                MessageBox.Show(exce.Message);
                return 0;
            }
        }

        /// <summary>
        /// Loads the current page into the grid, using the query and parameters built as in
        /// GetRecordCount followed by the paging text ExcuteDataSql.DataPage builds from the
        /// pager's page index and size.
        /// </summary>
        private void Bind()
        {
            try
            {
                string sql = this.TSQL;
                var pm = new List<DbParameter>();
                if (sql.IndexOf("?") != -1 || sql.IndexOf("@") != -1)
                {
                    pm = new List<DbParameter>();
                    pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is TextBox || d is DateTimePicker).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), d.Text)));
                    // The goods selector contributes the text of its txtGoodCode box.
                    pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), (d as Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl).txtGoodCode.Text)));
                    pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is ComboBox).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), (d as ComboBox).SelectedValue)));
                }
                else
                {
                    pm = this.GetParams();
                    sql = this.GetSqlStr(pm);
                }
                DataTable dt = DBHelper.GetDataTable(sql + " " + ExcuteDataSql.DataPage(this.wfpPage.PageIndex, this.wfpPage.PageSize), CommandType.Text, pm.ToArray());
                gridControl1.DataSource = dt;
            }
            catch (Exception exce)
            {
                MessageBox.Show(exce.Message);
            }
        }

        /// <summary>
        /// Builds one parameter per input in pnlTop, each value passed through GetParamValue so
        /// like parameters get % around them. With isCountSql true the goods selector is left out;
        /// both callers here use the default. Empty inputs are still included, and GetSqlStr writes
        /// no condition for them.
        /// </summary>
        private List<DbParameter> GetParams(bool isCountSql = false)
        {
            List<DbParameter> pm = new List<DbParameter>();
            pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is TextBox || d is DateTimePicker).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), GetParamValue(d.Tag.ToString(), d.Text))));
            if (!isCountSql)
            {
                pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), GetParamValue(d.Tag.ToString(), (d as Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl).txtGoodCode.Text))));
            }
            pm.AddRange(pnlTop.Controls.Cast<Control>().Where(d => d is ComboBox).Select(d => DBFactory.CreateParameter(d.Tag.ToString().Replace('？', '?'), GetParamValue(d.Tag.ToString(), (d as ComboBox).SelectedValue))));
            return pm;
        }

        /// <summary>
        /// Turns each non-empty parameter into a condition from GetParamStr and appends the
        /// conditions to the stored SQL.
        /// </summary>
        private string GetSqlStr(List<DbParameter> paramList)
        {
            string queryStr = "";
            paramList.ForEach(a =>
            {
                if (a.Value != null && !string.IsNullOrWhiteSpace(a.Value?.ToString()))
                {
                    queryStr += " " + GetParamStr(a) + " ";
                }
            });

            // The returned text is the stored query. The first "where" anywhere in it, in any case,
            // decides whether the conditions follow " where " or " and ".
            string sql = this.TSQL;
            if (!string.IsNullOrWhiteSpace(queryStr))
            {
                // Cuts at the last "and", which drops the trailing one: " a like ?a and  b=?b and
                // " becomes " a like ?a and  b=?b ".
                queryStr = queryStr.Substring(0, queryStr.LastIndexOf("and"));

                sql += sql.IndexOf("where", StringComparison.OrdinalIgnoreCase) == -1 ? " where " + queryStr : " and " + queryStr;
            }
            return sql;
        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="parameterName">参数名</param>
        /// <param name="value">参数的原始值</param>
        /// <returns>参数的替换值</returns>
        private Object GetParamValue(String parameterName, Object value)
        {
            // A full-width '？' in the stored name is made ASCII so it matches the dicParam keys.
            parameterName = parameterName.Replace("？", "?");
            // Null and blank values come back unchanged, so GetSqlStr writes no condition for
            // them.
            if (value == null)
            {
                return value;
            }
            String strValue = value?.ToString() ?? "";

            if (String.IsNullOrWhiteSpace(strValue))
            {
                return value;
            }
            if (dicParam.ContainsKey(parameterName))
            {
                String matchMethod = dicParam[parameterName];
                if (matchMethod == "like")
                {
                    strValue = '%' + strValue + '%';
                }
            }
            // Non-empty values come back as strings; e.g. "abc" for a like parameter becomes
            // "%abc%", while = parameters keep their text.
            return strValue;
        }

        /// <summary>
        /// Builds one condition from a parameter, taking the column as the name without '?'. E.g.
        /// ?name gives "name like ?name and", or "name=?name and" when dicParam says "="; names not
        /// in dicParam use like.
        /// </summary>
        private string GetParamStr(DbParameter d)
        {
            string operation = d.ParameterName.Replace("?", "") + " like " + d.ParameterName + " and";
            if (dicParam.ContainsKey(d.ParameterName))
            {
                string matchMethod = dicParam[d.ParameterName];
                if (matchMethod == "=")
                {
                    operation = d.ParameterName.Replace("?", "") + "=" + d.ParameterName + " and";
                }
            }
            return operation;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Counting first gives the pager its total and sets its buttons before the page is
            // bound.
            this.wfpPage.RecordCount = this.GetRecordCount();
            this.wfpPage.SetBtnState();
            this.Bind();
        }

        private void wfpPage_PageIndexChanged(object sender, EventArgs e)
        {
            this.Bind();
        }

        /// <summary>
        /// Saves the grid as Excel. A name ending in .xlsx uses the xlsx exporter, and every other
        /// choice, including .et, uses the xls one. FilterIndex 2 preselects the .xls filter, since
        /// the index starts at 1.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string fileName = this.Text + "_" + DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow());
            SaveFileDialog sfdSave = new SaveFileDialog();
            sfdSave.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            sfdSave.FilterIndex = 2;
            sfdSave.RestoreDirectory = true;
            sfdSave.FileName = "库存" + DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow());
            DialogResult dr = sfdSave.ShowDialog();
            //如果按下保存按钮 
            if (dr == DialogResult.OK)
            {
                DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                if (sfdSave.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControl1.ExportToXlsx(sfdSave.FileName);
                else gridControl1.ExportToXls(sfdSave.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Adds a footer sum to each named column present in the grid and skips names not found; n3
        /// shows three decimals with group separators.
        /// </summary>
        private void SetSummarizing()
        {
            foreach (var columnName in this.summarizing)
            {
                if (this.dgvMain.Columns.Any(d => d.FieldName == columnName))
                {
                    this.dgvMain.Columns[columnName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.dgvMain.Columns[columnName].SummaryItem.DisplayFormat = "{0:n3}";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: the filter panel is docked at the top, the pager at the bottom and the
        /// grid fills the middle; the grid view is read-only and shows the footer used for the
        /// summaries.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.wfpPage = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(960, 60);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.wfpPage);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 466);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(960, 43);
            this.pnlBottom.TabIndex = 1;
            // 
            // wfpPage
            // 
            this.wfpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wfpPage.BackColor = System.Drawing.Color.Transparent;
            this.wfpPage.BtnTextNext = "下页";
            this.wfpPage.BtnTextPrevious = "上页";
            this.wfpPage.IsMakeALL = true;
            this.wfpPage.Location = new System.Drawing.Point(475, 6);
            this.wfpPage.Name = "wfpPage";
            this.wfpPage.PageCount = 0;
            this.wfpPage.RecordCount = 0;
            this.wfpPage.Size = new System.Drawing.Size(480, 31);
            this.wfpPage.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.dgvMain;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(960, 406);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMain});
            // 
            // dgvMain
            // 
            this.dgvMain.GridControl = this.gridControl1;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.OptionsBehavior.Editable = false;
            this.dgvMain.OptionsView.ColumnAutoWidth = false;
            this.dgvMain.OptionsView.ShowFooter = true;
            this.dgvMain.OptionsView.ShowGroupPanel = false;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.gridControl1);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 60);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(960, 406);
            this.pnlMiddle.TabIndex = 2;
            // 
            // FrmDefinedSelectShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 509);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmDefinedSelectShow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmDefinedSelectShow_Load);
            this.Resize += new System.EventHandler(this.FrmDefinedSelectShow_Resize);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Pairs a parameter's caption label with its input control; width is the slot width, and
    /// locationControl reads it only from the first entry.
    /// </summary>
    class LabelAndControl
    {
        internal Label lblSpect { get; set; }
        internal Control control { get; set; }
        internal int width { get; set; }
    }
}
