/*
 * Runs the GSP screens and services, the goods master and the collaborative download against the
 * loaded database. Most tests insert rows under a random code, then call a service or drive a form
 * through its private handlers by reflection. They read the outcome back from the database or the
 * bound objects and delete or restore their rows in finally. The constructor reconnects DbConst,
 * honours JXC_TEST_PORT and puts the admin user into Global before every test. Several tests
 * depend on fixed rows of that database: goods 000001 and 000002, and supplier ID 1.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using frmQueryGoodsN = Evsatra.Common.UserDataCrl.QueryGood.frmQueryGoodsN;
using Evsatra.Common.WCF.TSQL;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;
using Evsatra.Frm.GSPManage.ClearupBucket;
using Evsatra.Frm.GSPManage.DressupBucket;
using Evsatra.Frm.GSPManage.DrugApv;
using Evsatra.Frm.GSPManage.EnterpriseApv;
using Evsatra.Frm.GSPManage.ForbiddenAndEnable;
using Xunit;

namespace GspCollaborative.Tests
{
    /// <summary>
    /// The GSP and collaborative-commerce services against the database db/load.sh loads, connecting as
    /// the programs do (connStr into DbConst). Each test removes or restores what it wrote.
    /// </summary>
    public class GspCollaborativeTests
    {
        public GspCollaborativeTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            // the user frmLogin leaves in Global
            Global.GetInstance().UserInfo = DBHelper.ReaderToModel<JXC_S_User>("select * from JXC_S_User where LoginName='admin'", CommandType.Text, null);
        }

        [Fact]
        public void DressupRecordsAreSavedTogetherAndReadBack()
        {
            DressupBucketService service = new DressupBucketService();
            string name = "装斗测试" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Both rows share the run's GoodName, so one GetList by name returns both, and BatchNo
            // order gives B1 then B2.
            var rows = new List<JXC_Gsp_DressupBucket>
            {
                new JXC_Gsp_DressupBucket { DBData = DateTime.Today, GoodName = name, BatchNo = "B1", Quantity = 5, QualityStatus = "合格", OperName = "admin", RePsnName = "admin" },
                new JXC_Gsp_DressupBucket { DBData = DateTime.Today, GoodName = name, BatchNo = "B2", Quantity = 7, QualityStatus = "合格", OperName = "admin", RePsnName = "admin" }
            };
            try
            {
                Assert.True(service.AddList(rows));
                var saved = service.GetList("GoodName = '" + name + "'", "BatchNo");
                Assert.Equal(new[] { "B1", "B2" }, saved.Select(r => r.BatchNo));
                // The two saved quantities, 5 and 7, must add up to 12.
                Assert.Equal(12, saved.Sum(r => r.Quantity));
            }
            finally
            {
                // GoodName is the only value unique to this run, so cleanup keys on it.
                DBHelper.ExecuteNonQuery("delete from JXC_Gsp_DressupBucket where GoodName=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, name) });
            }
        }

        // 批次启禁售: the grid is designed read-only, every column with it, and made editable on load: its 禁售 box can be ticked
        [Fact]
        public void TheStopSaleBoxCanBeTickedOnceTheScreenIsLoaded()
        {
            using (frmForbiddenAndEnable form = new frmForbiddenAndEnable())
            {
                // Show runs the Load handler, which is where the column is switched to editable,
                // so the check must come after it.
                form.Show();
                // Find with true searches nested containers as well. Index 0 assumes the grid
                // exists.
                DataGridView grid = (DataGridView)form.Controls.Find("dgvBatchList", true)[0];
                Assert.False(grid.Columns["Forbidden"].ReadOnly);
            }
        }

        // 批次启禁售: a forbidden batch (its stock already off the good) shows ticked; clicking its box re-enables it and
        // puts its stock back
        [Fact]
        public void ClickingAForbiddenBatchsBoxReEnablesItAndPutsItsStockBack()
        {
            string code = "JS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DbParameter[] c = { DBFactory.CreateParameter("?c", DbType.String, code) };
            // Goods stock 0 and batch Status 0 set up the forbidden state. After the click the
            // batch is expected at Status 1 and the good at the batch's 5.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodName,StkQty) values (?c,'禁售测试药',0)", CommandType.Text, c);
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty,Status) values (?c,'JS1',5,0)", CommandType.Text, c);
            try
            {
                using (frmForbiddenAndEnable form = new frmForbiddenAndEnable())
                {
                    form.Show();
                    form.Controls.Find("txtGoodCode", true)[0].Text = code;
                    // The handler is invoked with the code already typed, loading this good's
                    // single batch as row 0 of the grid.
                    typeof(frmForbiddenAndEnable).GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    DataGridView grid = (DataGridView)form.Controls.Find("dgvBatchList", true)[0];
                    DataGridViewCell box = grid.Rows[0].Cells["Forbidden"];
                    // Making the box the current cell first lets the content click and EndEdit act
                    // on it.
                    grid.CurrentCell = box;
                    // OnContentClick is protected on DataGridViewCell; invoking it raises the
                    // grid's CellContentClick as a mouse click on the box would.
                    typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new DataGridViewCellEventArgs(box.ColumnIndex, 0) });
                    // EndEdit commits the pending tick before the form is disposed. The asserts
                    // below then read the database, not the grid.
                    grid.EndEdit();
                }
                Assert.Equal(1, Convert.ToInt32(DBHelper.ExecuteScalar("select Status from JXC_Good_Batch where GoodCode=?c", CommandType.Text, c)));
                Assert.Equal(5, Convert.ToInt32(DBHelper.ExecuteScalar("select StkQty from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, c)));
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Good_Batch where GoodCode=?c", CommandType.Text, c);
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, c);
                // The form's log rows for this good have a Remark that begins with the code and a
                // '|', so they are matched by that prefix.
                DBHelper.ExecuteNonQuery("delete from JXC_S_Log where OperType='PCQJS' and Remark like concat(?c,'|%')", CommandType.Text, c);
            }
        }

        // 清斗复核: a remainder typed in the LastQuantity cell's editor and entered is in its row before the screen moves
        // on to 清斗原因, so the cleaned quantity is what was in the drawer less what remains
        [Fact]
        public void AnEnteredRemainderGivesTheCleanedQuantity()
        {
            using (FrmClearupBucketNN form = new FrmClearupBucketNN())
            {
                form.Show();
                // The line is bound straight into the grid without touching the database, so the
                // asserts read the very object the editor must write into.
                JXC_Gsp_ClearupBucket line = new JXC_Gsp_ClearupBucket { GoodCode = "QD", GoodName = "当归", BatchNo = "B1", BeforeQuantity = 10 };
                BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
                typeof(FrmClearupBucketNN).GetMethod("BindList", own).Invoke(form, new object[] { new List<JXC_Gsp_ClearupBucket> { line } });
                GridView view = (GridView)typeof(FrmClearupBucketNN).GetField("gridViewData", own).GetValue(form);
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["LastQuantity"];
                // ShowEditorByMouse opens the editor on the focused cell. EditingValue then sets
                // the typed text as the string "4", not a number.
                view.ShowEditorByMouse();
                view.EditingValue = "4";
                // The private handler takes the active editor as sender. Enter is what pushes the
                // value into the row before focus moves on.
                typeof(FrmClearupBucketNN).GetMethod("gridControlData_EditorKeyDown", own).Invoke(form, new object[] { view.ActiveEditor, new KeyEventArgs(Keys.Enter) });
                Assert.Equal(4, line.LastQuantity);
                // BeforeQuantity 10 less LastQuantity 4 gives CleanQuantity 6.
                Assert.Equal(6, line.CleanQuantity);
            }
        }

        // 批量选择商品 (041 frmQueryGoodsN, 清斗复核's goods picker): a good ticked comes with all its batches, and a
        // batch clicked off again is left out of the pick
        [Fact]
        public void ABatchClickedOffInTheGoodsPickerIsLeftOutOfThePick()
        {
            string code = "QP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DbParameter[] c = { DBFactory.CreateParameter("?c", DbType.String, code) };
            // GoodType 5 is the same 5 the picker is opened with, and the test expects the good to
            // be listed there.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_BaseInfo(GoodCode,GoodName,GoodType) values (?c,'黄芪',5)", CommandType.Text, c);
            DBHelper.ExecuteNonQuery("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty) values (?c,'HQ1',10)", CommandType.Text, c);
            try
            {
                using (frmQueryGoodsN form = new frmQueryGoodsN(5))
                {
                    form.Show();
                    BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
                    DataGridView goods = (DataGridView)form.Controls.Find("dgvExGoodList", true)[0];
                    DataGridView batches = (DataGridView)form.Controls.Find("dgvExGoodListBatchNo", true)[0];
                    // Equals compares the code string with the cell's value, so the cell must hold
                    // a string for the row to be found.
                    int row = goods.Rows.Cast<DataGridViewRow>().Single(r => code.Equals(r.Cells["GoodCode"].Value)).Index;
                    goods.CurrentCell = goods.Rows[row].Cells["GoodCode"];
                    // A click on column 1 of the good's row loads its batches into
                    // dgvExGoodListBatchNo, which the steps below use.
                    typeof(frmQueryGoodsN).GetMethod("dgvExGoodList_CellClick", own).Invoke(form, new object[] { goods, new DataGridViewCellEventArgs(1, row) });
                    goods.Rows[row].Cells[0].Value = true;
                    // Column 0 is the tick box. Its value is set first and the content click then
                    // takes the good with all its batches.
                    typeof(frmQueryGoodsN).GetMethod("dgvExGoodList_CellContentClick", own).Invoke(form, new object[] { goods, new DataGridViewCellEventArgs(0, row) });
                    batches.CurrentCell = batches.Rows[0].Cells["BatchNo"];
                    // Clicking the batch row's BatchNo cell, column 1, is what unticks the batch;
                    // no box value is set directly.
                    typeof(frmQueryGoodsN).GetMethod("dgvExGoodListBatchNo_CellClick", own).Invoke(form, new object[] { batches, new DataGridViewCellEventArgs(1, 0) });
                    // btnBSure_Click builds GoodList. The good must still be in it, but with no
                    // batches.
                    typeof(frmQueryGoodsN).GetMethod("btnBSure_Click", own).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Empty(form.GoodList.Single(g => g.GoodCode == code).GoodBatch);
                }
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Good_Batch where GoodCode=?c", CommandType.Text, c);
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodCode=?c", CommandType.Text, c);
            }
        }

        [Fact]
        public void AClearingSlipIsSavedAndLeavesTheDrawerAtWhatRemains()
        {
            ClearupBucketService service = new ClearupBucketService();
            string code = "QD" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // 装斗复核 fills the drawer with 10
            Assert.True(new DressupBucketService().AddList(new List<JXC_Gsp_DressupBucket> {
                new JXC_Gsp_DressupBucket { DBData = DateTime.Today, GoodCode = code, GoodName = "当归", BatchNo = "B1", Quantity = 10, QualityStatus = "合格", OperName = "admin", RePsnName = "admin" } }));
            try
            {
                // FrmClearupBucketNN: the drawer's count before clearing, then 审核 with 4 left
                Assert.Equal(10, service.GetLastBucketCount(code, "B1"));
                var slip = new JXC_Gsp_ClearupBucket { DBData = DateTime.Today, GoodCode = code, GoodName = "当归", BatchNo = "B1", BeforeQuantity = 10, LastQuantity = 4, CleanQuantity = 6, CleanReason = "霉变", OperName = "admin", RePsnName = "admin", ClearNo = code };
                // AddListAndLogFlow returns a count rather than a bool: one slip saved.
                Assert.Equal(1, service.AddListAndLogFlow(new List<JXC_Gsp_ClearupBucket> { slip }));
                // After the slip the drawer reads 4, the slip's LastQuantity, instead of the 10
                // filled.
                Assert.Equal(4, service.GetLastBucketCount(code, "B1"));
                Assert.Equal(6, service.GetList("ClearNo = '" + code + "'", "").Single().CleanQuantity);
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Gsp_DressupBucket where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
                // Both the dressing and the clearing rows are removed by the run's code.
                DBHelper.ExecuteNonQuery("delete from JXC_Gsp_ClearupBucket where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            }
        }

        [Fact]
        public void CancellingADrugApprovalClearsTheFormAndTheGoodsFlag()
        {
            DrugApvService service = new DrugApvService();
            // Good 000002 must exist in the loaded database. The form starts approved, ChkState 1,
            // with both signers filled in.
            DBHelper.ExecuteNonQuery("insert into JXC_Good_FirstApvTable(GoodCode,GoodName,ChkState,BuyInUserName,QltyDeptUserName) values ('000002','板蓝根颗粒',1,'张三','李四')");
            // The goods flag is set so that the cancel below can be seen clearing it.
            DBHelper.ExecuteNonQuery("update JXC_Good_BaseInfo set IsFirstApvTable=1 where GoodCode='000002'");
            try
            {
                string query = " JXC_Good_FirstApvTable.GoodCode = '000002'";
                // The count of 1 assumes no earlier form for 000002 is left in the database.
                Assert.Equal(1, service.GetCount(query));
                // Page 1, ten rows per page, ordered by ID.
                JXC_Good_FirstApvTable form = service.GetList(query, 1, 10, "ID ASC").Single();
                Assert.True(form.ChkState);

                // frmDrugApv's 取消审核
                form.ChkState = false;
                form.BuyInUserName = form.QltyDeptUserName = string.Empty;
                Assert.True(service.Update(form));
                JXC_Good_BaseInfo good = service.GetModelGood(form.GoodCode);
                good.IsFirstApvTable = false;
                Assert.True(service.UpdateGood(good));

                JXC_Good_FirstApvTable reread = service.GetModel(form.ID);
                Assert.False(reread.ChkState);
                Assert.Equal("", reread.BuyInUserName ?? "");
                // The test never sets EditUserName itself, yet expects 系统管理员 on the row after
                // Update.
                Assert.Equal("系统管理员", reread.EditUserName);
                Assert.False(service.GetModelGood("000002").IsFirstApvTable);
                // The report returns the good's name in a column called ProductName.
                Assert.Equal("板蓝根颗粒", service.getDataSetByReport(query, "").Tables[0].Rows[0]["ProductName"]);
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Good_FirstApvTable where GoodCode='000002'");
                // The flag is reset to 0 whatever it held before the test.
                DBHelper.ExecuteNonQuery("update JXC_Good_BaseInfo set IsFirstApvTable=0 where GoodCode='000002'");
            }
        }

        [Fact]
        public void CancellingAnEnterpriseApprovalIsSavedOnTheSupplier()
        {
            EnterpriseApvService service = new EnterpriseApvService();
            // Supplier ID 1 must be approved in the loaded data. IDs are passed as strings, both
            // here and to GetModel.
            JXC_B_Seller seller = service.GetList(" ID = '1' ", 1, 10, "ID ASC").Single();
            Assert.True(seller.ChkState);
            try
            {
                seller.ChkState = false;
                seller.BusinessManager = string.Empty;
                Assert.True(service.Update(seller));
                Assert.False(service.GetModel("1").ChkState);
                // Under the same condition the report must hold one row for each supplier GetCount
                // counts.
                Assert.Equal(service.GetCount(" 1 = 1 "), service.getDataSetByReport(" 1 = 1 ", "").Tables[0].Rows.Count);
            }
            finally
            {
                DBHelper.ExecuteNonQuery("update JXC_B_Seller set ChkState=1 where ID='1'");
            }
        }

        // frmDownLoadGoods: the platform's order lines become receiving lines for goods known here by
        // their standard code; the others are handed back unmatched.
        [Fact]
        public void DownloadedOrderLinesMatchLocalGoodsByStandardCode()
        {
            DataTable lines = new DataTable();
            foreach (string col in new[] { "ORDER_ID", "Order_Item_Id", "PRODUCT_ID", "TRADE_QTY", "INVOICE_RETAIL_PRICE", "INVOICE_TOTAL", "PRODUCTION_DATE", "EFFECT_DATE", "Send_Date", "LOT_NO", "ID" })
            {
                // Quantity and money columns are typed decimal; the rest, dates included, stay
                // strings.
                lines.Columns.Add(col, col.StartsWith("TRADE") || col.StartsWith("INVOICE") ? typeof(decimal) : typeof(string));
            }
            // The first line's PRODUCT_ID 000001 is expected to be the standard code of local good
            // 000001. NOSUCH matches nothing.
            lines.Rows.Add("O1", "I1", "000001", 10m, 8m, 80m, "2026-01-01", "2028-01-01", DBNull.Value, "L1", "1");
            lines.Rows.Add("O1", "I2", "NOSUCH", 3m, 2m, 6m, "", "", DBNull.Value, "L2", "2");
            DataSet ds = new DataSet();
            ds.Tables.Add(lines);

            CCSystemService service = new CCSystemService();
            // The dataset goes through GetByteByDataset and back through GetDatasetByByte before
            // AddDownLoadGoods turns its rows into entities.
            List<JXC_Trd_CCSDownLoad> ccs = service.AddDownLoadGoods(DataConversion.GetDatasetByByte(DataConversion.GetByteByDataset(ds)));
            List<JXC_Trd_CCSDownLoad> unmatched;
            List<JXC_Trd_BuyList> buy = service.GetPurListListByCCSystem(ccs, out unmatched);

            JXC_Trd_BuyList line = buy.Single();
            Assert.Equal("000001", line.GoodCode);
            // TRADE_QTY 10 becomes Quantity, INVOICE_TOTAL 80 becomes TotalAmt and LOT_NO becomes
            // BatchNo. The EFFECT_DATE string becomes UsefulDate.
            Assert.Equal(10, line.Quantity);
            Assert.Equal(80m, line.TotalAmt);
            Assert.Equal("L1", line.BatchNo);
            Assert.Equal(new DateTime(2028, 1, 1), line.UsefulDate);
            // The unmatched line carries its PRODUCT_ID over as GoodStdCode.
            Assert.Equal("NOSUCH", unmatched.Single().GoodStdCode);
        }

        // 045 goods master: a new product takes the next goods code, is saved with its sync row queued (in the
        // local table FrmMain creates at start) and is read back; the next code moves on past it.
        [Fact]
        public void NewGoodsTakeTheNextCodeAndAreReadBack()
        {
            // The sync table Add queues into is created first; the cleanup removes this run's row
            // from operadatawcf.
            DBHelper.ExecuteNonQuery(EvsaTraTSQL.OperaDataLocalTableCreate, CommandType.Text, null);
            JXC_Good_BaseInfoService service = new JXC_Good_BaseInfoService();
            // GetMaxGoodCode(0) gives the next free code as six zero-padded digits. For example,
            // if the last saved code was 000123, this returns 000124.
            string code = service.GetMaxGoodCode(0);
            DateTime now = DateTime.Now;
            JXC_Good_BaseInfo good = new JXC_Good_BaseInfo { GoodCode = code, GoodName = "测试片", Unit = "盒", RetailUnit = "盒", RetailRate = 1, RetailPrice = 12.5m, SpcPriceFDate = now, SpcPriceTDate = now, ApvNoValidity = now, CreateTime = now, EditTime = now };
            try
            {
                Assert.True(service.Add(good));
                JXC_Good_BaseInfo saved = service.GetModel(code);
                Assert.Equal("测试片", saved.GoodName);
                Assert.Equal(12.5m, saved.RetailPrice);
                // Once the new good is saved, the next code moves one further: 000124 parsed, plus
                // one, padded back to 000125.
                Assert.Equal((int.Parse(code) + 1).ToString().PadLeft(6, '0'), service.GetMaxGoodCode(0));
            }
            finally
            {
                // Both the goods row and its queued sync row are removed, so the next run finds
                // the same next code.
                service.DeleteByGoodCode(code);
                DBHelper.ExecuteNonQuery("delete from operadatawcf where GoodCode=?c", CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code) });
            }
        }

        // 045 goods master as 053's chain purchase plan asks it: a product is added locally only when its code is not there.
        [Fact]
        public void AChainProductIsFoundByItsGoodsCode()
        {
            JXC_Good_BaseInfoService service = new JXC_Good_BaseInfoService();
            // Relies on good 000001 being present in the loaded data.
            Assert.True(service.IsExists("000001"));
            Assert.False(service.IsExists("NOSUCH"));
        }
    }
}
