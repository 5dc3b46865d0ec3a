/*
 * Drives three pickers against throwaway databases: the user-name lookup in UserSelectControl, the
 * price history query of UcGoodHstPrcService, and the shift hand-over query screen. Each test
 * creates a ScratchDb holding only the tables and rows its picker reads. It then works the picker
 * inside the using block and checks what is selected or shown. The database is dropped when the
 * block ends.
 */
using System;
using System.Data;
using System.Linq;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.ChangeShifts;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Common.UserDataCrl.UcGoodHst;
using Xunit;

namespace UserDataCrl.Tests
{
    public class PickerTests
    {
        [Fact]
        public void UserSelectControl_TakesTheUserOfTheTypedName()
        {
            // The table carries the user columns, but only ID, UserName and State are filled.
            using (new ScratchDb(
                "create table JXC_S_User(ID int, UserType int, IsSaler bit, StaffCode varchar(20), UserName varchar(32), IsUseSysPerm bit, LoginName varchar(32), "
                + "Password varchar(64), Sex bit, Birthday datetime null, MaritalStatus int, IsDoctor bit, IsSys bit, State int)",
                "insert into JXC_S_User(ID,UserName,State) values (1,'张三',0),(2,'李四',0)"))
            {
                UserSelectControl picker = new UserSelectControl();
                picker.txtUserName.Text = "李四";
                // A known name returns true and sets Model to that user, ID 2.
                Assert.True(picker.SelectUserInfo());
                Assert.Equal(2, picker.Model.ID);

                picker.txtUserName.Text = "王五";
                // An unknown name returns false and clears Model.
                Assert.False(picker.SelectUserInfo());
                Assert.Null(picker.Model);

                picker.txtUserName.Text = "";
                // An empty name counts as success, with no user chosen.
                Assert.True(picker.SelectUserInfo());
                Assert.Null(picker.Model);
            }
        }

        // 收货验收/购进退出 goods pick: UcGoodHstPrc's price history, a good's last buy lines from the supplier, newest first
        [Fact]
        public void PriceHistory_IsTheGoodsBuyLinesFromTheSupplierNewestFirst()
        {
            using (new ScratchDb(
                "create table JXC_Trd_BuyList(ID varchar(50), GoodCode varchar(50), SupplierID varchar(50), GoodArrTime datetime, BatchNo varchar(50), Price decimal(18,4))",
                "insert into JXC_Trd_BuyList values ('1','G1','S1','2026-01-01','B1',8),('2','G1','S1','2026-02-01','B2',9),('3','G1','S2','2026-03-01','B3',7)"))
            {
                // The filter and the order text are passed in raw, each starting with a space, and
                // the order text also carries limit 0,10. Filtering on S1 drops B3, and newest
                // first puts B2 before B1.
                var lines = new UcGoodHstPrcService().GetBuyList(" GoodCode='G1' and SupplierID='S1'", " GoodArrTime desc limit 0,10");
                Assert.Equal(new[] { "B2", "B1" }, lines.Select(l => l.BatchNo).ToArray());
            }
        }

        [Fact]
        public void ChangeShiftRecords_AreThoseBegunInThePeriod()
        {
            // Rows are dated relative to the day the test runs.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // Yesterday's shift (10) is closed, today's morning shift (20) closed at noon, and the
            // last (30) is still open with a null EndDate. The screen, as opened, is expected to
            // list only the two begun today.
            using (new ScratchDb(
                "create table JXC_S_User(ID int, UserName varchar(32))",
                "insert into JXC_S_User values (1,'张三'),(2,'李四')",
                "create table JXC_Trd_ShiftDuty(ID int auto_increment primary key, RecordDate datetime, OperID int, CashID int, LoginID int, TotalCard decimal(18,4), "
                + "TotalCash decimal(18,4), TotalAmt decimal(18,4), BeginDate datetime, EndDate datetime, ChangeShiftsType bit, TotalRtnIn decimal(18,4), "
                + "ShiftAmount decimal(18,4), ChangeAmount decimal(18,4), DifReason text)",
                "insert into JXC_Trd_ShiftDuty(OperID,CashID,BeginDate,EndDate,TotalAmt) values "
                + "(1,1,'" + yesterday + " 08:00','" + yesterday + " 18:00',10),(1,1,'" + today + " 08:00','" + today + " 12:00',20),(2,2,'" + today + " 12:00',null,30)"))
            using (frmQueryChangeShifts frm = new frmQueryChangeShifts())
            {
                new StyleSet(); // the main window sets the styles up before any screen opens
                frm.Show();
                // Once shown, dgvShift is bound to a DataTable.
                DataTable shown = (DataTable)frm.dgvShift.DataSource;
                // The open shift of user 2 comes first, so the latest start is listed first.
                // OpreationName shows the name from JXC_S_User for each row's OperID.
                Assert.Equal(new[] { "李四", "张三" }, shown.Rows.Cast<DataRow>().Select(r => r["OpreationName"].ToString()).ToArray());
                Assert.Equal(new[] { 30m, 20m }, shown.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["TotalAmt"])).ToArray());
            }
        }
    }
}
