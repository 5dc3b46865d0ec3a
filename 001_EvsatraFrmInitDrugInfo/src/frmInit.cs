/*
 * Loads drug rows from a SQL Server query into a DevExpress grid, lets the user tick rows, and
 * imports the ticked ones as goods records through InitService. but_Read_Click runs Query and maps
 * the result with DataSetToList into listInfo, which becomes the grid's data source. Ticking goes
 * through SetCheck, which unticks any row that fails DataValid, so every ticked row has its
 * required fields filled. btnAddGoodInfo_Click starts bgwImport and then blocks in a modal
 * progress dialog. The worker marshals ImportDurg back to the UI thread, and the completion
 * handler closes the dialog.
 */
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Busi.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using System.Configuration;
using System.Data.SqlClient;
using System.Reflection;

namespace Evsatra.Frm.InitDrugInfo
{
    public partial class frmInit : Form
    {
        /// <summary>
        /// Business service used for the duplicate-code list, goods code generation, style building
        /// and inserting records.
        /// </summary>
        private InitService bll = new InitService();
        private List<string> duplicateList = new List<string>();
        /// <summary>
        /// Modal progress dialog shown during import; it is closed only by setting its DialogResult
        /// in bgwImport_RunWorkerCompleted.
        /// </summary>
        private GifProcess gifProcess = new GifProcess();
        /// <summary>
        /// Standard codes treated as already present; ImportDurg replaces it at the start of each
        /// run and appends every code it adds.
        /// </summary>
        ArrayList StdGoods = new ArrayList();
        /// <summary>
        /// Rows from the last read, bound as the grid's data source.
        /// </summary>
        List<JXC_Good_DrugInfo> listInfo = new List<JXC_Good_DrugInfo>();
        public frmInit()
        {
            InitializeComponent();
        }

        #region 右键菜单选中等
        /// <summary>
        /// 选中100行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuCheck100_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting Checked to false raises CheckedChanged only when the box was ticked, so
                // the direct call follows to clear all rows even when it was already unticked.
                checkAll.Checked = false;
                checkAll_CheckedChanged(null, null);
                // The count is capped at the row count; with 60 rows, rows 0 to 59 are ticked, and
                // with 250 rows only rows 0 to 99 are.
                if (gridViewDurgInfo.RowCount >= 100)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        SetCheck(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < gridViewDurgInfo.RowCount; i++)
                    {
                        SetCheck(i, true);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "选中行出错", ex, true);
            }
        }

        /// <summary>
        /// 选中1000行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuCheck1000_Click(object sender, EventArgs e)
        {
            try
            {
                // Same clear-then-tick pattern as the 100-row item, capped at 1000 rows.
                checkAll.Checked = false;
                checkAll_CheckedChanged(null, null);
                if (gridViewDurgInfo.RowCount >= 1000)
                {
                    for (int i = 0; i < 1000; i++)
                    {
                        SetCheck(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < gridViewDurgInfo.RowCount; i++)
                    {
                        SetCheck(i, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "选中行出错", ex, true);
            }
        }

        /// <summary>
        /// 选中500行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuCheck500_Click(object sender, EventArgs e)
        {
            try
            {
                // Same clear-then-tick pattern, capped at 500 rows.
                checkAll.Checked = false;
                checkAll_CheckedChanged(null, null);
                if (gridViewDurgInfo.RowCount >= 500)
                {
                    for (int i = 0; i < 500; i++)
                    {
                        SetCheck(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < gridViewDurgInfo.RowCount; i++)
                    {
                        SetCheck(i, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "选中行出错", ex, true);
            }
        }

        /// <summary>
        /// 选中800行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuCheck800_Click(object sender, EventArgs e)
        {
            try
            {
                // Same clear-then-tick pattern, capped at 800 rows.
                checkAll.Checked = false;
                checkAll_CheckedChanged(null, null);
                if (gridViewDurgInfo.RowCount >= 800)
                {
                    for (int i = 0; i < 800; i++)
                    {
                        SetCheck(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < gridViewDurgInfo.RowCount; i++)
                    {
                        SetCheck(i, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "选中行出错", ex, true);
            }
        }

        /// <summary>
        /// Writes the tick first, because DataValid reads the IsCheck cell back to decide whether
        /// to check the other fields.
        /// </summary>
        private void SetCheck(int i, bool isCheckAll)
        {
            gridViewDurgInfo.SetRowCellValue(i, "IsCheck", isCheckAll);
            // An unticked row always passes DataValid, so unticking never fails; a ticked row with
            // missing data is reverted to unticked.
            if (!DataValid(i))
            {
                gridViewDurgInfo.SetRowCellValue(i, "IsCheck", false);
                return;
            }
        }

        #endregion

        #region 导入相关

        private void showProcess()
        {
            // ShowDialog blocks here until RunWorkerCompleted sets DialogResult; DoEvents then
            // runs once the dialog has closed.
            gifProcess.ShowDialog();
            Application.DoEvents();
        }

        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Invoke runs ImportDurg on the UI thread and the worker waits for it; an
                // exception thrown inside ImportDurg comes back through Invoke and is logged by
                // the catch below.
                this.Invoke(new MethodInvoker(ImportDurg));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "药品导入出现异常", ex, true);
            }
        }

        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult closes the modal dialog opened by showProcess, which lets
            // btnAddGoodInfo_Click return.
            gifProcess.DialogResult = DialogResult.OK;
        }

        private void btnAddGoodInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows, nothing is started and the progress dialog is never shown.
                if (gridViewDurgInfo.RowCount <= 0)
                {
                    CommonUtil.ShowInformation("页面数据为空，没有可导入的行！");
                    return;
                }
                
                //导入柜台药品信息
                int status = 1;
                // The worker must start before showProcess, because ShowDialog blocks this handler
                // until the worker completes.
                bgwImport.RunWorkerAsync(status);
                showProcess();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "药品导入出现异常", ex, true);
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the box's current state to every row, passing each one through
                // SetCheck's validation.
                for (int i = 0; i < gridViewDurgInfo.RowCount; i++)
                {
                    SetCheck(i, checkAll.Checked);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "全选出错", ex, true);
            }
        }

        /// <summary>
        /// 检查导入数据是否有效
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool DataValid(int rowIndex)
        {
            // A negative row handle skips all checks and returns true.
            if (rowIndex >= 0)
            {
                object IsChecked = gridViewDurgInfo.GetRowCellValue(rowIndex, "IsCheck");

                // A bool cell prints as "True"; a null or empty cell counts as unticked, so the
                // row passes.
                if (IsChecked != null && "True" == IsChecked.ToString())
                {
                    object passNum = gridViewDurgInfo.GetRowCellValue(rowIndex, "PASS_NUM");
                    object convertRate = gridViewDurgInfo.GetRowCellValue(rowIndex, "TURN_RATIO");
                    object packUom = gridViewDurgInfo.GetRowCellValue(rowIndex, "PACK_UOM");
                    object standard = gridViewDurgInfo.GetRowCellValue(rowIndex, "STANDARD");
                    object goodsManu = gridViewDurgInfo.GetRowCellValue(rowIndex, "GOODS_MANU");
                    object drugForm = gridViewDurgInfo.GetRowCellValue(rowIndex, "FORM");
                    string passNumStr = passNum == null ? string.Empty : passNum.ToString();
                    string convertRateStr = convertRate == null ? string.Empty : convertRate.ToString();
                    string packUomStr = packUom == null ? string.Empty : packUom.ToString();
                    string standardStr = standard == null ? string.Empty : standard.ToString();
                    string goodsManuStr = goodsManu == null ? string.Empty : goodsManu.ToString();
                    string drugFormStr = drugForm == null ? string.Empty : drugForm.ToString();
                    // A ticked row fails when unit, base standard, manufacturer or form is empty,
                    // when the unit is the placeholder "请选择", or when the packing ratio is empty
                    // or exactly "0".
                    if (string.IsNullOrEmpty(packUomStr) || packUomStr == "请选择" ||
                        string.IsNullOrEmpty(convertRateStr) || convertRateStr == "0" ||
                        string.IsNullOrEmpty(standardStr) || string.IsNullOrEmpty(goodsManuStr) ||
                        string.IsNullOrEmpty(drugFormStr))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        private void frmInit_Load(object sender, EventArgs e)
        {
            try
            {
                // With the global option on, the grid shows its filter row; otherwise the red
                // notice label becomes visible.
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    gridViewDurgInfo.OptionsView.ShowAutoFilterRow = true;
                }
                else
                {
                    lblts.Visible = true;
                }
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.InitDrugInfo", "窗体初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// Invoked on the UI thread from bgwImport. Only ticked rows are imported. Duplicates are
        /// judged on DRUG_ID against codes already in the counter stock, and also against codes
        /// added earlier in the same run.
        /// </summary>
        private void ImportDurg()
        {
            //柜台库存不包含重复的药品本位码
            StdGoods = bll.GetDupStdValidInfo();
            List<JXC_Good_BaseInfo> listJxcBaseInfo = new List<JXC_Good_BaseInfo>();
            int successCount = 0;
            // Rows are visited by visible grid index, so the grid's current filtering and sorting
            // decide which rows are read.
            for (int i = 0; i < gridViewDurgInfo.RowCount; i++)
            {
                JXC_Good_BaseInfo jxcGoodBaseInfo = new JXC_Good_BaseInfo();
                // Convert.ToBoolean returns false for a null cell, so rows never ticked are
                // skipped.
                if (Convert.ToBoolean(gridViewDurgInfo.GetRowCellValue(i, "IsCheck")))
                {
                    
                    jxcGoodBaseInfo.GoodStdCode = gridViewDurgInfo.GetRowCellValue(i, "DRUG_ID") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "DRUG_ID").ToString();//--商品标准码
                    jxcGoodBaseInfo.ProductName = gridViewDurgInfo.GetRowCellValue(i, "DRUG_NAME") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "DRUG_NAME").ToString();//--商品通用名
                    // The goods name is always copied from the generic name; the GOODS_NAME column
                    // is not read.
                    jxcGoodBaseInfo.GoodName = jxcGoodBaseInfo.ProductName;//--商品名                   

                    jxcGoodBaseInfo.DoCode = gridViewDurgInfo.GetRowCellValue(i, "DRUG_SHORT_NAME") == null ? "" : gridViewDurgInfo.GetRowCellValue(i, "DRUG_SHORT_NAME").ToString();//--商品助记码               
                    if (string.IsNullOrEmpty(jxcGoodBaseInfo.DoCode))
                    {
                        // An empty short name is replaced by the result of
                        // ConvertToPy.GetSpellStringLower on the goods name.
                        jxcGoodBaseInfo.DoCode = ConvertToPy.GetSpellStringLower(jxcGoodBaseInfo.GoodName, true);
                    }

                    jxcGoodBaseInfo.ApvNo = gridViewDurgInfo.GetRowCellValue(i, "PASS_NUM") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "PASS_NUM").ToString();//--批准文号
                    jxcGoodBaseInfo.Factory = gridViewDurgInfo.GetRowCellValue(i, "GOODS_MANU") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "GOODS_MANU").ToString();//--生产厂家
                    jxcGoodBaseInfo.DoesType = gridViewDurgInfo.GetRowCellValue(i, "FORM") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "FORM").ToString();//--剂型
                    jxcGoodBaseInfo.Unit = gridViewDurgInfo.GetRowCellValue(i, "PACK_UOM") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "PACK_UOM").ToString();//--包装单位
                    jxcGoodBaseInfo.BaseStyle = gridViewDurgInfo.GetRowCellValue(i, "STANDARD") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "STANDARD").ToString();//--基本规格
                    // Null becomes 0; any other value must convert to Int32, or Convert.ToInt32
                    // throws.
                    jxcGoodBaseInfo.ConvertRate = gridViewDurgInfo.GetRowCellValue(i, "TURN_RATIO") == null ? 0 : Convert.ToInt32(gridViewDurgInfo.GetRowCellValue(i, "TURN_RATIO"));//--包装数量
                    jxcGoodBaseInfo.GoodBarCode = gridViewDurgInfo.GetRowCellValue(i, "BAR_CODE") == null ? string.Empty : gridViewDurgInfo.GetRowCellValue(i, "BAR_CODE").ToString();//--国标码

                    jxcGoodBaseInfo.FactoryDoCode = ConvertToPy.GetSpellStringLower(jxcGoodBaseInfo.Factory, true);

                    //药品规格
                    object packageNorm = gridViewDurgInfo.GetRowCellValue(i, "PACKAGE_NORM");
                    if (packageNorm == null)
                    {
                        //判断如果库中规格字段为空，根据基本规格、包装单位、转换比生成规格
                        jxcGoodBaseInfo.Style = bll.UpdateStyle(jxcGoodBaseInfo.BaseStyle, jxcGoodBaseInfo.Unit, jxcGoodBaseInfo.ConvertRate);
                    }
                    else
                    {
                        jxcGoodBaseInfo.Style = packageNorm.ToString();
                    }
                    #region
                    jxcGoodBaseInfo.GoodType = 0;

                    jxcGoodBaseInfo.AddType = 2;

                    jxcGoodBaseInfo.ValidPeriodAccuracy = 0;//有效期精度
                    jxcGoodBaseInfo.MftDateAccuracy = 0;
                    jxcGoodBaseInfo.StmType = false;
                    // A new code is requested for every ticked row, before the duplicate check
                    // below is made.
                    jxcGoodBaseInfo.GoodCode = bll.GetMaxGoodCode(0);
                    jxcGoodBaseInfo.CreateTime = CommonService.GetInstance().GetNow(); //服务器时间
                    jxcGoodBaseInfo.IsFavourable = true;

                    #endregion


                    //检查商品编码
                    if (jxcGoodBaseInfo.GoodCode == "-1")
                    {
                        CommonUtil.ShowError("商品编码生成错误！");
                    }
                    else if (jxcGoodBaseInfo.GoodCode == "-2")
                    {
                        CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                        break;
                    }
                    else
                    {
                        //本位码未重复时写入数据库
                        if (!StdGoods.Contains(jxcGoodBaseInfo.GoodStdCode) && bll.Add(jxcGoodBaseInfo))
                        {
                            successCount++;
                            StdGoods.Add(jxcGoodBaseInfo.GoodStdCode);
                        }
                    }
                }
            }
          
            // The count covers only rows actually inserted, not rows ticked.
            if (successCount > 0)
            {
                CommonUtil.ShowInformation("成功导入" + successCount + "条商品！");
            }
            else
            {
                CommonUtil.ShowInformation("没有可以导入的商品！");
            }
        }

        private void but_Read_Click(object sender, EventArgs e)
        {
            // Both the connection string and the query text come from configuration, so a change
            // to the query needs no code change.
            string conn = ConfigurationManager.ConnectionStrings["dssql"].ConnectionString;
            string sql = Properties.Settings.Default.sql;
            
            DataSet ds = Query(conn, sql);
            // The mapping matches column names to JXC_Good_DrugInfo property names, so the query's
            // column aliases must match the grid's FieldName values, such as DRUG_ID or PACK_UOM.
            listInfo = DataSetToList<JXC_Good_DrugInfo>(ds, 0);
            // If the query returns no table, DataSetToList yields null and the grid is bound to
            // null.
            gridControlData.DataSource = listInfo;
        }

        /// <summary>
        /// 读取数据库SQL Server
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static DataSet Query(string connectionString, string SQLString)
        {
            // The connection is closed in the finally block whether the fill succeeds or throws.
            SqlConnection connection = new SqlConnection(connectionString);

            DataSet ds = new DataSet();
            try
            {
                connection.Open();
                SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                // CommandTimeout is in seconds, so 100000 allows about 27.8 hours.
                command.SelectCommand.CommandTimeout =100000;
                command.Fill(ds, "ds");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only the message is kept; the SqlException's type, number and stack are not
                // passed on to the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
            return ds;
        }

        public List<T> DataSetToList<T>(DataSet dataSet, int tableIndex)
        {
            // Null is returned for a missing DataSet, a DataSet with no tables, or a negative
            // index; an empty table yields an empty list.
            if (dataSet == null || dataSet.Tables.Count <= 0 || tableIndex < 0)
            {
                return null;
            }

            DataTable dt = dataSet.Tables[tableIndex];
            List<T> list = new List<T>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // T must have a public parameterless constructor for Activator.CreateInstance to
                // succeed.
                T _t = (T)Activator.CreateInstance(typeof(T));
                PropertyInfo[] propertys = _t.GetType().GetProperties();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    foreach (PropertyInfo pi in propertys)
                    {
                        // The names are compared in upper case, so a column named drug_id fills a
                        // property named DRUG_ID.
                        if (dt.Columns[j].ColumnName.ToUpper().Equals(pi.Name.ToUpper()))
                        {
                            // A non-null value is assigned as is, with no conversion, so the
                            // property type must accept the column's .NET type or SetValue throws.
                            if (dt.Rows[i][j] != DBNull.Value)
                            {
                                pi.SetValue(_t, dt.Rows[i][j], null);
                            }
                            else
                            {
                                pi.SetValue(_t, null, null);
                            }
                            // Stops at the first matching property, so each column fills at most
                            // one property.
                            break;
                        }
                    }
                }
                list.Add(_t);
            }
            return list;
        }
    }

}
