/*
 * Drives the batch special-price screens as a user would, against the real database. Tests reach
 * the forms' private controls by name through Client.Field and call their click handlers through
 * Client.Call. Dialogs.Answering returns the message text a save reports, and that text is the
 * main thing each save test compares. Stored writes an enabled activity straight through
 * BargainPriceService, so tests that need an existing activity do not depend on the editor save
 * they are testing. Rows are then read back through the same service to prove what reached the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity.BindEntityObj;
using Evsatra.Busi.Entity.BusinessMM;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BusinessMM;
using Evsatra.Frm.BusinessMM.BatchBargainPrice;
using Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice;
using Xunit;

namespace PartsA.Tests
{
    /// <summary>
    /// 025 批次特价: the activity editor (frmBBPDetail) saves a new activity or changes one, and refuses a batch that an
    /// enabled activity already sells. Each test makes its own goods batch (a random code) and removes what it wrote.
    /// </summary>
    public class BargainPriceTests : IDisposable
    {
        private readonly BargainPriceService service = new BargainPriceService();
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own code and batch
        /// row, and Dispose finds everything it has to delete by this code.
        /// </summary>
        private readonly string code = "TA" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly int batchId;

        public BargainPriceTests()
        {
            Client.Start();
            new StyleSet(); // the main window sets the styles up before any screen opens
            Client.Run("insert into JXC_Good_Batch(GoodCode,BatchNo,StkQty) values (?p0,'P1',50)", code);
            // The batch's generated ID is read back by code because the insert does not return it;
            // Line() puts it into BatchID.
            batchId = Convert.ToInt32(Client.Scalar("select ID from JXC_Good_Batch where GoodCode=?p0", code));
        }

        public void Dispose()
        {
            // Headers are deleted first because they are found only through their lines; deleting
            // the lines first would leave the headers unreachable by this code.
            Client.Run("delete from jxc_good_bargainprice_main where ActivityID in (select ActivityID from jxc_good_bargainprice_list where goodcode=?p0)", code);
            Client.Run("delete from jxc_good_bargainprice_list where goodcode=?p0", code);
            Client.Run("delete from JXC_Good_Batch where GoodCode=?p0", code);
        }

        /// <summary>A batch as 添加 takes it from the batch picker, at 9.9 for 20 of the 50 in stock.</summary>
        private jxc_good_bargainprice_list Line()
        {
            return new jxc_good_bargainprice_list
            {
                ID = Guid.NewGuid().ToString(), BatchID = batchId, BatchNo = "P1", goodcode = code, GoodName = "特价测试药", Unit = "盒",
                SalePrice = 12m, MemberPrice = 11m, BatchActivityPrice = 9.9m, MaxQty = 20, StkQty = 50, MaxBuyQty = 0, LimitDayBuy = 0,
                LimitOrderQtyBuy = 0, IsEnabled = true, UsefulDate = DateTime.Today.AddYears(1)
            };
        }

        private JXC_BusinessMM_BPMain Stored()
        {
            // ActivityID comes from the clock ticks, so activities stored at different instants
            // get different IDs, and the one stored last has the largest.
            DateTime now = DateTime.Now;
            var main = new JXC_BusinessMM_BPMain
            {
                ActivityID = now.Ticks, ActivityName = "周一三特价" + code, IsEnabled = true, WeekDays = "1,3", MonthDays = "", SDate = now.Date,
                EDate = now.Date.AddMonths(1), STime = "08:00", ETime = "12:00", CreateTime = now, UpdateTime = now, CreateUserID = 1,
                CreateUserName = "系统管理员", UpdateUserID = 1, UpdateUserName = "系统管理员"
            };
            var line = Line();
            // The line copies the header's ID, dates and weekdays; the change test later reads
            // WeekDays "1,3" back from this line.
            line.ActivityID = main.ActivityID;
            line.SDate = main.SDate;
            line.EDate = main.EDate;
            line.WeekDays = main.WeekDays;
            Assert.True(service.CreateNewBPActivity(main, new List<jxc_good_bargainprice_list> { line }));
            return main;
        }

        [Fact]
        public void ThePortalOpensTheScreenWithTheNewestActivityFirst()
        {
            JXC_BusinessMM_BPMain stored = Stored();
            // The grid is read only after Show, so the screen's loading has run; row 0 must then
            // be the activity just stored.
            using (Form form = Evsatra.Frm.BusinessMM.ModulProtal.GetTargetForm(EnumFrm.frmBatchBargainPrice))
            {
                form.Show();
                DataGridViewEx grid = Client.Field<DataGridViewEx>(Client.Field<UcBPSummary>(form, "ucBPSummary1"), "dgvMain");
                Assert.Equal(stored.ActivityID, ((JXC_BusinessMM_BPMain)grid.Rows[0].DataBoundItem).ActivityID);
            }
        }

        /// <summary>新增: the editor as 新增 opens it, with a name, the applicant, Mondays and one batch line.</summary>
        private static frmBBPDetail NewActivity(string name, jxc_good_bargainprice_list line)
        {
            frmBBPDetail form = new frmBBPDetail { OpType = EditWinOpType.新增 };
            form.Show();
            Client.Field<TextBox>(form, "txt_ActivityName").Text = name;
            ComboBoxEx user = Client.Field<ComboBoxEx>(form, "cbCreateUser");
            // The applicant is chosen by item text rather than a fixed index, so the order of the
            // user list does not matter; if no item matches, FindIndex gives -1.
            user.SelectedIndex = user.Items.Cast<object>().ToList().FindIndex(i => "系统管理员".Equals(((ComboBoxItem)i).Text));
            // Item 1 of the weekday list is checked, and the saved activity's WeekDays is then
            // "1", as the new-activity test asserts.
            Client.Field<CheckedListBox>(form, "checkLB_WeekDays").SetItemChecked(1, true);
            Client.Field<DataGridViewEx>(form, "dgvE_goodList").AddRow(0, line);
            form.SetControlState();
            return form;
        }

        private static string Save(frmBBPDetail form)
        {
            // The handler is invoked by name with no sender, and the message the save shows is
            // handed back for the test to compare.
            return Dialogs.Answering(() => Client.Call(form, "btn_Save_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void ANewActivityIsSavedWithItsBatchLine()
        {
            using (frmBBPDetail form = NewActivity("周一特价" + code, Line()))
            {
                Assert.Equal("新建批次特价活动，成功！", Save(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // mainModel holds the ID the save gave the activity, and the row is read from the
                // database, not the form, to prove it was written.
                JXC_BusinessMM_BPMain main = service.GetMainList("ActivityID=" + form.mainModel.ActivityID).Single();
                Assert.Equal("1", main.WeekDays);
                Assert.Equal("08:00", main.STime);
                // Only the date part is compared because the test never sets a start date.
                Assert.Equal(DateTime.Today, main.SDate.Date);
                jxc_good_bargainprice_list line = service.GetBPList(main.ActivityID).Single();
                Assert.Equal(9.9m, line.BatchActivityPrice);
                // 50 is the batch stock carried over from Line(), not its MaxQty of 20.
                Assert.Equal(50, line.StkQty);
                Assert.Equal("1", line.WeekDays);
            }
        }

        [Fact]
        public void AnActivityOpenedForChangeShowsItsDaysAndSavesANewPrice()
        {
            JXC_BusinessMM_BPMain stored = Stored();
            using (frmBBPDetail form = new frmBBPDetail { OpType = EditWinOpType.修改, mainModel = service.GetMainList("ActivityID=" + stored.ActivityID).Single() })
            {
                form.Show();
                // Two boxes are checked because the stored WeekDays is "1,3".
                Assert.Equal(2, Client.Field<CheckedListBox>(form, "checkLB_WeekDays").CheckedItems.Count);
                // The price is changed in cList rather than in the grid cell; the save writes it
                // from this list.
                form.cList[0].BatchActivityPrice = 8.8m;
                Assert.Equal("更新批次特价活动，成功！", Save(form));
            }
            jxc_good_bargainprice_list line = service.GetBPList(stored.ActivityID).Single();
            Assert.Equal(8.8m, line.BatchActivityPrice);
            // The line still holds the header's "1,3" after the update, so changing the price
            // keeps the days.
            Assert.Equal("1,3", line.WeekDays);
        }

        [Fact]
        public void ABatchSoldByAnEnabledActivityIsRefusedUntilThatActivityIsDisabled()
        {
            JXC_BusinessMM_BPMain stored = Stored();
            using (frmBBPDetail form = NewActivity("又一特价" + code, Line()))
            {
                // The new line sells the same batch as the enabled activity Stored made, so the
                // first save is refused.
                Assert.Contains("数据库中已存在处于启用状态的同批号商品", Save(form));
                Assert.True(service.DisableActivity(stored.ActivityID));
                // The same form is saved again with nothing changed; only the other activity's
                // enabled state differs between the two saves.
                Assert.Equal("新建批次特价活动，成功！", Save(form));
            }
            Assert.False(service.GetMainList("ActivityID=" + stored.ActivityID).Single().IsEnabled);
        }
    
        [Fact]
        public void SavingAClearedListWarnsThatNoBatchIsChosen()
        {
            using (frmBBPDetail form = NewActivity("清空" + code, Line()))
            {
                DataGridViewEx grid = Client.Field<DataGridViewEx>(form, "dgvE_goodList");
                // Index 0 is removed once for each original row, since the count drops as rows go.
                for (int n = grid.RowCount; n > 0; n--)
                    grid.RemoveRow(0);
                Assert.Equal("请选择批次特价商品记录！", Save(form));
            }
        }

        [Fact]
        public void EnterInTheGoodsGridGoesOnToTheNextCell()
        {
            using (frmBBPDetail form = NewActivity("回车" + code, Line()))
            {
                DataGridViewEx grid = Client.Field<DataGridViewEx>(form, "dgvE_goodList");
                grid.CurrentCell = grid.Rows[0].Cells["BatchActivityPrice"];
                grid.BeginEdit(true);
                object[] args = { new Message(), Keys.Return };
                // ProcessCmdKey is not public, so it is reached by reflection; true means the form
                // took Enter itself while the price cell was being edited.
                Assert.True((bool)typeof(frmBBPDetail).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, args));
            }
        }
    
        [Fact]
        public void TheGoodsListFindsALineByGoodAndStateAndSwitchesItOff()
        {
            Stored();
            using (Form host = new Form())
            {
                // 商品 tab of frmBatchBargainPrice: 查询 with the goods code and 启用, then 停用 on the line found
                UcBargainGList list = new UcBargainGList { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();
                DataGridViewEx grid = Client.Field<DataGridViewEx>(list, "dgvList");
                ComboBox state = Client.Field<ComboBox>(list, "cbState");
                Client.Field<TextBox>(list, "txtKeyword").Text = code;
                // Index 1 keeps only enabled lines, so the single stored line is the only one that
                // matches this code.
                state.SelectedIndex = 1;
                list.BindData();
                Assert.Equal(1, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // SetEnabled acts on the current row, which is why a cell was made current first;
                // the enabled list then rebinds and shows no rows.
                Client.Call(list, "SetEnabled", false);
                Assert.Equal(0, grid.Rows.Count);
                state.SelectedIndex = 2;
                list.BindData();
                // Index 2 lists the switched-off lines, and this grid binds DataRowView rows, so
                // the name is read by column.
                Assert.Equal("特价测试药", ((System.Data.DataRowView)grid.Rows[0].DataBoundItem)["GoodName"]);
            }
        }
    }
}
