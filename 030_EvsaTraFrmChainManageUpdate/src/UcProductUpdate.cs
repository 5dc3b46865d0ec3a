/*
 * Fetches product changes from a remote WCF service, lets the user review them in an editable
 * grid, and writes the checked rows into the local jxc_good_baseinfo table. The refresh button
 * reads the stored sync point from jxc_s_keyvalue, seeding it when absent, asks the service for
 * products changed since then, adds an IsUpdate check column and binds the result to the first
 * grid. The audit button walks the bound rows and builds one parameterised update plus conditional
 * insert per checked row, using column lists chosen by Global.Instance.ChainType, and moves the
 * stored sync point forward. Clicking a row shows the matching local record in the second,
 * read-only grid, and the select-all box and the IsUpdate cells keep each other in step.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace EvsaTra.Frm.Chain.Manage.Update
{
    public partial class UcProductUpdate : UserControl
    {
        /// <summary>
        /// Only builds the designer controls; no data is loaded until the refresh button is
        /// clicked.
        /// </summary>
        public UcProductUpdate()
        {
            InitializeComponent();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Any exception, from the database or from the service, ends in a message box, and the
            // grid stays empty because its source is cleared first.
            try
            {
                gridControl1.DataSource = null;
                // Checked to match the default of the IsUpdate column added below, which marks
                // every fetched row as to be applied.
                chkAll.Checked = true;
                //同步时间戳
                var timestamp=DBHelper.ExecuteScalar("select V from jxc_s_keyvalue where K='RemoteTimestamp' and T='RemoteData' order by V");
                // When the sync key row does not exist yet, it is created with the same value in V
                // and DV, and that value is also used for this fetch.
                if (timestamp == null)
                {
                    DBHelper.ExecuteNonQuery("insert into jxc_s_keyvalue(K,V,DV,T,S)VALUES('RemoteTimestamp','0x00000000000BB7BF','0x00000000000BB7BF','RemoteData','远程数据--时间戳')");
                    timestamp = "0x00000000000BB7BF";
                }
                using (var client = new Evsatra.Common.WCF.Norlara.NorlaraWcfClient())
                {
                    // The service receives the corporation code and the sync point as text. An
                    // empty result returns here and leaves the grid cleared.
                    var dtProduct = client.GetUpdateProduct(Global.CorpCode, timestamp.ToString());
                    if (dtProduct.Rows.Count <= 0)
                        return;
                    // The check column is added only when the service did not send one.
                    if (!dtProduct.Columns.Contains("IsUpdate"))
                    {
                        dtProduct.Columns.Add(new DataColumn()
                        {
                            ColumnName = "IsUpdate",
                            DefaultValue = "true",
                            DataType = typeof(bool)
                        });
                    }
                    // Grid columns are built only on the first non-empty fetch, so later fetches
                    // reuse those columns.
                    AddGridViewColumn(dtProduct);
                    gridControl1.DataSource = dtProduct;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取产品更新失败(" + ex.Message + ")");
            }
        }

      

        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Works only on the table bound to the first grid; a null or empty source does nothing
            // and shows no message.
            var dtUpdate = gridControl1.DataSource as DataTable;
            if (dtUpdate?.Rows.Count > 0)
            {
                // The bar advances one step per row, checked or not.
                prgStatus.Maximum = dtUpdate.Rows.Count;
                //如果存在这字段则不更新
                var columnExists = new List<string>
                {
                    "MinSalePrice", "MemberPrice" , "RetailPrice" , "SalePrice","GOODCODE"
                };
                // Each fetched column enters the UPDATE by the first list that names it, compared
                // without case: columnExists leaves it out, columnUpdate and the keys of columnsIf
                // set it directly, columnsIfelse sets it only when the stored value equals the
                // given number, and any other column is set directly except GoodBarCode, which is
                // merged. The values of columnsIf are not read. The insert for a new product
                // always takes every column.
                var columnUpdate = new List<string>
                {
                    "GoodName","ProductName", "DoCode", "DoesType", "Style", "Factory", "FactoryAddr", "FactoryDoCode",
                    "ApvNo", "Category", "Unit", "OPrice", "SpcPriceFDate", "SpcPriceTDate", "DaySpcPrice",
                    "DaySpcLmtQty", "TimeSpcStart", "TimeSpcEnd", "TimePrice", "TimeSpcLmtQty", "IsFavourable","RxType",
                    "SpecialOfferList", "IsDiscount", "ABCState", "ApvNoValidity", "Incompatibility", "MemberCount","hdxgshl","TransPrice",
                    "IsHide","PriceZone","PriceZoneB","PriceZoneE","DaySpcType","TimeSpcType"
                };
                //如果存在这个字段&&这个参数值=目标参数值则更新
                var columnsIfelse = new Dictionary<string, int>
                {
                    {"UseMonth",0 },{"MftDateAccuracy",0},{"ValidPeriodAccuracy",0},{"DrugType",0},{"RetailRate",0},{"LmtPurcQty",0},{"GradeRate",1 },
                    {"CommMethod",0},{"CommQty",0},{"CuringWay",0},{"ConvertRate",0},{"SpecialOfferValue",0},{"SpecialDrgType",-1}
                };
                var columnsIf = new Dictionary<string, bool>
                {
                    {"IsImport",false},{"IsCanRetail",false}
                };
                // These lists are the defaults for chain types other than 0, 20, 110 and 40. Type
                // 0 keeps the four prices and GOODCODE out of the update and empties both
                // conditional maps, so fields such as UseMonth and GradeRate are now overwritten
                // unconditionally.
                if (Global.Instance.ChainType == 0)
                {
                    //如果存在这个字段则不更新
                    columnExists = new List<string>
                    {
                        "MinSalePrice", "MemberPrice" , "RetailPrice" , "SalePrice","GOODCODE"
                    };
                    columnUpdate = new List<string>
                    {
                         "GoodName","ProductName", "DoCode", "DoesType", "Style", "Factory", "FactoryAddr", "FactoryDoCode",
                        "ApvNo", "Category", "Unit","IsFavourable","RxType",
                        "IsDiscount", "ABCState", "ApvNoValidity", "Incompatibility", "MemberCount","hdxgshl","TransPrice",
                        "IsHide","PriceZone","PriceZoneB","PriceZoneE",
                        "UseMonth","MftDateAccuracy","ValidPeriodAccuracy","DrugType","IsCanRetail","RetailRate","RetailUnit","LmtPurcQty","GradeRate",
                        "CommMethod","CommQty","CuringWay","ConvertRate","ConversionUnit","ConversionRate","SpecialDrgType","State",
                        "StorageCdtion","RegMarks","IsImport"
                    };
                    columnsIfelse = new Dictionary<string, int>
                    {
                    };
                    columnsIf = new Dictionary<string, bool>
                    {

                    };
                }
                // Types 20 and 110 also overwrite the four price fields; only GOODCODE is kept out
                // of the update.
                if (Global.Instance.ChainType == 20 || Global.Instance.ChainType == 110)
                {
                    //如果存在这个字段则不更新
                    columnExists = new List<string>
                    {
                        "GOODCODE"
                    };
                    columnUpdate = new List<string>
                    {
                        "MinSalePrice", "MemberPrice" , "RetailPrice" , "SalePrice",
                        "GoodName","ProductName", "DoCode", "DoesType", "Style", "Factory", "FactoryAddr", "FactoryDoCode",
                        "ApvNo", "Category", "Unit", "IsFavourable","RxType",
                        "IsDiscount", "ABCState", "ApvNoValidity", "Incompatibility", "MemberCount","hdxgshl","TransPrice",
                        "IsHide","PriceZone","PriceZoneB","PriceZoneE",
                        "UseMonth","MftDateAccuracy","ValidPeriodAccuracy","DrugType","IsCanRetail","RetailRate","RetailUnit","LmtPurcQty","GradeRate",
                        "CommMethod","CommQty","CuringWay","ConvertRate","ConversionUnit","ConversionRate","SpecialDrgType","State",
                        "StorageCdtion","RegMarks","IsImport"
                    };
                    columnsIfelse = new Dictionary<string, int>
                    {
                    };
                    columnsIf = new Dictionary<string, bool>
                    {

                    };
                }
                // Type 40 writes RetailPrice, SalePrice and MemberPrice only where the stored
                // value is 0. MinSalePrice is in no list here, so it falls to the plain assignment
                // branch and is overwritten.
                if (Global.GetInstance().ChainType == 40)
                {
                    //如果存在这个字段则不更新
                    columnExists = new List<string>
                    {
                        "GOODCODE"
                    };
                    columnUpdate = new List<string>
                    {
                        "GoodName","ProductName", "DoCode", "DoesType", "Style", "Factory", "FactoryAddr", "FactoryDoCode",
                        "ApvNo", "Category", "Unit", "IsFavourable","RxType",
                        "IsDiscount", "ABCState", "ApvNoValidity", "Incompatibility", "MemberCount","hdxgshl","TransPrice",
                        "IsHide","PriceZone","PriceZoneB","PriceZoneE",
                        "UseMonth","MftDateAccuracy","ValidPeriodAccuracy","DrugType","IsCanRetail","RetailRate","RetailUnit","LmtPurcQty","GradeRate",
                        "CommMethod","CommQty","CuringWay","ConvertRate","ConversionUnit","ConversionRate","SpecialDrgType","State",
                        "StorageCdtion","RegMarks","IsImport"
                    };
                    columnsIfelse = new Dictionary<string, int>
                    {
                        {"RetailPrice",0 },{"SalePrice",0 },{"MemberPrice",0 },
                    };
                    columnsIf = new Dictionary<string, bool>
                    {

                    };
                }
                // Once any row fails, later rows are still written but no longer move the stored
                // sync point.
                var failed = false;
                for (var index = 0; index < dtUpdate.Rows.Count; index++)
                {
                    var sql = "";
                    try
                    {
                        // Sets the bar to index + 1 for each row; the check stops further updates
                        // once the bar reaches Maximum.
                        if (prgStatus.Value != prgStatus.Maximum)
                        {
                            prgStatus.Value = index + 1;
                        }
                        // Rows with the check cleared are skipped entirely, including the sync
                        // point update.
                        var isUpdate = Convert.ToBoolean(dtUpdate.Rows[index]["IsUPdate"].ToString());
                        if (!isUpdate)
                            continue;
                        var dataRow = dtUpdate.Rows[index];
                        var paramList = new List<DbParameter>();
                        // Three strings are built in step: updateSql holds the insert column list,
                        // saveSql the matching select of parameters, and updatesql the SET clause.
                        // With columns GoodCode and GoodName the insert becomes "insert into
                        // jxc_good_baseinfo( GoodCode,GoodName) (select ?GoodCode,?GoodName from
                        // dual where not exists(...))".
                        var updateSql = "insert into jxc_good_baseinfo( ";
                        var saveSql = " (select ";
                        var updatesql = "update jxc_good_baseinfo set ";
                        for (var key = 0; key < dtUpdate.Columns.Count; key++)
                        {
                            var column = dtUpdate.Columns[key];
                            // These two columns are neither written nor bound; yq_sync is read
                            // from the row separately below.
                            if (column.ColumnName.ToUpper().Equals("YQ_SYNC") || column.ColumnName.ToUpper().Equals("ISUPDATE"))
                                continue;
                            // Columns in columnExists are left out of the update only: a new
                            // product is inserted with them. GoodCode is always listed here, so it
                            // never appears in the SET clause and is bound for the WHERE and NOT
                            // EXISTS matches.
                            if (columnExists.Any(a => a.ToUpper() == column.ColumnName.ToUpper()))
                            {
                            }
                            else if (columnUpdate.Any(a => a.ToUpper() == column.ColumnName.ToUpper()) || columnsIf.Keys.Any(a => a.ToUpper() == column.ColumnName.ToUpper()))
                            {
                                updatesql += column.ColumnName + "=?" + column.ColumnName + ",";
                            }
                            else if (columnsIfelse.Keys.Any(a => a.ToUpper() == column.ColumnName.ToUpper()))
                            {
                                var value = columnsIfelse.First(a => a.Key.ToUpper() == column.ColumnName.ToUpper());
                                // With the default lists, GradeRate yields "GradeRate=case WHEN
                                // GradeRate=1 THEN ?GradeRate ELSE GradeRate END", so a stored
                                // value other than 1 is kept.
                                updatesql += $"{column.ColumnName}=case WHEN {column.ColumnName}={value.Value} THEN ?{column.ColumnName} ELSE {column.ColumnName} END,";
                            }
                            else
                            {
                                if (column.ColumnName.Equals("GoodBarCode", StringComparison.OrdinalIgnoreCase))
                                {
                                    // The stored barcode is replaced when it is null or at most 3
                                    // characters long. Otherwise it is kept when the incoming code
                                    // is null, at most 3 characters long, or already contained in
                                    // it, and in every other case the incoming code is appended
                                    // after a comma. Stored "6901234" with incoming "6905678"
                                    // gives "6901234,6905678", and sending "6905678" again then
                                    // leaves it unchanged.
                                    updatesql += column.ColumnName + "= case when " + column.ColumnName + " is null or LENGTH(" + column.ColumnName + ")<=3 then ?" + column.ColumnName + "  when ?" + column.ColumnName + " is  null or LENGTH(?" + column.ColumnName + ")<=3 or " + column.ColumnName + " like CONCAT('%',?" + column.ColumnName + ",'%' ) then " + column.ColumnName + "  else  CONCAT(" + column.ColumnName + ",',',?" + column.ColumnName + ") end ,";
                                }
                                else
                                {
                                    updatesql += column.ColumnName + "=?" + column.ColumnName + ",";
                                }
                            }
                            // Every column that gets here is inserted and bound, even when it was
                            // left out of SET, which is how ?GoodCode exists for the WHERE and NOT
                            // EXISTS parts.
                            saveSql += "?" + column.ColumnName + ",";
                            updateSql += column.ColumnName + ",";
                            // String values are trimmed and declared with size 50; a DBNull cell
                            // becomes an empty string, since DBNull.ToString returns one.
                            if (column.DataType.ToDbType().ToString().ToUpper() == "STRING")
                            {
                                paramList.Add(DBFactory.CreateParameter("?" + column.ColumnName,
                                    column.DataType.ToDbType(), 50,dataRow.ItemArray[key]?.ToString().Trim()));
                            }
                            else
                            {
                                // Values of other types are passed unchanged, DBNull included.
                                paramList.Add(DBFactory.CreateParameter("?" + column.ColumnName,
                                        column.DataType.ToDbType(), 50,
                                        dataRow.ItemArray[key]));
                            }
                        }
                       
                        // Each appended piece ends in a comma, so dropping the last character
                        // closes each list.
                        updateSql = updateSql.Substring(0, updateSql.Length - 1);
                        updatesql = updatesql.Substring(0, updatesql.Length - 1);
                        saveSql = saveSql.Substring(0, saveSql.Length - 1);
                        updateSql += ")";
                        saveSql += " from dual where not exists(select * from jxc_good_baseinfo where GoodCode=?GoodCode)); ";
                        updatesql += " where GoodCode=?GoodCode;";
                        // The row's yq_sync bytes become "0x" hex text, the same form as the
                        // stored sync point that is sent to the service.
                        var time=ConvertToTimeSpanString(dataRow["yq_sync"]);
                        // The product update runs first, then the insert guarded by NOT EXISTS,
                        // then the sync point is set to this row's yq_sync, all in one command. An
                        // existing GoodCode is therefore updated and a missing one inserted. The
                        // stored sync point moves forward row by row until a row fails, so the next
                        // fetch brings the failed row again.
                        sql = updatesql + updateSql + saveSql;
                        if (!failed)
                            sql += "update jxc_s_keyvalue set V=?SyncTimestamp where K='RemoteTimestamp' and T='RemoteData';";
                        paramList.Add(DBFactory.CreateParameter("?SyncTimestamp", DbType.String, 50, time));
                        // All statements of the row run as one multi-statement command with a
                        // single parameter array.
                        DBHelper.ExecuteNonQuery(sql, CommandType.Text, paramList.ToArray());
                    }
                    catch (Exception ex)
                    {
                        // A failing row is logged together with its SQL, and the loop continues
                        // with the next row.
                        failed = true;
                        // The logged text includes the whole SQL built for the row.
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "更新数据出错" + sql, ex, false);
                    }
                }
                // The partial-failure message asks for a new fetch, which starts from the last
                // sync point that was stored.
                MessageBox.Show(failed ? "部分商品更新出错，请重新获取后审核" : "更新完成");
            }
        }

       

        /// <summary>
        /// The check makes this run only once per control. The second grid gets the same columns as
        /// the first except the check column.
        /// </summary>
        private void AddGridViewColumn(DataTable table)
        {
            if(gridView1.Columns.Count>0)
                return;
            AddGridViewColumn(gridView1, table);
            AddGridViewColumn(gridView2, table);
            gridView2.Columns.Remove(gridView2.Columns["IsUpdate"]);
        }

        /// <summary>
        /// The call order sets the display order. Only columns present in the table are added, and
        /// only IsUpdate is editable. Fields not listed here are not shown but are still written by
        /// the audit.
        /// </summary>
        private void AddGridViewColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable table)
        {         
            AddColumn(gridView, table, "IsUpdate", "是否更新",true);
            AddColumn(gridView, table, "GoodCode", "商品编码");
            AddColumn(gridView, table, "GoodName", "商品名称");
            AddColumn(gridView, table, "DoCode", "助记码");
            AddColumn(gridView, table, "DoesType", "剂型");
            AddColumn(gridView, table, "Style", "规格");
            AddColumn(gridView, table, "UseMonth", "效期/月");
            AddColumn(gridView, table, "IsImport", "是否进口");
            AddColumn(gridView, table, "Factory", "生产厂家");
            AddColumn(gridView, table, "FactoryAddr", "生产地址");
            AddColumn(gridView, table, "FactoryDoCode", "生产厂家助记码");
            AddColumn(gridView, table, "ValidPeriodAccuracy", "有效期精确度");
            AddColumn(gridView, table, "DrugType", "药品分类");
            AddColumn(gridView, table, "ApvNo", "批准文号");
            AddColumn(gridView, table, "Category", "品类");
            AddColumn(gridView, table, "IsCanRetail", "是否可拆零");
            AddColumn(gridView, table, "SalePrice", "零售价");
            AddColumn(gridView, table, "Unit", "主单位");
            AddColumn(gridView, table, "RetailUnit", "拆零单位");
            AddColumn(gridView, table, "RetailRate", "拆零比例");
            AddColumn(gridView, table, "RetailPrice", "拆零价");
            AddColumn(gridView, table, "MinSalePrice", "最低售价");
            AddColumn(gridView, table, "MemberPrice", "会员价");
            AddColumn(gridView, table, "OPrice", "老年人价");
            AddColumn(gridView, table, "SpcPriceFDate", "特价起始日期");
            AddColumn(gridView, table, "SpcPriceTDate", "特价结束日期");
            AddColumn(gridView, table, "DaySpcPrice", "日特价价格");
            AddColumn(gridView, table, "DaySpcLmtQty", "日特价限购数量");
            AddColumn(gridView, table, "TimeSpcStart", "时段特价起始时间");
            AddColumn(gridView, table, "TimeSpcEnd", "时段特价结束时间");
            AddColumn(gridView, table, "TimePrice", "时段特价价格");
            AddColumn(gridView, table, "TimeSpcLmtQty", "时段特价限购数量");
            AddColumn(gridView, table, "LmtPurcQty", "限购数量");
            AddColumn(gridView, table, "GradeRate", "积分系数");
            AddColumn(gridView, table, "CommMethod", "提成方式");
            AddColumn(gridView, table, "CommQty", "提成数");
            AddColumn(gridView, table, "IsFavourable", "是否可优惠");
            AddColumn(gridView, table, "RxType", "经营范围分类");
            AddColumn(gridView, table, "CuringWay", "养护方式");
            AddColumn(gridView, table, "ConvertRate", "包装数量");
            AddColumn(gridView, table, "IsDiscount", "是否参与打折");
            AddColumn(gridView, table, "SpecialOfferValue", "日特价");
            AddColumn(gridView, table, "SpecialOfferList", "特价日集合");
            AddColumn(gridView, table, "SpecialDrgType", "特殊药品类型");
            AddColumn(gridView, table, "ABCState", "商品ABC分类");
            AddColumn(gridView, table, "ApvNoValidity", "批准文号、注册证号有效期至");
            AddColumn(gridView, table, "Incompatibility", "禁忌药品");
            AddColumn(gridView, table, "MemberCount", "限购数量");
            AddColumn(gridView, table, "hdxgshl", "活动周期限购数量");
            AddColumn(gridView, table, "TransPrice", "调拨价格");
            AddColumn(gridView, table, "PriceZone", "价格带");
            AddColumn(gridView, table, "PriceZoneB", "价格带开始价");
            AddColumn(gridView, table, "PriceZoneE", "价格带结束价");
            AddColumn(gridView, table, "RetailBarCode", "拆零条码");
            AddColumn(gridView, table, "DaySpcType", "日特价类型 (0:整单，1:会员)");
            AddColumn(gridView, table, "TimeSpcType", "时段特价类型 (0:整单，1:会员)");
        }

        /// <summary>
        /// Returns null without adding anything when the table lacks the field. fileName, when
        /// given, becomes the column's Name instead of the field name.
        /// </summary>
        private GridColumn AddColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable table, string columnName, string caption,bool isEdit=false,string fileName="")
        {
            if (!table.Columns.Contains(columnName))
                return null;
            var col = new GridColumn
            {
                FieldName = columnName,
                Name = string.IsNullOrEmpty(fileName)?columnName:fileName,
                Caption = caption,
                Visible = true,
                OptionsColumn =
                {
                    AllowEdit = isEdit
                }
            };
            gridView.Columns.Add(col);
            return col;
        }

      

        /// <summary>
        /// 将byte[]类型为时间戳转化成十六进制
        /// </summary>
        /// <param name="objTs"></param>
        /// <returns></returns>
        private string ConvertToTimeSpanString(Object objTs) {
            // BitConverter.ToString gives pairs joined by dashes, which are removed, so bytes 0x0B
            // and 0xB7 become "0x0BB7".
            byte[] ts = objTs as byte[];
            string tsStr = "0x" + BitConverter.ToString(ts).Replace("-","");
            return tsStr;
        }
        /// <summary>
        /// 绑定另一个表格内容
        /// </summary>
        private void BindGridControl2()
        {
            // The local record is queried again only when the focused GoodCode differs from the
            // one already shown in the second grid's first row. When no local product matches, the
            // grid is left empty and the next click queries again.
            bool isLoad = true;
            var goodCode = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "GoodCode")?.ToString() ?? "";
            if (gridView2.RowCount > 0)
            {
                var oldGoodCode = gridView2.GetRowCellValue(0, "GoodCode")?.ToString() ?? "";
                isLoad = goodCode != oldGoodCode;
            }
            if (!isLoad)
                return;
            // The limit clause returns at most one row.
            var result = "select * from jxc_good_baseinfo where goodcode=?goodcode limit 0,1";
            var dataTable = DBHelper.GetDataTable(result, CommandType.Text, new[] { DBFactory.CreateParameter("?goodcode", DbType.String, 50, goodCode) });
            // The column is renamed so the second grid's GoodCode field and the comparison above
            // find it.
            dataTable.Columns["goodcode"].ColumnName = "GoodCode";
            gridControl2.DataSource = dataTable;
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs for edits to any cell, including the values set by the select-all loop.
            var value=gridView1.GetRowCellValue(e.RowHandle, "IsUpdate");
            if (value.Equals(false))
            {
                // One cleared row is enough to uncheck the box.
                chkAll.Checked = false;
            }
            else
            {
                var table=gridControl1.DataSource as DataTable;
                // After a row is set to true, the box is checked only when no row in the table is
                // still false; a missing table counts as all checked.
                chkAll.Checked = table == null || !table.Rows.Cast<DataRow>().Any(a => a["IsUpdate"].Equals(false));
            }
        }

        private void chkAll_Click(object sender, EventArgs e)
        {
            // The box has already toggled when Click fires, so this is the new state to copy into
            // every row.
            var value=chkAll.Checked;
           
            // The bar tracks the loop and is reset to 0 once every row is set.
            prgStatus.Maximum = gridView1.RowCount;
            for (var index = 0; index < gridView1.RowCount; index++)
            {
                gridView1.SetRowCellValue(index, "IsUpdate", value);
                prgStatus.Value = index + 1;
            }
            prgStatus.Value = 0;
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Any click on a row, not only one that changes the focus, triggers the comparison in
            // BindGridControl2.
            BindGridControl2();
        }
    }
}
