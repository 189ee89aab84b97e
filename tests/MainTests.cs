using System.Windows.Forms;
using Xunit;

namespace Minecraft_Tweaker_Updater.Tests
{
    public class MainTests
    {
        // Main's constructor takes the single-instance mutex: a second Main in this process would
        // be the "already running" one, so one form serves the whole check.
        [Fact]
        public void startupCheckShowsAnUpdateAndLaterThatTheVersionIsUpToDate()
        {
            TestHost.installProduct("1.7.10_2.3");
            TestHost.server.files["/updater/mctweaker.udt"] = TestHost.updateFile("1.7.10_2.4", "010110111");
            using (Main main = new Main())
            {
                main.Show();
                Assert.Equal("1.7.10_2.3", control(main, "yourVer").Text);
                Assert.Equal("1.7.10_2.4", control(main, "updateVer").Text);
                Assert.True(control(main, "dlNow").Visible);
                Assert.False(control(main, "updateLabel").Visible);

                TestHost.server.files["/updater/mctweaker.udt"] = TestHost.updateFile("1.7.10_2.3", "010110111");
                main.getUpdates();
                Assert.True(control(main, "updateLabel").Visible);
                Assert.False(control(main, "dlNow").Visible);
            }
        }

        static Control control(Main main, string name)
        {
            return main.Controls.Find(name, true)[0];
        }
    }
}
