/*
 * Drives the station's main form through the Station helper against the local API server: loading
 * the station and its clients, uploading batches found in the image folder, timing out and
 * resending, holding uploads to the schedule window, and removing a row. Charts go in as a front
 * and a back under a name made of the sixteen-digit batch number and a three-digit chart number.
 * They come out on the server as .jpg and .jbac files. Uploads run on the Ftpthread thread, so
 * results are awaited with Station.Pump, and each test's using block disposes its Station.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RemoteScan.Tests
{
    public class ApiTests
    {
        [Fact]
        public void LoadShowsSeededStationAndClients()
        {
            using (Station station = new Station(1001))
            {
                station.Open();
                Assert.Equal("1001", station.Get<Label>("L_StationID").Text);
                Assert.Equal("North Clinic Scanning", station.Get<Label>("L_Name").Text);
                Assert.Equal("North Wing", station.Get<Label>("L_Location").Text);
                Assert.Equal(new[] { "CL100", "CL200" }, station.Get<ComboBox>("comboBox_ClientID").Items.Cast<string>());
                Assert.Equal(station.Server.Url, station.Get<TextBox>("textBox_FTPSite").Text);
                Assert.Equal("fi-7160", station.Get<TextBox>("tb_DefaultScanner").Text);
                Assert.True(station.Get<Button>("button_ScanNow").Enabled);
                // Shown gathers the text of every message and dialog the form shows, so empty
                // means the load raised none.
                Assert.Empty(station.Shown);

                // Clicking Test Connections twice must leave the same two clients rather than
                // four.
                station.Click("button_TestConnections");
                station.Click("button_TestConnections");
                Assert.Equal(new[] { "CL100", "CL200" }, station.Get<ComboBox>("comboBox_ClientID").Items.Cast<string>());
            }
        }

        [Fact]
        public void UnknownStationShowsErrorAndDisablesScanning()
        {
            // 4242 is not among the seeded stations, so GET stations/4242/settings answers null
            // and GET stations/4242/clients an empty list. The form then fills the labels with
            // ERROR and turns Scan Now off.
            using (Station station = new Station(4242))
            {
                station.Open();
                Assert.Equal("ERROR", station.Get<Label>("L_Name").Text);
                Assert.Equal("ERROR", station.Get<Label>("L_Email").Text);
                Assert.False(station.Get<Button>("button_ScanNow").Enabled);
                Assert.Empty(station.Get<ComboBox>("comboBox_ClientID").Items);
            }
        }

        [Fact]
        public void LeftoverBatchIsUploadedChartByChartAndCompletes()
        {
            using (Station station = new Station())
            {
                // The prefix 001001 is station 1001 padded to six digits, and the last three
                // digits, 001 and 002, are the chart numbers within batch 0010012026120001.
                station.AddChart("0010012026120001001", new byte[] { 1, 2, 3 }, new byte[] { 4, 5 });
                station.AddChart("0010012026120001002", new byte[] { 6, 7, 8 }, new byte[] { 9 });
                station.Open();
                // Charts left in the image folder are listed as a Pending batch as soon as the
                // form opens, before any tick.
                Assert.Equal("Pending", station.Status("0010012026120001"));

                // Calling the timer handler directly starts an upload without waiting for the
                // timer.
                station.Call("FTPTimer_Tick", null, null);
                Station.Pump(() => station.Status("0010012026120001") == "Complete");
                string charts = station.Server.ChartFolder;
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(charts, "0010012026120001001.jpg")));
                Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(charts, "0010012026120001001.jbac")));
                Assert.Equal(new byte[] { 6, 7, 8 }, File.ReadAllBytes(Path.Combine(charts, "0010012026120001002.jpg")));
                Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(Path.Combine(charts, "0010012026120001002.jbac")));
                // Both charts' files have left the image folder once their upload completes, and
                // the overall bar stands at 1 after the one batch.
                Assert.Empty(Directory.GetFiles(station.Images));
                Assert.Equal(1, station.Get<ProgressBar>("progressBar_Transfer").Value);
            }
        }

        [Fact]
        public void UploadTimesOutWhileServerIsDownAndResendCompletes()
        {
            using (Station station = new Station())
            {
                // One attempt: the first failure uses up the retries.
                station.Server.Stations[1001].settings.ftpRetries = 1;
                station.AddChart("0010012026120002001", new byte[] { 1 }, new byte[] { 2 });
                // ftpRetries is changed on the server before Open, so the form reads the single
                // attempt when it loads the station's settings.
                station.Open();
                // Stop closes the listener, so the chart's post cannot connect and its one attempt
                // fails.
                station.Server.Stop();

                station.Call("FTPTimer_Tick", null, null);
                Station.Pump(() => station.Status("0010012026120002") == "Timed Out");
                // A timed-out batch keeps both of its files, front and back, for a later resend.
                Assert.Equal(2, Directory.GetFiles(station.Images).Length);

                // After NewServer, station.Server names the running server, and that is where the
                // resent chart is looked for.
                station.NewServer();
                // RowMenu picks mi_resendBatch from this batch's row menu.
                station.RowMenu("0010012026120002", "mi_resendBatch");
                Station.Pump(() => station.Status("0010012026120002") == "Complete");
                Assert.True(File.Exists(Path.Combine(station.Server.ChartFolder, "0010012026120002001.jbac")));
                Assert.Empty(Directory.GetFiles(station.Images));
            }
        }

        [Fact]
        public void ScheduleHoldsUploadsOutsideItsWindow()
        {
            using (Station station = new Station())
            {
                // Two batches sit in the image folder, so the ticks below have two uploads to
                // make.
                string[] batches = { "0010012026120003", "0010012026120006" };
                station.AddChart(batches[0] + "001", new byte[] { 1 }, new byte[] { 2 });
                station.AddChart(batches[1] + "001", new byte[] { 1 }, new byte[] { 2 });
                station.Open();
                Func<int> complete = () => batches.Count(b => station.Status(b) == "Complete");
                station.Get<CheckBox>("checkBox_UseSchedule").Checked = true;
                // A window that starts an hour from now leaves the current time outside it, even
                // when the hours wrap past midnight.
                station.Get<MaskedTextBox>("mskStartTime").Text = DateTime.Now.AddHours(1).ToString("HH:mm");
                station.Get<MaskedTextBox>("mskEndTime").Text = DateTime.Now.AddHours(2).ToString("HH:mm");
                station.Call("FTPTimer_Tick", null, null);
                // Outside the window a tick sends nothing, and both rows stay Pending.
                Assert.Equal(new[] { "Pending", "Pending" }, batches.Select(station.Status));

                // The window from 00:00 to 23:59 covers nearly the whole day, so the next tick
                // falls inside it.
                station.Get<MaskedTextBox>("mskStartTime").Text = "00:00";
                station.Get<MaskedTextBox>("mskEndTime").Text = "23:59";
                station.Call("FTPTimer_Tick", null, null);
                Station.Pump(() => complete() == 1);
                // Joining Ftpthread lets the first upload end before the later tick starts
                // another.
                station.Get<Thread>("Ftpthread").Join();

                // With the schedule off, a start time cleared by its check holds nothing back.
                station.Get<CheckBox>("checkBox_UseSchedule").Checked = false;
                station.Get<MaskedTextBox>("mskStartTime").Text = "99:99";
                station.Call("mskStartTime_Leave", null, null);
                Assert.Equal("Inavlid date format.", station.Shown.Last());
                // With the schedule off, this tick uploads even though the start time was
                // rejected, which brings the count to two.
                station.Call("FTPTimer_Tick", null, null);
                Station.Pump(() => complete() == 2);
            }
        }

        [Fact]
        public void RemoveTakesRowOffAndMovesLaterRowsUp()
        {
            using (Station station = new Station())
            {
                station.AddChart("0010012026120004001", new byte[] { 1 }, new byte[] { 2 });
                station.AddChart("0010012026120005001", new byte[] { 1 }, new byte[] { 2 });
                station.Open();
                TableLayoutPanel table = station.Get<TableLayoutPanel>("tableLayoutPanel_Transfer");
                Control first = table.GetControlFromPosition(0, 1);
                // Which batch sits in row 1 depends on how the form listed them, so lastBatch is
                // set to the other one by its last digit.
                string firstBatch = first.Tag.ToString(), lastBatch = firstBatch.EndsWith("4") ? "0010012026120005" : "0010012026120004";
                // The row count and the later batch's row are taken before the removal, to compare
                // with the values after it.
                int rows = table.RowCount, lastRow = table.GetRow(table.Controls.Find("LBatch_" + lastBatch, false)[0]);

                station.RowMenu(firstBatch, "mi_removeBatch");
                // With its row gone, the batch's resend item is no longer offered.
                Assert.False(station.Get<ToolStripMenuItem>("mi_resendBatch").Available);
                Assert.Null(station.Status(firstBatch));
                // The later batch's row moves up by one, and the table loses one row.
                Assert.Equal(lastRow - 1, table.GetRow(table.Controls.Find("LStatus_" + lastBatch, false)[0]));
                Assert.Equal(rows - 1, table.RowCount);
                // Four files remain, two per chart, so removing a row leaves its images on disk.
                Assert.Equal(4, Directory.GetFiles(station.Images).Length);
            }
        }
    }
}
