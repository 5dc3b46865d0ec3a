using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Purchase;
using Evsatra.Frm.TradeManage.BuyIn;
using Evsatra.Frm.TradeManage.Chk;
using Evsatra.Frm.TradeManage.Coupon;
using Evsatra.Frm.TradeManage.Destroy;
using Evsatra.Frm.TradeManage.DisDrug;
using Evsatra.Frm.TradeManage.SpotCheckOut;
using Evsatra.Frm.TradeManage.SupplierPayMain;
using Evsatra.Frm.TradeManage.LO;
using Evsatra.Frm.TradeManage.Purchase;
using Evsatra.Frm.TradeManage.RtnOut;
using Evsatra.Frm.TradeManage.SaleDrug;
using Xunit;

namespace Trade.Tests
{
    /// <summary>
    /// 053's trade services against the database db/load.sh loads, connecting as the programs do, each job's
    /// calls in the order its screen makes them. Every test makes its own goods (and batch) under a fresh code.
    /// </summary>
    public class TradeTests : IDisposable
    {
        private readonly List<string> goods = new List<string>();

        // The WCF client the purchase editor holds (055's TelService) looks its contract up among the loaded assemblies,
        // which fails once the DevExpress stand-in (it names WPF, absent under Mono) is loaded: looked up before that.
        static TradeTests()
        {
            new Evsatra.TelService.TelService();
        }

        public TradeTests()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            // the services write dates into their SQL as the Chinese Windows the program runs on prints them
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            Global.GetInstance().UserInfo = new JXC_S_User { ID = 1, UserName = "系统管理员", LoginName = "admin" };
            // the local upload table the bills queue into, which the management client (002) creates on start
            DBHelper.ExecuteNonQuery(Evsatra.Common.WCF.TSQL.EvsaTraTSQL.OperaDataLocalTableCreate);
        }

        // the goods and batches a test made leave the shared stock tables again
        public void Dispose()
        {
            foreach (string code in goods)
            {
                Exec("delete from jxc_good_batch where GoodCode=?c", code);
                Exec("delete from jxc_good_baseinfo where GoodCode=?c", code);
            }
        }

        private static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>A goods row holding the stock, and, when a batch number is given, one batch holding it.</summary>
        private string NewGood(string batchNo = null, int stock = 0)
        {
            string code = NewCode("T");
            goods.Add(code);
            Exec("insert into jxc_good_baseinfo(GoodCode,GoodName,Style,Factory,Unit,StkQty,NewPurcPrice) values(?c,'测试药品','10mg*12','测试药厂','盒',?q,2)", code, stock);
            if (batchNo != null)
            {
                Exec("insert into jxc_good_batch(GoodCode,BatchNo,StkQty,NewPurcPrice,Status,MftDate,UsefulDate,MftDateEx,UsefulDateEx) values(?c,?b,?q,2,1,'2025-01-01','2028-01-01','2025-01-01','2028-01-01')", code, stock, batchNo);
            }
            return code;
        }

        private static void Exec(string sql, string code, decimal qty = 0, string batchNo = null)
        {
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code),
                DBFactory.CreateParameter("?q", DbType.Decimal, qty), DBFactory.CreateParameter("?b", DbType.String, batchNo) });
        }

        private static decimal Scalar(string sql, string code, string batchNo = null)
        {
            return Convert.ToDecimal(DBHelper.ExecuteScalar(sql, CommandType.Text, new[] { DBFactory.CreateParameter("?c", DbType.String, code),
                DBFactory.CreateParameter("?b", DbType.String, batchNo) }));
        }

        private static decimal BatchStock(string code, string batchNo)
        {
            return Scalar("select StkQty from jxc_good_batch where GoodCode=?c and BatchNo=?b", code, batchNo);
        }

        private static decimal GoodStock(string code)
        {
            return Scalar("select StkQty from jxc_good_baseinfo where GoodCode=?c", code);
        }

        // 购进退出's and 收货验收's 调整 of a paid bill: the deletion of its payments confirmed, the edit closed with
        // nothing saved leaves the payments and the bill's paid amount as they were
        [Fact]
        public void AnAdjustOfAPaidBillClosedUnsavedKeepsItsPayments()
        {
            var bills = new[]
            {
                new { Screen = (UserControl)new UcRtnOutMain(), Edit = typeof(frmRtnOutEdit), Field = "txtRtnNo", Table = "JXC_Trd_RtnOutMain", Key = "RtnNo", Time = "RtnTime", Total = "DueAmt" },
                new { Screen = (UserControl)new UcBuyInMain(), Edit = typeof(frmBuyInEdit), Field = "txtInStkNo", Table = "JXC_Trd_BuyMain", Key = "InStkNo", Time = "GoodArrTime", Total = "TotalAmt" },
            };
            new StyleSet();
            foreach (var bill in bills)
            {
                string no = NewCode("TC");
                Exec($"insert into {bill.Table}({bill.Key},{bill.Time},FirstChkTime,SupplierID,SupplierName,{bill.Total},WaitPayAmt,Payment,ChkState) values(?c,now(),now(),'S1','测试供应商',100,60,40,1)", no);
                Exec("insert into jxc_trd_paymain(PayNo,SourceNo,PaymentAmount,PayTime) values(?c,?c,40,now())", no);
                System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
                System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 300 };
                close.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(bill.Edit.IsInstanceOfType).ToList().ForEach(f => f.Close());
                try
                {
                    using (Form host = new Form())
                    {
                        Type type = bill.Screen.GetType();
                        host.Controls.Add(bill.Screen);
                        host.Show();
                        type.GetMethod("LoadMain").Invoke(bill.Screen, null);
                        ((TextBox)type.GetField(bill.Field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bill.Screen)).Text = no;
                        type.GetMethod("btnSearch_main_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bill.Screen, new object[] { null, EventArgs.Empty });
                        yes.Start();
                        close.Start();
                        type.GetMethod("btnOPMain_AdjustClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bill.Screen, new object[] { null, EventArgs.Empty });
                    }
                    Assert.Equal(1m, Scalar("select count(1) from jxc_trd_paymain where SourceNo=?c", no));
                    Assert.Equal(40m, Scalar($"select Payment from {bill.Table} where {bill.Key}=?c", no));
                }
                finally
                {
                    yes.Dispose();
                    close.Dispose();
                    Exec("delete from jxc_trd_paymain where SourceNo=?c", no);
                    Exec($"delete from {bill.Table} where {bill.Key}=?c", no);
                }
            }
        }

        // 报损报溢: a loss bill is saved unaudited and read back by its number.
        [Fact]
        public void LossBillIsSavedAndReadBack()
        {
            JXC_Trd_LOService service = new JXC_Trd_LOService();
            string no = "BS" + Guid.NewGuid().ToString("N").Substring(0, 12);
            DateTime now = DateTime.Now;
            try
            {
                Assert.True(service.AddLOMain(new JXC_Trd_LOMain { LoNo = no, MakeTime = now, EnterTime = now, TotalAmt = 25.5m, MakerName = "admin", Remark = "破损" }));
                JXC_Trd_LOMain saved = service.GetLOMainModel(no);
                Assert.Equal(25.5m, saved.TotalAmt);
                Assert.Equal("破损", saved.Remark);
                Assert.False(saved.ChkState);
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from JXC_Trd_LOMain where LoNo=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, no) });
            }
        }

        // 采购订单 (UcPurchaseEditN): the header saved, a line stored as it is typed, then the audit writes the
        // grid's lines (PickOrderInfoInsert) and audits the header; the order reads back audited with its line, awaiting receipt.
        [Fact]
        public void PurchaseOrderIsSavedAuditedAndReadBack()
        {
            JXC_Trd_PurchaseService service = new JXC_Trd_PurchaseService();
            string good = NewGood();
            string no = NewCode("CG");
            DateTime now = DateTime.Now;
            JXC_Trd_PurchaseMain main = new JXC_Trd_PurchaseMain { PurNo = no, PurTime = now, MakerID = 1, MakerName = "admin", PurManID = 1, PurManName = "admin", SupplierID = "S1", SupplierName = "测试供应商" };
            Assert.True(service.AddPurchaseMain(main));
            JXC_Trd_PurchaseList line = new JXC_Trd_PurchaseList { PurNo = no, PurTime = now, CreateTime = now, GoodCode = good, GoodName = "测试药品", Unit = "盒", Quantity = 10, Price = 2.5m, TotalAmt = 25m, BatchNo = "P1", MftDate = "2025-01-01", UsefulDate = "2028-01-01" };
            Assert.True(service.AddPurchaseList(line));

            Assert.True(service.PickOrderInfoInsert(new List<JXC_Trd_PurchaseList> { line }, ""));
            main.ChkState = true;
            main.AuditorID = 1;
            main.AuditorName = "admin";
            main.TotalAmt = 25m;
            Assert.True(service.Audit(main));

            JXC_Trd_PurchaseMain saved = service.GetPurchaseMainModel(no);
            Assert.True(saved.ChkState);
            Assert.Equal(25m, saved.TotalAmt);
            List<JXC_Trd_PurchaseList> lines = service.GetPurchaseList(no);
            Assert.Single(lines);
            Assert.True(lines[0].ChkState);
            Assert.Equal(10m, lines[0].Quantity);
            // the receipt's order picker (frmSelectPurMain) offers it, awaiting receipt, with its line
            Assert.Equal(1, new PurchaseService().GetPurMainCount("PurNo='" + no + "' and state = 0 and ChkState = 1"));
            Assert.Single(new PurchaseService().GetPurListList(no));
        }

        // Excel 订单导入 (frmImportBillListNew): the column match that 匹配完成 saved for a supplier preselects, when the
        // form opens again with a sheet, the system field beside its sheet column
        [Fact]
        public void SavedColumnMatchIsPreselectedForItsSheetColumn()
        {
            string supplier = NewCode("S");
            try
            {
                Assert.True(new JXC_Trd_PurchaseService().UpdateMatchNewPurExcel(new Dictionary<string, string> { { "商品编码", "货号" } }, supplier));
                using (frmImportBillListNew form = new frmImportBillListNew { SupplierName = supplier })
                {
                    Func<string, MethodInfo> method = name => typeof(frmImportBillListNew).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
                    method("frmImportBillListNew_Load").Invoke(form, new object[] { null, EventArgs.Empty });
                    DataTable sheet = new DataTable();
                    sheet.Columns.Add("货号");
                    sheet.Rows.Add("A001");
                    method("CreateDataTable").Invoke(form, new object[] { sheet, new List<string> { "货号" } });
                    DataGridView grid = (DataGridView)typeof(frmImportBillListNew).GetField("dataGridViewMatch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal("商品编码", ((DataTable)grid.DataSource).Rows[0]["SystemColumn"]);
                }
            }
            finally
            {
                DBHelper.ExecuteNonQuery("delete from jxc_trd_akeytreasury where SupplierName=?n", CommandType.Text, new[] { DBFactory.CreateParameter("?n", DbType.String, supplier) });
            }
        }

        // 采购入库 → 选择采购单 (frmSelectPurList): a line whose order came without dates (empty text) is taken on
        // confirming, with no dates
        [Fact]
        public void ConfirmedLineWithoutDatesIsTaken()
        {
            using (Evsatra.Frm.TradeManage.Purchase.frmSelectPurList form = new Evsatra.Frm.TradeManage.Purchase.frmSelectPurList())
            {
                form.SetValueToListModelList(new List<JXC_Trd_BuyList> { new JXC_Trd_BuyList { GoodCode = NewGood(), Unit = "盒", Quantity = 2, MftDateEx = "", UsefulDateEx = "" } });
                Assert.Equal(DateTime.MinValue, form.ListModelList[0].UsefulDate);
            }
        }

        // 损溢管理 → 商品编辑 on an audited bill (frmLOGood, flag 2): the quantity box changed, then 删除 answered yes:
        // the batch gets back the stored loss of 4, not the 6 typed in
        [Fact]
        public void DeletingAnAuditedLossLineReturnsItsStoredQuantity()
        {
            JXC_Trd_LOService service = new JXC_Trd_LOService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 10);
            string no = NewCode("SY");
            DateTime now = DateTime.Now;
            JXC_Trd_LOMain main = new JXC_Trd_LOMain { LoNo = no, MakeTime = now, EnterTime = now, TotalAmt = 8m, MakerID = 1, MakerName = "admin", ChkState = true };
            JXC_Trd_LOList line = new JXC_Trd_LOList { ID = NewCode("L"), LoNo = no, EnterTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo,
                LoType = 0, Quantity = 4, Unit = "盒", Price = 2m, TotalAmt = 8m, ChkState = true };
            Assert.True(service.AddLOMain(main));
            Assert.True(service.AddLOList(line));
            System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
            try
            {
                using (frmLOGood editor = new frmLOGood { flag = 2, mainModel = main, listModel = line })
                {
                    editor.Show();
                    ((NumericUpDown)typeof(frmLOGood).GetField("txtQuantity", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).Value = 6;
                    yes.Start();
                    typeof(frmLOGood).GetMethod("btnDelGood_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(0m, Scalar("select count(*) from JXC_Trd_LOList where LoNo=?c", no));
                Assert.Equal(14m, BatchStock(good, batchNo));
            }
            finally
            {
                yes.Dispose();
                Exec("delete from JXC_Trd_LOMain where LoNo=?c", no);
                Exec("delete from jxc_trd_stkadjust where GoodCode=?c", good);
            }
        }

        // 销售出库 (UcOutEdit) 提交: a saved draft loaded (a line of good A), a good B added through the search, then the
        // stock check: every line's good is looked up, and A's 12 against its batch of 10 is reported short
        [Fact]
        public void SubmitChecksStockOfLoadedAndSearchedGoods()
        {
            string batchA = NewCode("B"), batchB = NewCode("B");
            string goodA = NewGood(batchA, 10), goodB = NewGood(batchB, 10);
            UcOutEdit screen = new UcOutEdit();
            Action<string, object> set = (name, value) => typeof(UcOutEdit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, value);
            set("listServerOrders", new List<JXC_Trd_OutList> { new JXC_Trd_OutList { GoodCode = goodA, BatchNo = batchA, Quantity = 12 },
                new JXC_Trd_OutList { GoodCode = goodB, BatchNo = batchB, Quantity = 1 }, null });
            set("selectedGoodsInfos", new List<JXC_Good_BaseInfo> { new JXC_Good_BaseInfo { GoodCode = goodB, BatchNo = batchB, StkQty = 10 } });
            var shortRows = (Dictionary<int, string>)typeof(UcOutEdit).GetMethod("ValidateCount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
            Assert.Equal(new[] { 0 }, shortRows.Keys.ToArray());
            Assert.Equal("库存不足【当前库存10】", shortRows[0]);
        }

        // 采购订单 导入订单 (UcPurchaseEditN): the header saved (保存), a two-line sheet saved as the order (SaveDraft) and
        // loaded back (GetDraftList), each line given its good as 选择商品 does (ConvertEntity, AddPurchaseList), checked as
        // 提交并审核 checks (ValidateDataResult) and audited: one header, whose lines keep the sheet's codes and their goods.
        [Fact]
        public void ImportedOrderKeepsItsGoodsAndAudits()
        {
            JXC_Trd_PurchaseService service = new JXC_Trd_PurchaseService();
            string[] codes = { NewGood(), NewGood() };
            string no = NewCode("CG");
            JXC_Trd_PurchaseMain main = new JXC_Trd_PurchaseMain { PurNo = no, PurTime = DateTime.Now, MakerID = 1, MakerName = "admin", PurManID = 1, PurManName = "admin", SupplierID = "S1", SupplierName = "测试供应商" };
            Assert.True(service.AddPurchaseMain(main));
            UcPurchaseEditN screen = new UcPurchaseEditN();
            screen.LoadEdit(); // as its Load does: a new order on screen
            Func<string, FieldInfo> field = name => typeof(UcPurchaseEditN).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, object[], object> call = (name, args) => typeof(UcPurchaseEditN).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, args);
            var supplier = (Control)field("txtSupplier").GetValue(screen);
            supplier.Text = "测试供应商";
            supplier.Tag = "S1";
            var sheet = codes.Select((c, i) => new GridViewOrders { OrderNo = "DD" + no, OrderDate = DateTime.Now, GoodCode = "SP" + c, GoodName = "测试药品", Style = "10mg*12",
                Unit = "盒", Factory = "测试药厂", BatchNo = "P" + i, MftDate = "2025-01-01", UsefulDate = "2028-01-01", Quantity = 10, Price = 2.5m }).ToList();
            call("SaveDraft", new object[] { new List<List<GridViewOrders>> { sheet }, no });
            call("GetDraftList", new object[] { no });

            Assert.Equal(1m, Scalar("select count(*) from JXC_Trd_PurchaseMain where PurNo=?c", no));
            Assert.Equal(1, service.GetPurchaseMainModel(no).OrderSource);
            var lines = (List<JXC_Trd_PurchaseList>)field("listServerOrders").GetValue(screen);
            Assert.Equal(codes.Select(c => "SP" + c).OrderBy(c => c), lines.Where(l => l != null).Select(l => l.GoodCodePick).OrderBy(c => c));
            foreach (JXC_Trd_PurchaseList line in lines.Where(l => l != null))
            {
                Assert.True(service.AddPurchaseList((JXC_Trd_PurchaseList)call("ConvertEntity", new object[] { service.GetGoodInfoByGoodCode(line.GoodCodePick.Substring(2)), line, false })));
            }
            screen.LoadEdit();
            Assert.DoesNotContain(((Dictionary<int, string>)call("ValidateDataResult", null)).Values, v => v.Contains("编码为空") || v.Contains("格式错误"));

            Assert.True(service.PickOrderInfoInsert(lines, "DD" + no));
            main.ChkState = true;
            main.AuditorID = 1;
            main.AuditorName = "admin";
            Assert.True(service.Audit(main));
            Assert.True(service.GetPurchaseMainModel(no).ChkState);
            Assert.Equal(codes.Select(c => "SP" + c + " " + c).OrderBy(c => c), service.GetPurchaseList(no).Select(l => l.GoodCodePick + " " + l.GoodCode).OrderBy(c => c));
        }

        // 采购计划 (PurhcasePlan.UcGoodItem) in inventory purchase: a goods card whose middle pack (中包装) starts with no
        // number loads, ordering the single-unit default of 10.
        [Fact]
        public void GoodsCardWithoutPackCountLoads()
        {
            EvsaTra.Base.Busi.Api.PurchasePlan.EPlaceOrderType placeType = EvsaTra.Base.Busi.Api.PurchasePlan.PlaceOrderServer.PlaceType;
            EvsaTra.Base.Busi.Api.PurchasePlan.PlaceOrderServer.PlaceType = EvsaTra.Base.Busi.Api.PurchasePlan.EPlaceOrderType.InventoryPurchase;
            try
            {
                var card = new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodItem { GoodInfo = new EvsaTra.Base.Busi.Api.Order.GoodsCartInfo { Special = 1, zbz = "盒", kcshl = 100 } };
                typeof(Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodItem).GetMethod("LoadInitial", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, null);
                Assert.Equal(10m, card.Count);
            }
            finally
            {
                EvsaTra.Base.Busi.Api.PurchasePlan.PlaceOrderServer.PlaceType = placeType;
            }
        }

        // 采购计划 (PurhcasePlan.UcPurchasePlanEdit) 选择商品: 45 sold today and 300 a month ago give a daily sale of 3,
        // the last 15 days' quantity over 15.
        [Fact]
        public void PlanLineShowsDailySaleOfTheLastFifteenDays()
        {
            string good = NewGood();
            try
            {
                Exec("insert into jxc_trd_salelist(ID,GoodCode,Quantity,TrdTime) values(concat(?c,'a'),?c,?q,now())", good, 45);
                Exec("insert into jxc_trd_salelist(ID,GoodCode,Quantity,TrdTime) values(concat(?c,'b'),?c,?q,date_sub(now(),interval 30 day))", good, 300);
                var screen = new Evsatra.Frm.TradeManage.PurhcasePlan.UcPurchasePlanEdit();
                typeof(Evsatra.Frm.TradeManage.PurhcasePlan.UcPurchasePlanEdit).GetMethod("BindGoodInfo", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(JXC_Good_BaseInfo) }, null)
                    .Invoke(screen, new object[] { new JXC_Good_BaseInfo { GoodCode = good, GoodName = "测试药品" } });
                var dailySale = (NumericUpDown)typeof(Evsatra.Frm.TradeManage.PurhcasePlan.UcPurchasePlanEdit).GetField("nudQuantityOneDaySale", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                Assert.Equal(3m, dailySale.Value);
            }
            finally
            {
                Exec("delete from jxc_trd_salelist where GoodCode=?c", good);
            }
        }

        // 收货验收 (UcBuyInEdit): the receipt saved, a line added (AddBuyInModel), then audited with the batch the
        // screen builds for it: the new batch and the goods' stock rise by the qualified quantity.
        [Fact]
        public void GoodsReceivedRaiseBatchAndStock()
        {
            JXC_Trd_BuyInService service = new JXC_Trd_BuyInService();
            string good = NewGood(NewCode("B"), 5);
            string no = NewCode("GJ");
            string batchNo = NewCode("B");
            DateTime now = DateTime.Now;
            JXC_Trd_BuyMain main = new JXC_Trd_BuyMain { InStkNo = no, GoodArrTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商", InspectorName = "admin", RePsnName = "admin" };
            Assert.True(service.AddBuyMain(main));
            JXC_Trd_BuyList line = new JXC_Trd_BuyList { InStkNo = no, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, MftDate = new DateTime(2025, 1, 1), UsefulDate = new DateTime(2028, 1, 1), Quantity = 12, QlfQty = 10, UnqlfQty = 2, Unit = "盒", Price = 3m, TotalAmt = 36m, GoodArrTime = now };
            main.TotalAmt = 30m;
            Assert.True(service.AddBuyInModel(main, line, new JXC_Trd_MonCode(), 5m));

            JXC_Good_Batch batch = new UcBuyInEdit().GetBatchModel(line, 3);
            main.AuditorID = 1;
            main.AuditorName = "admin";
            Assert.True(service.Audit(main, new List<JXC_Good_Batch> { batch }, new List<JXC_Good_BaseInfo>()));

            Assert.Equal(10m, BatchStock(good, batchNo));
            // the new batch is sellable: GetBatchSqlByReview leaves Status to the table, and the till counts Status 1
            Assert.Equal(1m, Scalar("select Status from jxc_good_batch where GoodCode=?c and BatchNo=?b", good, batchNo));
            Assert.Equal(15m, GoodStock(good));
            Assert.True(service.GetBuyMainModel(no).ChkState);
            Assert.Equal(3m, Scalar("select NewPurcPrice from jxc_good_baseinfo where GoodCode=?c", good));
        }

        // A receipt line edited (frmBuyInGood, unaudited: UpdateBuyInModel) on a receipt whose remark holds a quote
        // is saved, and the remark is read back as typed.
        [Fact]
        public void ReceiptWithAQuoteInItsRemarkIsSaved()
        {
            JXC_Trd_BuyInService service = new JXC_Trd_BuyInService();
            string good = NewGood();
            string no = NewCode("GJ");
            DateTime now = DateTime.Now;
            JXC_Trd_BuyMain main = new JXC_Trd_BuyMain { InStkNo = no, GoodArrTime = now, MakeTime = now, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商" };
            Assert.True(service.AddBuyMain(main));
            JXC_Trd_BuyList line = new JXC_Trd_BuyList { InStkNo = no, SupplierID = "S1", GoodCode = good, GoodName = "测试药品", BatchNo = NewCode("B"), Quantity = 4, QlfQty = 4, Unit = "盒", Price = 2m, TotalAmt = 8m, GoodArrTime = now };
            Assert.True(service.AddBuyInModel(main, line, new JXC_Trd_MonCode(), 2m));

            main.Remark = "O'Neil 送货";
            line.Quantity = line.QlfQty = 5;
            line.TotalAmt = 10m;
            Assert.True(service.UpdateBuyInModel(main, line, new JXC_Trd_MonCode(), true));
            Assert.Equal("O'Neil 送货", service.GetBuyMainModel(no).Remark);
        }

        // A receipt made from a downloaded order (UcBuyInEdit.OrderDownload: AddBuyInMainAndBuyInList) with no invoice or transport
        // start time keeps both empty.
        [Fact]
        public void ReceiptWithoutInvoiceTimeKeepsItEmpty()
        {
            JXC_Trd_BuyInService service = new JXC_Trd_BuyInService();
            string good = NewGood();
            string no = NewCode("GJ");
            DateTime now = DateTime.Now;
            JXC_Trd_BuyMain main = new JXC_Trd_BuyMain { InStkNo = no, GoodArrTime = now, MakeTime = now, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商", TotalAmt = 8m };
            JXC_Trd_BuyList line = new JXC_Trd_BuyList { ID = CommonUtil.CreateGUID(), InStkNo = no, GoodCode = good, GoodName = "测试药品", BatchNo = NewCode("B"), Quantity = 4, QlfQty = 4, Unit = "盒", Price = 2m, TotalAmt = 8m, GoodArrTime = now };
            Assert.True(service.AddBuyInMainAndBuyInList(main, new List<JXC_Trd_BuyList> { line }, null, null));

            JXC_Trd_BuyMain saved = service.GetBuyMainModel(no);
            Assert.Null(saved.KPTime);
            Assert.Null(saved.TrsStaTime);
        }

        // A line saved onto an already audited receipt (UcBuyInEdit.btnSaveGood, ChkState): AdjAddBuyInModel puts it
        // into stock at once and records the stock adjustment.
        [Fact]
        public void LineAddedToAnAuditedReceiptRaisesStockAtOnce()
        {
            JXC_Trd_BuyInService service = new JXC_Trd_BuyInService();
            string good = NewGood(NewCode("B"), 5);
            string no = NewCode("GJ");
            string batchNo = NewCode("B");
            DateTime now = DateTime.Now;
            Assert.True(service.AddBuyMain(new JXC_Trd_BuyMain { InStkNo = no, GoodArrTime = now, MakeTime = now, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商" }));
            Assert.True(service.Audit(service.GetBuyMainModel(no), new List<JXC_Good_Batch>(), new List<JXC_Good_BaseInfo>()));

            JXC_Trd_BuyMain audited = service.GetBuyMainModel(no);
            JXC_Trd_BuyList line = new JXC_Trd_BuyList { InStkNo = no, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, MftDate = new DateTime(2025, 1, 1), UsefulDate = new DateTime(2028, 1, 1), Quantity = 3, QlfQty = 3, Unit = "盒", Price = 3m, TotalAmt = 9m, GoodArrTime = now };
            UcBuyInEdit screen = new UcBuyInEdit();
            Assert.True(service.AdjAddBuyInModel(audited, line, screen.GetBatchModel(line, (int)BatchOper.InStock), screen.GetAdjustModel(line, (int)AdjustType.InStock), new JXC_Trd_MonCode(), 5m));

            Assert.Equal(3m, BatchStock(good, batchNo));
            Assert.Equal(8m, GoodStock(good));
            Assert.Equal(3m, Scalar("select AllStcAdjQty from jxc_trd_stkadjust where GoodCode=?c and BatchNo=?b and Trdype='GJ'", good, batchNo));
        }

        // 收货验收 (UcBuyInEdit): a line deleted from an audited receipt (AdjDelBuyInModel) is queued for upload as a
        // removal (3), not as a change (2)
        [Fact]
        public void ALineDeletedFromAnAuditedReceiptIsUploadedAsARemoval()
        {
            JXC_Trd_BuyInService service = new JXC_Trd_BuyInService();
            string good = NewGood(NewCode("B"), 5);
            string no = NewCode("GJ");
            DateTime now = DateTime.Now;
            try
            {
                Assert.True(service.AddBuyMain(new JXC_Trd_BuyMain { InStkNo = no, GoodArrTime = now, MakeTime = now, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商" }));
                Assert.True(service.Audit(service.GetBuyMainModel(no), new List<JXC_Good_Batch>(), new List<JXC_Good_BaseInfo>()));
                JXC_Trd_BuyMain audited = service.GetBuyMainModel(no);
                JXC_Trd_BuyList line = new JXC_Trd_BuyList { ID = CommonUtil.CreateGUID(), InStkNo = no, GoodCode = good, GoodName = "测试药品", BatchNo = NewCode("B"), MftDate = new DateTime(2025, 1, 1), UsefulDate = new DateTime(2028, 1, 1), Quantity = 3, QlfQty = 3, Unit = "盒", Price = 3m, TotalAmt = 9m, GoodArrTime = now };
                UcBuyInEdit screen = new UcBuyInEdit();
                Assert.True(service.AdjAddBuyInModel(audited, line, screen.GetBatchModel(line, (int)BatchOper.InStock), screen.GetAdjustModel(line, (int)AdjustType.InStock), new JXC_Trd_MonCode(), 5m));
                Assert.True(service.AdjDelBuyInModel(audited, line, screen.GetBatchModel(line, 6), screen.GetAdjustModel(line, 6)));
                Assert.Equal(3m, Scalar("select OperaType from operadatawcf where OrderNo=?c order by ID desc limit 1", no));
            }
            finally
            {
                Exec("delete from JXC_Trd_BuyList where InStkNo=?c", no);
                Exec("delete from JXC_Trd_BuyMain where InStkNo=?c", no);
                Exec("delete from jxc_trd_stkadjust where GoodCode=?c", good);
                Exec("delete from operadatawcf where OrderNo=?c", no);
            }
        }

        // 销售退回 (UcRtnInEdit.btnSaveGood): a line saved with its tracking code (AddRtnInModel) stores the goods code
        // beside the code, not the quantity
        [Fact]
        public void ReturnLinesTrackingCodeKeepsItsGoodsCode()
        {
            var service = new Evsatra.Frm.TradeManage.RtnIn.JXC_Trd_RtnInService();
            string good = NewGood();
            string no = NewCode("TR");
            DateTime now = DateTime.Now;
            JXC_Trd_RtnInMain main = new JXC_Trd_RtnInMain { RtnNo = no, RtnTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", TotalAmt = 6m };
            JXC_Trd_RtnInList line = new JXC_Trd_RtnInList { ID = NewCode("L"), RtnNo = no, RtnTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = NewCode("B"), Quantity = 3, Unit = "盒", Price = 2m, TotalAmt = 6m, MonCode = true };
            JXC_Trd_MonCode code = new JXC_Trd_MonCode { ID = NewCode("M"), TrdNo = no, TrdID = line.ID, MonCode = NewCode("8"), Quantity = 3, GoodCode = good };
            try
            {
                Assert.True(service.AddRtnInMain(main));
                Assert.True(service.AddRtnInModel(main, line, code));
                Assert.Equal(1m, Scalar("select count(*) from jxc_trd_moncode where TrdNo=?c and GoodCode=?b", no, good));
            }
            finally
            {
                Exec("delete from JXC_Trd_RtnInMain where RtnNo=?c", no);
                Exec("delete from JXC_Trd_RtnInList where RtnNo=?c", no);
                Exec("delete from jxc_trd_moncode where TrdNo=?c", no);
            }
        }

        // 销售退回 → 商品编辑 on an audited return (frmRtnInGood): the quantity box changed, then 删除 answered yes: the
        // batch gives up the stored return of 4, not the 6 typed in
        [Fact]
        public void DeletingAnEditedLineOfAnAuditedReturnTakesOutItsStoredQuantity()
        {
            var service = new Evsatra.Frm.TradeManage.RtnIn.JXC_Trd_RtnInService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 10);
            string no = NewCode("TR");
            DateTime now = DateTime.Now;
            JXC_Trd_RtnInMain main = new JXC_Trd_RtnInMain { RtnNo = no, RtnTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", TotalAmt = 8m, ChkState = true };
            JXC_Trd_RtnInList line = new JXC_Trd_RtnInList { ID = NewCode("L"), RtnNo = no, RtnTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo,
                MftDate = new DateTime(2025, 1, 1), UsefulDate = new DateTime(2028, 1, 1), Quantity = 4, Unit = "盒", Price = 2m, TotalAmt = 8m, ChkState = true };
            Assert.True(service.AddRtnInMain(main));
            Assert.True(service.AddRtnInModel(main, line, new JXC_Trd_MonCode()));
            System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
            try
            {
                using (var editor = new Evsatra.Frm.TradeManage.RtnIn.frmRtnInGood { flag = 2, mainModel = main, listModel = line })
                {
                    editor.Show();
                    ((NumericUpDown)editor.GetType().GetField("txtQuantity", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).Value = 6;
                    yes.Start();
                    editor.GetType().GetMethod("btnDelGood_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(0m, Scalar("select count(*) from JXC_Trd_RtnInList where RtnNo=?c", no));
                Assert.Equal(6m, BatchStock(good, batchNo));
            }
            finally
            {
                yes.Dispose();
                Exec("delete from JXC_Trd_RtnInMain where RtnNo=?c", no);
                Exec("delete from JXC_Trd_RtnInList where RtnNo=?c", no);
                Exec("delete from jxc_trd_moncode where TrdNo=?c", no);
                Exec("delete from jxc_trd_stkadjust where GoodCode=?c", good);
            }
        }

        // 销售退回 → 审核 (frmRtnInMain) of a return whose goods was deleted since (no base info record): the return
        // is audited, the batch taking the 4 back at the line's price as its cost
        [Fact]
        public void AuditOfAReturnOfADeletedGoodsTakesTheLineBack()
        {
            var service = new Evsatra.Frm.TradeManage.RtnIn.JXC_Trd_RtnInService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 10);
            string no = NewCode("TR");
            DateTime now = DateTime.Now;
            JXC_Trd_RtnInMain main = new JXC_Trd_RtnInMain { RtnNo = no, RtnTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", TotalAmt = 12m };
            JXC_Trd_RtnInList line = new JXC_Trd_RtnInList { ID = NewCode("L"), RtnNo = no, RtnTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo,
                MftDate = new DateTime(2025, 1, 1), UsefulDate = new DateTime(2028, 1, 1), Quantity = 4, Unit = "盒", Price = 3m, TotalAmt = 12m };
            Assert.True(service.AddRtnInMain(main));
            Assert.True(service.AddRtnInModel(main, line, new JXC_Trd_MonCode()));
            Exec("update jxc_good_baseinfo set State=-1 where GoodCode=?c", good);
            System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
            try
            {
                using (var screen = new Evsatra.Frm.TradeManage.RtnIn.frmRtnInMain { Model = main, Flag = 1 })
                {
                    screen.Show();
                    yes.Start();
                    screen.GetType().GetMethod("btnAudit_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(1m, Scalar("select ChkState from JXC_Trd_RtnInMain where RtnNo=?c", no));
                Assert.Equal(14m, BatchStock(good, batchNo));
                Assert.Equal(3m, Scalar("select Cost from jxc_good_batch where GoodCode=?c and BatchNo=?b", good, batchNo));
            }
            finally
            {
                yes.Dispose();
                Exec("delete from JXC_Trd_RtnInMain where RtnNo=?c", no);
                Exec("delete from JXC_Trd_RtnInList where RtnNo=?c", no);
                Exec("delete from jxc_trd_moncode where TrdNo=?c", no);
            }
        }

        // 购进退出 (UcRtnOutEdit): the return saved, a line added, the stock check passed, then audited: the
        // batch and the goods' stock fall by the returned quantity.
        [Fact]
        public void PurchaseReturnLowersBatchAndStock()
        {
            JXC_Trd_RtnOutService service = new JXC_Trd_RtnOutService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 20);
            string no = NewCode("TC");
            DateTime now = DateTime.Now;
            JXC_Trd_RtnOutMain main = new JXC_Trd_RtnOutMain { RtnNo = no, RtnTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商" };
            Assert.True(service.AddRtnOutMain(main));
            JXC_Trd_RtnOutList line = new JXC_Trd_RtnOutList { RtnNo = no, RtnTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 6, Unit = "盒", Price = 2m, TotalAmt = 12m };
            Assert.True(service.AddRtnOutModel(main, line, new JXC_Trd_MonCode()));

            Assert.Equal("", new TradeService().ValidateGoodQuanty(new Dictionary<string, int[]> { { good + "," + batchNo + ",测试药品", new[] { 6, 0 } } }));
            JXC_Good_Batch batch = new UcRtnOutEdit().GetBatchModel(line, 3);
            main.AuditorID = 1;
            main.AuditorName = "admin";
            Assert.True(service.Audit(main, new List<JXC_Good_Batch> { batch }, new List<JXC_Good_BaseInfo>()));

            Assert.Equal(14m, BatchStock(good, batchNo));
            Assert.Equal(14m, GoodStock(good));
            Assert.True(service.GetRtnOutMainModel(no).ChkState);
        }

        // 购进退出 (UcRtnOutEdit): a line deleted from the return is queued for upload as a removal (3), as the one
        // added was as an insert (1)
        [Fact]
        public void ADeletedReturnLineIsUploadedAsARemoval()
        {
            JXC_Trd_RtnOutService service = new JXC_Trd_RtnOutService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 20);
            string no = NewCode("TC");
            DateTime now = DateTime.Now;
            JXC_Trd_RtnOutMain main = new JXC_Trd_RtnOutMain { RtnNo = no, RtnTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商" };
            JXC_Trd_RtnOutList line = new JXC_Trd_RtnOutList { ID = NewCode("L"), RtnNo = no, RtnTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 6, Unit = "盒", Price = 2m, TotalAmt = 12m };
            try
            {
                Assert.True(service.AddRtnOutMain(main));
                Assert.True(service.AddRtnOutModel(main, line, new JXC_Trd_MonCode()));
                Assert.True(service.DelRtnOutModel(main, line));
                Assert.Equal(3m, Scalar("select OperaType from operadatawcf where ApvNo=?c order by ID desc limit 1", line.ID));
            }
            finally
            {
                Exec("delete from JXC_Trd_RtnOutList where RtnNo=?c", no);
                Exec("delete from JXC_Trd_RtnOutMain where RtnNo=?c", no);
                Exec("delete from operadatawcf where ApvNo=?c", line.ID);
            }
        }

        // 连锁退货 (UcChainRtnOutEdit): a waiting line's quantity, which its DECIMAL(18,4) column gives as 3.0000,
        // becomes the batch's stock in whole units.
        [Fact]
        public void ChainReturnBatchTakesTheLineQuantity()
        {
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 20);
            jxc_trd_rtnoutwaitelist line = new jxc_trd_rtnoutwaitelist { spbh = good, pihao = batchNo, shl = 3.0000m, hshj = 2m, sxrq = "2028-01-01" };
            Assert.Equal(3, new UcChainRtnOutEdit().GetBatchModel(line, 3).StkQty);
        }

        // 连锁退货 → 未退订单 (FrmChainNoRtnOrders): another order focused whose lines the head office does not give
        // (no chain server here) leaves no lines of the order focused before in the goods list
        [Fact]
        public void AnOrderWhoseLinesDoNotComeShowsNoLinesOfTheOneBefore()
        {
            using (var screen = new FrmChainNoRtnOrders("", (row, lines, buy) => { }))
            {
                screen.Show();
                Func<string, object> field = name => typeof(FrmChainNoRtnOrders).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                DataTable orders = new DataTable();
                orders.Columns.Add("djbh");
                orders.Rows.Add("TH0002");
                typeof(FrmChainNoRtnOrders).GetField("chainMainData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, orders);
                ((DevExpress.XtraGrid.GridControl)field("gridControlData")).DataSource = orders.DefaultView;
                ((DevExpress.XtraGrid.GridControl)field("gridControlOrderList")).DataSource = new List<jxc_trd_rtnoutwaitelist> { new jxc_trd_rtnoutwaitelist { djbh = "TH0001", spbh = "T1", State = 0 } };
                typeof(FrmChainNoRtnOrders).GetMethod("gridViewData_FocusedRowChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(screen, new object[] { null, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0) });
                Assert.Equal(0, ((DevExpress.XtraGrid.Views.Grid.GridView)field("gridViewOrderList")).RowCount);
            }
        }

        // The return's stock check (UcRtnOutEdit.ValidateGoodQuanty over TradeService's): two lines of one batch
        // are summed, and more than the batch holds stops the audit with the message box naming it where
        // negative stock is barred; loose stock and a missing batch are named too.
        [Fact]
        public void ReturnOfMoreThanInStockIsRefused()
        {
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 4);
            Global.GetInstance().CanNgtvStk = false;
            List<JXC_Trd_RtnOutList> lines = new List<JXC_Trd_RtnOutList> {
                new JXC_Trd_RtnOutList { GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 3 },
                new JXC_Trd_RtnOutList { GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 2 } };
            bool passed = true;
            string shown = Dialogs.Answering(() => passed = new UcRtnOutEdit().ValidateGoodQuanty(lines));
            Assert.False(passed);
            Assert.Contains("将减少数量5,大于现批次(" + batchNo + ")库存数量4", shown);

            TradeService service = new TradeService();
            Assert.Contains("拆零库存数量0", service.ValidateGoodQuanty(new Dictionary<string, int[]> { { good + "," + batchNo + ",测试药品", new[] { 0, 1 } } }));
            Assert.Contains("不存在批次(NOBATCH)", service.ValidateGoodQuanty(new Dictionary<string, int[]> { { good + ",NOBATCH,测试药品", new[] { 1, 0 } } }));
            string single = service.ValidateGoodQuanty(good, "测试药品", batchNo, false, 5);
            Assert.Contains("库存数量4", single);
            Assert.DoesNotContain("拆零", single);
        }

        /// <summary>An unaudited 购进退出 bill with a line of the batch at 1 for each quantity.</summary>
        private static void AddReturn(JXC_Trd_RtnOutService service, string no, string good, string batchNo, params int[] quantities)
        {
            DateTime now = DateTime.Now;
            JXC_Trd_RtnOutMain main = new JXC_Trd_RtnOutMain { RtnNo = no, RtnTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", SupplierID = "S1", SupplierName = "测试供应商" };
            Assert.True(service.AddRtnOutMain(main));
            foreach (int quantity in quantities)
            {
                JXC_Trd_RtnOutList line = new JXC_Trd_RtnOutList { ID = CommonUtil.CreateGUID(), RtnNo = no, RtnTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = quantity, Unit = "盒", Price = 1m, TotalAmt = quantity };
                Assert.True(service.AddRtnOutModel(main, line, new JXC_Trd_MonCode()));
            }
        }

        // 购进退出 审核 (UcRtnOutEdit) of two lines of one goods: each line's cost starts from what the one before
        // left, so stock 20 at 2 with 10 and 5 returned at 1 leaves 5 at (40 − 15) / 5 = 5.
        [Fact]
        public void AuditOfTwoLinesOfOneGoodsTakesBothOffTheCost()
        {
            JXC_Trd_RtnOutService service = new JXC_Trd_RtnOutService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 20);
            string no = NewCode("TC");
            Global.GetInstance().CanNgtvStk = false;
            System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
            try
            {
                AddReturn(service, no, good, batchNo, 10, 5);
                using (Form host = new Form())
                {
                    UcRtnOutEdit edit = new UcRtnOutEdit { Model = service.GetRtnOutMainModel(no), Flag = 1 };
                    host.Controls.Add(edit);
                    host.Show();
                    Dialogs.Answering(edit.LoadEdit);
                    yes.Start();
                    typeof(UcRtnOutEdit).GetMethod("btnAudit_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, EventArgs.Empty });
                }
                Assert.True(service.GetRtnOutMainModel(no).ChkState);
                Assert.Equal(5m, Scalar("select Cost from jxc_good_baseinfo where GoodCode=?c", good));
            }
            finally
            {
                yes.Dispose();
                Exec("delete from JXC_Trd_RtnOutList where RtnNo=?c", no);
                Exec("delete from JXC_Trd_RtnOutMain where RtnNo=?c", no);
            }
        }

        // 购进退出 → 审核 (frmRtnOutMain) of a return that moves the goods' cost (20 at 2, 10 returned at 1) logs the change
        [Fact]
        public void AuditOfAReturnThatMovesTheCostLogsIt()
        {
            JXC_Trd_RtnOutService service = new JXC_Trd_RtnOutService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 20);
            string no = NewCode("TC");
            Global.GetInstance().CanNgtvStk = false;
            System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
            try
            {
                AddReturn(service, no, good, batchNo, 10);
                using (var screen = new frmRtnOutMain { Model = service.GetRtnOutMainModel(no), Flag = 1 })
                {
                    screen.Show();
                    yes.Start();
                    typeof(frmRtnOutMain).GetMethod("btnAudit_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
                }
                Assert.True(service.GetRtnOutMainModel(no).ChkState);
                Assert.Equal(1m, Scalar("select count(1) from jxc_s_loghidden where Remark like concat('%[', ?c, ']%')", good));
            }
            finally
            {
                yes.Dispose();
                Exec("delete from jxc_s_loghidden where Remark like concat('%[', ?c, ']%')", good);
                Exec("delete from JXC_Trd_RtnOutList where RtnNo=?c", no);
                Exec("delete from JXC_Trd_RtnOutMain where RtnNo=?c", no);
            }
        }

        // 损溢管理: 保存主信息 on a new bill opens its goods group (designed disabled), so lines can be added
        [Fact]
        public void SavingALossBillsHeaderOpensItsGoodsGroup()
        {
            using (Form host = new Form())
            {
                UcLOEdit edit = new UcLOEdit { Flag = 0 };
                host.Controls.Add(edit);
                host.Show();
                Dialogs.Answering(edit.LoadEdit);
                GroupBox goods = (GroupBox)typeof(UcLOEdit).GetField("gbDetail", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                Assert.False(goods.Enabled);
                try
                {
                    Assert.Equal("保存成功！", Dialogs.Answering(() => typeof(UcLOEdit).GetMethod("btnSaveMain_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(edit, new object[] { null, EventArgs.Empty })));
                    Assert.True(goods.Enabled);
                }
                finally
                {
                    Exec("delete from JXC_Trd_LOMain where LoNo=?c", edit.Model.LoNo);
                }
            }
        }

        // 开方售药: opened on the latest bill, a settled one, the button offers 取消结账 (and 修改结账信息); 新增单据 gives a bill to settle
        [Fact]
        public void SaleDrugsButtonFollowsTheBillOnScreen()
        {
            string no = NewCode("CF");
            Exec("insert into JXC_Trd_RcpMain(RcpNo,Times,IsSale,ChkState,MakeTime) values(?c,1,1,1,now())", no);
            new StyleSet(); // the main window sets the styles up before any screen opens
            try
            {
                using (frmSaleDrug screen = new frmSaleDrug())
                {
                    Assert.Null(Dialogs.Answering(screen.Show));
                    Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
                    UcSaleDrugEdit edit = (UcSaleDrugEdit)field(screen, "ucSaleDrugEdit1");
                    Assert.Equal(no, edit.mainModel.RcpNo);
                    Assert.Equal("取消结账", ((Button)field(edit, "btnCash")).Text);
                    Assert.True(((Button)field(edit, "btnEditCash")).Enabled);
                    Dialogs.Answering(() => typeof(UcSaleDrugEdit).GetMethod("btnAddMain_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, EventArgs.Empty }));
                    Assert.Equal("结 账", ((Button)field(edit, "btnCash")).Text);
                    Assert.False(((Button)field(edit, "btnEditCash")).Enabled);
                }
            }
            finally
            {
                Exec("delete from JXC_Trd_RcpMain where RcpNo=?c", no);
            }
        }

        // 门诊发药's, 开方售药's and 处方登记's bill lists searched up to today find a bill made today after midnight
        [Fact]
        public void ABillListSearchedUpToTodayFindsTodaysBill()
        {
            string no = NewCode("FY");
            Exec("insert into JXC_Trd_DrugDispMain(DrugDispNo,DrugDispTime,Times,MakeTime) values(?c,now(),1,now())", no);
            Exec("insert into JXC_Trd_RcpMain(RcpNo,MakeRcpTime,Times,MakeTime) values(?c,now(),1,now())", no);
            new StyleSet();
            try
            {
                foreach (UserControl screen in new UserControl[] { new Evsatra.Frm.TradeManage.DrugDisp.UcDrugDispMain(), new UcSaleDrugMain(), new Evsatra.Frm.TradeManage.Rcp.UcRcpMain() })
                {
                    using (Form host = new Form())
                    {
                        Func<string, object> field = name => screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                        host.Controls.Add(screen);
                        host.Show();
                        screen.GetType().GetMethod("LoadMain").Invoke(screen, null);
                        ((Evsatra.Base.UserCrl.BaseCrl.TimeSpan)field("timeSpan1")).EndDate = DateTime.Today;
                        ((TextBox)field("txtRcpNo")).Text = no;
                        screen.GetType().GetMethod("btnSearch_main_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
                        Assert.Equal(1, ((Evsatra.Base.UserCrl.BaseCrl.WinFormPager)field("page")).RecordCount);
                    }
                }
            }
            finally
            {
                Exec("delete from JXC_Trd_DrugDispMain where DrugDispNo=?c", no);
                Exec("delete from JXC_Trd_RcpMain where RcpNo=?c", no);
            }
        }

        // 处方登记: a line whose goods name holds an apostrophe is saved with its prescription
        [Fact]
        public void APrescriptionLineWithAnApostropheInItsNameIsSaved()
        {
            string no = NewCode("CF");
            Exec("insert into JXC_Trd_RcpMain(RcpNo,Times,IsSale,ChkState,MakeTime) values(?c,1,0,0,now())", no);
            Evsatra.Frm.TradeManage.Rcp.JXC_Trd_RcpService service = new Evsatra.Frm.TradeManage.Rcp.JXC_Trd_RcpService();
            try
            {
                JXC_Trd_RcpList line = new JXC_Trd_RcpList { ID = NewCode("L"), RcpNo = no, GoodCode = NewGood(), GoodName = "Children's Cough Syrup", Unit = "瓶", Quantity = 1, Price = 5, TotalAmt = 5, MakeRcpTime = DateTime.Now };
                Assert.True(service.AddRcpModel(service.GetRcpMainModel(no), line, new JXC_Trd_MonCode()));
                Assert.Equal("Children's Cough Syrup", service.GetRcpListModel(line.ID).GoodName);
                Assert.Equal(5m, service.GetRcpMainModel(no).TotalAmt);
            }
            finally
            {
                Exec("delete from JXC_Trd_RcpList where RcpNo=?c", no);
                Exec("delete from JXC_Trd_RcpMain where RcpNo=?c", no);
            }
        }

        // 处方计入销售: the insurance share entered first stays off the own share when the paid amount is changed after it
        [Fact]
        public void InsuranceStaysOffTheOwnShareWhenThePaymentChanges()
        {
            new StyleSet();
            using (Evsatra.Frm.TradeManage.Rcp.frmIncludedInSale form = new Evsatra.Frm.TradeManage.Rcp.frmIncludedInSale { Model = new JXC_Trd_RcpMain { TotalAmt = 100 } })
            {
                Assert.Null(Dialogs.Answering(form.Show));
                Func<string, NumericUpDown> box = name => (NumericUpDown)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                box("txtSBPayAmt").Value = 30;
                box("txtPayment").Value = 90;
                form.GetMainModelFromFrm();
                Assert.Equal(60m, form.Model.PerPayAmt);
                Assert.Equal(60m, form.Model.CashPayAmt);
            }
        }

        // 处方登记 → 修改商品 → 删除: deleting an audited, sold line after its quantity was edited gives back what it sold
        [Fact]
        public void DeletingAnEditedSoldLineGivesBackItsSoldQuantity()
        {
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 10);
            string no = NewCode("CF");
            string sale = NewCode("XS");
            Exec("insert into JXC_Trd_RcpMain(RcpNo,Times,IsSale,ChkState,MakeTime,TotalAmt) values(?c,1,1,1,now(),10)", no);
            Exec("insert into JXC_Trd_SaleMain(SaleNo,RcpNo,DealType,TrdTime) values(?c,?b,2,now())", sale, 0, no);
            Evsatra.Frm.TradeManage.Rcp.JXC_Trd_RcpService service = new Evsatra.Frm.TradeManage.Rcp.JXC_Trd_RcpService();
            JXC_Trd_RcpList line = new JXC_Trd_RcpList { ID = NewCode("L"), RcpNo = no, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Unit = "盒", Quantity = 5, Price = 2, TotalAmt = 10, GoodType = 0, ChkState = true, MakeRcpTime = DateTime.Now };
            System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
            try
            {
                Assert.True(service.AddRcpModel(service.GetRcpMainModel(no), line, new JXC_Trd_MonCode()));
                using (Evsatra.Frm.TradeManage.Rcp.frmRcpGood form = new Evsatra.Frm.TradeManage.Rcp.frmRcpGood { flag = 2, listModel = line, mainModel = service.GetRcpMainModel(no) })
                {
                    Assert.Null(Dialogs.Answering(form.Show));
                    ((NumericUpDown)form.GetType().GetField("txtQuantity", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = 8;
                    yes.Start();
                    form.GetType().GetMethod("btnDelGood_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Assert.Null(service.GetRcpListModel(line.ID));
                Assert.Equal(15m, BatchStock(good, batchNo));
            }
            finally
            {
                yes.Dispose();
                Exec("delete from JXC_Trd_RcpList where RcpNo=?c", no);
                Exec("delete from JXC_Trd_RcpMain where RcpNo=?c", no);
                Exec("delete from JXC_Trd_SaleMain where SaleNo=?c", sale);
                Exec("delete from JXC_Trd_SalePay where SaleNo=?c", sale);
                Exec("delete from JXC_Trd_StkAdjust where TrdMainID=?c", sale);
            }
        }

        // 库存盘点 → 选择批次: the batch the user ticks in frmNExistBatch's 选择 column comes onto the partial count
        [Fact]
        public void ATickedBatchComesOntoThePartialCount()
        {
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 10);
            UcChkEdit edit = new UcChkEdit { mainModel = new JXC_Trd_ChkMain { ChkNo = NewCode("PD") } };
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 };
            Exception failed = null;
            user.Tick += (s, e) =>
            {
                frmNExistBatch dialog = Application.OpenForms.OfType<frmNExistBatch>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                {
                    return;
                }
                user.Stop();
                try
                {
                    DataGridViewColumn pick = dialog.dgvMsg.Columns[0];
                    DataGridViewRow row = dialog.dgvMsg.Rows.Cast<DataGridViewRow>().First(r => ((JXC_Good_BatchEx)r.DataBoundItem).GoodCode == good);
                    // as a click in the cell: only a shown, editable cell takes the tick
                    if (pick.Visible && !pick.ReadOnly)
                    {
                        dialog.dgvMsg.CurrentCell = row.Cells[0];
                        dialog.dgvMsg.BeginEdit(false);
                        ((IDataGridViewEditingCell)row.Cells[0]).EditingCellFormattedValue = true;
                    }
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                dialog.DialogResult = DialogResult.OK;
            };
            user.Start();
            typeof(UcChkEdit).GetMethod("btnAddBatch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, EventArgs.Empty });
            user.Dispose();
            Assert.Null(failed);
            var lines = (List<JXC_Trd_ChkList>)typeof(UcChkEdit).GetField("chkList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
            Assert.Equal(new[] { batchNo }, lines.Select(l => l.BatchNo).ToArray());
        }

        // 库存盘点 → 保存: a new sheet is saved as a partial count (ChkType 2), the type the list names and 合并盘点表 takes
        [Fact]
        public void ANewSheetIsSavedAsAPartialCount()
        {
            UcChkEdit edit = new UcChkEdit();
            edit.LoadEdit();
            try
            {
                Assert.True((bool)typeof(UcChkEdit).GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, null));
                Assert.Equal(Global.Chk_Part, new JXC_Trd_ChkService().GetChkMainModel(edit.mainModel.ChkNo).ChkType);
            }
            finally
            {
                new JXC_Trd_ChkService().DeleteEx(edit.mainModel.ChkNo);
            }
        }

        // 库存盘点 (UcChkEdit): a partial count saved with the batch picked in frmNExistBatch (GetNBatchExistsInChk,
        // ConvertToChk) counted at 7 of 10, then audited: batch and goods stock follow the count, and a batch
        // already on the sheet is no longer offered; taking the audit back restores the stock.
        [Fact]
        public void StocktakeAuditSetsStockToTheCount()
        {
            JXC_Trd_ChkService service = new JXC_Trd_ChkService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 10);
            string no = NewCode("PD");
            DateTime now = DateTime.Now;
            JXC_Trd_ChkMain main = new JXC_Trd_ChkMain { ChkNo = no, ChkTime = now, MakeTime = now, ChkType = 0, MakerID = 1, MakerName = "admin", ChkStaffID = 1, ChkStaffName = "admin" };
            Assert.True(service.AddChkMain(main));
            string onlyMine = "JXC_Good_Batch.GoodCode='" + good + "'";
            List<JXC_Good_BatchEx> offered = new TradeService().GetNBatchExistsInChk(onlyMine, no, "");
            Assert.Single(offered);
            JXC_Trd_ChkList line = service.ConvertToChk(no, offered[0]);
            line.IsSelectBatch = true;
            line.ActualQty = 7;
            line.ChkSqo = "1";
            UcChkEdit.Recount(line);
            Assert.True(service.SaveChkList(no, new List<JXC_Trd_ChkList> { line }));
            Assert.Empty(new TradeService().GetNBatchExistsInChk(onlyMine, no, ""));

            // an audit whose SQL fails (no auditor) is reported as failed and moves no stock
            Assert.False(service.Audit(main, new List<JXC_Trd_ChkList> { line }));
            Assert.Equal(10m, BatchStock(good, batchNo));
            main.AuditorID = 1;
            main.AuditorName = "admin";
            Assert.True(service.Audit(main, new List<JXC_Trd_ChkList> { line }));

            Assert.True(service.GetChkMainModel(no).ChkState);
            Assert.Equal(-6m, service.GetChkMainModel(no).DiffTotalAmt);
            Assert.Equal(7m, BatchStock(good, batchNo));
            Assert.Equal(7m, GoodStock(good));
            // the counted batch keeps its dates (a line with no precision of its own is read at the goods' default)
            Assert.Equal(new DateTime(2025, 1, 1), Convert.ToDateTime(DBHelper.ExecuteScalar("select MftDate from jxc_good_batch where GoodCode=?c", CommandType.Text,
                new[] { DBFactory.CreateParameter("?c", DbType.String, good) })));

            // 反生效 (frmChkMain): the count is taken back, stock returns to the book quantity
            JXC_Trd_ChkMain audited = service.GetChkMainModel(no);
            audited.ChkState = false;
            Assert.True(service.AuditNo(audited, service.GetChkList("ChkNo='" + no + "'", "")));
            Assert.False(service.GetChkMainModel(no).ChkState);
            Assert.Equal(10m, BatchStock(good, batchNo));
            Assert.Equal(10m, GoodStock(good));
            service.DeleteEx(no);
        }

        // 调拨出库 (UcDisDrugEdit): the bill saved with a line, then audited with the sale record and batch the
        // screen builds: the batch and goods stock fall, and the sale is booked under the bill's number.
        [Fact]
        public void TransferOutLowersStockAndBooksTheSale()
        {
            JXC_Trd_DisDrugService service = new JXC_Trd_DisDrugService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 9);
            string no = NewCode("CK");
            DateTime now = DateTime.Now;
            JXC_Trd_DisDrugMain main = new JXC_Trd_DisDrugMain { DisDrugNo = no, DisDrugTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", Payment = 8m };
            Assert.True(service.AddDisDrugMain(main));
            JXC_Trd_DisDrugList line = new JXC_Trd_DisDrugList { DisDrugNo = no, DisDrugTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 4, Unit = "盒", Price = 2m, TotalAmt = 8m };
            Assert.True(service.AddDisDrugModel(main, line, new JXC_Trd_MonCode()));

            UcDisDrugEdit screen = new UcDisDrugEdit { Model = main };
            string saleNo = NewCode("XS6");
            JXC_Trd_SaleMain sale = screen.GetSaleMainModel(main, saleNo);
            List<JXC_Trd_SaleList> saleLines = screen.GetSaleModelList(new List<JXC_Trd_DisDrugList> { line }, saleNo);
            Assert.True(service.Audit(main, sale, saleLines, new List<JXC_Good_Batch> { screen.GetBatchModel(line, 3) }, 1));

            Assert.Equal(5m, BatchStock(good, batchNo));
            Assert.Equal(5m, GoodStock(good));
            Assert.True(service.GetDisDrugMainModel(no).ChkState);
            JXC_Trd_SaleMain booked = service.GetSaleMainModel(saleNo);
            Assert.Equal(no, booked.RcpNo);
            Assert.Equal(8m, booked.Payment);
            Assert.Single(service.GetSaleGoodList("SaleNo='" + saleNo + "'", ""));
        }

        // 调拨接收 (UcTransOutReceiveEdit, 入库 ticked): confirming a received transfer books the purchase bill and the
        // audited goods receipt under the transfer's number beside the stock it raises.
        [Fact]
        public void ReceivedTransferBooksPurchaseAndReceipt()
        {
            var server = new Evsatra.Frm.Other.TransOut.jxc_trd_TransOut_Server();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 3);
            string tranNo = NewCode("DB"), purNo = NewCode("CG"), inStkNo = NewCode("GJ");
            DateTime now = DateTime.Now;
            var line = new Evsatra.Busi.Entity.Model.jxc_trd_tranoutreceivelist { Id = NewCode("L"), TranNo = tranNo, GoodCode = good, GoodName = "测试药品", Unit = "盒", Quantity = 4, Price = 2m, TotalAmt = 8m, BatchNo = batchNo, BatchNoOld = batchNo, UsefulDate = "2028-01-01", MftDate = "2025-01-01" };
            var main = new Evsatra.Busi.Entity.Model.jxc_trd_tranoutreceivemain { TranNo = tranNo, ReceiveAuditorId = "1", ReceiveAuditorName = "admin", PurNo = purNo };
            var purMain = new JXC_Trd_PurchaseMain { PurNo = purNo, PurTime = now, ChkState = true, MakerID = 1, MakerName = "admin", PurManID = 1, PurManName = "admin", AuditorID = 1, AuditorName = "admin", State = true, TotalAmt = 8m };
            var purLine = new JXC_Trd_PurchaseList { Id = NewCode("P"), PurNo = purNo, PurTime = now, GoodCode = good, GoodName = "测试药品", Quantity = 4, Unit = "盒", Price = 2m, TotalAmt = 8m, ChkState = true, BatchNo = batchNo, BatchNoOld = batchNo, MftDate = "2025-01-01", UsefulDate = "2028-01-01", CreateTime = now };
            var buyMain = new JXC_Trd_BuyMain { InStkNo = inStkNo, GoodArrTime = now, OrdNo = tranNo, TotalAmt = 8m, Payment = 8m, OperID = 1, OperName = "admin", ChkState = true, MakerID = 1, MakerName = "admin", MakeTime = now, AuditorID = 1, AuditorName = "admin", FirstChkTime = now, AdjSubmitTime = now, IsVisible = true };
            var buyLine = new JXC_Trd_BuyList { InStkNo = inStkNo, GoodCode = good, BatchNo = batchNo, BatchNoOld = batchNo, Quantity = 4, Price = 2m };

            Assert.True(server.TranOutReceiveAudit(main, new List<Evsatra.Busi.Entity.Model.jxc_trd_tranoutreceivelist> { line }, purMain, new List<JXC_Trd_PurchaseList> { purLine }, buyMain, new List<JXC_Trd_BuyList> { buyLine }));

            Assert.Equal(7m, BatchStock(good, batchNo));
            Assert.Equal(1m, Scalar("select count(*) from JXC_Trd_PurchaseList where PurNo=?c", purNo));
            Assert.Equal(1m, Scalar("select ChkState from JXC_Trd_PurchaseMain where PurNo=?c", purNo));
            Assert.Equal(1m, Scalar("select ChkState from JXC_Trd_BuyMain where OrdNo=?c", tranNo));
        }

        // 常用药单 (FrmGoodStoreEdit over UcGoodStoreEdit): a stored list opened for editing stays that list, so its
        // lines show and later saves go to it.
        [Fact]
        public void AStoredGoodsListOpensAsItself()
        {
            new StyleSet(); // the main window sets the styles up before any screen opens
            var service = new Evsatra.Frm.TradeManage.GoodStore.JXC_Good_StoreMainService();
            string code = NewCode("YK");
            Assert.True(service.AddGoodStoreMain(new JXC_Good_StoreMain { ID = Guid.NewGuid().ToString("N"), StoreCode = code, StoreName = "常用药", MakerID = 1, MakerName = "admin" }));
            var screen = new Evsatra.Frm.TradeManage.GoodStore.UcGoodStoreEdit { Model = service.GetGoodStoreMainModel(code), Flag = 1, IsLoadUse = false };
            using (var host = new Panel())
            {
                host.Controls.Add(screen);
                screen.LoadEdit();
            }
            Assert.Equal(code, screen.Model.StoreCode);
            service.Delete(code);
        }

        // 销毁 (UcDestroyEdit, the spot-check register over the loss tables): the XH bill saved with a line, then
        // audited with the batch the screen builds: the destroyed quantity leaves the batch and the goods.
        [Fact]
        public void DestroyBillTakesStockOut()
        {
            JXC_Trd_SpotCheckService service = new JXC_Trd_SpotCheckService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 6);
            string no = NewCode("XH");
            DateTime now = DateTime.Now;
            JXC_Trd_LOMain main = new JXC_Trd_LOMain { LoNo = no, MakeTime = now, EnterTime = now, MakerID = 1, MakerName = "admin", Remark = "过期销毁" };
            Assert.True(service.AddLOMain(main));
            JXC_Trd_LOList line = new JXC_Trd_LOList { LoNo = no, EnterTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 2, Unit = "盒", Price = 2m, TotalAmt = 4m };
            Assert.True(service.AddLOModel(main, line, new JXC_Trd_MonCode()));

            JXC_Good_Batch batch = new UcDestroyEdit().GetBatchModel(line, 3);
            main.AuditorID = 1;
            main.AuditorName = "admin";
            Assert.True(service.Audit(main, new List<JXC_Good_Batch> { batch }));

            Assert.Equal(4m, BatchStock(good, batchNo));
            Assert.Equal(4m, GoodStock(good));
            Assert.True(new JXC_Trd_DestroyService().GetLOMainModel(no).ChkState);
        }

        // 调拨出库 详细 and the 抽检/销毁 审批 dialogs: a bill or approved line of an earlier day opens at its own times
        // (which the 审批 save writes back), not at the time the picker starts with
        [Fact]
        public void ABillOfAnEarlierDayOpensAtItsOwnTime()
        {
            DateTime made = DateTime.Today.AddDays(-20).AddHours(9).AddMinutes(30);
            Func<Form, string, DateTime> picker = (f, name) => ((DateTimePicker)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Value;
            new StyleSet();
            using (frmDisDrugMain main = new frmDisDrugMain { Flag = 0, Model = new JXC_Trd_DisDrugMain { DisDrugNo = NewCode("DB"), DisDrugTime = made } })
            {
                Assert.Null(Dialogs.Answering(main.Show));
                Assert.Equal(made, picker(main, "dateDisDrugTime"));
            }
            JXC_Trd_LOList line = new JXC_Trd_LOList { ChkState = true, FirstChkTime = made, AdjSubmitTime = made.AddHours(1) };
            using (frmSpotCheckAppro appro = new frmSpotCheckAppro { loListModel = line })
            {
                Assert.Null(Dialogs.Answering(appro.Show));
                JXC_Trd_LOList saved = appro.GetListModelFromFrm();
                Assert.Equal(made, saved.FirstChkTime);
                Assert.Equal(made.AddHours(1), saved.AdjSubmitTime);
            }
            using (frmDestroyAppro appro = new frmDestroyAppro { loListModel = line })
            {
                Assert.Null(Dialogs.Answering(appro.Show));
                Assert.Equal(made, picker(appro, "dateFirstChkTime"));
                Assert.Equal(made.AddHours(1), picker(appro, "dateAdjSubmitTime"));
            }
        }
        // 调拨出库 (UcDisDrugEdit): a line added to an audited bill is booked as a sale line under the bill's sale.
        [Fact]
        public void ALineAddedToAnAuditedTransferIsBookedUnderItsSale()
        {
            JXC_Trd_DisDrugService service = new JXC_Trd_DisDrugService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 9);
            string no = NewCode("CK");
            DateTime now = DateTime.Now;
            JXC_Trd_DisDrugMain main = new JXC_Trd_DisDrugMain { DisDrugNo = no, DisDrugTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", Payment = 8m };
            Assert.True(service.AddDisDrugMain(main));
            JXC_Trd_DisDrugList line = new JXC_Trd_DisDrugList { DisDrugNo = no, DisDrugTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 4, Unit = "盒", Price = 2m, TotalAmt = 8m };
            Assert.True(service.AddDisDrugModel(main, line, new JXC_Trd_MonCode()));
            UcDisDrugEdit screen = new UcDisDrugEdit { Model = main };
            string saleNo = NewCode("XS6");
            Assert.True(service.Audit(main, screen.GetSaleMainModel(main, saleNo), screen.GetSaleModelList(new List<JXC_Trd_DisDrugList> { line }, saleNo),
                new List<JXC_Good_Batch> { screen.GetBatchModel(line, 3) }, 1));

            new StyleSet(); // the main window sets the styles up before any screen opens
            using (Form host = new Form())
            {
                UcDisDrugEdit edit = new UcDisDrugEdit { Flag = 3, Model = service.GetDisDrugMainModel(no) };
                host.Controls.Add(edit);
                host.Show();
                Assert.Null(Dialogs.Answering(edit.LoadEdit));
                edit.BindGoodInfo(new TradeService().GetBaseInfoModel(good));
                Func<string, object> field = name => typeof(UcDisDrugEdit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                ((ComboBox)field("cbBatchNo")).Text = batchNo;
                ((NumericUpDown)field("txtQuantity")).Value = 2;
                Assert.Null(Dialogs.Answering(() => typeof(UcDisDrugEdit).GetMethod("btnSaveGood_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, EventArgs.Empty })));
            }
            Assert.Equal(2, service.GetSaleGoodList("SaleNo='" + saleNo + "'", "").Count);
        }

        // 调拨出库 → 商品明细 (frmDisDrugGood): a line of an audited bill, its quantity box changed from 4 to 6 and then
        // deleted, gives its batch back the 4 the bill took.
        [Fact]
        public void DeletingAnEditedLineOfAnAuditedTransferReturnsItsQuantity()
        {
            JXC_Trd_DisDrugService service = new JXC_Trd_DisDrugService();
            string batchNo = NewCode("B");
            string good = NewGood(batchNo, 9);
            string no = NewCode("CK");
            DateTime now = DateTime.Now;
            JXC_Trd_DisDrugMain main = new JXC_Trd_DisDrugMain { DisDrugNo = no, DisDrugTime = now, MakeTime = now, MakerID = 1, MakerName = "admin", Payment = 8m };
            Assert.True(service.AddDisDrugMain(main));
            JXC_Trd_DisDrugList line = new JXC_Trd_DisDrugList { DisDrugNo = no, DisDrugTime = now, GoodCode = good, GoodName = "测试药品", BatchNo = batchNo, Quantity = 4, Unit = "盒", Price = 2m, TotalAmt = 8m };
            Assert.True(service.AddDisDrugModel(main, line, new JXC_Trd_MonCode()));
            UcDisDrugEdit screen = new UcDisDrugEdit { Model = main };
            string saleNo = NewCode("XS6");
            Assert.True(service.Audit(main, screen.GetSaleMainModel(main, saleNo), screen.GetSaleModelList(new List<JXC_Trd_DisDrugList> { line }, saleNo),
                new List<JXC_Good_Batch> { screen.GetBatchModel(line, 3) }, 1));
            Assert.Equal(5m, BatchStock(good, batchNo));

            using (frmDisDrugGood form = new frmDisDrugGood { flag = 2, mainModel = service.GetDisDrugMainModel(no), listModel = service.GetDisDrugList("DisDrugNo='" + no + "'", "")[0] })
            {
                form.Show();
                ((NumericUpDown)typeof(frmDisDrugGood).GetField("txtQuantity", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = 6;
                // the question 将删除商品…是否继续? answered 是
                System.Windows.Forms.Timer yes = Dialogs.AnsweringYes();
                yes.Start();
                typeof(frmDisDrugGood).GetMethod("btnDelGood_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                yes.Dispose();
            }
            Assert.Equal(9m, BatchStock(good, batchNo));
        }

            // 供应商结算 (UcWaitPay, UcPayMain): a received line waits for payment under its supplier; paying 4 of its
        // 10 books the pay line and total and leaves 6 waiting.
        [Fact]
        public void SupplierPaymentPaysPartOfAReceivedLine()
        {
            JXC_Trd_BuyInService buyIn = new JXC_Trd_BuyInService();
            JXC_Trd_SupplierPayService service = new JXC_Trd_SupplierPayService();
            string good = NewGood();
            string supplier = NewCode("S");
            string inStkNo = NewCode("GJ");
            DateTime now = DateTime.Now;
            JXC_Trd_BuyMain received = new JXC_Trd_BuyMain { InStkNo = inStkNo, GoodArrTime = now, MakeTime = now, MakerName = "admin", SupplierID = supplier, SupplierName = "测试供应商" };
            Assert.True(buyIn.AddBuyMain(received));
            Assert.True(buyIn.AddBuyInModel(received, new JXC_Trd_BuyList { InStkNo = inStkNo, SupplierID = supplier, GoodCode = good, GoodName = "测试药品", BatchNo = "P1", Quantity = 10, QlfQty = 10, Unit = "盒", Price = 3m, BusiPrice = 3m, TotalAmt = 30m, GoodArrTime = now }, new JXC_Trd_MonCode(), 5m));

            string today = now.ToString("yyyy-MM-dd");
            List<JXC_Trd_BuyList> waiting = service.GetPaylistMainModelPage("", today, today, supplier, 1, 20);
            Assert.Single(waiting);
            Assert.Equal(10, waiting[0].WaitPayQuantity);

            string spmNo = NewCode("FK");
            Assert.True(service.AddPayMain(new JXC_Trd_SupplierPayMain { SpmNo = spmNo, CreateTime = now, PayTime = now, SupplerId = supplier, SupplierName = "测试供应商", PayName = "admin", ZT = "0" }));
            JXC_Trd_SupplierPayList pay = new JXC_Trd_SupplierPayList { SpmNo = inStkNo, BuyId = waiting[0].ID, SupplerId = supplier, GoodCode = good, GoodName = "测试药品", BatchNo = "P1", Quantity = 10, BusiPrice = 3m, BusiTotalAmt = 30m, PayQuantity = 4, PayTotalAmt = 12m };
            Assert.True(service.PayOrderInfoInsert(new List<JXC_Trd_SupplierPayList> { pay }, spmNo, "12", "10"));

            Assert.Equal(12m, service.GetPayMainListbymo(spmNo).Total);
            Assert.Equal("10", service.GetPayMainListbymo(spmNo).ZT);
            Assert.Equal(4, service.GetSupplierPayList(spmNo)[0].PayQuantity);
            Assert.Equal(6, service.GetPaylistMainModelPage("", today, today, supplier, 1, 20)[0].WaitPayQuantity);
        }

        // 开方售药 结账 (frnInclInSale): with 30.00 of a 100.00 bill paid by insurance, lowering the payment received to
        // 90.00 leaves 60.00 to pay in cash, so insurance and self-pay saved still add up to the payment
        [Fact]
        public void SettlingKeepsTheInsuranceShareWhenThePaymentIsLowered()
        {
            using (frnInclInSale settle = new frnInclInSale { Model = new JXC_Trd_RcpMain { TotalAmt = 100m } })
            {
                Func<string, NumericUpDown> box = name => (NumericUpDown)typeof(frnInclInSale).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(settle);
                settle.BindMainModelToForm();
                box("txtSBPayAmt").Value = 30m;
                box("txtPayment").Value = 90m;
                typeof(frnInclInSale).GetMethod("btnSure_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settle, new object[] { null, EventArgs.Empty });
                Assert.Equal(90m, settle.Model.Payment);
                Assert.Equal(30m, settle.Model.SBPayAmt);
                Assert.Equal(60m, settle.Model.PerPayAmt);
                Assert.Equal(60m, settle.Model.CashPayAmt);
            }
        }

        // 供应商查询 (frmQuerySeller, the purchase screens' supplier box): typed pinyin initials (getPY) find the
        // approved supplier
        [Fact]
        public void SupplierSearchFindsTheApprovedSupplierByPinyinInitials()
        {
            frmQuerySeller picker = null;
            Assert.Null(Dialogs.Answering(() => picker = new frmQuerySeller("bdyy")));
            DataGridView grid = (DataGridView)picker.Controls.Find("dgvExSeller", true)[0];
            Assert.Equal("本地医药有限公司", Assert.Single((List<JXC_B_Seller>)grid.DataSource).SupplierName);
            picker.Dispose();
        }

        // 采购订单's 提取 and 单据编号 go on only while Global.IsConnectInternet: true when the config's elralor_service
        // endpoint answers at all (here with an error status), false when nothing does (asked again once its answer is cleared).
        [Fact]
        public void ConnectedOnlyWhileTheClientsServerAnswers()
        {
            FieldInfo asked = typeof(Global).GetField("_isConnectInternet", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                asked.SetValue(Global.GetInstance(), null);
                Assert.False(Global.GetInstance().IsConnectInternet);
                using (HttpListener listener = new HttpListener())
                {
                    listener.Prefixes.Add("http://127.0.0.1:8089/elralor_service/");
                    listener.Start();
                    listener.BeginGetContext(r => { HttpListenerResponse answer = listener.EndGetContext(r).Response; answer.StatusCode = 404; answer.Close(); }, null);
                    asked.SetValue(Global.GetInstance(), null);
                    Assert.True(Global.GetInstance().IsConnectInternet);
                }
            }
            finally
            {
                asked.SetValue(Global.GetInstance(), null);
            }
        }

        // 采购订单 单据编号 against the distributor-order stand-in (stubs/DistributorOrders): the order is listed unpicked
        // (GetNoPickOrders), double-clicked in the list the button opens (FrmNoPickOrders: the header saved, LoadData taking
        // its lines through GetOrder), its goods matched (get_spkfk) and its lines saved into the bill as F2 does; it is
        // listed 已提取 then, and picked again into a new bill it is refused.
        [Fact]
        public void DistributorOrderIsPickedIntoTheBillOnce()
        {
            string orderNo = NewCode("XS");
            string dataFile = Path.GetTempFileName();
            File.WriteAllText(dataFile, (@"{'Distributors':[{'Guid':'D1','Name':'示例药业有限公司','Items':[
                {'spid':'S1','pid':1,'GoodName':'阿莫西林胶囊','ProductName':'阿莫西林胶囊','Style':'0.25g*24粒','DoesType':'胶囊剂','Unit':'盒','Factory':'示例药业有限公司','ApvNo':'国药准字H00000001'},
                {'spid':'S2','pid':2,'GoodName':'板蓝根颗粒','ProductName':'板蓝根颗粒','Style':'10g*20袋','DoesType':'颗粒剂','Unit':'盒','Factory':'示例药业有限公司','ApvNo':'国药准字Z00000002'}]}],
                'Orders':[{'OrderNum':'NO','Distributor':'D1','Customer':'00000001','OrderTime':'" + DateTime.Now.AddHours(-1).ToString("s") + @"','Lines':[
                {'spid':'S1','Quantity':20,'Price':8.5,'BatchNo':'A1','MftDate':'2026-01-01','UsefulDate':'2028-12-31'},
                {'spid':'S2','Quantity':10,'Price':9,'BatchNo':'B1','MftDate':'2026-01-01','UsefulDate':'2028-12-31'}]}]}").Replace("'NO'", "'" + orderNo + "'"));
            Global.GetInstance().CorpInfo = new JXC_S_CorpInfo { CorpCode = "00000001" };
            typeof(Global).GetField("_isConnectInternet", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Global.GetInstance(), null); // asked anew
            // Mono's System.Net awaits without leaving the caller's context: a service call made on the screen's thread now
            // and then posts its own completion to that thread's WinForms context, which the call blocks, and waits out its
            // timeout (a fault of the runtime, not of the screens); the screens run here with no such context
            SynchronizationContext context = SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // the stand-in as its own process (Mono's WCF host leaves its threads inside a finished TransactionScope)
                using (Process server = Process.Start(new ProcessStartInfo("mono", "DistributorOrders.Stub.exe http://127.0.0.1:8089/elralor_service/Service.svc \"" + dataFile + "\"")
                    { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true }))
                try
                {
                    server.StandardOutput.ReadLine();
                    Evsatra.TelService.TelService tel = new Evsatra.TelService.TelService();
                    Func<string> status = () => tel.GetNoPickOrders("00000001", "", "", DateTime.Now.AddDays(-7), DateTime.Now).Select("OrderNum='" + orderNo + "'").Single()["Status"].ToString();
                    Assert.Equal("0", status());

                    string shown;
                    string purNo = PickOrder(orderNo, out shown);
                    Assert.Null(shown);
                    DataTable lines = DBHelper.GetDataTable("select GoodCode,Quantity,BatchNo,SPID from JXC_Trd_PurchaseList where PurNo=?c order by GoodCode", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?c", DbType.String, purNo) });
                    Assert.Equal(new[] { "000001 20 A1 S1", "000002 10 B1 S2" }, lines.Rows.Cast<DataRow>().Select(r => $"{r[0]} {Convert.ToDecimal(r[1]):0} {r[2]} {r[3]}"));
                    Assert.Equal(orderNo, new JXC_Trd_PurchaseService().GetPurchaseMainModel(purNo).OrderNo);
                    Assert.Equal("100", status());

                    string again = PickOrder(orderNo, out shown);
                    Assert.Contains("已经提取过", shown);
                    Assert.Equal(0m, Scalar("select count(*) from JXC_Trd_PurchaseList where PurNo=?c", again));
                }
                finally
                {
                    server.StandardInput.WriteLine();
                    server.WaitForExit(5000);
                }
            }
            finally
            {
                Exec("delete from JXC_Trd_PurchaseList where PurNo in (select PurNo from JXC_Trd_PurchaseMain where OrderNo=?c)", orderNo);
                Exec("delete from JXC_Trd_PurchaseMain where OrderNo=?c", orderNo);
                File.Delete(dataFile);
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        // 采购计划 (连锁): a plan line opened by 修改 and saved again (添加明细) keeps its head-office quantity, picture, remark and batch
        [Fact]
        public void AnEditedPlanLineSavedAgainKeepsItsValues()
        {
            string no = NewCode("JH");
            string code = NewCode("G");
            Exec("insert into jxc_trd_purchaseplanmain(PurPlanNum,PurPlanStatus,SupplierName,SubmitTime) values(?c,0,'测试供应商',now())", no);
            Exec("insert into jxc_trd_purchaseplanlist(PurPlanNum,GoodCode,GoodName,QuantityZb,Quantity,ImgUrl,RemarkList,BatchNo) values(?c,?b,'测试药品',30,12,'http://127.0.0.1/g.png','新品上市','P2601')", no, 0, code);
            new StyleSet(); // the main window sets the styles up before any screen opens
            try
            {
                using (Form host = new Form())
                {
                    var edit = new Evsatra.Frm.TradeManage.PurhcasePlanChain.UcPurchasePlanEdit { EditType = Evsatra.Frm.TradeManage.PurhcasePlanChain.EPlanEditType.Update, PurPlanNum = no };
                    host.Controls.Add(edit);
                    Dialogs.Answering(host.Show);
                    Func<string, object> field = name => edit.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                    Func<string, string> click = name => Dialogs.Answering(() => edit.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, EventArgs.Empty }));
                    ((DataGridView)field("dgvData")).Rows[0].Selected = true;
                    Assert.Null(click("btnEdit_Click"));
                    Assert.Equal("添加成功！", click("btnSavePurList_Click"));
                    DataRow saved = DBHelper.GetDataTable("select QuantityZb,ImgUrl,RemarkList from jxc_trd_purchaseplanlist where PurPlanNum=?c", CommandType.Text,
                        new[] { DBFactory.CreateParameter("?c", DbType.String, no) }).Rows.Cast<DataRow>().Single();
                    Assert.Equal("30 http://127.0.0.1/g.png 新品上市", $"{Convert.ToDecimal(saved[0]):0} {saved[1]} {saved[2]}");
                    Assert.Equal("P2601", ((List<jxc_trd_PurchasePlanList>)field("planLists")).Single().BatchNo); // the batch the audit orders
                }
            }
            finally
            {
                Exec("delete from jxc_trd_purchaseplanlist where PurPlanNum=?c", no);
                Exec("delete from jxc_trd_purchaseplanmain where PurPlanNum=?c", no);
            }
        }

        // 购物车 (连锁采购): a line sold by its retail unit whose middle pack reads 1盒 takes the count the cart sets
        [Fact]
        public void ACartLineWhosePackIsNoNumberTakesItsCount()
        {
            using (var line = new Evsatra.Frm.TradeManage.PurhcasePlanChain.UcCartInfo { IsUseSaler = true, IsRetail = true, Zbz = "1盒" })
            {
                line.Count = 3;
                Assert.Equal(3m, line.Count);
            }
        }

        /// <summary>
        /// A new 采购订单 whose 单据编号 button is pressed, the order double-clicked in the list it opens (FrmNoPickOrders),
        /// then F2 (match the lines' goods, save them): the bill's number, and the message shown if any.
        /// </summary>
        private static string PickOrder(string orderNo, out string shown)
        {
            Global.DicBillNo["CG"] = ""; // a new bill's number, as 新增 asks
            UcPurchaseEditN screen = new UcPurchaseEditN();
            screen.LoadEdit();
            Dialogs.Answering(() => { IntPtr handle = screen.Handle; }); // LoadData hands its work to the screen's thread (its Load warns of the styles only the client sets)
            Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
            Func<object, string, object[], object> call = (o, name, args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
            System.Windows.Forms.Timer picker = new System.Windows.Forms.Timer { Interval = 200 };
            FrmNoPickOrders picked = null;
            picker.Tick += (s, e) =>
            {
                FrmNoPickOrders list = Application.OpenForms.OfType<FrmNoPickOrders>().FirstOrDefault();
                DataTable shownOrders = list == null ? null : ((Control)field(list, "gridControlData")).GetType().GetProperty("DataSource").GetValue(field(list, "gridControlData")) as DataTable;
                if (shownOrders == null || shownOrders == field(list, "dtNoOrders")) return; // until its 筛选 has shown the orders
                picker.Stop();
                picked = list;
                ((DevExpress.XtraGrid.Views.Grid.GridView)field(list, "gridViewData")).FocusedRowHandle = shownOrders.Rows.IndexOf(shownOrders.Select("OrderNum='" + orderNo + "'").Single());
                call(list, "gridControlData_MouseDoubleClick", new object[] { null, null });
                list.Close();
            };
            shown = Dialogs.Answering(() =>
            {
                picker.Start();
                call(screen, "txtOrder_ButtonClick", new object[] { null, null });
                for (DateTime until = DateTime.Now.AddSeconds(30); DateTime.Now < until && ((IList<JXC_Trd_PurchaseList>)field(screen, "listServerOrders")).FirstOrDefault() == null;)
                {
                    Application.DoEvents();
                }
                call(screen, "ProcessCmdKey", new object[] { new Message(), Keys.F2 });
            });
            picker.Dispose();
            picked?.Dispose(); // closed but not disposed: left to the finalizer, its Dispose fails in GDI+ as the domain unloads
            return ((Control)field(screen, "txtPurNo")).Text;
        }

        // 积分兑券: the member's points change (a sale) while the exchange screen holds him; the exchange takes its
        // points off the stored balance, and the coupon is his.
        [Fact]
        public void ACouponExchangeTakesItsPointsOffTheStoredBalance()
        {
            string no = NewCode("Q");
            string card = NewCode("M");
            Exec("insert into jxc_trd_couponmain(CouponNo,Amount,StartTime,EndTime,MaxCreateCount,IntegralExchangeValue,IntegralExchangeCount,PermitPersonType) values(?c,5,'2026-01-01',date_add(now(),interval 1 day),10,30,1,'JFDH')", no);
            Exec("insert into jxc_b_member(Name,CardNo,CurrIntegral,TotalIntegral,State) values('测试会员',?c,100,100,1)", card);
            try
            {
                int id = (int)Scalar("select ID from jxc_b_member where CardNo=?c", card);
                JXC_B_Member member = new JXC_B_Member { ID = id, Name = "测试会员", CardNo = card, CurrIntegral = 100, TotalIntegral = 100 };
                Exec("update jxc_b_member set CurrIntegral=CurrIntegral+20,TotalIntegral=TotalIntegral+20 where CardNo=?c", card);
                jxc_trd_couponmain coupon = new CouponServer().GetCouponJFDH().Single(c => c.CouponNo == no);
                Assert.True(new CouponServer().ExchangeCoupon(coupon, member, 1));
                Assert.Equal(90m, Scalar("select CurrIntegral from jxc_b_member where CardNo=?c", card));
                Assert.Equal(30m, Scalar("select UsedIntegral from jxc_b_member where CardNo=?c", card));
                Assert.Equal(id, Scalar("select MemberId from jxc_trd_couponlist where CouponNo=?c", no));
            }
            finally
            {
                Exec("delete from jxc_trd_couponlist where CouponNo=?c", no);
                Exec("delete from jxc_trd_couponmain where CouponNo=?c", no);
                Exec("delete from memberpointrecord where JxcMemberId=(select ID from jxc_b_member where CardNo=?c)", card);
                Exec("delete from jxc_b_member where CardNo=?c", card);
            }
        }
    }

    /// <summary>
    /// Runs a step that may show a message box, closes the box and gives back its text (null when none came up).
    /// </summary>
    internal static class Dialogs
    {
        public static string Answering(Action step)
        {
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown = (string)text.GetValue(f);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>A timer that, once started, answers 是 to the message box the code under test asks.</summary>
        public static System.Windows.Forms.Timer AnsweringYes()
        {
            System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 100 };
            yes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                .ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
            return yes;
        }
    }
}
