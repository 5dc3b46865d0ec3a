/*
 * Runs a three-step import of supplier order rows from an Excel sheet: pick a file, map each sheet
 * header to one of fourteen fixed system fields, then check the parsed rows grouped into orders.
 * On load, the supplier's stored header mapping is fetched by supplier name; if one exists, the
 * mapping step is collapsed. Choosing a file reads the sheet on a background thread and fills the
 * mapping grid from the first data row; when the step is collapsed, matching then runs straight
 * away. dicSheetSystemColumnsMatch carries the mapping between steps, while strDataColumn and
 * dicSelectedValue keep fields already taken by one row out of the dropdown. Confirming the
 * mapping saves it, turns each sheet row into a GridViewOrders, groups the rows by order number
 * into one grid control per order and totals them; submitting sets DialogResult.OK with the groups
 * left in listOrdersDatas.
 */
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using Evsatra.TelService;
namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class frmImportBillListNew : Form
    {
        public frmImportBillListNew()
        {
            InitializeComponent();
            // Field initializers run before this body, so strDataColumn already holds all fourteen
            // fields here, and this snapshot stays complete however many fields rows later take
            // out of the live list.
            strAllDataColumn = new List<string>(strDataColumn);
        }

        /// <summary>
        /// Shown read-only and used as the lookup key for loading and saving the header mapping, so
        /// it must be set before the form loads.
        /// </summary>
        public string SupplierName { get; set; }
        public string SupplierID { get; set; }
        /// <summary>
        /// Replaces the order number of rows whose matched 单号 cell is empty, so those rows form one
        /// order under this number.
        /// </summary>
        public string PurNo { get; set; }
        /// <summary>
        /// Grid row index mapped to the system field chosen in that row; it lets a row's old field
        /// be handed back to the dropdown when the row changes or resets its choice.
        /// </summary>
        private Dictionary<int, string> dicSelectedValue = null;
        /// <summary>
        /// Whole sheet as read in btnFilePath_Click; btnMatchDone_Click reads every row of it by
        /// sheet header name.
        /// </summary>
        private DataTable dtExcelOrdersData = null;
        /// <summary>
        /// Key is the system field, value is the sheet header it reads from; loaded from storage at
        /// startup, or rebuilt from the grid when matching is confirmed.
        /// </summary>
        private Dictionary<string, string> dicSheetSystemColumnsMatch = null;
        /// <summary>
        /// Live item list of the SystemColumn dropdown: fields taken by a row are removed, and the
        /// "请选择" placeholder is kept as the last entry.
        /// </summary>
        List<string> strDataColumn = new List<string> { "单号", "订单日期", "商品编码", "商品名称", "规格", "单位", "生产厂商", "批号", "生产日期", "有效期", "数量", "单价", "金额", "批准文号" };
        readonly List<string> strAllDataColumn;
        /// <summary>
        /// The order fixes the cell indices used elsewhere: 0 header, 1 sample, 2 chosen field (the
        /// only editable one), 3 copied sample.
        /// </summary>
        string[] strGridColumn = { "SheetColumn", "SheetData", "SystemColumn", "SystemData" };

        /// <summary>
        /// One entry per sheet row; listOrdersDatas holds the same objects split into one list per
        /// order number.
        /// </summary>
        List<GridViewOrders> listOrders = null;
        public List<List<Evsatra.Busi.Entity.GridViewOrders>> listOrdersDatas { get; set; }

        JXC_Trd_PurchaseService jXC_Trd_PurchaseService = new JXC_Trd_PurchaseService();

        /// <summary>
        /// Clears the designer's sample texts for progress, status and totals, so nothing is shown
        /// until an import runs.
        /// </summary>
        private void InitBinding()
        {
            txtSupplier.Text = SupplierName;
            lblProbarValue.Text = "";
            lblImportStatus.Text = "";
            lblTotal.Text = "";
        }

        //数据加载
        private void frmImportBillListNew_Load(object sender, EventArgs e)
        {
            // Must run before the mapping lookup, because GetLocalBaseMatchTable reads the
            // supplier name from txtSupplier, which is filled here.
            InitBinding();
            //供应商表格匹配更新
            GetLocalBaseMatchTable();
        }

        #region 生成数据表格
        private void CreateDataTable(DataTable excelData, List<string> excelColumnsName)
        {
            // The sample values come from row 0, so a sheet with no headers or no data rows leaves
            // the grid as it was.
            if (excelColumnsName != null && excelColumnsName.Count > 0 && excelData != null && excelData.Rows.Count > 0)
            {
                //表格绑定数据源
                DataTable dtMatch = new DataTable();
                foreach (var item in strGridColumn)
                {
                    dtMatch.Columns.Add(item);
                }
                foreach (var item in excelColumnsName)
                {
                    DataRow dr = dtMatch.NewRow();
                    dr["SheetColumn"] = item;
                    dr["SheetData"] = excelData.Rows[0][item].ToString();
                    // Here the dictionary values are searched by sheet column name to preselect the
                    // stored system field for that column.
                    string systemItem = dicSheetSystemColumnsMatch == null ? null : dicSheetSystemColumnsMatch.FirstOrDefault(p => p.Value == item).Key;
                    // FirstOrDefault on a dictionary with no matching value yields a default pair
                    // whose Key is null, so null here means the header has no stored system field.
                    if (systemItem != null)
                    {
                        dr["SystemColumn"] = systemItem;
                        dr["SystemData"] = excelData.Rows[0][item].ToString();
                    }
                    else
                    {
                        dr["SystemColumn"] = "请选择";
                    }
                    dtMatch.Rows.Add(dr);
                }
                // The dropdown list is rebuilt from the full snapshot with the placeholder last;
                // fields already assigned are removed just below.
                strDataColumn = new List<string>(strAllDataColumn);
                strDataColumn.Add("请选择");
                SystemColumn.DataSource = strDataColumn;
                dataGridViewMatch.DataSource = dtMatch;
                dataGridViewMatch.Refresh();
                dicSelectedValue = new Dictionary<int, string>();
                // Example: with a stored mapping {"商品名称":"品名"} and "品名" in row 1, this leaves 13
                // fields plus "请选择" in the dropdown and dicSelectedValue = {1:"商品名称"}.
                for (int i = 0; i < dtMatch.Rows.Count; i++)
                {                  
                    string cItem = dtMatch.Rows[i]["SystemColumn"].ToString();
                    if (!cItem.Contains("请选择"))
                    {
                        strDataColumn.Remove(cItem);
                        //存储已选过的行对应的值
                        dicSelectedValue.Add(i, cItem);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog, for example when
        /// a cell's value is no longer among the combo items.
        /// </summary>
        private void dataGridViewMatch_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }

        /// <summary>
        /// Index 2 is SystemColumn in the strGridColumn order; reordering the columns would change
        /// which cell can be edited.
        /// </summary>
        private void dataGridViewMatch_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex != 2)
            {
                e.Cancel = true;//只有软件对应列可以修改
            }
        }

        //选择Excel文件
        private void btnFilePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "Microsoft Office Excel 文件(*.xls;*.xlsx)|*.xls;*.xlsx|Microsoft Office Excel 文件(*.xls)|*.xls|Microsoft Office Excel 文件(*.xlsx)|*.xlsx";
            if (theDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Runs on the UI thread before the worker starts, so the bar is reset and visible
                // before any reading begins.
                ShowTime(1);
                System.Threading.Thread thread1 = new System.Threading.Thread(() =>
                {
                    // Turns off the cross-thread check for controls.
                    Control.CheckForIllegalCrossThreadCalls = false;//允许跨线程访问控件
                    ShowTime(2);
                    this.Invoke(new Action(() => { txtFilePath.Text = theDialog.FileName; }));

                    // The sheet is read on the worker thread so the window keeps repainting while
                    // a large file loads.
                    dtExcelOrdersData = ExcelControl.ExcelToDataTable(theDialog.FileName);
                    List<string> excelColumns = ExcelControl.getExcelField(dtExcelOrdersData);
                    // Grid binding is marshalled to the UI thread; a non-empty link text marks
                    // step two as collapsed, which triggers matching with the stored mapping
                    // without user input.
                    this.Invoke(new Action(() =>
                    {
                        CreateDataTable(dtExcelOrdersData, excelColumns);
                        //选择文件后如果步骤二已隐藏则直接进行匹配
                        if (!string.IsNullOrEmpty(linkHideOrShow.Text))
                        {
                            btnMatchDone_Click(null, null);
                        }
                    }));

                    ShowTime(3);
                });
                // As a background thread, it does not keep the process alive if the form is closed
                // mid-read.
                thread1.IsBackground = true;
                thread1.Start();
            }
            else
            {
                // A cancelled dialog clears the path but keeps the previously read sheet and grid.
                txtFilePath.Text = string.Empty;
            }
        }

        #region 数据导入进度条显示
        /// <summary>
        /// Shows fixed progress stages rather than measured progress: stage 1 resets, stage 2 steps
        /// to 45% and 80% with two 800 ms pauses before the sheet is read, and stage 3 shows 100%,
        /// hides the bar and shows the success label.
        /// </summary>
        private void ShowTime(int i)
        {
            switch (i)
            {
                // Called on the UI thread, so the bar is set directly; stages 2 and 3 run on the
                // worker and use Invoke.
                case 1:
                    probarImportIn.Visible = true;
                    probarImportIn.Value = 0;
                    probarImportIn.Minimum = 0;
                    probarImportIn.Maximum = 100;
                    this.Invoke(new Action(() =>
                    {
                        lblImportStatus.BorderStyle = BorderStyle.None; lblImportStatus.BackColor = Color.Transparent;
                        lblImportStatus.Text = "";
                    }));
                    break;
                case 2:
                    this.Invoke(new Action(() => { probarImportIn.Value = 45; lblProbarValue.Text = "45%"; }));
                    System.Threading.Thread.Sleep(800);
                    this.Invoke(new Action(() =>
                    {
                        lblProbarValue.BackColor = Color.FromArgb(13, 179, 43);
                        probarImportIn.Value = 80; lblProbarValue.Text = "80%";
                    }));
                    System.Threading.Thread.Sleep(800);
                    break;
                case 3:
                    this.Invoke(new Action(() => { probarImportIn.Value = 100; lblProbarValue.Text = "100%"; }));
                    System.Threading.Thread.Sleep(300);
                    this.Invoke(new Action(() =>
                    {
                        probarImportIn.Visible = false;
                        lblProbarValue.Text = "";
                        lblProbarValue.BackColor = Color.FromArgb(230, 230, 230);
                        lblImportStatus.BorderStyle = BorderStyle.FixedSingle; lblImportStatus.BackColor = Color.White;
                        lblImportStatus.Text = "导入成功";
                    }));
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Tracks whether ComboBox_SelectedIndexChanged is attached to the grid's combo editing
        /// control, which the grid reuses between cells, so the handler is not attached twice.
        /// </summary>
        bool isBind = false;
        /// <summary>
        /// Attaches the selection handler when a SystemColumn cell starts editing; entering any
        /// other column clears the flag so the next combo edit attaches again.
        /// </summary>
        private void dataGridViewMatch_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridViewMatch.CurrentCell.OwningColumn.Name == "SystemColumn" && dataGridViewMatch.CurrentCell.RowIndex != -1)
            {
                ComboBox cbo = (ComboBox)e.Control;
                if (!isBind)
                {
                    cbo.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
                    isBind = true;
                }
            }
            else
            {
                isBind = false;
            }
        }

        /// <summary>
        /// Keeps the dropdown free of fields taken by other rows: a newly chosen field leaves
        /// strDataColumn, and a row's previous field returns to it, with the placeholder moved back
        /// to the end after each change. The handler detaches itself at the end, so only the first
        /// selection change per editing session is processed.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbb = (ComboBox)sender;
                // The current cell is the combo being edited, so its row index is the row whose
                // choice changed.
                int i = dataGridViewMatch.CurrentCell.RowIndex;
                if (!string.IsNullOrEmpty(cbb.Text))
                {
                    //下拉框选择系统数据列
                    if (!cbb.Text.Contains("请选择"))
                    {
                        // Copies the sample value (cell 1) into the system-data cell (cell 3) so
                        // the user sees what the chosen field will receive.
                        dataGridViewMatch.Rows[i].Cells[3].Value = dataGridViewMatch.Rows[i].Cells[1].Value;
                        //先移除当前选项
                        strDataColumn.Remove(cbb.Text);
                        // Remove then Add moves the placeholder to the end of the list.
                        strDataColumn.Remove("请选择");
                        strDataColumn.Add("请选择");
                        SystemColumn.DataSource = strDataColumn;
                        //存储已选过的行对应的值
                        if (!string.IsNullOrEmpty(cbb.Text))
                        {
                            // Example: if row 2 held "数量" and now picks "单价", "单价" leaves the
                            // list, "数量" is appended before the placeholder, and
                            // dicSelectedValue[2] becomes "单价".
                            if (!dicSelectedValue.ContainsKey(i))
                            {
                                dicSelectedValue.Add(i, cbb.Text);
                            }
                            else
                            {
                                strDataColumn.Add(dicSelectedValue[i]);//重新添加原有选项到下拉框
                                strDataColumn.Remove("请选择");
                                strDataColumn.Add("请选择");
                                SystemColumn.DataSource = strDataColumn;
                                //重新赋值
                                dicSelectedValue[i] = cbb.Text;
                            }
                        }
                    }
                    else
                    {
                        // Resetting to the placeholder clears the sample and returns the row's old
                        // field, if any, to the dropdown.
                        dataGridViewMatch.Rows[i].Cells[3].Value = "";
                        //重置为请选择时将写下拉框移除并重置DataSource
                        if (dicSelectedValue.Count > 0 && dicSelectedValue.ContainsKey(i))
                        {
                            strDataColumn.Add(dicSelectedValue[i]);   //重新添加原有选项到下拉框
                            strDataColumn.Remove("请选择");
                            strDataColumn.Add("请选择");
                            SystemColumn.DataSource = strDataColumn;
                            dicSelectedValue.Remove(i);
                        }
                    }
                }
                // Detaching here, together with the flag reset, lets EditingControlShowing attach
                // the handler afresh on the next edit.
                if (isBind)
                {
                    cbb.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
                    isBind = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void dataGridViewMatch_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        //匹配完成
        private void btnMatchDone_Click(object sender, EventArgs e)
        {
            //点击后直接上移到底部
            ClickMoveMouseScroll();
            //01 检查表格匹配数据
            if (dataGridViewMatch != null && dataGridViewMatch.Rows.Count > 0)
            {
                // Rebuilt from the grid each time, so the saved and applied mapping is exactly
                // what the grid shows now.
                dicSheetSystemColumnsMatch = new Dictionary<string, string>();
                DataTable dt = dataGridViewMatch.DataSource as DataTable;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string sheetItem = dt.Rows[i][0].ToString();
                    string cItem = dt.Rows[i][2].ToString();
                    if (!cItem.Contains("请选择"))
                    {
                        // Add throws on a repeated system field, which is why the dropdown must
                        // keep a chosen field out of other rows.
                        dicSheetSystemColumnsMatch.Add(cItem, sheetItem);
                    }
                }
                //表格匹配数据编辑保存
                bool blTable = jXC_Trd_PurchaseService.UpdateMatchNewPurExcel(dicSheetSystemColumnsMatch, txtSupplier.Text);
                // The mapping has already been saved at this point, so an empty mapping is also
                // passed to the service before this message appears.
                if (dicSheetSystemColumnsMatch != null && dicSheetSystemColumnsMatch.Count > 0)
                {
                    //02 Excel表格数据加载
                    listOrders = new List<GridViewOrders>();
                    listOrdersDatas = new List<List<GridViewOrders>>();
                    for (int i = 0; i < dtExcelOrdersData.Rows.Count; i++)
                    {
                        decimal decToTalAmt;
                        // A missing mapping or unparsable text leaves the out value at 0; for
                        // example, "12a" as an amount becomes 0 with no message.
                        decimal.TryParse(dicSheetSystemColumnsMatch.ContainsKey("金额") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["金额"]].ToString() : "", out decToTalAmt);
                        DateTime dtOrderDate;
                        // Without a matched 订单日期 column, the current time is used; unparsable text
                        // gives DateTime.MinValue.
                        DateTime.TryParse((dicSheetSystemColumnsMatch.ContainsKey("订单日期") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["订单日期"]].ToString() : DateTime.Now.ToString()), out dtOrderDate);
                        int quantity;
                        int.TryParse(dicSheetSystemColumnsMatch.ContainsKey("数量") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["数量"]].ToString() : "", out quantity);
                        decimal price;
                        decimal.TryParse(dicSheetSystemColumnsMatch.ContainsKey("单价") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["单价"]].ToString() : "", out price);
                        if (dicSheetSystemColumnsMatch.ContainsKey("生产日期"))
                        {
                            DateTime mftDate;
                            // A bad production date or expiry date aborts the whole run;
                            // listOrdersDatas was reset just above, so it stays empty and
                            // submitting asks for a data check first.
                            if (!DateTime.TryParse(dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["生产日期"]].ToString(), out mftDate))
                            {
                                MessageBox.Show("生产日期[" + dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["生产日期"]].ToString() + "]格式不对！");
                                return;
                            }
                        }
                        if (dicSheetSystemColumnsMatch.ContainsKey("有效期"))
                        {
                            DateTime usefulDate;
                            if (!DateTime.TryParse(dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["有效期"]].ToString(), out usefulDate))
                            {
                                MessageBox.Show("有效期[" + dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["有效期"]].ToString() + "]格式不对！"); return;
                            }
                        }

                        // Fields with no matched sheet column get an empty string.
                        listOrders.Add(new GridViewOrders()
                        {
                            OrderNo = dicSheetSystemColumnsMatch.ContainsKey("单号") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["单号"]].ToString() : "",
                            GoodCode = dicSheetSystemColumnsMatch.ContainsKey("商品编码") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["商品编码"]].ToString() : "",
                            GoodName = dicSheetSystemColumnsMatch.ContainsKey("商品名称") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["商品名称"]].ToString() : "",
                            Style = dicSheetSystemColumnsMatch.ContainsKey("规格") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["规格"]].ToString() : "",
                            Unit = dicSheetSystemColumnsMatch.ContainsKey("单位") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["单位"]].ToString() : "",
                            Factory = dicSheetSystemColumnsMatch.ContainsKey("生产厂商") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["生产厂商"]].ToString() : "",
                            BatchNo = dicSheetSystemColumnsMatch.ContainsKey("批号") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["批号"]].ToString() : "",
                            MftDate = dicSheetSystemColumnsMatch.ContainsKey("生产日期") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["生产日期"]].ToString() : "",
                            UsefulDate = dicSheetSystemColumnsMatch.ContainsKey("有效期") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["有效期"]].ToString() : "",
                            Quantity = quantity,
                            Price = price,
                            TotalAmt = decToTalAmt,
                            ApvNo = dicSheetSystemColumnsMatch.ContainsKey("批准文号") ? dtExcelOrdersData.Rows[i][dicSheetSystemColumnsMatch["批准文号"]].ToString() : "",
                            OrderDate = dtOrderDate
                        });
                    }

                    //订单列表
                    if (listOrders.Count > 0)
                    {
                        //订单头 去重
                        List<GridViewOrders> listOrderHead = listOrders.Distinct(new GridViewOrdersComparer()).ToList();
                        //数据源重置
                        panelOrderDatas.Controls.Clear();

                        //订单数据
                        for (int i = 0; i < listOrderHead.Count; i++)
                        {
                            // Rows are collected before any order number is replaced, so all rows
                            // with an empty number land in one group.
                            List<GridViewOrders> listOrdersTemp = listOrders.Where(a => a.OrderNo == listOrderHead[i].OrderNo).ToList();
                            if (string.IsNullOrEmpty(listOrderHead[i].OrderNo))
                            {
                                listOrdersTemp.ForEach(gridViewOrders =>
                                {
                                    // These are the same objects held in listOrders, so the
                                    // replacement also shows there.
                                    gridViewOrders.OrderNo = PurNo;
                                });
                            }
                            UcGridViewOrders ucGridViewOrders = new UcGridViewOrders();
                            // Each order's control is stacked 209 px below the previous one, so
                            // the third order (i = 2) sits at y = 421.
                            ucGridViewOrders.Location = new System.Drawing.Point(3, 3 + i * 209);
                            ucGridViewOrders.Name = string.Format("ucGridViewOrders{0}", i);
                            ucGridViewOrders.Size = new System.Drawing.Size(1055, 213);
                            ucGridViewOrders.TabIndex = i;

                            ucGridViewOrders.gridViewOrders = listOrdersTemp;
                            panelOrderDatas.Controls.Add(ucGridViewOrders);
                            listOrdersDatas.Add(listOrdersTemp);
                        }
                        // 品种数 counts rows, not distinct goods, and 金额 is the sum of quantity times
                        // price rather than the sheet amount: rows (2, 3.5) and (1, 10) give 17.
                        lblTotal.Text = string.Format("共计：  订单数：{0}          品种数：{1}          金额：{2}",
                                                        listOrderHead.Count, listOrders.Count, listOrders.Sum(a => a.Quantity * a.Price));
                    }
                }
                else
                {
                    MessageBox.Show("请先进行字段匹配！");
                }
            }
            else
            {
                MessageBox.Show("请先导入表格！");
            }
        }

        #region 供应商表格匹配加载
        /// <summary>
        /// Fetches the stored mapping by supplier name; SupplierFields becomes the key and
        /// LocalFields the value, matching how CreateDataTable searches the values. Dictionary.Add
        /// throws if two stored entries share a SupplierFields value.
        /// </summary>
        private void GetLocalBaseMatchTable()
        {
            List<jxc_trd_akeytreasury> list = jXC_Trd_PurchaseService.GetMatchNewPurTable(txtSupplier.Text);
            if (list != null && list.Count > 0)
            {
                //字典显示
                dicSheetSystemColumnsMatch = new Dictionary<string, string>();
                foreach (var item in list)
                {
                    dicSheetSystemColumnsMatch.Add(item.SupplierFields, item.LocalFields);
                }
                //表格设置简短
                HideStep2TableMatch();
            }
        }
        #endregion

        #region 表格匹配 展开与折叠 操作
        /// <summary>
        /// Shrinks step two to its 25 px title row and moves step three up to y = 152 (120 + 25 +
        /// 7); the link text set here doubles as the collapsed flag read by btnFilePath_Click.
        /// </summary>
        private void HideStep2TableMatch()
        {
            groupTableMatch.Height = 25;
            //订单Goupx轴移动 核对数据
            groupOrderData.Location = new System.Drawing.Point(7, 152);
            //布局调整适配
            this.Height = 775;
            linkHideOrShow.Text = "↓展开表格匹配↓";
        }

        /// <summary>
        /// Win32 mouse_event from user32; with MOUSEEVENTF_WHEEL, dwData is the wheel amount in
        /// units of 120 per notch.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern int mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);
        private const int MOUSEEVENTF_WHEEL = 0x0800;
        public static void ClickMoveMouseScroll()
        {
            // A negative amount scrolls down; -545 is about 4.5 notches, applied to whatever is
            // under the cursor.
            mouse_event(MOUSEEVENTF_WHEEL, 0, 0, -545, 0);
        }
        #endregion

        //提交数据
        private void btnSubmitData_Click(object sender, EventArgs e)
        {
            // listOrdersDatas is filled only by a completed btnMatchDone_Click, so this rejects
            // submits before matching and after an aborted match.
            if (listOrdersDatas == null || listOrdersDatas.Count == 0)
            {
                MessageBox.Show("请先核对数据！");
                return;
            }

            if (listOrdersDatas.Count == 1)
            {
                MessageBox.Show("提交成功");
            }
            else if (listOrdersDatas.Count > 1)
            {
                MessageBox.Show(string.Format("共导入{0}张订单{1}第一张已在界面显示，剩余请在草稿中分别提取", listOrdersDatas.Count, Environment.NewLine));
            }
            // Setting DialogResult closes a modally shown form; the grouped orders remain in
            // listOrdersDatas.
            this.DialogResult = DialogResult.OK;
        }

        //表格匹配 重新显示 表格
        private void linkHideOrShow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the text marks step two as expanded, so a later file choice no longer runs
            // matching automatically.
            linkHideOrShow.Text = "";
            ShowStep2TableMatch();
        }

        //显示表格匹配，代替无法收起表格的LinkLabel
        private void ShowStep2TableMatch()
        {
            // Restores the designer layout: step three returns to y = 564 (120 + 437 + 7).
            groupTableMatch.Height = 437;
            groupOrderData.Location = new System.Drawing.Point(7, 564);
            //布局调整适配
            this.Height = 875;
        }

        /// <summary>
        /// Equals compares only OrderNo, so Distinct keeps the first row of each order number.
        /// </summary>
        public class GridViewOrdersComparer : IEqualityComparer<GridViewOrders>
        {
            public bool Equals(GridViewOrders x, GridViewOrders y)
            {
                return x.OrderNo == y.OrderNo;
            }
            public int GetHashCode(GridViewOrders obj)
            {
                // Distinct calls Equals only for elements with equal hashes, so grouping by
                // OrderNo relies on ToString returning the same text for rows with the same order
                // number.
                return obj.ToString().GetHashCode();
            }
        }
    }
}
