/*
 * Checks several form controls by setting their properties directly and reading back the text,
 * indexes, SQL or form state that results. Each test builds its controls in place and disposes the
 * ones that own windows. The combo box test needs a parent form before binding, and the
 * hosted-screen test needs LoadFormToPanel before Close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Frm.AppForm;
using Xunit;

namespace UserCrl.Tests
{
    public class OtherControlsTests
    {
        [Fact]
        public void ComboBoxExSelectsAndReadsEntriesByValue()
        {
            // The Form gives the combo box a BindingContext, and WinForms data binding fills the
            // list from DataSource only once the control has one.
            using (Form form = new Form())
            {
                ComboBoxEx cb = new ComboBoxEx();
                form.Controls.Add(cb);
                cb.DataSource = new List<ComboBoxItem> { new ComboBoxItem { Value = "0", Text = "否" }, new ComboBoxItem { Value = "1", Text = "是" } };
                cb.DisplayMember = "Text";
                cb.ValueMember = "Value";

                // The int 1 still selects the entry whose Value is the string "1". That gives
                // index 1, read back as "1" and as 1.
                cb.SelectedValueEX = 1;
                Assert.Equal(new object[] { 1, "1", 1 }, new object[] { cb.SelectedIndex, cb.SelectedValueEX_Str, cb.SelectedValueEX_Int });
                // A value with no matching entry clears the selection: index -1, null from the
                // object and int reads, and "" from the string read.
                cb.SelectedValueEX_Str = "9";
                Assert.Equal(new object[] { -1, null, "", null }, new object[] { cb.SelectedIndex, cb.SelectedValueEX, cb.SelectedValueEX_Str, cb.SelectedValueEX_Int });
            }
        }

        [Fact]
        public void NumTextBoxShowsValuesWithinItsDigitLimits()
        {
            // With at most 4 and at least 2 decimals, 3.14159 rounds to 3.1416 and 2 is padded to
            // 2.00. Text that is not a number reads back as 0.
            NumTextBox num = new NumTextBox { CustomMaxDecimalLength = 4, CustomMinDecimalLength = 2 };
            num.Value = 3.14159m;
            Assert.Equal("3.1416", num.Text);
            num.Value = 2m;
            Assert.Equal("2.00", num.Text);
            num.Text = "abc";
            Assert.Equal(0m, num.Value);
        }

        [Fact]
        public void DateSpansGiveTheirWhereClauses()
        {
            UCQueryDateSpan span = new UCQueryDateSpan();
            // The times of day are dropped: the clause runs from 00:00:00 on the start day to
            // 23:59:59 on the end day.
            span.dtBStart.Value = new DateTime(2024, 3, 1, 15, 0, 0);
            span.dtBEnd.Value = new DateTime(2024, 3, 31, 9, 0, 0);
            Assert.True(span.IsValid);
            Assert.Equal("MakeTime >= '2024-03-01 00:00:00' AND MakeTime <= '2024-03-31 23:59:59'", span.GetSql("MakeTime"));
            // A start later than the end makes the span invalid.
            span.dtBStart.Value = new DateTime(2024, 4, 1);
            Assert.False(span.IsValid);

            TimeGP time = new TimeGP { TimeS = "08:30", TimeE = "12:00" };
            // 08:30 to 12:00 is 3 h 30 min, which is 210 minutes; equal ends give 0.
            Assert.Equal(210, time.GetTimeArea());
            time.TimeE = "08:30";
            Assert.Equal(0, time.GetTimeArea());
        }

        [Fact]
        public void ScopeBoxesLockedByControlEnabledAreFreedAgain()
        {
            using (UCRX rx = new UCRX())
            {
                rx.ControlEnabled(false);
                rx.ControlEnabled(true);
                // Find with true also searches nested controls, so the box is found inside
                // whatever container holds it.
                Assert.True(rx.Controls.Find("chkBD1", true)[0].Enabled);
            }
        }

        [Fact]
        public void HostedScreenClosesWithItsWindowAndRunsItsClosedAction()
        {
            BaseFormNew screen = new BaseFormNew { Text = "采购计划" };
            int closedActions = 0;
            screen.AfterFormClosedAction = () => closedActions++;
            BaseForm host = new BaseForm();
            // The host takes the hosted screen's title and shows both forms.
            host.LoadFormToPanel(screen);
            Assert.Equal("采购计划", host.Text);
            Assert.True(host.Visible && screen.Visible);

            // Closing the host runs the screen's AfterFormClosedAction exactly once and disposes
            // both forms.
            host.Close();
            Assert.Equal(1, closedActions);
            Assert.True(host.IsDisposed && screen.IsDisposed);
        }
    }
}
