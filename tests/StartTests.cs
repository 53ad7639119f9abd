using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RemoteScan.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadWritesLogLineIntoProfileFolder()
        {
            using (Station station = new Station())
            {
                station.Open();
                string log = Path.Combine(Station.Profile, "remotescan.log");
                using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    Assert.Contains("Application Start", reader.ReadToEnd());
                }
                Assert.Empty(station.Shown);
            }
        }
    }
}
