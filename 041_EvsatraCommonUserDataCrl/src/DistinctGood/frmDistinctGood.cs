/*
 * Walks the user through groups of goods rows that share approval number, product name, factory,
 * spec, unit and pack quantity, one group per step, and records which code to keep. The table dt
 * is filled only by IsDistinctedGood, so that method must run on the same instance before the form
 * loads. Load wraps dt in a DataView and filters it to the first group; each Next or Sure call
 * first stores the ticked choice in dic through AddDic. Sure then runs bgwBak, which backs up the
 * database and passes dic to the service, while a modal progress dialog blocks until the worker
 * finishes. The result flag set by the worker decides which message is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.CommonFrm;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using System.ComponentModel;
using System.Data;
using Evsatra.Base.Utility;
namespace Evsatra.Common.UserDataCrl.DistinctGood
{
    /// <summary>
    /// 剔除重复的窗口:处理jxc_m_goods,需要剔除的商品如:通用名称,生产厂家,规格,商品名称,批准文号,包装单位,储存条件均相同但拥有不同商品编码的商品。 
    /// 1:执行之前先备份数据库 
    /// </summary>
    public partial class frmDistinctGood : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region 窗体级变量
        /// <summary>
        /// Position in dt of the first row of the next group to show. BindDataView filters on this
        /// row and then moves past the group by the number of rows it matched, so the rows of one
        /// group must lie next to each other in dt.
        /// </summary>
        int rowIndex = 0;//表示当前行的下标值
        /// <summary>
        /// Modal progress dialog shown while bgwBak runs; the worker's completion handler closes it
        /// by setting its DialogResult.
        /// </summary>
        GifProcess gifProcess;
        DataView dv;//显示剔除的商品
        DataTable dt;//需要剔除的商品
        /// <summary>
        /// Key is the kept goods code. The value array is sized to the grid's row count at that
        /// step, and the kept row's slot stays null.
        /// </summary>
        Dictionary<string, string[]> dic;//保留商品编码以及对应剔除商品编码的容器
        /// <summary>
        /// Written on the worker thread by DataHandler and read in btnSure_Click only after the
        /// progress dialog has closed.
        /// </summary>
        bool result = false;//表示操作失败or成功
        /// <summary>
        /// Number of distinct groups, as counted by GetStepCount.
        /// </summary>
        int stepCount = 0;//表示共执行次数
        int stepIndex = 1;//表示执行的当前次数
        #endregion

        #region  构造函数
        public frmDistinctGood()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体初始化，加载需要剔除的商品的数据源
        /// </summary>
        private void frmDistinctGood_Load(object sender, EventArgs e)
        {
            // On any failure the error is logged and the form closes itself instead of showing a
            // half-initialised grid.
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvGood);
                //选择列允许编辑
                dgvGood.Columns[0].ReadOnly = false;
                // The designer makes the grid and every column read-only; here the grid is
                // reopened so that only the tick column can be edited.
                dgvGood.ReadOnly = false;
                for (int i = 1; i < dgvGood.Columns.Count; i++)//其他列不允许编辑
                {
                    dgvGood.Columns[i].ReadOnly = true;
                }
                dic = new Dictionary<string, string[]>();
                // The first BindDataView call filters this view down to the group that starts at
                // dt row 0.
                dv = new DataView(dt);
                BindDataView();
                stepCount = GetStepCount();
                // BindDataView has already increased stepIndex to 2, so it is reset here to label
                // the first group as 1.
                stepIndex = 1;
                lbStep.Text = string.Format("第{0}个 共{1}个", stepIndex, stepCount);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "剔除重复商品初始化失败", ex, false);
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// “下一步”操作:保留商品编码以及对应剔除商品编码的容器先添加，然后绑定DataView
        /// 如果未选择保留的商品，则提示先选！
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // When no row is ticked, nothing is recorded and the same group stays on screen.
                if (!AddDic())
                {
                    CommonUtil.ShowWarning("请选择标准商品！");
                    return;
                }
                BindDataView();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "剔除重复商品,下一步失败", ex, true);
            }
        }

        /// <summary>
        /// 保留商品编码以及对应剔除商品编码的容器先添加。
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AddDic())
                {
                    CommonUtil.ShowWarning("请选择标准商品！");
                    return;
                }
                // ShowDialog blocks this handler until bgwBak_RunWorkerCompleted closes the
                // dialog, so result is final by the time it is checked below.
                gifProcess = new GifProcess();
                gifProcess.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                gifProcess.Text = "剔除重复商品,数据库备份中......";
                bgwBak.RunWorkerAsync(1);
                gifProcess.ShowDialog();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "剔除重复商品执行失败", ex, false);
            }
            // result stays false if the backup returned false, if the service reported failure, or
            // if an exception was caught above.
            if (result==true)
            {
                 CommonUtil.ShowInformation("操作成功！");
                 this.DialogResult = DialogResult.OK;
            }
            else
            {
                CommonUtil.ShowWarning("操作失败！");
            }
           
        }

        /// <summary>
        /// Turns the stored codes "0", "1" and "2" into display text for the DrugType,
        /// StorageCdtion and CuringWay columns. Any other non-empty value is shown blank, and null
        /// or empty values are left as they are.
        /// </summary>
        private void dgvGood_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvGood.Columns[e.ColumnIndex].DataPropertyName == "DrugType")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "OTC";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "RX";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "中成药";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }

            if (dgvGood.Columns[e.ColumnIndex].DataPropertyName == "StorageCdtion")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "常温库";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "阴凉库";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "冷藏库";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }

            if (dgvGood.Columns[e.ColumnIndex].DataPropertyName == "CuringWay")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "无";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "巡查养护";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "重点养护";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// “关闭”操作
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 备份数据库
        /// 首先判断指定目录有没有存在,没有则创建，
        /// 其次文件名以当前日期命名，存在则覆盖
        /// </summary>
        private void bgwBak_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only sets the result field; the UI is changed only in
            // the completion handler.
            DataHandler();
        }

        private void bgwBak_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gifProcess.DialogResult = DialogResult.OK;
        }
        #endregion



        /// <summary>
        /// 将用户选择的本行作为保留商品，将不保留的商品编码添加到容器dic
        /// 如果已经存在，则不会添加
        /// </summary>
        /// <returns>如果未选择则返回false,否则为true</returns>
        public bool AddDic()
        {
            // Scans only the rows the filtered view currently shows. The ticked row's code in
            // column 1 becomes the key, and every other code goes into strArr at its own row
            // index. Example: with rows A1, A2 and A3 and A2 ticked, the entry is A2 → {A1, null,
            // A3}. If the key already exists, the first entry is kept and the method still returns
            // true.
            string Code = "" ;
            string[] strArr = new string[dgvGood.Rows.Count];
            for (int i = 0; i < dgvGood.Rows.Count; i++)
            {
                object objCheck = dgvGood.Rows[i].Cells[0].Value;
                if (objCheck != null && !string.IsNullOrEmpty(objCheck.ToString()) && Convert.ToBoolean(objCheck.ToString()))
                {
                    Code = dgvGood.Rows[i].Cells[1].Value.ToString();
                }
                else
                {
                    strArr[i] = dgvGood.Rows[i].Cells[1].Value.ToString();
                }
            }
            if (string.IsNullOrEmpty(Code))
            {
                return false;
            }
            if (!dic.ContainsKey(Code))
            {
                 dic.Add(Code, strArr);
            }
            return true;
        }

        /// <summary>
        /// 绑定DataView,并执行操作次数
        /// </summary>
        public void BindDataView()
        {
            // The filter is built from the dt row at rowIndex, and a null in the grid also matches
            // each field. Example: dt has 5 rows in groups of 2 and 3. The first call shows rows
            // 0–1 and sets rowIndex to 2; since 5 > 3, Next is enabled. The second call shows rows
            // 2–4 and sets rowIndex to 5; since 5 > 6 is false, Sure is enabled.
            if (dv.Count>0)
            {
                dv.RowFilter = string.Format("(ApvNo='{0}' or ApvNo is null) and (ProductName='{1}' or ProductName is null)  and (Factory='{2}'  or Factory is null)  and (Style='{3}' or Style is null) and (Unit='{4}'  or Unit is null)  and (ConvertRate='{5}'  or ConvertRate is null) "
                    , EscapeFilter(dt.Rows[rowIndex]["Apvno"].ToString()), EscapeFilter(dt.Rows[rowIndex]["ProductName"].ToString()), EscapeFilter(dt.Rows[rowIndex]["Factory"].ToString()), EscapeFilter(dt.Rows[rowIndex]["Style"].ToString()), EscapeFilter(dt.Rows[rowIndex]["Unit"].ToString()), EscapeFilter(dt.Rows[rowIndex]["ConvertRate"].ToString()));
            }
            rowIndex += dv.Count;
            dgvGood.DataSource = dv;
            if (dt.Rows.Count > rowIndex + 1)
            {
                btnNext.Enabled = true;
                btnSure.Enabled = false;
            }
            else
            {
                btnNext.Enabled = false;
                btnSure.Enabled = true;
            }
            stepIndex++; 
            lbStep.Text = string.Format("第{0}个 共{1}个", stepIndex, stepCount);
        }

        /// <summary>
        /// 过滤条件中的单引号转义
        /// </summary>
        private static string EscapeFilter(string value)
        {
            // Doubling single quotes keeps a value such as O'Brien from ending the string literal
            // early in the RowFilter expression.
            return value.Replace("'", "''");
        }



        /// <summary>
        /// 备份数据库
        /// 首先判断指定目录有没有存在,没有则创建，
        /// 其次文件名以当前日期命名，存在则覆盖
        /// </summary>
        public void DataHandler()
        {
            frmDistinctGoodService service = new frmDistinctGoodService();
            // With no recorded choices, nothing is backed up or changed and result stays false.
            if (dic.Count > 0)
            {
                // Backups go to DbBackup\<database name> under the application folder, with one
                // file per day named yyyyMMdd.bak.
                string path = Application.StartupPath + "\\DbBackup\\" + DbConst.GetInstance().DbName;
                if (!System.IO.Directory.Exists(path))//如果不存在就创建file文件夹
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                // The service's de-duplication runs only when the backup call reports success.
                if (DataBaseControl.Backup(path + "\\" + System.DateTime.Now.ToString("yyyyMMdd") + ".bak",
                    DbConst.GetInstance().HostName, DbConst.GetInstance().DbName,
                    DbConst.GetInstance().CurrentAccName))
                {
                    //调用"剔除重复的商品"
                    result = service.DataHandler(dic);
                }
            }
        }


        /// <summary>
        /// 获取需要剔除的商品的数据源
        /// </summary>
        /// <returns>布尔类型,true表示需要执行剔除重复的商品</returns>
        public bool IsDistinctedGood()
        {
            // Returns true only when the IsDistinctGood flag reads "0", no jxc_trd_chkmain rows
            // match the unfinished-state filter, the pack-quantity dialog (shown only if some rows
            // lack ConvertRate) returns OK, and duplicates remain. Exceptions are logged and give
            // false.
            try
            {
                CommonService service = new CommonService();
                //限制 其只执行一次
                object objDistinctGood=service.GetFieldValue("jxc_s_sysinfo", "IsDistinctGood", "");
                if (objDistinctGood != null && objDistinctGood.ToString() == "0")
                {
                    // 如果是第一次打开,还要确保没有未完成的业务单据。
                    object objCount = service.GetFieldValue("jxc_trd_chkmain", "count(1)", "ChkState=false and State=1");
                    if (objCount == null || string.IsNullOrEmpty(objCount.ToString()) || objCount.ToString() == "0")
                    {
                        {
                            frmDistinctGoodService frm = new frmDistinctGoodService();
                            if (frm.GetDistinctGood("ConvertRate is null or ConvertRate=0").Rows.Count > 0)
                            {
                                frmConvertRate distinctCmdty = new frmConvertRate();
                                DialogResult DialogRes = distinctCmdty.ShowDialog();
                                if (DialogRes != DialogResult.OK)
                                {
                                    return false;
                                }
                            }
                            frmDistinctGoodService frmDistinct = new frmDistinctGoodService();
                            dt = frmDistinct.GetDistinctGood("");
                            if (dt.Rows.Count > 0)
                            {
                                return true;
                            }
                            else
                            {
                                // When no duplicates are found, the flag is updated so that later
                                // calls stop at the first check.
                                service.UpdateFieldValue("jxc_s_sysinfo", "IsDistinctGood", "true", "");
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "验证是否需要剔除重复商品失败", ex, false);
            }
            return false;
        }


        /// <summary>
        /// 计算共需要执行操作的次数
        /// </summary>
        /// <returns></returns>
        public int GetStepCount()
        {
            // Joins the six grouping fields of each row into one key and counts the distinct keys.
            // ArrayList.Contains is a linear search, so the cost grows with the square of the row
            // count.
            ArrayList list = new ArrayList();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string msg = dt.Rows[i]["Apvno"].ToString()
                        + dt.Rows[i]["ProductName"].ToString()
                        + dt.Rows[i]["Factory"].ToString()
                        + dt.Rows[i]["Style"].ToString()
                        + dt.Rows[i]["Unit"].ToString()
                        + dt.Rows[i]["ConvertRate"].ToString();
                if (!list.Contains(msg))
                {
                    list.Add(msg);
                }
            }
            return list.Count;
        }

        /// <summary>
        /// 标准商品选择打钩
        /// </summary>
        private void dgvGood_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a tick cell clears the tick on every other row, so AddDic normally sees at
            // most one ticked row. The column is read from CurrentCell rather than from the event
            // arguments.
            if (dgvGood.CurrentCell.ColumnIndex == 0)
            {
                for (int i = 0; i < dgvGood.Rows.Count; i++)
                {
                    if (i != dgvGood.CurrentRow.Index)
                    {
                        dgvGood.Rows[i].Cells[0].Value = false;
                    }

                }
            }
        }
    }
}
