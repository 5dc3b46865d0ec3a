/*
 * Checks WinFormPager's page arithmetic and controls. PageCount is records over PageSize rounded
 * up, and PageIndex is kept within 1 to PageCount and pulled back when RecordCount shrinks. The
 * buttons are enabled by the current page's position, and the page-size box drives PageSize.
 * PageIndexChanged is counted to show which changes raise it: button moves and choosing a size do,
 * but setting PageSize in code does not.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Xunit;

namespace UserCrl.Tests
{
    public class WinFormPagerTests
    {
        [Theory]
        [InlineData(0, 15, 0)]
        [InlineData(30, 15, 2)]
        [InlineData(31, 15, 3)]
        [InlineData(31, 0, 1)]
        public void PageCountIsRecordsOverPageSizeRoundedUp(int records, int size, int pages)
        {
            WinFormPager pager = new WinFormPager { PageSize = size, RecordCount = records };
            Assert.Equal(pages, pager.PageCount);
        }

        [Fact]
        public void PageIndexStaysWithinPagesAndFewerRecordsMoveItBack()
        {
            WinFormPager pager = new WinFormPager { PageSize = 10, RecordCount = 25 };
            // 25 records at 10 per page make 3 pages, so 9 is clamped down to 3 and, below, 0 is
            // raised to 1.
            pager.PageIndex = 9;
            Assert.Equal(3, pager.PageIndex);
            pager.PageIndex = 0;
            Assert.Equal(1, pager.PageIndex);
            pager.PageIndex = 3;
            // Dropping to 20 records leaves 2 pages, so page 3 moves back to 2.
            pager.RecordCount = 20;
            Assert.Equal(2, pager.PageIndex);
        }

        [Fact]
        public void ButtonsFollowThePageAndMovePagesRaisingPageIndexChanged()
        {
            using (Form form = new Form())
            {
                WinFormPager pager = new WinFormPager { PageSize = 10, RecordCount = 25 };
                form.Controls.Add(pager);
                form.Show();
                // Buttons are taken in the order the pager holds them, and the trailing comment
                // gives each one's role.
                Button[] b = pager.Controls.OfType<Button>().ToArray(); // first, previous, next, last, go to
                int raised = 0;
                pager.PageIndexChanged += (s, e) => raised++;

                // On page 1 of 3, first and previous are off, while next, last and go-to are on.
                Assert.Equal(new[] { false, false, true, true, true }, b.Select(x => x.Enabled));
                b[2].PerformClick();
                Assert.Equal(2, pager.PageIndex);
                // On a middle page, all four move buttons are on.
                Assert.Equal(new[] { true, true, true, true }, b.Take(4).Select(x => x.Enabled));
                b[3].PerformClick();
                Assert.Equal(3, pager.PageIndex);
                // On the last page, next and last go off. The two clicks raised PageIndexChanged
                // twice.
                Assert.Equal(new[] { true, true, false, false }, b.Take(4).Select(x => x.Enabled));
                Assert.Equal(2, raised);
                // The label shows the current page over the page count, then the record total.
                Assert.Contains("当前3/3页 总数:25", pager.Controls.OfType<Label>().Select(l => l.Text));

                pager.RecordCount = 5;
                pager.PageIndex = 1;
                // 5 records fit on one page, so every button is disabled, go-to included.
                Assert.All(b, x => Assert.False(x.Enabled));
            }
        }

        [Fact]
        public void ChoosingAPageSizeGoesToPageOneAndAllShowsOnePage()
        {
            // With IsMakeALL set, the size box offers an entry for all records, which is chosen
            // below. 100 records at 10 per page allow a start on page 4.
            WinFormPager pager = new WinFormPager { PageSize = 10, RecordCount = 100, IsMakeALL = true };
            pager.PageIndex = 4;
            int raised = 0;
            pager.PageIndexChanged += (s, e) => raised++;

            // Choosing 50 sets PageSize, returns to page 1 of 2 and raises the event once.
            pager.cbPageSize.SelectedItem = "50";
            Assert.Equal(new[] { 50, 1, 2, 1 }, new[] { pager.PageSize, pager.PageIndex, pager.PageCount, raised });
            // The all-records entry sets PageSize to 0, giving one page and a second event.
            pager.cbPageSize.SelectedItem = "全部";
            Assert.Equal(new[] { 0, 1, 1, 2 }, new[] { pager.PageSize, pager.PageIndex, pager.PageCount, raised });
            // Setting PageSize in code selects the matching entry in the box but raises no further
            // event.
            pager.PageSize = 15;
            Assert.Equal("15", pager.cbPageSize.SelectedItem);
            Assert.Equal(2, raised);
        }
    }
}
