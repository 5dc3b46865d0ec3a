/*
 * Tests the shared data dialogs and their services. Most tests open a ScratchDb, which creates a
 * throwaway database, points DbConst at it and runs the given create and insert statements. On
 * Dispose it points DbConst back at mysql and drops the database. Several tests copy real table
 * layouts from the loaded JXC database with create table ... like. The platform-good test writes
 * into JXC itself and deletes its rows afterwards. Forms are driven by showing them, setting their
 * controls and invoking private handlers by reflection, then reading the grid or the database
 * back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.AutPwd;
using Evsatra.Common.UserDataCrl.DBBackConfig;
using Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn;
using Evsatra.Common.UserDataCrl.Purchase;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SafeCode;
using Evsatra.Common.UserDataCrl.SaleMain;
using EvsaTra.Base.Busi.Api.ElralorServer.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
using Xunit;

namespace UserDataCrl.Tests
{
    /// <summary>
    /// The dialogs' services run against the local MariaDB as the programs connect (connStr into DbConst),
    /// each test in its own scratch database, dropped afterwards.
    /// </summary>
    public class ScratchDb : IDisposable
    {
        /// <summary>
        /// Eight characters of a new GUID make each scratch database name unique, so tests running
        /// side by side never share tables.
        /// </summary>
        public readonly string Name = "userdatacrl_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ScratchDb(params string[] sqls)
        {
            // The create statement runs on the configured connection. Only after it runs is DbName
            // switched, so the table statements that follow land in the new database.
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // utf8mb4 lets the Chinese test values be stored.
            DBHelper.ExecuteNonQuery("create database " + Name + " character set utf8mb4");
            DbConst.GetInstance().DbName = Name;
            foreach (string sql in sqls)
                DBHelper.ExecuteNonQuery(sql);
        }

        public void Dispose()
        {
            // DbName is moved off the scratch database before it is dropped, so the connection no
            // longer targets the database being removed.
            DbConst.GetInstance().DbName = "mysql";
            DBHelper.ExecuteNonQuery("drop database " + Name);
        }
    }

    public class SetColTests
    {
        /// <summary>
        /// Saved column settings per grid. DgvName names the grid, ColumnSqo orders the columns,
        /// IsLockCol freezes one, Formula names a summary and CustomColumnName overrides the
        /// header.
        /// </summary>
        private const string Table = "create table JXC_S_DataGridView(ID int auto_increment primary key, ColumnName varchar(50), ColumnHeaderName varchar(50), "
            + "ColumnWidth int, ColumnSqo int, ColumnVisible bit, DgvName varchar(50), IsLockCol bit, Formula varchar(20), CustomColumnName varchar(50))";

        private const string Insert = "insert into JXC_S_DataGridView(ColumnName,ColumnHeaderName,ColumnWidth,ColumnSqo,ColumnVisible,DgvName,IsLockCol,Formula) values ";

        [Fact]
        public void SavedColumnSettings_AreRestoredInOrderScaledFrozenAndHidden()
        {
            using (new ScratchDb(Table,
                Insert + "('GoodCode','编码',100,0,1,'frm_dgv',0,''),('GoodName','名称',150,1,1,'frm_dgv',0,''),('Style','规格',250,2,1,'frm_dgv',0,''),"
                       + "('Remark','备注',50,3,1,'frm_dgv',0,''),('GoodName','重复',999,9,1,'frm_dgv',0,''),('Other','别的',80,0,1,'other',0,'')"))
            {
                // What the dialog's OK saves: GoodCode locked, Style renamed and moved before GoodName, Remark hidden.
                JXC_S_DataGridViewService bll = new JXC_S_DataGridViewService();
                // Five rows belong to frm_dgv, yet only 4 come back. The second GoodName row, last
                // with ColumnSqo 9, is dropped, and the kept one's header is checked below.
                List<JXC_S_DataGridView> saved = bll.GetList("DgvName='frm_dgv'", "ColumnSqo");
                Assert.Equal(4, saved.Count);
                saved[0].IsLockCol = true;
                // Swapping ColumnSqo 1 and 2 puts Style before GoodName.
                saved[1].ColumnSqo = 2;
                saved[2].ColumnSqo = 1;
                saved[2].CustomColumnName = "规格型号";
                saved[3].ColumnVisible = false;
                bll.Update(saved);

                DataGridViewEx dgv = new DataGridViewEx();
                // 1000 is the width the visible columns are stretched to fill.
                frmSetDgvCol.RefreshCoulums(dgv, "frm_dgv", 1000);

                // Columns come back in ColumnSqo order, and the hidden Remark is still present.
                Assert.Equal(new[] { "GoodCode", "Style", "GoodName", "Remark" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray());
                Assert.Equal("规格型号", dgv.Columns["Style"].HeaderText);
                Assert.Equal("名称", dgv.Columns["GoodName"].HeaderText);
                Assert.True(dgv.Columns["GoodCode"].Frozen);
                Assert.False(dgv.Columns["Style"].Frozen);
                Assert.False(dgv.Columns["Remark"].Visible);
                // visible widths 100 + 250 + 150 = 500 are widened to the grid's 1000
                Assert.Equal(200, dgv.Columns["GoodCode"].Width);
                // The factor is 1000 / 500 = 2, so 100 becomes 200 and 250 becomes 500. The hidden
                // Remark's 50 is left out of the sum.
                Assert.Equal(500, dgv.Columns["Style"].Width);
                // DataPropertyName takes the column name, so the grid binds each column by field.
                Assert.Equal("GoodName", dgv.Columns["GoodName"].DataPropertyName);
            }
        }

        // 销售单查询 (the till's F10) with no saved layout for "Query_dgvSaleMainList": the grid, given no columns, shows its
        // data source's, formatted by name as with a layout, and the row picked is the sale taken
        [Fact]
        public void AGridWithoutLayout_ShowsItsDataSourcesColumnsAndRows()
        {
            // Only the settings table is created, with no rows for this grid, so no saved layout
            // applies.
            using (new ScratchDb(Table,
                "create table jxc_trd_salemain(SaleNo varchar(30), DealType int, TrdTime datetime, Payment decimal(18,4), PayType int, OperName varchar(32), MemberID int, MemberName varchar(32))",
                "create table jxc_b_member(ID int, Name varchar(32))",
                "insert into jxc_trd_salemain(SaleNo,DealType,TrdTime,Payment,PayType,OperName) values ('S1',1,now(),12.5,0,'张三'),('S2',2,date_sub(now(), interval 1 day),8,0,'李四')"))
            using (frmQuerySaleMain frm = new frmQuerySaleMain())
            {
                new StyleSet();
                frm.Show();
                // Find searches child controls recursively for the named grid.
                DataGridViewEx grid = (DataGridViewEx)frm.Controls.Find("dgvSaleMainList", true)[0];
                Assert.Contains("OperName", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                // DealType cells show text rather than the stored 1 and 2. S1, made now, is listed
                // before S2 from a day earlier.
                Assert.Equal(new[] { "S1 收银销售 张三", "S2 处方销售 李四" }, grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["SaleNo"].Value + " " + r.Cells["DealType"].FormattedValue + " " + r.Cells["OperName"].Value).ToArray());

                // Making row 1 current and then invoking the private OK handler takes that row's
                // sale as Model.
                grid.CurrentCell = grid.Rows[1].Cells["SaleNo"];
                typeof(frmQuerySaleMain).GetMethod("btnSure_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal("S2", frm.Model.SaleNo);
            }
        }

        [Fact]
        public void FormulaColumns_GetTheirSummaryAndLockedOnesAreFixedLeft()
        {
            using (new ScratchDb(Table,
                Insert + "('Amt','金额',100,0,1,'pay',1,'合计'),('Qty','数量',100,1,1,'pay',0,'平均值'),('Name','名称',100,2,1,'pay',0,'无')"))
            {
                GridView view = new GridView();
                // Formula text picks the summary: 合计 gives Sum, 平均值 gives Average and 无 gives
                // None. IsLockCol 1 fixes Amt to the left.
                frmSetDgvCol.RefreshCoulumsDevFormula(view, "pay", 300);

                GridColumn[] cols = view.Columns.Cast<GridColumn>().ToArray();
                Assert.Equal(new[] { "Amt", "Qty", "Name" }, cols.Select(c => c.FieldName).ToArray());
                Assert.Equal(SummaryItemType.Sum, cols[0].SummaryItem.SummaryType);
                Assert.Equal(SummaryItemType.Average, cols[1].SummaryItem.SummaryType);
                Assert.Equal(SummaryItemType.None, cols[2].SummaryItem.SummaryType);
                Assert.Equal(DevExpress.XtraGrid.Columns.FixedStyle.Left, cols[0].Fixed);
                Assert.Equal(DevExpress.XtraGrid.Columns.FixedStyle.None, cols[1].Fixed);
                // Caption comes from ColumnHeaderName.
                Assert.Equal("金额", cols[0].Caption);
            }
        }
    }

    public class DialogServiceTests
    {
        [Fact]
        public void AuthorisingPassword_MustBeThatUsersOwn()
        {
            // Stored passwords are Secret.MD5 hashes.
            using (new ScratchDb(
                "create table JXC_S_User(ID int, UserName varchar(32), Password varchar(64))",
                "insert into JXC_S_User values (1,'张三','" + Secret.MD5("123") + "'),(2,'李四','" + Secret.MD5("456") + "')"))
            {
                // frmAutPwd passes the MD5 of what was typed, as frmEditPwd stores it
                AutPwdService service = new AutPwdService();
                // The right name with its own hash returns that user. Another user's hash, or the
                // plain text, returns null.
                Assert.Equal(1, service.Login("张三", Secret.MD5("123")).ID);
                Assert.Null(service.Login("张三", Secret.MD5("456")));
                Assert.Null(service.Login("张三", "123"));
            }
        }

        [Fact]
        public void PurchaseBill_IsSavedWholeOrNotAtAll()
        {
            // Both tables have primary keys, so a repeated line Id makes an insert fail.
            using (new ScratchDb(
                "create table JXC_Trd_PurchaseMain(PurNo varchar(30) primary key, PurTime datetime, PurManID int, PurManName varchar(32), TotalAmt decimal(18,4), Remark varchar(200), "
                + "MakerID int, MakerName varchar(32), SupplierID varchar(32), SupplierName varchar(100), AuditorID int null, AuditorName varchar(32), FirstChkTime datetime null, State bit, ChkState bit, IsVisible bit)",
                "create table JXC_Trd_PurchaseList(Id varchar(32) primary key, PurNo varchar(30), PurTime datetime, GoodCode varchar(20), GoodStdCode varchar(50), GoodType int, GoodName varchar(100), "
                + "ProductName varchar(100), Factory varchar(100), Style varchar(100), MonCode varchar(50), Quantity decimal(18,4), Unit varchar(10), DoesType varchar(50), IsRetailUnit bit, "
                + "Price decimal(18,4), TotalAmt decimal(18,4), ChkState bit, CreateTime datetime, SupplierID varchar(32), SupplierName varchar(100), ApvNo varchar(100), FactoryAddr varchar(100))"))
            {
                PurchaseService service = new PurchaseService();
                JXC_Trd_PurchaseMain main = new JXC_Trd_PurchaseMain { PurNo = "CG001", PurTime = new DateTime(2024, 3, 5), SupplierID = "S1", SupplierName = "供应商", TotalAmt = 30m };
                JXC_Trd_PurchaseList line1 = new JXC_Trd_PurchaseList { Id = "L1", PurNo = "CG001", GoodCode = "G1", GoodName = "阿莫西林", Quantity = 3m, Price = 10m, TotalAmt = 30m, PurTime = main.PurTime };
                // line2 reuses Id L1, so its insert breaks the list table's primary key.
                JXC_Trd_PurchaseList line2 = new JXC_Trd_PurchaseList { Id = "L1", PurNo = "CG001", GoodCode = "G2", GoodName = "重复行", Quantity = 1m, PurTime = main.PurTime };

                // After the failed save no main row exists either, so the bill is written all or
                // nothing.
                Assert.False(service.AddPurchase(main, new List<JXC_Trd_PurchaseList> { line1, line2 }));
                Assert.Null(service.GetPurMain("CG001"));

                line2.Id = "L2";
                Assert.True(service.AddPurchase(main, new List<JXC_Trd_PurchaseList> { line1, line2 }));
                List<JXC_Trd_BuyList> buyLines = service.GetPurListList("CG001");
                // Codes are sorted before comparing, so the order of the lines read back does not
                // matter.
                Assert.Equal(new[] { "G1", "G2" }, buyLines.Select(l => l.GoodCode).OrderBy(c => c).ToArray());
                Assert.Equal(30m, buyLines.Single(l => l.GoodCode == "G1").TotalAmt);
            }
        }

        // 购进退出's 收款 (053 frmRtnOutMain opens frmPaymentrecordsEdit with Flag 2): a second part refund adds to what the return has received
        [Fact]
        public void RefundReceipts_AddUpOnTheReturn()
        {
            // Table layouts are copied from JXC so the columns match the program's. The return
            // starts owing 500 with nothing received.
            using (new ScratchDb("create table jxc_trd_paymain like JXC.jxc_trd_paymain", "create table jxc_trd_rtnoutmain like JXC.jxc_trd_rtnoutmain",
                "insert into jxc_trd_rtnoutmain(RtnNo,WaitPayAmt,Payment) values ('TH001',500,0)"))
            {
                var service = new Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecordsService();
                // Refunds are negative PaymentAmounts. The second argument matches what is left
                // after each refund: 500 - 200 = 300, then 300 - 100 = 200.
                Assert.True(service.SavePayMain_RtnOut(new JXC_Trd_PayMain { PayNo = "SK001", SourceNo = "TH001", PaymentAmount = -200m, PayTime = DateTime.Now, PayMan = "admin" }, 300m));
                Assert.True(service.SavePayMain_RtnOut(new JXC_Trd_PayMain { PayNo = "SK002", SourceNo = "TH001", PaymentAmount = -100m, PayTime = DateTime.Now, PayMan = "admin" }, 200m));
                // Payment holds both refunds added together, 200 + 100 = 300, not only the latest
                // one.
                Assert.Equal(300m, Convert.ToDecimal(DBHelper.ExecuteScalar("select Payment from jxc_trd_rtnoutmain where RtnNo='TH001'")));
            }
        }

        [Fact]
        public void WarnForm_FindsStockedBatchesNearOrPastExpiry()
        {
            using (new ScratchDb(
                "create table JXC_S_DataParam(ID int auto_increment primary key, Comment varchar(64), ColumnName varchar(32), ColumnValue varchar(128), ColumnType varchar(16))",
                "create table jxc_good_baseinfo(GoodCode varchar(20) primary key, GoodName varchar(100), State int)",
                "create table jxc_good_batch(GoodCode varchar(20), BatchNo varchar(30), UsefulDate datetime, StkQty decimal(18,4), RetailsStkQty decimal(18,4), Status int)",
                "insert into jxc_good_baseinfo values ('G1','阿莫西林',1)",
                // far off, and near but sold out: neither warns
                "insert into jxc_good_batch values ('G1','B-FAR',date_add(now(), interval 12 month),5,0,1),('G1','B-EMPTY',date_add(now(), interval 1 month),0,0,1)"))
            {
                // the form writes its dates into the SQL as the Chinese Windows it runs on formats them
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                // DrgCloseUsefulTime of 3 sets the warning window. B-FAR expires 12 months out and
                // B-EMPTY has no stock, so neither warns.
                Global.GetInstance().DrgCloseUsefulTime = 3;
                try
                {
                    frmNearPeriodAndInventoryWarn frm = new frmNearPeriodAndInventoryWarn();
                    // Nothing near expiry is in stock and nothing in stock has expired, so both
                    // checks are false.
                    Assert.False(frm.IsVisible());
                    Assert.False(frm.IsExpired());
                    // B-NEAR expires in 2 months with only retail stock (3), and still warns.
                    // B-OLD expired a month ago with 2 in stock.
                    DBHelper.ExecuteNonQuery("insert into jxc_good_batch values ('G1','B-NEAR',date_add(now(), interval 2 month),0,3,1),('G1','B-OLD',date_add(now(), interval -1 month),2,0,1)");
                    Assert.True(frm.IsVisible());
                    Assert.True(frm.IsExpired());
                    frm.Dispose();
                }
                finally
                {
                    // The thread's culture is restored even if an assertion fails, so later tests
                    // on this thread keep their formatting.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        // 企业首营审批's 审核 (frmBusChkInfo.btnAudit_Click): the supplier is stored approved, its ticks kept
        [Fact]
        public void AuditedSupplier_IsStoredApproved()
        {
            using (new ScratchDb("create table jxc_b_seller like JXC.jxc_b_seller", "insert into jxc_b_seller(ID,SupplierName) values ('S1','甲')"))
            {
                Evsatra.Common.UserDataCrl.EnterpriseApv.BusChkInfoService service = new Evsatra.Common.UserDataCrl.EnterpriseApv.BusChkInfoService();
                JXC_B_Seller seller = service.GetModel("S1");
                // The chained assignment sets all three flags true.
                seller.ChkState = seller.IsFirstApvTable = seller.IsAgreeVal = true;
                seller.AuditorID = 1;
                Assert.True(service.Audit(seller));
                seller = service.GetModel("S1");
                // After Audit, the three flags read back true and IsPostGsp reads false.
                Assert.Equal(new[] { true, true, true, false }, new[] { seller.ChkState, seller.IsFirstApvTable, seller.IsAgreeVal, seller.IsPostGsp });
            }
        }

        // 陈列检查's batch picker, opened from the bill's blank entry row: the batches in stock less those already listed
        [Fact]
        public void MaintenanceBatchPicker_OffersTheBatchesNotYetListed()
        {
            using (new ScratchDb("create table jxc_good_baseinfo like JXC.jxc_good_baseinfo", "create table jxc_good_batch like JXC.jxc_good_batch",
                "insert into jxc_good_baseinfo(GoodCode,GoodName,State,CuringWay) values ('G1','甲',1,0),('G2','乙',1,0)",
                "insert into jxc_good_batch(GoodCode,BatchNo,StkQty,Status) values ('G1','B1',5,1),('G1','B2',5,1),('G2','B3',5,1)"))
            {
                // The private reload handler fills the batch list, and invoking it stands in for
                // the grid asking for data.
                MethodInfo bind = typeof(Evsatra.Common.UserDataCrl.QueryMTBatch.frmQueryMTBatch).GetMethod("dgvMTBatch_BindingDataSourceChanged", BindingFlags.NonPublic | BindingFlags.Instance);
                // offered opens the picker with a style and the lines already listed, loads it and
                // returns its batch numbers joined by spaces.
                Func<int, List<JXC_Gsp_MTList>, string> offered = (style, listed) =>
                {
                    using (var frm = new Evsatra.Common.UserDataCrl.QueryMTBatch.frmQueryMTBatch { intStyle = style, list = listed })
                    {
                        bind.Invoke(frm, new object[] { null, null });
                        return string.Join(" ", ((System.Data.DataTable)frm.dgvMTBatch.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["BatchNo"]));
                    }
                };
                // Style 3 offers every in-stock batch except B1, which is already listed. The
                // blank line, like the bill's entry row, excludes nothing.
                Assert.Equal("B2 B3", offered(3, new List<JXC_Gsp_MTList> { new JXC_Gsp_MTList { GoodCode = "G1", BatchNo = "B1" }, new JXC_Gsp_MTList() }));

                // under 重点 care: the goods the goods editor's 养护方式 box marks 重点养护
                DBHelper.ExecuteNonQuery("update jxc_good_baseinfo set CuringWay=?w where GoodCode='G2'", System.Data.CommandType.Text,
                    new[] { DBFactory.CreateParameter("?w", new ComboBoxItemService().GetCuringWay().Single(i => "重点养护".Equals(i.Text)).Value) });
                // The CuringWay value is looked up by its text, not written as a number. Style 2
                // then offers only G2's batch B3.
                Assert.Equal("B3", offered(2, new List<JXC_Gsp_MTList> { new JXC_Gsp_MTList() }));
            }
        }

        [Fact]
        public void PlatformGood_IsTakenInUnderTheNextCodeWithAFirstApprovalRequest()
        {
            // against the database db/load.sh loads (its goods and units), as the program runs; what is written is removed
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            // This test works on JXC itself rather than a ScratchDb.
            DbConst.GetInstance().DbName = "JXC";
            // The admin row becomes the current user, as after a login.
            Global.GetInstance().UserInfo = DBHelper.ReaderToModel<JXC_S_User>("select * from JXC_S_User where LoginName='admin'", System.Data.CommandType.Text, null);
            // A unique name lets the finally block delete exactly the rows this test wrote.
            string name = "云商品" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string code = null;
            try
            {
                // The next code is the largest numeric GoodCode plus one. It is expected
                // zero-padded to six digits, so 122 would give 000123.
                int next = Convert.ToInt32(DBHelper.ExecuteScalar("select max(cast(GoodCode as signed)) from JXC_Good_BaseInfo")) + 1;
                FrmQueryPlatformGoodInfo frm = new FrmQueryPlatformGoodInfo();
                DraneNixBase cloud = new DraneNixBase { GoodName = name, GoodType = "0", GoodUnit = "盒", PackingQty = 10, SpecialDrgType = "含麻复方", StorageCdtion = "阴凉区", FactoryName = "测试药厂" };
                // what choosing a row of the platform list does
                JXC_Good_BaseInfo good = (JXC_Good_BaseInfo)typeof(FrmQueryPlatformGoodInfo).GetMethod("GetSelectBaseInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(DraneNixBase) }, null).Invoke(frm, new object[] { cloud });
                // GetSelectBaseInfo is picked by its DraneNixBase parameter, and the form is
                // disposed once the good is returned.
                frm.Dispose();
                code = good.GoodCode;

                Assert.Equal(next.ToString().PadLeft(6, '0'), code);
                JXC_Good_BaseInfo saved = new JXC_Good_BaseInfoService().GetModel(code);
                Assert.Equal(name, saved.GoodName);
                // Platform text is stored as codes: 含麻复方 becomes 0, 阴凉区 becomes 1, and PackingQty
                // 10 becomes ConvertRate 10.
                Assert.Equal(0, saved.SpecialDrgType);
                Assert.Equal(1, saved.StorageCdtion);
                Assert.Equal(10, saved.ConvertRate);
                // Exactly one first-approval request is written for the new code.
                Assert.Equal(1, Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from JXC_Good_FirstApvTable where GoodCode='" + code + "'")));
            }
            finally
            {
                // Deleting by name works even when code stayed null because the call threw.
                DBHelper.ExecuteNonQuery("delete from JXC_Good_FirstApvTable where GoodName='" + name + "'");
                DBHelper.ExecuteNonQuery("delete from JXC_Good_BaseInfo where GoodName='" + name + "'");
                // DbName returns to mysql, as ScratchDb.Dispose does.
                DbConst.GetInstance().DbName = "mysql";
            }
        }
    }

    public class DBBackConfigTests
    {
        [Fact]
        public void SecondSaveInOneOpening_UpdatesTheRecordTheFirstAdded()
        {
            using (new ScratchDb("create table jxc_s_dbbackconfig(ID int auto_increment primary key, ISAutoBackup tinyint(1), AutoBackupInterval int, "
                + "AutoBackupPath varchar(100), ISCloseBackup tinyint(1), LastBackupDate datetime null)"))
            using (frmDBBackConfig frm = new frmDBBackConfig())
            {
                new StyleSet();
                frm.Show();
                // Find searches the form's controls recursively for the checkbox.
                CheckBox closeBackup = (CheckBox)frm.Controls.Find("ckbCloseBack", true)[0];
                MethodInfo save = typeof(frmDBBackConfig).GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance);
                closeBackup.Checked = true;
                // The first Save, with close-backup ticked, adds a row.
                save.Invoke(frm, null);
                closeBackup.Checked = false;
                // The second Save, from the same open form, must update that row rather than add
                // another.
                save.Invoke(frm, null);
                // Count and max joined give "1 0": one row, with ISCloseBackup cleared by the
                // second save.
                Assert.Equal("1 0", DBHelper.ExecuteScalar("select concat(count(*),' ',max(ISCloseBackup)) from jxc_s_dbbackconfig") + "");
            }
        }
    }

    public class SafeCodeTests
    {
        /// <summary>
        /// Shared set-up: layouts copied from JXC and two goods with different SafeCodePrefix
        /// values.
        /// </summary>
        private static readonly string[] Tables = { "create table jxc_gsp_safecode like JXC.jxc_gsp_safecode", "create table jxc_good_baseinfo like JXC.jxc_good_baseinfo",
            "create table jxc_s_dataparam like JXC.jxc_s_dataparam", "insert into jxc_good_baseinfo(GoodCode,GoodName,SafeCodePrefix) values ('G1','阿莫西林','811111'),('G2','布洛芬','822222')" };

        [Fact]
        public void SavingSafeCodes_SetsThePrefixOfThatGoodOnly()
        {
            using (new ScratchDb(Tables))
            {
                // Save needs a current user.
                Global.GetInstance().UserInfo = new JXC_S_User { ID = 1, UserName = "admin" };
                // The code's first six digits, 813333, replace G1's prefix, while G2 keeps 822222.
                Assert.True(new SafeCodeServices().Save("G1", "B1", EInputFrom.收货验收, "SH001", new[] { "81333300000000000001" }));
                Assert.Equal("813333 822222", DBHelper.ExecuteScalar("select group_concat(SafeCodePrefix order by GoodCode separator ' ') from jxc_good_baseinfo") + "");
            }
        }

        [Fact]
        public void PurchaseReturnSafeCodes_AreLoadedAfterSaving()
        {
            using (new ScratchDb(Tables))
            {
                Global.GetInstance().UserInfo = new JXC_S_User { ID = 1, UserName = "admin" };
                SafeCodeServices service = new SafeCodeServices();
                Assert.True(service.Save("G1", "B1", EInputFrom.购进退货, "TC001", new[] { "81333300000000000001" }));
                // Reading back with the same good, batch, source and bill number returns the one
                // code just saved.
                Assert.Equal(new[] { "81333300000000000001" }, service.Get("G1", "B1", EInputFrom.购进退货, "TC001", new[] { 10 }).Select(c => c.SafeCode).ToArray());
            }
        }
    }
}
