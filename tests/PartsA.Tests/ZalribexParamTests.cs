/*
 * Fills in the insurance parameter screen's three text boxes, runs its OK handler by name, and
 * then checks what reached JXC_S_KeyValue or what a new instance of the screen shows. The
 * constructor keeps each stored value and deletes its row, so every test begins with none of the
 * keys present. Dispose deletes whatever the test wrote and then inserts the kept values again.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Zalribex.Frm;
using Xunit;

namespace PartsA.Tests
{
    /// <summary>
    /// 028 医保参数设置 (FrmZalribexParamSet): 完成 keeps the three values in JXC_S_KeyValue (T = yibao) and the screen
    /// shows them when it opens again. The rows are the shop's only ones, so each test puts back what was there.
    /// </summary>
    public class ZalribexParamTests : IDisposable
    {
        /// <summary>
        /// One slot per key, in the same order as Keys; Dispose inserts nothing for a slot that is
        /// null.
        /// </summary>
        private readonly object[] kept = new object[3];
        private static readonly string[] Keys = { "HospitalNum", "HospitalName", "CenterNum" };

        public ZalribexParamTests()
        {
            Client.Start();
            for (int i = 0; i < 3; i++)
            {
                kept[i] = Client.Scalar("select V from JXC_S_KeyValue where K=?p0 and T='yibao'", Keys[i]);
                // Deleting here means the first save in every test meets no existing row.
                Client.Run("delete from JXC_S_KeyValue where K=?p0 and T='yibao'", Keys[i]);
            }
        }

        public void Dispose()
        {
            for (int i = 0; i < 3; i++)
            {
                Client.Run("delete from JXC_S_KeyValue where K=?p0 and T='yibao'", Keys[i]);
                if (kept[i] != null)
                {
                    Client.Run("insert into JXC_S_KeyValue(K,V,T) values (?p0,?p1,'yibao')", Keys[i], kept[i]);
                }
            }
        }

        private static string Save(string num, string name, string center)
        {
            using (FrmZalribexParamSet form = new FrmZalribexParamSet())
            {
                form.Show();
                Client.Field<TextBox>(form, "txtHospitalNum").Text = num;
                Client.Field<TextBox>(form, "txtHospitalName").Text = name;
                Client.Field<TextBox>(form, "txtCenterNum").Text = center;
                // The OK handler is called by name with no sender; the message it shows comes
                // back, and that message is "OK" on success.
                return Dialogs.Answering(() => Client.Call(form, "btnOk_Click", null, EventArgs.Empty));
            }
        }

        [Fact]
        public void SavedParametersShowWhenTheScreenOpensAgain()
        {
            Assert.Equal("OK", Save("H001", "一号库房", "0101"));
            using (FrmZalribexParamSet form = new FrmZalribexParamSet())
            {
                form.Show();
                Assert.Equal("H001", Client.Field<TextBox>(form, "txtHospitalNum").Text);
                Assert.Equal("一号库房", Client.Field<TextBox>(form, "txtHospitalName").Text);
                Assert.Equal("0101", Client.Field<TextBox>(form, "txtCenterNum").Text);
            }
        }

        [Fact]
        public void SavingAgainUpdatesTheRowsInsteadOfAddingMore()
        {
            Assert.Equal("OK", Save("H001", "一号库房", "0101"));
            Assert.Equal("OK", Save("H002", "二号库房", "0101"));
            // The constructor cleared these keys, so the first save inserted a row; after a second
            // save with a new number there must still be one row, holding H002.
            Assert.Equal(1L, Convert.ToInt64(Client.Scalar("select count(*) from JXC_S_KeyValue where K='HospitalNum' and T='yibao'")));
            Assert.Equal("H002", Client.Scalar("select V from JXC_S_KeyValue where K='HospitalNum' and T='yibao'"));
        }
    }
}
