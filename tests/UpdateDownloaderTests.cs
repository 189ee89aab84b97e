/*
 * Checks that a 404 from the loopback server makes the downloader move on to the next URL, and
 * that null comes back once no URL answers.
 */
using System.IO;
using Xunit;

namespace Minecraft_Tweaker_Updater.Tests
{
    public class UpdateDownloaderTests
    {
        [Fact]
        public void downloadUpdateFileSavesTheFirstURLThatAnswersOrGivesNull()
        {
            // These hosts reach the test server through the proxy, which matches requests by path
            // only.
            string[] urls = { "http://updates.example/first.udt", "http://updates.example/second.udt" };
            TestHost.server.files["/second.udt"] = "second";
            string file = new UpdateDownloader().downloadUpdateFile(urls, "test.udt");
            Assert.Equal(Path.Combine(Path.GetTempPath(), "test.udt"), file);
            Assert.Equal("second", File.ReadAllText(file));

            TestHost.server.files.Remove("/second.udt");
            Assert.Null(new UpdateDownloader().downloadUpdateFile(urls, "test.udt"));
        }
    }
}
