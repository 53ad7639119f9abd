/*
 * Tests for the station ID prompt, the settings form's save button and the XML config file. Each
 * test opens the main form through a Station, answers any dialog through its Answer callback, and
 * then checks persistence by loading a fresh AppSettings or by reading the server's copy of the
 * station settings. Station.Shown collects the boxes and dialogs the form raised, so its count
 * shows whether the form prompted or complained.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RemoteScan.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void StationIdPromptIsKeptAndNotAskedAgain()
        {
            // Built with 0, the station starts with no usable ID, so loading the form prompts for
            // one.
            using (Station station = new Station(0))
            {
                station.Answer = box => Type(box, "1001");
                station.Open();
                Assert.Single(station.Shown);
                Assert.Equal("1001", station.Get<Label>("L_StationID").Text);
                AppSettings saved = new AppSettings();
                saved.Load();
                Assert.Equal(1001, saved.StationID);

                // Reopening on a new form must take the ID from the saved settings: Shown still
                // holds only the first prompt.
                station.Form.Dispose();
                station.Open();
                Assert.Single(station.Shown);
                Assert.Equal("1001", station.Get<Label>("L_StationID").Text);
            }
        }

        [Fact]
        public void StationIdZeroExits()
        {
            using (Station station = new Station(0))
            {
                // Answering 0 closes the form and leaves the saved ID at 0.
                station.Answer = box => Type(box, "0");
                station.Open();
                Assert.True(station.Form.IsDisposed);
                // Load stopped at the prompt: no box or dialog came after it.
                Assert.Single(station.Shown);
                AppSettings saved = new AppSettings();
                saved.Load();
                Assert.Equal(0, saved.StationID);
            }
        }

        /// <summary>
        /// Answers the station ID prompt.
        /// </summary>
        private static bool Type(Form box, string text)
        {
            // Searches every control inside the box, not only its top level, for the first text
            // box.
            TextBox input = Station.All(box).OfType<TextBox>().FirstOrDefault();
            if (input == null)
            {
                // A box without a text box is left unanswered and reported with false.
                return false;
            }
            // Only after the text is set does the accept button's click submit it, which requires
            // AcceptButton to be a Button.
            input.Text = text;
            ((Button)box.AcceptButton).PerformClick();
            return true;
        }

        [Fact]
        public void SaveSettingsKeepsLocalValuesAndSendsStationSettings()
        {
            using (Station station = new Station())
            {
                station.AddSource("fi-7160", 0);
                // The loaded upload URL answers 404; the one saved below is the stand-in's own.
                station.Server.Stations[1001].settings.ftpSite = station.Server.Url + "missing/";
                // The chart is created in station.Images; the second half of the test moves it
                // into the newly chosen folder.
                station.AddChart("0010012026120004001", new byte[] { 1 }, new byte[] { 2 });
                station.Open();
                string folder = Path.Combine(station.Root, "other images");
                station.Get<MaskedTextBox>("mskStartTime").Text = "08:00";
                station.Get<MaskedTextBox>("mskEndTime").Text = "17:30";
                station.Get<TextBox>("tb_FileLoc").Text = folder;
                station.Get<CheckBox>("chkEnableImprinter").Checked = true;
                station.Get<CheckBox>("checkBox_UseSchedule").Checked = true;
                station.Get<TextBox>("tb_FtpRetries").Text = "5";
                station.Get<TextBox>("textBox_Username").Text = "scanner";
                station.Get<TextBox>("textBox_FTPSite").Text = station.Server.Url;
                station.Click("button_SaveSettings");
                // An empty Shown means saving raised no error or confirmation box.
                Assert.Empty(station.Shown);

                AppSettings saved = new AppSettings();
                saved.Load();
                Assert.Equal("08:00", saved.StartTime);
                Assert.Equal("17:30", saved.EndTime);
                Assert.Equal(folder, saved.FileLocation);
                Assert.True(saved.EndorserEnabled);
                Assert.True(saved.UseSchedule);
                Assert.Equal(1001, saved.StationID);
                // Retries and user name go to the server's station settings, not to AppSettings.
                StationSettings sent = station.Server.Stations[1001].settings;
                Assert.Equal(5, sent.ftpRetries);
                Assert.Equal("scanner", sent.ftpUserName);
                // The station name was not edited, so the value the server already held comes back
                // unchanged.
                Assert.Equal("North Clinic Scanning", sent.stationName);

                // The waiting chart, moved into the new folder, goes to the saved upload URL, with
                // the schedule off.
                station.Get<CheckBox>("checkBox_UseSchedule").Checked = false;
                Directory.CreateDirectory(folder);
                foreach (string file in Directory.GetFiles(station.Images))
                {
                    File.Move(file, Path.Combine(folder, Path.GetFileName(file)));
                }
                // The timer handler is invoked directly instead of waiting for the timer to fire.
                station.Call("FTPTimer_Tick", null, null);
                // Pump waits until either final status appears; the status row's key is the chart
                // name without its last three characters.
                Station.Pump(() => station.Status("0010012026120004") == "Complete" || station.Status("0010012026120004") == "Timed Out");
                // Complete can only come from the upload URL saved in the form, because the loaded
                // one answers 404.
                Assert.Equal("Complete", station.Status("0010012026120004"));
            }
        }

        [Fact]
        public void ConfigFileIsMadeFromDefaultsAndTakesNewKeys()
        {
            // The config file sits in the parent of the user app-data folder; deleting it makes
            // the next read build it from defaults.
            string file = Path.Combine(Path.GetDirectoryName(Application.UserAppDataPath), "appSet.xml");
            File.Delete(file);
            XmlConfigManager config = new XmlConfigManager();
            Assert.Equal("0", config.ReadConfig("StationID"));
            // An unknown key reads as an empty string rather than failing.
            Assert.Equal("", config.ReadConfig("NoSuchKey"));
            // No temporary file is left behind after the file is written.
            Assert.False(File.Exists(file + ".tmp"));
            new AppSettings().Load();

            config.WriteConfig("NewKey", "new value");
            config.WriteConfig("StationID", "77");
            Assert.Equal("new value", new XmlConfigManager().ReadConfig("NewKey"));
            Assert.Equal("77", config.ReadConfig("StationID"));
            // Splitting on "<add " yields one more piece than there are entries, so this expects
            // eight entries: the defaults plus NewKey, with StationID rewritten in place and not
            // added a second time.
            Assert.Equal(8, File.ReadAllText(file).Split(new[] { "<add " }, System.StringSplitOptions.None).Length - 1);
        }
    }
}
