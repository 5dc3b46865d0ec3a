/*
 * Opens the guide MainForm from the guide project's folder, so its relative paths resolve, and
 * reads its private page counter operNum by reflection. It then clicks the next-page hot spot and
 * checks that the counter goes from 1 to 2 with a background still loaded. The working directory
 * is process-wide state, so it is restored in finally even when an assertion fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EvsaTra.Elralor.Guide;
using Xunit;

namespace Evsatra.Tests
{
    public class GuideTests
    {
        [Fact]
        public void GuideOpensOnPageOneAndNextHotSpotShowsPageTwo()
        {
            string dir = Environment.CurrentDirectory;
            // as README's example runs it: GuidePoint.xml and ../EvsaTra.Elralor.Resource/Imgs/guideNNN.jpg from its working folder
            Environment.CurrentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../EvsaTra.Elralor.Guide");
            try
            {
                using (var guide = new MainForm())
                {
                    FieldInfo page = typeof(MainForm).GetField("operNum", BindingFlags.NonPublic | BindingFlags.Instance);
                    guide.Show();
                    Assert.Equal(1, page.GetValue(guide));
                    Assert.NotNull(guide.BackgroundImage);
                    Control next = guide.Controls["picOper"];
                    Assert.Equal(new Rectangle(830, 550, 120, 60), next.Bounds);
                    // OnClick is protected on Control. Invoking it by reflection raises Click
                    // exactly as a mouse click would, with no screen position needed.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(next, new object[] { EventArgs.Empty });
                    Assert.Equal(2, page.GetValue(guide));
                    Assert.NotNull(guide.BackgroundImage);
                    Assert.True(guide.Visible);
                }
            }
            finally
            {
                Environment.CurrentDirectory = dir;
            }
        }
    }
}
