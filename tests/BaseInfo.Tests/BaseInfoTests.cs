/*
 * Drives the basic-information services and screens against a live database. Each test inserts its
 * own rows with Client.Run, using SQL text whose ?p0, ?p1 placeholders are filled from the
 * arguments that follow. It then works a form or user control by reaching its private fields and
 * handlers through Client.Field and Client.Call, and checks the result through a service or
 * Client.Scalar. Calls that may raise a message box are wrapped in Dialogs.Answering, which
 * returns the text shown, so a test can assert on it. Row keys are built from the per-instance
 * random key, and rows a test inserts are deleted in a finally block, so a failed assertion does
 * not leave them behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm;
using Evsatra.Frm.BaseInfoForm.BaseSet;
using Evsatra.Frm.BaseInfoForm.GiftSet;
using Evsatra.Frm.BaseInfoForm.GoodAdjPrc;
using Evsatra.Frm.BaseInfoForm.GoodAdjPrc.User;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.BaseInfoForm.PresentSet;
using Evsatra.Frm.BaseInfoForm.Supplier;
using Evsatra.Frm.BaseInfoForm.SystemParam;
using Evsatra.Frm.SysManage.User;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Xunit;

namespace BaseInfo.Tests
{
    /// <summary>
    /// 045 基础信息: suppliers, price adjustment, system parameters, the goods-category tree, gift campaigns and
    /// points-exchange settings, through the part's own services and screens. Each test makes its own rows (random
    /// keys) and removes them.
    /// </summary>
    public class BaseInfoTests
    {
        /// <summary>
        /// Seven upper-case hex characters cut from a new GUID. xUnit creates a new instance of the
        /// class for each test, so each test gets its own key. For example "3FA9C01" gives ids like
        /// "T453FA9C01", and the cleanup deletes rows by that exact value or by that prefix.
        /// </summary>
        private readonly string key = Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();

        public BaseInfoTests()
        {
            // Client.Start runs before any screen or service is touched, since every test needs
            // it. The StyleSet instance is thrown away; only its construction matters here.
            Client.Start();
            new StyleSet();
        }

        // 供应商: the editor adds a supplier, then changes it; deleting one removes its agents with it.
        [Fact]
        public void ASupplierIsAddedChangedAndDeletedWithItsAgents()
        {
            JXC_B_SellerService service = new JXC_B_SellerService();
            // The same id serves as supplier key, as agent prefix (id + "P") and as the receipt
            // number below, so one value cleans up all three.
            string id = "T45" + key;
            DateTime now = DateTime.Now;
            JXC_B_Seller seller = new JXC_B_Seller { ID = id, SupplierName = "测试供应商" + key, State = 0, CreateTime = now, EditTime = now };
            try
            {
                // The supplier is added before its agent, so the agent's SupplierID names an
                // existing supplier.
                Assert.True(service.Add(seller));
                Assert.True(service.AddPrincipal(new JXC_B_Principal { ID = id + "P", PrincipalName = "张三", SupplierID = id, SupplierName = seller.SupplierName, StartDate = now, UsefulDate = now.AddYears(1), CreateTime = now }));
                seller.SupplierName = "改名供应商" + key;
                seller.State = 1;
                seller.OpenBankName = "工商银行";
                Assert.True(service.Update(seller));
                // The model is read back from storage rather than from the local object, which
                // proves Update wrote the new name, state and bank.
                JXC_B_Seller read = service.GetModel(id);
                Assert.Equal("改名供应商" + key, read.SupplierName);
                Assert.Equal(1, read.State);
                Assert.Equal("工商银行", read.OpenBankName);

                // a supplier that goods were received from is in use: the list disables it instead of deleting it
                Assert.Equal(0, service.GetBuyCountByID(id));
                // The receipt header uses the supplier id as its InStkNo as well as its
                // SupplierID, so the finally block can delete it by the same value. The count
                // moving from 0 to 1 shows GetBuyCountByID counts jxc_trd_buymain rows by
                // SupplierID.
                Client.Run("insert into jxc_trd_buymain(InStkNo,SupplierID) values (?p0,?p1)", id, id);
                Assert.Equal(1, service.GetBuyCountByID(id));

                // The delete succeeds even though the receipt row is present, so this call does
                // not itself apply the in-use rule. The two checks after it show the supplier and
                // its agent rows are both gone.
                Assert.True(service.DeleteBySupplierID(id));
                Assert.Null(service.GetModel(id));
                Assert.Equal(0, service.GetPrincipalCount("SupplierID='" + id + "'"));
            }
            finally
            {
                // The receipt row goes first. The repeated DeleteBySupplierID ignores its result,
                // because on a passing run the supplier is already deleted.
                Client.Run("delete from jxc_trd_buymain where InStkNo=?p0", id);
                service.DeleteBySupplierID(id);
            }
        }

        // 供应商管理 opened with its default state filter (使用中): the pager counts the suppliers the list shows, not a new one.
        [Fact]
        public void TheSupplierListCountsOnlyTheSuppliersOfTheChosenState()
        {
            string id = "T45" + key;
            // The new supplier has State 0, while the expected count is of State 1 rows. If the
            // pager counted every state, the two numbers would differ by at least this row.
            Client.Run("insert into jxc_b_seller(ID,SupplierName,State,CreateTime) values (?p0,?p1,0,now())", id, "新供商" + key);
            try
            {
                using (frmSupplierInfo form = new frmSupplierInfo())
                {
                    // Loading the list may raise a message, so Show runs inside Answering.
                    Dialogs.Answering(() => form.Show());
                    // RecordCount is read from the private pager field pageMain and compared with
                    // a direct count taken at the same time.
                    Assert.Equal(Convert.ToInt32(Client.Scalar("select count(1) from jxc_b_seller where State=1")), Client.Field<WinFormPager>(form, "pageMain").RecordCount);
                }
            }
            finally
            {
                Client.Run("delete from jxc_b_seller where ID=?p0", id);
            }
        }

        // 供应商管理 on page 2, then 查询 for a name: the search's list starts on its first page.
        [Fact]
        public void ASupplierSearchFromALaterPageShowsItsFirstPage()
        {
            // Sixteen suppliers with suffixes 10 to 25, so every id has the same length and all
            // share the prefix "T45" + key that the cleanup deletes with LIKE.
            for (int i = 10; i < 26; i++)
            {
                Client.Run("insert into jxc_b_seller(ID,SupplierName,State,CreateTime) values (?p0,?p1,1,now())", "T45" + key + i, "查询供商" + key + i);
            }
            try
            {
                using (frmSupplierInfo form = new frmSupplierInfo())
                {
                    Dialogs.Answering(() => form.Show());
                    WinFormPager pager = Client.Field<WinFormPager>(form, "pageMain");
                    // Setting PageIndex does not reload the grid by itself. The page-changed
                    // handler is called directly, as a click on the pager would call it.
                    pager.PageIndex = 2;
                    Client.Call(form, "pageMain_PageIndexChanged", null, EventArgs.Empty);
                    // Every inserted name contains the key, so the search matches all sixteen
                    // suppliers.
                    Client.Field<Control>(form, "txtBName").Text = key;
                    Client.Call(form, "btnBSearch_Click", null, EventArgs.Empty);
                    // With sixteen matches, page 1 holds 15 rows and page 2 would hold the
                    // remaining 16 - 15 = 1. Both PageIndex 1 and 15 rows show the search
                    // restarted on the first page.
                    Assert.Equal(1, pager.PageIndex);
                    Assert.Equal(15, Client.Field<DataGridView>(form, "dgvExSupplierInfo").Rows.Count);
                }
            }
            finally
            {
                Client.Run("delete from jxc_b_seller where ID like ?p0", "T45" + key + "%");
            }
        }

        /// <summary>A sheet for a goods item at 10 (member 9): one line to sale price 12.5, one to member price 8.8.</summary>
        private void OnPriceSheet(Action<UCAdjPrc> step)
        {
            string code = "T" + key;
            string no = "TS" + key;
            // The goods item starts at sale price 10 and member price 9.
            Client.Run("insert into JXC_Good_BaseInfo(GoodCode,GoodName,Unit,SalePrice,MemberPrice,State) values (?p0,'调价测试片','盒',10,9,0)", code);
            Client.Run("insert into JXC_Good_AdjPrcMain(AdjPrcNo,ChkState,OperID,AdjPrcOverFlag,MakeTime) values (?p0,0,0,0,now())", no);
            // First line: PriceType 0, from 10 to 12.5.
            Client.Run("insert into JXC_Good_AdjPrcList(AdjPrcNo,GoodCode,GoodName,Unit,Quantity,OriginalPrc,PresentPrc,PriceType,ChkState) values (?p0,?p1,'调价测试片','盒',1,10,12.5,0,0)", no, code);
            // Second line: PriceType 3, from 9 to 8.8. The approval test reads these back as
            // SalePrice and MemberPrice, so type 0 goes with the sale price and type 3 with the
            // member price.
            Client.Run("insert into JXC_Good_AdjPrcList(AdjPrcNo,GoodCode,GoodName,Unit,Quantity,OriginalPrc,PresentPrc,PriceType,ChkState) values (?p0,?p1,'调价测试片','盒',1,9,8.8,3,0)", no, code);
            try
            {
                using (Form host = new Form())
                {
                    // EntitySelectMain is set from the stored sheet header before LoadUcAdjPrc
                    // runs. The control is hosted on a shown form first, so it has a live parent
                    // when it loads.
                    UCAdjPrc uc = new UCAdjPrc { EntitySelectMain = new JXC_Good_AdjustPrcService().GetModelAdjMain(no) };
                    host.Controls.Add(uc);
                    host.Show();
                    Dialogs.Answering(() => uc.LoadUcAdjPrc());
                    // The step runs inside the using block while the control is alive. The finally
                    // block removes the lines before the header, and both before the goods item.
                    step(uc);
                }
            }
            finally
            {
                Client.Run("delete from JXC_Good_AdjPrcList where AdjPrcNo=?p0", no);
                Client.Run("delete from JXC_Good_AdjPrcMain where AdjPrcNo=?p0", no);
                Client.Run("delete from JXC_Good_BaseInfo where GoodCode=?p0", code);
            }
        }

        // 调价单: approving a sheet writes each line's new price into the goods column its price type names.
        [Fact]
        public void ApprovingAPriceSheetSetsTheGoodsPrices()
        {
            OnPriceSheet(uc =>
            {
                JXC_Good_AdjustPrcService service = new JXC_Good_AdjustPrcService();
                // Approval goes through the private click handler. Answering takes any
                // confirmation or result message it shows.
                Dialogs.Answering(() => Client.Call(uc, "btnBChk_Click", null, EventArgs.Empty));
                JXC_Good_BaseInfo good = service.GetModelGood("T" + key);
                Assert.Equal(12.5m, good.SalePrice);
                Assert.Equal(8.8m, good.MemberPrice);
                // ChkState 1 marks the sheet approved. The prices above show each line's
                // PresentPrc landed in the column its type names.
                Assert.Equal(1, service.GetModelAdjMain("TS" + key).ChkState);
            });
        }

        // 调价单审核: a line whose goods item has left the catalogue stops the approval, so the sheet stays unapproved.
        [Fact]
        public void APriceSheetWhoseGoodsItemIsGoneStaysUnapproved()
        {
            OnPriceSheet(uc =>
            {
                // The goods item is removed after the sheet has loaded, so the control still holds
                // two lines for a code that is no longer in JXC_Good_BaseInfo.
                Client.Run("delete from JXC_Good_BaseInfo where GoodCode=?p0", "T" + key);
                Dialogs.Answering(() => Client.Call(uc, "btnBChk_Click", null, EventArgs.Empty));
                // ChkState is still 0, so the missing item stopped the approval before the header
                // was marked.
                Assert.Equal(0, new JXC_Good_AdjustPrcService().GetModelAdjMain("TS" + key).ChkState);
            });
        }

        // 修改 + 自动批量调价 + 保存: the price picked in each list is the goods column the lines then take (member price =
        // sale price - 20%), and the saved lines keep it.
        [Fact]
        public void BatchPricingWorksOnThePricesPickedInTheListsAndIsSaved()
        {
            OnPriceSheet(uc =>
            {
                // Modify mode comes first, so the pricing combos and the auto-pricing button act
                // on an editable sheet.
                Client.Call(uc, "btnBModify_Click", null, EventArgs.Empty);
                Action<string, string> pick = (combo, column) =>
                {
                    ComboBox box = Client.Field<ComboBox>(uc, combo);
                    // Selects the item whose Value is the given column name. Value is compared as
                    // the column's text, such as "MemberPrice".
                    box.SelectedIndex = box.Items.Cast<ComboBoxItem>().ToList().FindIndex(i => column.Equals(i.Value));
                };
                // The adjusted column is the member price, and both the base and the change are
                // taken from the sale price.
                pick("cmbBAdjPrc", "MemberPrice");
                pick("cmbBBasePrc", "SalePrice");
                pick("cmbBChangePrc", "SalePrice");
                // Index 1 of cmbBChar with 20 in the counter gives, per the expectation below,
                // base sale price 10 × (1 − 0.20) = 8.
                Client.Field<ComboBox>(uc, "cmbBChar").SelectedIndex = 1;
                Client.Field<NumericUpDown>(uc, "nUDFlotCount").Value = 20;
                Dialogs.Answering(() => Client.Call(uc, "btnBAutoAdjPrc_Click", null, EventArgs.Empty));
                DataGridViewRow row = Client.Field<DataGridView>(uc, "dgvExMainDetails").Rows[0];
                Assert.Equal("MemberPrice", row.Cells["PriceType"].Value);
                // OriginalPrc is the goods item's current member price, 9, because MemberPrice is
                // the column being adjusted. This holds even for the line that started as a
                // sale-price line.
                Assert.Equal(9m, Convert.ToDecimal(row.Cells["OriginalPrc"].Value));
                Assert.Equal(8m, Convert.ToDecimal(row.Cells["PresentPrc"].Value));

                Dialogs.Answering(() => Client.Call(uc, "btnBSave_Click", null, EventArgs.Empty));
                List<JXC_Good_AdjPrcList> saved = new JXC_Good_AdjustPrcService().GetListAdjList(" AdjPrcNo='TS" + key + "'", null);
                // Both stored lines now carry PriceType 3 (member price) and 8, including the one
                // saved earlier as type 0 at 12.5.
                Assert.Equal(2, saved.Count);
                Assert.All(saved, l => { Assert.Equal(3, l.PriceType); Assert.Equal(8m, l.PresentPrc); });
            });
        }

        // 调价单号: TJ, the date as yyMMdd, then a four-digit count one past the day's highest.
        [Fact]
        public void APriceSheetTakesTheNextNumberOfTheDay()
        {
            // The prefix is TJ plus the yyMMdd date from CommonService.GetNow, eight characters in
            // all, so Substring(8) below yields exactly the four-digit count.
            string day = "TJ" + CommonService.GetInstance().GetNow().ToString("yyMMdd");
            // "9" followed by a number from 100 to 997 gives a count from 9100 to 9997, for
            // example 9523. Its successor is 9524, and even 9997 + 1 stays four digits.
            string high = day + "9" + new Random().Next(100, 998);
            Client.Run("insert into JXC_Good_AdjPrcMain(AdjPrcNo,ChkState) values (?p0,0)", high);
            try
            {
                // The count is parsed and incremented. It starts with 9, so no leading zero is
                // lost when it is put back after the prefix.
                Assert.Equal(day + (int.Parse(high.Substring(8)) + 1), new JXC_Good_AdjustPrcService().GetMaxNo());
            }
            finally
            {
                Client.Run("delete from JXC_Good_AdjPrcMain where AdjPrcNo=?p0", high);
            }
        }

        // 商品分类: a new category under a node takes the node's code and a two-digit number one past its highest child.
        [Fact]
        public void ANewCategoryTakesTheNextCodeUnderItsParent()
        {
            // "09" plus two key characters, for example "093F". This is a four-character parent
            // whose children are expected as parent plus two digits.
            string parent = "09" + key.Substring(0, 2);
            Client.Run("insert into JXC_B_DataLib(DataType,Code,Name,SeqNo,CanUserModify) values ('Type',?p0,?p1,1,1)", parent, "分类" + key);
            try
            {
                using (frmBaseSetting form = new frmBaseSetting())
                {
                    form.Show();
                    Func<string, string> add = name =>
                    {
                        // The repaint handler is called with the private DnType field as sender.
                        // This rebuilds the tree so it shows the parent and, on the second call,
                        // the child inserted directly.
                        Client.Call(form, "btnRePaint_Click", Client.Field<object>(form, "DnType"), EventArgs.Empty);
                        TreeView tree = Client.Field<TreeView>(form, "tvType");
                        // Find searches every level. Single fails if the code shows up twice,
                        // which would mean the tree duplicated a node.
                        tree.SelectedNode = tree.Nodes.Find(parent, true).Single();
                        Client.Call(form, "opButton1_AddClick", null, EventArgs.Empty);
                        Client.Field<Control>(form, "txtBName").Text = name;
                        Dialogs.Answering(() => Client.Call(form, "opButton1_SaveClick", null, EventArgs.Empty));
                        // The new row's code is read back by its unique name, since the form does
                        // not hand it back.
                        return (string)Client.Scalar("select Code from JXC_B_DataLib where DataType='Type' and Name=?p0", name);
                    };
                    // With no children yet, the first one gets parent + "01".
                    Assert.Equal(parent + "01", add("子类一" + key));
                    Client.Run("insert into JXC_B_DataLib(DataType,Code,Name,SeqNo,CanUserModify) values ('Type',?p0,'子类九',2,1)", parent + "09");
                    // With children 01 and 09, the new child is 10, not 03. The number follows the
                    // highest existing child, not the count of children.
                    Assert.Equal(parent + "10", add("子类十" + key));
                }
            }
            finally
            {
                // LIKE parent% removes the parent together with every child created or inserted
                // above.
                Client.Run("delete from JXC_B_DataLib where DataType='Type' and Code like ?p0", parent + "%");
            }
        }

        // 参数设置: what the screen saves is what the next start reads, the tracing-code report folder and 允许负库存交易
        // (a key the till's settings share) included.
        [Fact]
        public void SavedSystemParametersAreReadBackAtTheNextStart()
        {
            Global global = Global.GetInstance();
            bool memberSpecial = global.IsMemberSpecial;
            bool negative = global.CanNgtvStk;
            // The three current values are kept so the finally block can write them back.
            string folder = global.MCDBuildFilePath;
            // The temp folder without a trailing slash is what the screen is given and what the
            // fresh read must return unchanged.
            string temp = Path.GetTempPath().TrimEnd('/');
            try
            {
                using (frmDataParamEdit form = new frmDataParamEdit())
                {
                    form.Show();
                    Client.Field<CheckBox>(form, "cbIsMemberSpecial").Checked = !memberSpecial;
                    Client.Field<CheckBox>(form, "cbCanNgtvStk").Checked = !negative;
                    Client.Field<Control>(form, "txtMcdPath").Text = temp;
                    // The save handler's message must be the success text. Any validation message
                    // would make this fail.
                    Assert.Equal("保存成功！", Dialogs.Answering(() => Client.Call(form, "btnSave_Click", null, EventArgs.Empty)));
                }
                // Activator with nonPublic true calls Global's non-public constructor. This gives
                // a fresh instance that reads the stored settings, unlike the cached one from
                // GetInstance.
                Global next = (Global)Activator.CreateInstance(typeof(Global), true);
                Assert.Equal(!memberSpecial, next.IsMemberSpecial);
                Assert.Equal(!negative, next.CanNgtvStk);
                Assert.Equal(temp, next.MCDBuildFilePath);
            }
            finally
            {
                global.IsMemberSpecial = memberSpecial;
                global.CanNgtvStk = negative;
                global.MCDBuildFilePath = folder;
                // The originals are put back on the shared instance, and UpdateList writes them to
                // storage for later tests.
                global.UpdateList();
            }
        }

        // 参数设置 after another program (here the test runner) read the settings first: the report folder it shows is
        // one the screen's check takes in any program (none, or a folder that exists).
        [Fact]
        public void TheReportFolderStoredByTheFirstReaderPassesTheSaveCheck()
        {
            Global global = Global.GetInstance();
            string folder = global.MCDBuildFilePath;
            // Deleting the stored row means the fresh Global below reads with no saved folder, as
            // the first program to read the settings would.
            Client.Run("delete from JXC_S_DataParam where ColumnName='MCDBuildFilePath'");
            try
            {
                // The value that first reader ends with is copied into the shared instance the
                // screen displays.
                global.MCDBuildFilePath = ((Global)Activator.CreateInstance(typeof(Global), true)).MCDBuildFilePath;
                using (frmDataParamEdit form = new frmDataParamEdit())
                {
                    form.Show();
                    string shown = Client.Field<Control>(form, "txtMcdPath").Text;
                    // The shown path is passed as the failure message, so a failing run reports
                    // which folder it was.
                    Assert.True(shown == "" || Directory.Exists(shown), shown);
                    Assert.Equal("保存成功！", Dialogs.Answering(() => Client.Call(form, "btnSave_Click", null, EventArgs.Empty)));
                }
            }
            finally
            {
                global.MCDBuildFilePath = folder;
                global.UpdateList();
            }
        }

        // 参数设置: an ID number of 17 digits and a trailing space (18 characters) is refused with a message, not a crash.
        [Fact]
        public void AnIdNumberWithATrailingSpaceIsRefusedNotThrown()
        {
            using (frmDataParamEdit form = new frmDataParamEdit())
            {
                form.Show();
                // ID type 1 is chosen, so the number is checked against that type's rules.
                Client.Field<ComboBoxEx>(form, "cbIDType").SelectedValueEX_Int = 1;
                // Seventeen digits and a space make 18 characters. A length check alone would pass
                // this, but the last character is not a digit.
                Client.Field<Control>(form, "txtIDNum").Text = "11010519491231002 ";
                // The check must return false; an exception here fails the test.
                Assert.False(form.ValiIDTypeControl());
            }
        }

        // 满赠活动: a campaign is saved with its goods and gifts; saving it again replaces both lists; once a sale has
        // used it, it counts as used.
        [Fact]
        public void AGiftCampaignIsSavedAndItsListsReplaced()
        {
            Jxc_S_GiftMainService service = new Jxc_S_GiftMainService();
            string id = "T45" + key;
            DateTime now = DateTime.Now;
            jxc_s_giftmain main = new jxc_s_giftmain { ID = id, GiftName = "满赠" + key, GiftType = 1, GiftStartTime = now, GiftEndTime = now.AddDays(7), GiftGoodBuyAmt = 100, CreateTime = now, ModifyTime = now };
            try
            {
                // The campaign is created with two goods lines and one gift; the last argument is
                // null.
                Assert.True(service.Add(main, new List<jxc_s_giftlist> { new jxc_s_giftlist { ID = id + "L1", Goodcode = "000001" }, new jxc_s_giftlist { ID = id + "L2", Goodcode = "000002" } },
                    new List<jxc_s_giftgoods> { new jxc_s_giftgoods { ID = id + "G1", Goodcode = "000003", Qty = 1 } }, null));
                Assert.Equal(2, service.GetGiftListByGiftMainID(id).Count);

                main.GiftGoodBuyAmt = 200;
                // The update passes one line (L3) and an empty gift list. Afterwards the single
                // stored line is 000002 and no gifts remain, so the old L1, L2 and G1 were
                // replaced, not merged.
                Assert.True(service.Update(main, new List<jxc_s_giftlist> { new jxc_s_giftlist { ID = id + "L3", Goodcode = "000002" } }, new List<jxc_s_giftgoods>()));
                Assert.Equal("000002", service.GetGiftListByGiftMainID(id).Single().Goodcode);
                Assert.Empty(service.GetGiftGoodListByGiftMainID(id));

                Assert.False(service.GetGiftMainIsUsed(id));
                // One gift record row that refers to the campaign is enough for GetGiftMainIsUsed
                // to turn true. SaleNo reuses the record id.
                Client.Run("insert into jxc_s_giftrecord_main(ID,GiftMainID,SaleNo) values (?p0,?p1,?p0)", id + "R", id);
                Assert.True(service.GetGiftMainIsUsed(id));
            }
            finally
            {
                // Record rows go first, then the two child lists, then the campaign row they refer
                // to.
                Client.Run("delete from jxc_s_giftrecord_main where GiftMainID=?p0", id);
                Client.Run("delete from jxc_s_giftlist where GiftMainID=?p0", id);
                Client.Run("delete from jxc_s_giftgoods where GiftMainID=?p0", id);
                Client.Run("delete from jxc_s_giftmain where ID=?p0", id);
            }
        }

        // 买赠设置: a rule for the same goods and quantity whose dates cover the whole new range is a repeat.
        [Fact]
        public void APresentRuleCoveringTheNewDatesIsARepeat()
        {
            string code = "T" + key;
            DateTime today = DateTime.Today;
            // The existing rule covers today to today + 30 for BuyQty 2. EndDated is the table's
            // column name as it stands.
            Client.Run("insert into JXC_B_PresentSet(GoodCode,BuyQty,StartDate,EndDated) values (?p0,2,?p1,?p2)", code, today, today.AddDays(30));
            try
            {
                // The form gets an empty model and is never shown; only its fields are filled.
                using (frmPresentEdit form = new frmPresentEdit { ISetModel = new JXC_B_PresentSet() })
                {
                    Client.Field<Evsatra.Common.UserDataCrl.QueryGood.GoodQuery>(form, "txtBGoodCode").GCode = code;
                    Client.Field<NumTextBox>(form, "nTxtBQty").Value = 2;
                    Client.Field<DateTimePicker>(form, "dtBStart").Value = today.AddDays(10);
                    Client.Field<DateTimePicker>(form, "dtBEnd").Value = today.AddDays(20);
                    // RecordRepeat is private and is called by reflection. The new range, day 10
                    // to day 20, lies inside days 0 to 30 for the same code and quantity, so it
                    // must count as a repeat.
                    Assert.True((bool)typeof(frmPresentEdit).GetMethod("RecordRepeat", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null));
                }
            }
            finally
            {
                Client.Run("delete from JXC_B_PresentSet where GoodCode=?p0", code);
            }
        }

        // 满赠活动修改: the stored end is the day after the last day, so the editor shows the last day itself.
        [Fact]
        public void TheGiftEditorShowsTheLastDayOfTheStoredRange()
        {
            // The stored end is the 20th, one day past the intended last day.
            jxc_s_giftmain main = new jxc_s_giftmain { ID = "T45" + key, GiftStartTime = new DateTime(2026, 12, 1), GiftEndTime = new DateTime(2026, 12, 20), GiftIsMember = false, GiftIsEach = false, GiftLevel = 1, GiftState = 1 };
            using (frmGiftEdit form = new frmGiftEdit { FrmType = 2, Model = main })
            {
                Dialogs.Answering(() => form.Show());
                // TimeSpan here is the project's date-range control, not System.TimeSpan, hence
                // the full name. Its end picker must show the 19th.
                Assert.Equal(new DateTime(2026, 12, 19), Client.Field<Evsatra.Base.UserCrl.BaseCrl.TimeSpan>(form, "TimeSpanGift").dtpEndDate.Value.Date);
            }
        }

        // 积分兑换设置: a goods item with a points-exchange setting in force may not be deleted; an expired one does not hold it.
        [Fact]
        public void OnlyAPointsExchangeInForceHoldsBackItsGoods()
        {
            JXC_Good_BaseInfoService service = new JXC_Good_BaseInfoService();
            string code = "T" + key;
            // This setting ended yesterday, so it is expired.
            Client.Run("insert into JXC_B_IntegralSet(GoodCode,GoodName,IntegralQty,PrizeStartTime,PrizeEndTime) values (?p0,'积分品',100,?p1,?p2)", code, DateTime.Now.AddDays(-30), DateTime.Now.AddDays(-1));
            try
            {
                // For the expired setting DelIntegList returns false, meaning nothing holds the
                // goods item back.
                Assert.False(service.DelIntegList(code, "删除"));
                // The end is moved 30 days ahead, which puts the setting in force.
                Client.Run("update JXC_B_IntegralSet set PrizeEndTime=?p1 where GoodCode=?p0", code, DateTime.Now.AddDays(30));
                bool held = false;
                // The result is captured inside the lambda, because Answering returns the message
                // text instead. That message must name the goods code.
                string shown = Dialogs.Answering(() => held = service.DelIntegList(code, "删除"));
                Assert.True(held);
                Assert.Contains(code, shown);
            }
            finally
            {
                Client.Run("delete from JXC_B_IntegralSet where GoodCode=?p0", code);
            }
        }

        // 满赠赠品库存: two gift rows of one good, one naming a batch and one not, each show their own stock.
        [Fact]
        public void GiftRowsOfOneGoodShowTheirOwnStock()
        {
            string id = "T45" + key, code = "T" + key;
            // Goods-level stock is 7 (retail 3).
            Client.Run("insert into JXC_Good_BaseInfo(GoodCode,GoodName,StkQty,RetailStkQty,CreateTime) values (?p0,'赠品测试片',7,3,now())", code);
            // Batch B1 holds 2 (retail 1).
            Client.Run("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty,RetailsStkQty,Status) values (?p0,'B1',2,1,1)", code);
            Client.Run("insert into jxc_s_giftmain(ID,GiftName,GiftState) values (?p0,'满赠',1)", id);
            // Two gift rows for the same good: G1 names batch B1, and G2 has a null batch.
            Client.Run("insert into jxc_s_giftgoods(GiftMainID,ID,Goodcode,GiftBatchNo) values (?p0,?p1,?p2,'B1'),(?p0,?p3,?p2,null)", id, id + "G1", code, id + "G2");
            try
            {
                // Rows are ordered by gGood.ID, so G1 comes before G2.
                List<jxc_s_giftgoods_IO> rows = new Jxc_S_GiftMainService().GetGiftGoodsList("gMain.ID='" + id + "'", 1, 10, "gGood.ID");
                // G1 shows the batch stock 2 and G2 the goods stock 7. The retail figures 3 and 1
                // are not what StkQty carries.
                Assert.Equal(new int?[] { 2, 7 }, rows.Select(r => r.StkQty));
            }
            finally
            {
                Client.Run("delete from jxc_s_giftgoods where GiftMainID=?p0", id);
                Client.Run("delete from jxc_s_giftmain where ID=?p0", id);
                Client.Run("delete from JXC_Good_Batch where GoodCode=?p0", code);
                Client.Run("delete from JXC_Good_BaseInfo where GoodCode=?p0", code);
            }
        }

        // 满赠指定商品 list: the 商品类型 column names each row's goods type (器械, 药品), as the goods list does.
        [Fact]
        public void TheGiftGoodsListNamesEachGoodsType()
        {
            string id = "T45" + key;
            Client.Run("insert into jxc_s_giftmain(ID,GiftName,GiftState,GiftStartTime,CreateTime) values (?p0,'满赠',1,now(),now())", id);
            // Two list rows with GoodType 1 and 0.
            Client.Run("insert into jxc_s_giftlist(GiftMainID,ID,Goodcode,GoodType) values (?p0,?p1,'000001',1),(?p0,?p2,'000002',0)", id, id + "L1", id + "L2");
            try
            {
                using (Form host = new Form())
                {
                    UcGiftInfoList uc = new UcGiftInfoList();
                    host.Controls.Add(uc);
                    Dialogs.Answering(() => host.Show());
                    Client.Field<Control>(uc, "txtGiftIDName").Text = id;
                    Client.Call(uc, "btnBSelect_Click", null, EventArgs.Empty);
                    DataGridView grid = Client.Field<DataGridView>(uc, "dgvExGiftListInfo");
                    // FormattedValue is the grid's displayed text, which turns 1 into 器械 and 0
                    // into 药品. The texts are sorted, so the grid's row order does not matter.
                    Assert.Equal(new[] { "000001 器械", "000002 药品" }, grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["Goodcode"].Value + " " + r.Cells["GoodType"].FormattedValue).OrderBy(t => t));
                }
            }
            finally
            {
                Client.Run("delete from jxc_s_giftlist where GiftMainID=?p0", id);
                Client.Run("delete from jxc_s_giftmain where ID=?p0", id);
            }
        }

        // 商品管理: the list builds its columns from the seeded layout (RefreshCoulums "frmGoodInfo_dgvExGoodInfo") and lists
        // the goods of its tab under them, so a row can be taken for editing.
        [Fact]
        public void TheGoodsListShowsTheSeededLayoutsColumnsAndTheGoods()
        {
            string code = "T" + key;
            // A medicine (GoodType 0) item, so it appears on the default tab but not on the
            // instrument tab.
            Client.Run("insert into JXC_Good_BaseInfo(GoodCode,GoodName,GoodType,Unit,SalePrice,State,MaintanceFlag,CreateTime) values (?p0,'列表测试片',0,'盒',12.5,1,0,now())", code);
            try
            {
                using (frmGoodInfo form = new frmGoodInfo())
                {
                    Dialogs.Answering(() => form.Show());
                    DataGridViewEx grid = Client.Field<DataGridViewEx>(form, "dgvExGoodInfo");
                    // The layout is ordered visible columns first, then by ColumnSqo. The grid's
                    // columns must match that order in name, header and visibility.
                    DataTable layout = DBHelper.GetDataSet("select ColumnName,ColumnHeaderName,ColumnVisible from jxc_s_datagridview where DgvName='frmGoodInfo_dgvExGoodInfo' order by ColumnVisible desc,ColumnSqo",
                        CommandType.Text, null).Tables[0];
                    // More than 20 layout rows guards against an empty layout, which would make
                    // the comparison below pass with no columns.
                    Assert.True(layout.Rows.Count > 20);
                    Assert.Equal(layout.Rows.Cast<DataRow>().Select(r => r["ColumnName"] + " " + r["ColumnHeaderName"] + " " + Convert.ToBoolean(r["ColumnVisible"])),
                        grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name + " " + c.HeaderText + " " + c.Visible));

                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => code.Equals(r.Cells["GoodCode"].Value));
                    Assert.Equal(new object[] { "列表测试片", "盒", 12.5m }, new[] { row.Cells["GoodName"].Value, row.Cells["Unit"].Value, row.Cells["SalePrice"].Value });
                    // GetModelByRow must map the row back to an entity with the same code, which
                    // is what editing relies on.
                    Assert.Equal(code, grid.GetModelByRow<JXC_Good_BaseInfo>(row).GoodCode);

                    // the 器械 tab, clicked on the label docked in it, lists the instruments
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(Client.Field<Control>(form, "lblInstrument"), new object[] { EventArgs.Empty });
                    // After the switch, the approval-number label reads 注册证号, the instrument
                    // wording.
                    Assert.Equal("注册证号", Client.Field<Control>(form, "lblBApvNo").Text);
                    // The instrument list must not contain the medicine item inserted above.
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => code.Equals(r.Cells["GoodCode"].Value));
                }
            }
            finally
            {
                Client.Run("delete from JXC_Good_BaseInfo where GoodCode=?p0", code);
            }
        }

        // 用户 (052): a new user is saved with the starting password 123456 kept as the MD5 text the login compares with.
        [Fact]
        public void ANewUserCanLogInWithTheStartingPassword()
        {
            // The login name is lower-case so it matches the row exactly in the lookups below.
            string login = "t45" + key.ToLower();
            try
            {
                using (frmUserEdit form = new frmUserEdit())
                {
                    form.Show();
                    Client.Field<Control>(form, "txtUserName").Text = "测试员" + key;
                    Client.Field<Control>(form, "txtLoginName").Text = login;
                    // No password is typed before saving, so the stored password is the starting
                    // one.
                    Dialogs.Answering(() => Client.Call(form, "btnSave_Click", null, EventArgs.Empty));
                }
                // The stored Password must equal Secret.MD5 of "123456", the same text the login
                // compares with.
                Assert.Equal(Secret.MD5("123456"), (string)Client.Scalar("select Password from JXC_S_User where LoginName=?p0", login));
            }
            finally
            {
                Client.Run("delete from JXC_S_User where LoginName=?p0", login);
            }
        }
    }
}
