/*
 * Checks Tools against fixed inputs: version pairs for fetchUpdates, update files written to a
 * temp file for parseUpdateFile, and uninstall entries in HKLM for getActualVer.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Minecraft_Tweaker_Updater.Tests
{
    public class ToolsTests
    {
        Tools tools = new Tools();

        [Fact]
        public void fetchUpdatesTellsNoUpdateAnUpdateAndAnUpdateForAnotherMinecraft()
        {
            Assert.Equal(0, tools.fetchUpdates("1.7.10_2.3", "1.7.10_2.3"));
            Assert.Equal(1, tools.fetchUpdates("1.7.10_2.3", "1.7.10_2.4"));
            // Code 2 comes when the part before the underscore differs, 1.7.10 against 1.8.
            Assert.Equal(2, tools.fetchUpdates("1.7.10_2.3", "1.8_2.4"));
        }

        [Fact]
        public void parseUpdateFileReadsOnlyACompleteFileWithTheRightControlBits()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, TestHost.updateFile("1.7.10_2.4", "010110111"));
            UpdateInfo info = tools.parseUpdateFile(file);
            Assert.Equal("1.7.10_2.4", info.getVersion());
            Assert.Equal("News of 1.7.10_2.4", info.getNews());
            Assert.Equal("http://minecrafttweaker.example/1.7.10_2.4", info.getURL());

            // Only the last control bit differs from the accepted file above, so the null comes
            // from the bits alone.
            File.WriteAllText(file, TestHost.updateFile("1.7.10_2.4", "010110110"));
            Assert.Null(tools.parseUpdateFile(file));
            // Right version and bits but no News or LinkToUpdate, so a partial file gives null
            // too.
            File.WriteAllText(file, "<Update><NewestVer>1.7.10_2.4</NewestVer><ControlBits>010110111</ControlBits></Update>");
            Assert.Null(tools.parseUpdateFile(file));
            File.Delete(file);
            Assert.Null(tools.parseUpdateFile(file));
        }

        [Fact]
        public void getActualVerSkipsEntriesWithoutDisplayNameAndReadsTheProductsVersion()
        {
            // false lets the delete pass when the key is absent; clearing it leaves only an entry
            // without DisplayName, which yields N/A.
            Registry.LocalMachine.DeleteSubKeyTree(TestHost.uninstall, false);
            Registry.LocalMachine.CreateSubKey(TestHost.uninstall + "\\Another Program").Close();
            Assert.Equal("N/A", tools.getActualVer());

            TestHost.installProduct("1.7.10_2.3");
            Assert.Equal("1.7.10_2.3", tools.getActualVer());
        }
    }
}
