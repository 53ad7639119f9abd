/*
 * Scans charts from image sources added to the Station helper and checks the results. These are
 * the batch number the server hands out, the front and back file pairs saved under it, the summary
 * message, the colour of fronts and greyness of backs, and the template files written to the
 * scanner driver folders. Rescans add charts to an existing batch from a starting number. Other
 * cases cover a second kind of driver, Scan Now with no client chosen, and a load stopped at the
 * licence. Each source page is one side, so two pages make one chart.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RemoteScan.Tests
{
    public class ScannerTests
    {
        /// <summary>
        /// Root of the driver folders the form writes scan templates into. Each check compares a
        /// written file with its original under Templates.
        /// </summary>
        private const string Drivers = "C:/ProgramData/Fujitsu/";

        [Fact]
        public void ScanNowSavesNewBatchIntoDefaultFolderAndUploadsIt()
        {
            using (Station station = new Station())
            {
                // appSet.xml made afresh from the shipped defaults, but for the station and the API.
                File.Delete(Path.Combine(Path.GetDirectoryName(Application.UserAppDataPath), "appSet.xml"));
                XmlConfigManager config = new XmlConfigManager();
                config.WriteConfig("StationID", "1001");
                config.WriteConfig("ApiUrl", station.Server.Url);
                // The image folder comes from the defaults and is deleted, so the scan has to
                // create it again.
                string images = config.ReadConfig("FileLocation");
                if (Directory.Exists(images))
                {
                    Directory.Delete(images, true);
                }
                // Six pages make three charts, since each front is followed by its back.
                station.AddSource("fi-7160", 6);
                // The last back is a 2-colour page, as a black-and-white scanner feeds it.
                using (Bitmap page = new Bitmap(40, 60, PixelFormat.Format1bppIndexed))
                {
                    page.Save(Path.Combine(station.Root, "sources", "fi-7160", "page05.png"), ImageFormat.Png);
                }
                station.Open();
                // CL200 is one of station 1001's two clients.
                station.Get<ComboBox>("comboBox_ClientID").SelectedItem = "CL200";
                station.Click("button_ScanNow");

                string batchNo = station.Server.Batches.Keys.Single();
                // The pattern is station 1001 padded to 001001, then the current year and month,
                // then 0001 as the first batch of the month on a fresh server.
                Assert.Matches("^001001" + System.DateTime.Now.ToString("yyyyMM") + "0001$", batchNo);
                // The server's count is the three charts of this scan.
                Assert.Equal(3, station.Server.Batches[batchNo].chartsScanned);
                Assert.Equal("CL200", station.Server.Batches[batchNo].clientID);
                // Stripping the batch number leaves each file's chart number and side, sorted so
                // that directory order does not matter.
                Assert.Equal(new[] { "001.jbac", "001.jpg", "002.jbac", "002.jpg", "003.jbac", "003.jpg" },
                    Directory.GetFiles(images).Select(f => Path.GetFileName(f).Replace(batchNo, "")).OrderBy(f => f));
                Assert.Equal("Pending", station.Status(batchNo));
                // The summary, with the count and batch number, is the only message.
                Assert.Equal(new[] { "You scanned 3  charts \r\n\r\n Your batch number is " + batchNo }, station.Shown);
                // Fronts stay in colour, backs are grey.
                using (Bitmap front = new Bitmap(Path.Combine(images, batchNo + "001.jpg")))
                using (Bitmap back = new Bitmap(Path.Combine(images, batchNo + "001.jbac")))
                {
                    // At pixel (20, 30) the front's red must beat its blue by over 100, while the
                    // back's red and blue differ by under 8, as a grey pixel's would.
                    Color f = front.GetPixel(20, 30), b = back.GetPixel(20, 30);
                    Assert.True(f.R - f.B > 100);
                    Assert.True(System.Math.Abs(b.R - b.B) < 8);
                }
                // The default chart size picks its template, untouched with the endorser off.
                Assert.Equal(File.ReadAllText("Templates/TEMPLATE_11.FTS"), File.ReadAllText(Drivers + "Fjtwain/FTS/SAMPLE00.FTS"));
                Assert.Equal(File.ReadAllText("Templates/FTSLISTS.ini"), File.ReadAllText(Drivers + "Fjtwain/FTS/FTSLISTS.ini"));

                station.Call("FTPTimer_Tick", null, null);
                Station.Pump(() => station.Status(batchNo) == "Complete");
                // Uploading empties the image folder and puts the last chart's back on the server.
                Assert.Empty(Directory.GetFiles(images));
                Assert.True(File.Exists(Path.Combine(station.Server.ChartFolder, batchNo + "003.jbac")));
            }
        }

        [Fact]
        public void RescanChecksItsFieldsAndNumbersFromStartingChartWithEndorser()
        {
            using (Station station = new Station())
            {
                // Charts 1 to 3 were scanned and uploaded before.
                string batchNo = "0010012026110001";
                // The batch is added straight into the server's batches, so the station finds a
                // batch of 3 charts that it did not scan.
                station.Server.Batches.Add(batchNo, new Batch { batchNo = batchNo, stationID = 1001, clientID = "CL100", chartsScanned = 3 });
                station.AddSource("fi-7160", 6);
                station.Open();
                station.Get<ComboBox>("comboBox_ClientID").SelectedItem = "CL100";
                station.Get<CheckBox>("chkEnableImprinter").Checked = true;
                station.Get<CheckBox>("checkBox_Rescan").Checked = true;

                // The checks come one at a time: an empty batch number is reported first, then a
                // starting chart that is not a number.
                station.Click("button_ScanNow");
                Assert.Equal("Please enter a valid batch number.", station.Shown.Last());
                station.Get<TextBox>("textBox_BatchNumber").Text = batchNo;
                station.Get<TextBox>("textBox_StartingChart").Text = "four";
                station.Click("button_ScanNow");
                Assert.Equal("Please enter a valid starting chart.", station.Shown.Last());

                station.Get<TextBox>("textBox_StartingChart").Text = "4";
                // Starting at 4 with three charts gives charts 004 to 006, and the server's count
                // goes to 6, the highest chart number.
                station.Click("button_ScanNow");
                Assert.Equal(new[] { "004.jbac", "004.jpg", "005.jbac", "005.jpg", "006.jbac", "006.jpg" },
                    Directory.GetFiles(station.Images).Select(f => Path.GetFileName(f).Replace(batchNo, "")).OrderBy(f => f));
                Assert.Equal(6, station.Server.Batches[batchNo].chartsScanned);
                // There are three messages: the two refusals and the summary, which reports 6
                // charts.
                Assert.Equal(3, station.Shown.Count);
                Assert.Equal("You scanned 6  charts \r\n\r\n Your batch number is " + batchNo, station.Shown.Last());
                string sample = File.ReadAllText(Drivers + "Fjtwain/FTS/SAMPLE00.FTS");
                // The driver template gets the starting chart as its initial count, the endorser
                // switched on, and an endorse string carrying the batch number in groups of four
                // digits.
                Assert.Contains("InitialCount=4", sample);
                Assert.Contains("EnableEndorse=1", sample);
                Assert.Contains("EndorseString=ProStream 0010 0120 2611 0001 %05ud", sample);
                // The row counts the charts of this pass.
                station.Call("FTPTimer_Tick", null, null);
                Station.Pump(() => station.Status(batchNo) == "Complete");
                ProgressBar overall = station.Get<ProgressBar>("progressBar_Transfer");
                // After the upload the overall bar is full.
                Assert.Equal(overall.Maximum, overall.Value);

                // Chart 2 alone again: the server keeps the higher count.
                foreach (string page in Directory.GetFiles(Path.Combine(station.Root, "sources", "fi-7160")).Skip(2))
                {
                    File.Delete(page);
                }
                station.Get<TextBox>("textBox_StartingChart").Text = "2";
                station.Click("button_ScanNow");
                Assert.True(File.Exists(Path.Combine(station.Images, batchNo + "002.jbac")));
                // The local server stores whatever count a PUT sends, so 6 staying here means the
                // station sent no count below it.
                Assert.Equal(6, station.Server.Batches[batchNo].chartsScanned);
                // One more summary brings the messages to four.
                Assert.Equal(4, station.Shown.Count);
            }
        }

        [Fact]
        public void PaperStreamScannerGetsXmlTemplateAndNoEndorser()
        {
            using (Station station = new Station(1002))
            {
                // Station 1002 uses a source whose name carries the other driver's prefix, and its
                // two pages make one chart.
                station.AddSource("PaperStream IP fi-7160", 2);
                station.Open();
                station.Get<TextBox>("tb_DefaultScanner").Text = "";
                station.Get<CheckBox>("chkEnableImprinter").Visible = true;
                // Clicking bt_CScanner fills the blank default scanner with this source and hides
                // the imprinter box.
                station.Click("bt_CScanner");
                Assert.Equal("PaperStream IP fi-7160", station.Get<TextBox>("tb_DefaultScanner").Text);
                Assert.False(station.Get<CheckBox>("chkEnableImprinter").Visible);

                station.Get<ComboBox>("comboBox_ClientID").SelectedItem = "CL300";
                station.Get<ComboBox>("comboBox_ChartSize").SelectedItem = "7 Inch Chart";
                station.Click("button_ScanNow");
                // The 7 inch size picks TEMPLATE_7.xml, which is copied unchanged, along with
                // SettingInfo.ini, into the other driver folder.
                Assert.Equal(File.ReadAllText("Templates/TEMPLATE_7.xml"), File.ReadAllText(Drivers + "iCube/FTS/FTS_EX000001.xml"));
                Assert.Equal(File.ReadAllText("Templates/SettingInfo.ini"), File.ReadAllText(Drivers + "iCube/FTS/SettingInfo.ini"));
                Assert.Equal(1, station.Server.Batches.Values.Single().chartsScanned);
            }
        }

        [Fact]
        public void ScanNowWithoutClientAsksForOne()
        {
            // With the API down the client list stays empty and the station label holds no number.
            using (Station station = new Station(serverUp: false))
            {
                station.AddSource("fi-7160", 2);
                station.Open();
                station.Click("button_ScanNow");
                // With no client chosen, nothing is posted and no files are made.
                Assert.Equal("Please select a client.", station.Shown.Last());
                Assert.Empty(station.Server.Batches);
                Assert.Empty(Directory.GetFiles(station.Images));
            }
        }

        [Fact]
        public void LoadStopsAtLicenceWithoutUnlock()
        {
            using (Station station = new Station(unlock: false))
            {
                station.AddSource("fi-7160", 2);
                station.Open();
                // Without the unlock, the licence refusal is the only message, and loading stops
                // before the station ID and clients are filled in.
                Assert.Contains("LEADTOOLS licence refused", station.Shown.Single());
                Assert.Equal("No ID Set", station.Get<Label>("L_StationID").Text);
                Assert.Empty(station.Get<ComboBox>("comboBox_ClientID").Items);
            }
        }
    }
}
