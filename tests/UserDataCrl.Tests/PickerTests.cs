using Evsatra.Common.UserDataCrl.QueryUser;
using Xunit;

namespace UserDataCrl.Tests
{
    public class PickerTests
    {
        [Fact]
        public void UserSelectControl_TakesTheUserOfTheTypedName()
        {
            using (new ScratchDb(
                "create table JXC_S_User(ID int, UserType int, IsSaler bit, StaffCode varchar(20), UserName varchar(32), IsUseSysPerm bit, LoginName varchar(32), "
                + "Password varchar(64), Sex bit, Birthday datetime null, MaritalStatus int, IsDoctor bit, IsSys bit, State int)",
                "insert into JXC_S_User(ID,UserName,State) values (1,'张三',0),(2,'李四',0)"))
            {
                UserSelectControl picker = new UserSelectControl();
                picker.txtUserName.Text = "李四";
                Assert.True(picker.SelectUserInfo());
                Assert.Equal(2, picker.Model.ID);

                picker.txtUserName.Text = "王五";
                Assert.False(picker.SelectUserInfo());
                Assert.Null(picker.Model);

                picker.txtUserName.Text = "";
                Assert.True(picker.SelectUserInfo());
                Assert.Null(picker.Model);
            }
        }
    }
}
