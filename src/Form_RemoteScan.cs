/*
 * Runs a scanning station's main window. Load reads local settings, makes sure a station ID is
 * stored, fetches station settings and the client list from the remote API, and queues any images
 * already in the image folder. Scan Now rewrites the scanner driver's config files for the chosen
 * chart size, scans into the image folder and adds a row to the transfer table. A timer calls
 * CheckPending, which starts a ThreadUpImages upload for one Pending row; the uploader reports
 * back through addProgressValue, SetProgressStatus and addBatchProgressValue. Transfer rows are
 * found by control names built from the batch number ("LBatch_", "BProgress_", "LStatus_"), and
 * closing the window only hides it to the tray unless the session is ending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Microsoft.VisualBasic;

namespace RemoteScan
{
    public partial class Form_RemoteScan : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Form_RemoteScan));
        /// <summary>
        /// Static flag set by WndProc when the session is ending; FormClosing reads it to let the
        /// close go through instead of hiding to the tray.
        /// </summary>
        private static bool systemShutdown = false;
        /// <summary>
        /// Part of the registered window message name that WndProc matches to bring this instance
        /// forward.
        /// </summary>
        private string _appId;
        /// <summary>
        /// Holds the most recently started upload thread; each start overwrites it, and Exit aborts
        /// it if it is still alive.
        /// </summary>
        private Thread Ftpthread;
        /// <summary>
        /// Created in Load from the stored API URL; every server call (batch numbers, clients,
        /// station settings) goes through it.
        /// </summary>
        private RemoteAPIService api;
        /// <summary>
        /// Built from this form's window handle in Load; SelectSource, Startup, Shutdown and Scan
        /// are called on it.
        /// </summary>
        private ScannerService _scanner;
        #region Startup

        /// <summary>
        /// Local settings persisted through Save; several handlers change one field and save at
        /// once.
        /// </summary>
        private AppSettings appSettings;
        /// <summary>
        /// Station settings from the server. Stays null when the server returned none, and Save
        /// Settings then creates a new one.
        /// </summary>
        private StationSettings stationSettings;

        /// <summary>
        /// Called by addProgressBar with wBar 1 (SB_VERT) and bShow 0 to hide the transfer table's
        /// vertical scroll bar.
        /// </summary>
        [DllImport("user32")]
        public static extern int ShowScrollBar(int hwnd, int wBar, int bShow);

        /// <summary>
        /// The appId is kept for WndProc, which matches the message name built from it.
        /// </summary>
        public Form_RemoteScan(string appId)
        {
            InitializeComponent();
            _appId = appId;
        }

        #region GUI Events

        #region Form Events

        /// <summary>
        /// Handles the Load event of Form_RemoteScan, loads the settings and the client list and
        /// queues images left over from earlier runs for transfer.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Event arguments.</param>
        private void Form_RemoteScan_Load(object sender, EventArgs e)
        {
            // Reload Settings also calls this handler, so every step below runs again: a new
            // scanner service and API client, a timer Start, and a fresh scan of the image folder.
            log.Info("Application Start");
            try
            {
                // Reading Handle creates the window handle if it doesn't exist yet, so the scanner
                // service always gets a real window.
                _scanner = new ScannerService(this.Handle);
                appSettings = new AppSettings();
                try
                {
                    // A failed load is only shown; startup continues with whatever values
                    // appSettings holds.
                    appSettings.Load();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }
                // getStationID prompts only when the stored ID is 0, and the result is saved here
                // either way.
                appSettings.StationID = getStationID();
                appSettings.Save();
                // True after the user typed 0 at the station ID prompt. Returning here keeps the
                // code from touching controls of a disposed form.
                if (IsDisposed)
                {
                    return;
                }

                checkBox_UseSchedule.Checked = appSettings.UseSchedule;
                mskEndTime.Text = appSettings.EndTime;
                mskStartTime.Text = appSettings.StartTime;

                // Index 3 is "11.25 Inch Chart", the last item the designer adds.
                comboBox_ChartSize.SelectedIndex = 3;

                // The overall bar counts batches. addProgressBar raises Maximum by one per queued
                // batch, and addProgressValue raises Value when a batch completes.
                progressBar_Transfer.Maximum = 0;

                // Only WebException is caught here. LoadSettings throws one itself when the server
                // returns no settings, and that leads to the WebError dialog. Other failures reach
                // the outer catch.
                try
                {
                    api = new RemoteAPIService(appSettings.ApiUrl);
                    // The client list loads first. If it is empty, the station labels are set to
                    // ERROR, and LoadSettings then writes the server's station values over them
                    // whenever settings exist.
                    LoadClientList();
                    LoadSettings();
                }
                catch (System.Net.WebException e2)
                {
                    log.Debug("Web Error" + e2?.ToString());
                    WebError web = new WebError();
                    web.ShowDialog();
                }

                // On a first load where settings failed, stationSettings is still null here, and
                // the imprinter option stays shown.
                chkEnableImprinter.Visible = stationSettings == null || !stationSettings.defaultScanner.Contains("PaperStream");

                // The designer sets a 15000 ms interval, so the first upload check comes 15
                // seconds after load.
                FTPTimer.Start();

                // Any file in the folder triggers the scan, but FtpUploadOnStart queues only .jpg
                // files. A folder that doesn't exist makes GetFiles throw, which the outer catch
                // shows.
                if (Directory.GetFiles(appSettings.FileLocation).Length >= 1)
                {
                    FtpUploadOnStart();
                }
            }
            catch (Exception e2)
            {
                log.Debug(e2);
                MessageBox.Show(e2.Message);
            }
        }

        /// <summary>
        /// Overrides system generated events and looks for Query Shutdown Events, and WM_SHOWFIRSTINSTANCE
        /// section lets the form pop-up on systray double click
        /// </summary>
        /// <param name="message">message thrown by the system,.</param>
        protected override void WndProc(ref Message message)
        {
            // Setting the flag here, before the base handler runs, makes sure it is set when the
            // resulting FormClosing arrives.
            if (message.Msg == 0x11)//WM_QUERYENDSESSION
            {
                log.Debug("Hit WM_Queryendsession");
                systemShutdown = true;
            }

            //Application Start Listener
            if (message.Msg == WinApi.RegisterWindowMessage(
            "WM_SHOWFIRSTINSTANCE|" + _appId))
            {
                // RegisterWindowMessage returns the same ID for the same string in every process,
                // so another process using this name reaches this window.
                ShowWindow();
            }

            //Passes the message to the derived class
            base.WndProc(ref message);
        }

        /// <summary>
        /// Returns the windows state back to normal
        /// </summary>
        public void ShowWindow()
        {
            // The window is shown again and put back in the taskbar, and ShowToFront brings it to
            // the foreground.
            this.Visible = true;
            this.ShowInTaskbar = true;
            this.IniSysTray.Visible = true;
            WinApi.ShowToFront(this.Handle);
        }

        /// <summary>
        /// Returns the stored ID when it is nonzero. Otherwise it prompts until the text parses as
        /// an int. A cancelled InputBox returns an empty string, so cancelling only shows the
        /// prompt again. Example: "12a" repeats the prompt, while "42" is saved and returned as 42.
        /// </summary>
        private int getStationID()
        {
            int StationID = appSettings.StationID;
            string stationInput = "";
            if (StationID == 0)
            {
                // TryParse accepts any int, including negative values, so the only value that
                // leaves without saving is 0.
                while (stationInput == "" || !int.TryParse(stationInput, out StationID))
                {
                    stationInput = Interaction.InputBox("Please enter your new Station ID, if you do not have a Station ID please contact Prochart Support.\n\n Type 0 to exit the program and set the Station ID at a later time.", "Set Station ID", "", 100, 100);
                }
                // Entering 0 exits the application: disposing the main form ends its message loop
                // without the FormClosing that hides it to the tray, and Load stops. Any other
                // value is saved at once, so the prompt isn't repeated on the next start.
                if (StationID == 0)
                {
                    this.Dispose();
                }
                else
                {
                    appSettings.StationID = int.Parse(stationInput);
                    appSettings.Save();
                }
            }
            return StationID;
        }

        #endregion Form Events

        /// <summary>
        /// Handles the Scan Now click, scans a batch and queues it for transfer.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">Event arguments.</param>
        private void button_ScanNow_Click(object sender, EventArgs e)
        {
            // A new batch always starts at chart 1; a rescan replaces this with the Starting Chart
            // field.
            int StartingChart = 1;
            int intScannedImages = 0;
            bool chk_Rescan = checkBox_Rescan.Checked;
            if (comboBox_ClientID.Text == "")
            {
                MessageBox.Show("Please select a client.");
                return;
            }

            // Both rescan fields are checked before any server call, so invalid input never
            // creates or changes a batch.
            if (chk_Rescan)
            {
                if (textBox_BatchNumber.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a valid batch number.");
                    return;
                }
                // On success, TryParse writes the parsed value into StartingChart, which both the
                // config copy and Scan use.
                if (textBox_StartingChart.Text.Trim() == "" || !int.TryParse(textBox_StartingChart.Text.Trim(), out StartingChart))
                {
                    MessageBox.Show("Please enter a valid starting chart.");
                    return;
                }
            }

            try
            {
                // Built after the checks, inside the try: L_StationID holds a number once clients
                // are listed.
                Batch batch = new Batch() { stationID = Int32.Parse(L_StationID.Text), clientID = comboBox_ClientID.Text, comment = textBox_Comments.Text, prodMonth = dateTimePicker_ProductionMonth.Value.Month, prodYear = dateTimePicker_ProductionMonth.Value.Year };
                //Set batch
                if (chk_Rescan)
                {
                    batch.batchNo = textBox_BatchNumber.Text;
                    // On a rescan, chartsScanned starts as the server's current count, which later
                    // decides whether the server is updated.
                    batch.chartsScanned = api.GetBatchCharts(textBox_BatchNumber.Text.Trim(), comboBox_ClientID.Text);
                }
                else
                {
                    // A new batch gets its number from the server, based on the station, client,
                    // comment and production month set above.
                    batch.batchNo = api.GetNewBatchNo(batch); //gets new batch number
                }

                // The config files are rewritten after the source is selected, and the scanner is
                // shut down and started again afterwards, so the session that scans opens once the
                // new files are in place.
                _scanner.SelectSource(tb_DefaultScanner.Text);
                log.Debug("Saving default config, with batch: " + batch.batchNo);
                CopyDefaultConfig(tb_DefaultScanner.Text, batch.batchNo, StartingChart, comboBox_ChartSize.Text);//Update the default config before beginning scan
                _scanner.Shutdown();
                _scanner.Startup();
                // Scan returns the last chart number; this pass scanned the charts from
                // StartingChart on.
                int lastChart = _scanner.Scan(checkBox_ViewScanner.Checked, batch.batchNo, appSettings.FileLocation, StartingChart);
                // Example: StartingChart 5 and lastChart 12 give 12 − 5 + 1 = 8 images.
                intScannedImages = lastChart - StartingChart + 1;
                // This counts every .jpg in the folder whose name contains the batch number, so
                // files from earlier passes of the same batch still in the folder count too.
                int jpgFilesCount = Directory.GetFiles(appSettings.FileLocation, "*" + batch.batchNo + "*.jpg").Length;

                // A mismatch only warns; the batch is still queued below with the expected count.
                if (intScannedImages != jpgFilesCount)
                {
                    MessageBox.Show(string.Format("Error saving charts. Expected {0} charts but recieved only {1}.", intScannedImages, jpgFilesCount));
                }

                // When nothing was scanned, the server and the transfer table are left unchanged.
                if (intScannedImages != 0)
                {
                    // The server count is only ever raised, never lowered, to the last chart
                    // number. On a rescan it starts from the count GetBatchCharts returned.
                    if (lastChart > batch.chartsScanned)
                    {
                        batch.chartsScanned = lastChart;
                        api.UpdateBatchCharts(batch);
                    }

                    // The row's bar is sized to this pass's image count, not to the batch total.
                    addProgressBar(batch.batchNo, intScannedImages);

                    // The count shown is chartsScanned, the highest chart number recorded, not
                    // this pass's count. Example: a rescan from chart 5 to chart 12 of a 20‑chart
                    // batch still reports 20.
                    MessageBox.Show(string.Format("You scanned {0}  charts \r\n\r\n Your batch number is {1}", batch.chartsScanned, batch.batchNo));
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion GUI Events

        #region GUI Updaters

        /// <summary>
        /// Adds a three-cell row (batch label, progress bar, status) for a new batch. For a batch
        /// already in the table, it resets that row to Pending instead. Each call raises the
        /// overall batch maximum by one.
        /// </summary>
        private void addProgressBar(string BatchNo, int ImagesCount)
        {
            // Rows are found by their controls' names, so the name prefixes here must match the
            // ones used in the rest of the form.
            if (tableLayoutPanel_Transfer.Controls.Find("BProgress_" + BatchNo, false).Length == 0)
            {
                tableLayoutPanel_Transfer.SuspendLayout();
                Label label = new Label();
                label.AutoSize = true;
                label.Dock = DockStyle.Fill;
                label.Font = new Font("Times New Roman", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                label.Location = new Point(4, 22);
                label.Name = "LBatch_" + BatchNo;
                label.Size = new Size(146, 20);
                label.Text = BatchNo;
                // Every row control carries the batch number in Tag. The right-click menu and the
                // pending scan in threadFtpUpload both read it, and header labels have no Tag.
                label.Tag = BatchNo;
                label.MouseClick += new MouseEventHandler(tableLayoutPanel_Transfer_MouseClick);
                label.TextAlign = ContentAlignment.MiddleCenter;
                // The designer starts with RowCount 2 and headers in row 0, so the last row is
                // always the empty one, and the first batch lands in row 1.
                tableLayoutPanel_Transfer.Controls.Add(label, 0, (tableLayoutPanel_Transfer.RowCount - 1));

                ProgressBar probar = new ProgressBar();
                probar.Dock = System.Windows.Forms.DockStyle.Fill;
                probar.Location = new System.Drawing.Point(157, 25);
                probar.Name = "BProgress_" + BatchNo;
                probar.Size = new System.Drawing.Size(146, 14);
                probar.Minimum = 0;
                probar.Maximum = ImagesCount;
                probar.Value = 0;
                probar.Tag = BatchNo;
                probar.MouseClick += new MouseEventHandler(tableLayoutPanel_Transfer_MouseClick);
                tableLayoutPanel_Transfer.Controls.Add(probar, 1, (tableLayoutPanel_Transfer.RowCount - 1));

                Label sLabel = new Label();
                sLabel.AutoSize = true;
                sLabel.Dock = DockStyle.Fill;
                sLabel.Font = new Font("Times New Roman", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                sLabel.Location = new Point(4, 22);
                sLabel.Name = "LStatus_" + BatchNo;
                sLabel.Size = new Size(146, 20);
                sLabel.Text = "Pending";
                sLabel.Tag = BatchNo;
                sLabel.TextAlign = ContentAlignment.MiddleCenter;
                sLabel.MouseClick += new MouseEventHandler(tableLayoutPanel_Transfer_MouseClick);
                tableLayoutPanel_Transfer.Controls.Add(sLabel, 2, (tableLayoutPanel_Transfer.RowCount - 1));
                // Adding a row keeps one empty row at the end for the next batch.
                tableLayoutPanel_Transfer.RowCount += 1;

                ShowScrollBar((int)tableLayoutPanel_Transfer.Handle, 1, 0);
                progressBar_Transfer.Maximum = (progressBar_Transfer.Maximum + 1);
                // The header text now reads Value + 1 of the new Maximum, for example
                // "Transferring Batch 1 of 3" when none are done yet.
                addBatchProgressValue();
                tableLayoutPanel_Transfer.ResumeLayout(false);
                tableLayoutPanel_Transfer.PerformLayout();
            }
            else
            {
                tableLayoutPanel_Transfer.SuspendLayout();
                ProgressBar probar = (ProgressBar)tableLayoutPanel_Transfer.Controls.Find("BProgress_" + BatchNo, false)[0];
                probar.Maximum = ImagesCount;
                probar.Value = 0;
                ((Label)tableLayoutPanel_Transfer.Controls.Find("LStatus_" + BatchNo, false)[0]).Text = "Pending";
                progressBar_Transfer.Maximum = (progressBar_Transfer.Maximum + 1);
                // Unlike addBatchProgressValue, this text shows Value itself, not Value + 1.
                label_Transfer.Text = string.Format("Transferring Batch {0} of {1} ", (progressBar_Transfer.Value).ToString(), (progressBar_Transfer.Maximum).ToString());
                tableLayoutPanel_Transfer.ResumeLayout(false);
                tableLayoutPanel_Transfer.PerformLayout();
            }
        }

        /// <summary>
        /// Passed to ThreadUpImages as AddInvoker and advances a batch by one image. Example with
        /// Maximum 3: calls take the bar from 0 to 1 to 2, and the third call (2 + 1 ≥ 3) sets 3,
        /// marks the row Complete and counts one finished batch. An unknown batch number is
        /// ignored.
        /// </summary>
        public void addProgressValue(string BatchNo)
        {
            if (tableLayoutPanel_Transfer.Controls.Find("BProgress_" + BatchNo, false).Length != 0)
            {
                ProgressBar probar = (ProgressBar)tableLayoutPanel_Transfer.Controls.Find("BProgress_" + BatchNo, false)[0];
                // Using ≥ means a bar with Maximum 0 or 1 completes on its first call.
                if ((probar.Value + 1) >= probar.Maximum)
                {
                    probar.Value = probar.Maximum;
                    Control[] statusLabel = tableLayoutPanel_Transfer.Controls.Find("LStatus_" + BatchNo, false);
                    ((Label)statusLabel[0]).Text = "Complete";
                    progressBar_Transfer.Value = (progressBar_Transfer.Value + 1);
                }
                else
                {
                    probar.Value = (probar.Value + 1);
                }
            }
        }

        /// <summary>
        /// Shows the overall position as Value + 1, counting from 1.
        /// </summary>
        public void addBatchProgressValue()
        {
            label_Transfer.Text = string.Format("Transferring Batch {0} of {1} ", (progressBar_Transfer.Value + 1).ToString(), (progressBar_Transfer.Maximum).ToString());
        }

        /// <summary>
        /// Passed to ThreadUpImages as SetInvoker. A batch with no row is ignored, so status
        /// updates for removed rows do nothing.
        /// </summary>
        public void SetProgressStatus(string BatchNo, string Status)
        {
            if (tableLayoutPanel_Transfer.Controls.Find("LStatus_" + BatchNo, false).Length != 0)
            {
                Control[] statusLabel = tableLayoutPanel_Transfer.Controls.Find("LStatus_" + BatchNo, false);
                ((Label)statusLabel[0]).Text = Status;
            }
        }

        #endregion GUI Updaters

        #region Control Event Handlers

        /// <summary>
        /// Opens the registration dialog, pre-filled when the station has a nonzero ID. When the
        /// dialog reports a change, the new ID is saved locally, the side labels are updated, and
        /// the client list is reloaded for that ID. A non-numeric ID makes int.Parse throw, and the
        /// catch shows the message.
        /// </summary>
        private void button_Registration_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Registration form_Registration = new Form_Registration(stationSettings);
                if (stationSettings.stationID != 0)
                {
                    form_Registration.textBox_StationID.Text = stationSettings.stationID.ToString();
                    form_Registration.textBox_Name.Text = stationSettings.stationName;
                    form_Registration.textBox_Phone.Text = stationSettings.stationPhone;
                    form_Registration.textBox_Email.Text = stationSettings.stationEmail;
                    form_Registration.textBox_Location.Text = stationSettings.stationLocation;
                }
                form_Registration.ShowDialog();
                if (form_Registration.changed)
                {
                    appSettings.StationID = int.Parse(form_Registration.textBox_StationID.Text);
                    appSettings.Save();
                    L_StationID.Text = form_Registration.textBox_StationID.Text;
                    L_Name.Text = form_Registration.textBox_Name.Text;
                    L_Phone.Text = form_Registration.textBox_Phone.Text;
                    L_Email.Text = form_Registration.textBox_Email.Text;
                    L_Location.Text = form_Registration.textBox_Location.Text;
                    LoadClientList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Local settings are saved before the station fields are read. A non-numeric retry field
        /// makes Convert.ToInt32 throw after that save, so the local part is kept while the server
        /// is not updated.
        /// </summary>
        private void button_SaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                appSettings.StartTime = mskStartTime.Text;
                appSettings.EndTime = mskEndTime.Text;
                appSettings.FileLocation = tb_FileLoc.Text;
                appSettings.EndorserEnabled = chkEnableImprinter.Checked;
                appSettings.UseSchedule = checkBox_UseSchedule.Checked;
                appSettings.Save();

                // A server with no settings for this station gets a new object, so this save can
                // create them.
                stationSettings = stationSettings ?? new StationSettings();
                stationSettings.stationID = appSettings.StationID;
                stationSettings.ftpSite = textBox_FTPSite.Text.Trim();
                stationSettings.ftpUserName = textBox_Username.Text.Trim();
                stationSettings.ftpPassword = textBox_Password.Text.Trim();
                stationSettings.ftpRetries = Convert.ToInt32(tb_FtpRetries.Text.Trim());
                stationSettings.ftpRetryTime = Convert.ToInt32(tb_FtpRetryTime.Text.Trim());
                stationSettings.defaultScanner = tb_DefaultScanner.Text;

                api.UpdateStationSettings(stationSettings);

                _scanner.SelectSource(tb_DefaultScanner.Text);
            }
            catch (Exception ex)
            {
                log.Fatal(ex);
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Control Event Handlers

        #endregion GUI Events

        #region Startup functions

        #region Settings functions

        /// <summary>
        /// A null answer is turned into a WebException so Load's catch shows the WebError dialog.
        /// </summary>
        private void LoadSettings()
        {
            stationSettings = api.GetStationSettings(appSettings.StationID);
            if (stationSettings != null)
            {
                textBox_FTPSite.Text = stationSettings.ftpSite;
                textBox_Username.Text = stationSettings.ftpUserName;
                textBox_Password.Text = stationSettings.ftpPassword;
                tb_FtpRetries.Text = stationSettings.ftpRetries.ToString();
                tb_FtpRetryTime.Text = stationSettings.ftpRetryTime.ToString();
                tb_DefaultScanner.Text = stationSettings.defaultScanner;
                L_StationID.Text = stationSettings.stationID.ToString();
                L_Name.Text = stationSettings.stationName;
                L_Phone.Text = stationSettings.stationPhone;
                L_Email.Text = stationSettings.stationEmail;
                L_Location.Text = stationSettings.stationLocation;
                // The image folder is created when missing; CreateDirectory does nothing if it
                // exists.
                Directory.CreateDirectory(appSettings.FileLocation);
                tb_FileLoc.Text = appSettings.FileLocation;
                chkEnableImprinter.Checked = appSettings.EndorserEnabled;
            }
            else
            {
                throw new System.Net.WebException("No settings");
            }
        }

        #endregion Settings functions

        #region Client functions

        /// <summary>
        /// Replaces the combo box's clients. An empty list disables Scan Now and marks the station
        /// labels as ERROR.
        /// </summary>
        public void LoadClientList()
        {
            // The list is requested for the station ID stored in appSettings, so the registration
            // handler saves the new ID before calling this.
            List<string> clientsListString = api.GetClientList(appSettings.StationID);
            comboBox_ClientID.Items.Clear();
            if (clientsListString.Count == 0)
            {
                button_ScanNow.Enabled = false;
                L_StationID.Text = "";
                L_Name.Text = "ERROR";
                L_Phone.Text = "ERROR";
                L_Email.Text = "ERROR";
                L_Location.Text = "ERROR";
            }

            foreach (string client in clientsListString)
            {
                comboBox_ClientID.Items.Add(client);
            }
        }

        #endregion Client functions

        #region config functions

        /// <summary>
        /// Copies two files into the scanner driver's folder under ProgramData: a settings file
        /// from the working directory's Templates folder, and a chart-size template named for the
        /// driver kind. Which folder and file names are used depends on whether the scanner name
        /// passes the test on the first line. Existing files are overwritten.
        /// </summary>
        private void CopyDefaultConfig(string scannerName, string batchNo, int startingChart, string chartSize)
        {
            bool isVisioneer = scannerName.Contains("PaperStream");
            string configPath = @"C:\ProgramData\Fujitsu\" + (isVisioneer ? "iCube" : "Fjtwain") + @"\FTS\";
            string configFileName = isVisioneer ? "SettingInfo.ini" : "FTSLISTS.ini"; //Fujitsu uses FTSLISTS while Visioneer uses "SettingInfo.ini"
            // Example: "11.25 Inch Chart" splits on '.' to "11", which gives TEMPLATE_11; "7 Inch
            // Chart" gives TEMPLATE_7. The path is relative to the current directory.
            string ftsConfigPath = @".\Templates\TEMPLATE_" + chartSize.Split('.')[0].Split(' ')[0] + "." + (isVisioneer ? "xml" : "FTS"); // Uses dynamic selected chart size from dropdown
            File.Copy(Directory.GetCurrentDirectory() + @"\Templates\" + configFileName, configPath + configFileName, true);
            File.Copy(ftsConfigPath, configPath + (isVisioneer ? "FTS_EX000001.xml" : "SAMPLE00.FTS"), true); //Need to name the file differently between Fuji/Visioneer
            // The endorser edits apply only to the SAMPLE00.FTS kind; Load and Choose Scanner hide
            // the checkbox for the other kind.
            if (chkEnableImprinter.Checked && !isVisioneer)
            {
                string strConfigContents = File.ReadAllText(configPath + "SAMPLE00.FTS");
                // Replace makes no change when the template lacks the exact text, so these edits
                // depend on the template's wording.
                strConfigContents = strConfigContents.Replace("InitialCount=1", "InitialCount=" + startingChart.ToString());
                strConfigContents = strConfigContents.Replace("EnableEndorse=0", "EnableEndorse=1");
                // The batch number is split into 4, 4, then 3 or 4 characters, and the remainder.
                // Example: "AAAABBBBCCCCD" (13) gives "AAAA BBBB CCCC D", and an 11-character
                // number gives "AAAA BBBB CCC " with an empty remainder. Lengths 9, 10 and below 8
                // throw, and the scan handler's catch shows it.
                strConfigContents = strConfigContents.Replace("EndorseString=", @"EndorseString=ProStream " + batchNo.Substring(0, 4) + " " + batchNo.Substring(4, 4) + " " + batchNo.Substring(8, (batchNo.Length == 11 ? 3 : 4)) + " " + batchNo.Substring((batchNo.Length == 11 ? 11 : 12)) + " %05ud");
                File.WriteAllText(configPath + "SAMPLE00.FTS", strConfigContents);
            }
        }

        #endregion config functions

        #endregion Startup functions

        /// <summary>
        /// Every close request is cancelled and the window hidden to the tray. Only when WndProc
        /// saw the session ending is the cancel undone and the application exited.
        /// </summary>
        private void Form_RemoteScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            log.Debug("Shutting down");
            e.Cancel = true;
            this.Visible = false;
            IniSysTray.Visible = true;
            IniSysTray.ShowBalloonTip(2000, "RemoteScan is still running", "The application is still running, to exit please right-click on this icon and select exit.", ToolTipIcon.Info);
            if (systemShutdown)
            {
                IniSysTray.Visible = false;
                log.Debug("Shutting down succesful:" + systemShutdown.ToString());
                e.Cancel = false;
                Application.Exit();
            }
        }

        #region FTP

        /// <summary>
        /// With a batch number, starts an upload for that batch at once. With an empty string,
        /// starts one for the first Pending row in the table's control order, and only when no
        /// transfer is running. Any failure is only logged.
        /// </summary>
        private void threadFtpUpload(string batchNo)
        {
            try
            {
                if (batchNo != "")
                {
                    // The uploader receives the same settings objects this form holds, not copies
                    // made here.
                    ThreadUpImages upImages = new ThreadUpImages(stationSettings, appSettings, batchNo);
                    upImages.InvokeForm = this;
                    // These three delegates, with InvokeForm, are how the upload thread reports
                    // progress back to this form.
                    upImages.AddInvoker = addProgressValue;
                    upImages.SetInvoker = SetProgressStatus;
                    upImages.AddBatchInvoker = addBatchProgressValue;
                    Ftpthread = new Thread(upImages.upBatch);

                    string[] images = Directory.GetFiles(appSettings.FileLocation, "*" + batchNo + "*"); //captures all files that match batch number, is later checked for type extension in ftp function

                    SetProgressStatus(batchNo, "Transfering");
                    label_Transfer.Text = string.Format("Transferring Batch {0} of {1} ", (progressBar_Transfer.Value).ToString(), (progressBar_Transfer.Maximum).ToString());
                    Ftpthread.Start();
                }
                else //transfer all pending batches
                {
                    foreach (Control control in tableLayoutPanel_Transfer.Controls)
                    {
                        // Only rows added by addProgressBar have an underscore in the name and a
                        // Tag. The header labels have neither, so filtering them out keeps
                        // control.Tag.ToString() from running on a null Tag.
                        if (control.Name.Contains("_"))
                        {
                            // ThreadUpImages.isTransferring is a static flag, so this check covers
                            // uploads started from any call.
                            if (control.Name == "LStatus_" + control.Tag.ToString() && control.Text == "Pending" && ThreadUpImages.isTransferring == false)
                            {
                                ThreadUpImages upImages = new ThreadUpImages(stationSettings, appSettings, control.Tag.ToString());
                                upImages.InvokeForm = this;
                                upImages.AddInvoker = addProgressValue;
                                upImages.SetInvoker = SetProgressStatus;
                                upImages.AddBatchInvoker = addBatchProgressValue;
                                Ftpthread = new Thread(upImages.upBatch);

                                string[] images = Directory.GetFiles(appSettings.FileLocation, "*" + control.Tag.ToString() + "*"); //captures all files that match batch number, is later checked for type extension in ftp function

                                SetProgressStatus(control.Tag.ToString(), "Transfering");
                                Ftpthread.Start();
                                // Stopping after the first match means each call starts at most
                                // one batch.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex);
            }
        }

        /// <summary>
        /// Groups the folder's .jpg files by name without the extension and last three characters,
        /// and queues one row per group sized to its file count. Example: B12001.jpg and B12002.jpg
        /// give key "B12" with 2 images. Hashtable order is not the file order, so rows can appear
        /// in any order.
        /// </summary>
        private void FtpUploadOnStart()
        {
            string[] imageFiles = System.IO.Directory.GetFiles(appSettings.FileLocation, "*.jpg");
            Hashtable hash = new Hashtable();
            for (int i = 0; i < imageFiles.Length; i++)
            {
                if (imageFiles[i].Contains("jpg"))
                {
                    imageFiles[i] = System.IO.Path.GetFileNameWithoutExtension(imageFiles[i]);
                    imageFiles[i] = imageFiles[i].Substring(0, imageFiles[i].Length - 3); //removes character pick up at end of filename, will still report duplicates if there are more then 999
                    // "1142516030317001"
                    if (hash.ContainsKey(imageFiles[i]))
                        hash[imageFiles[i]] = Convert.ToInt32(hash[imageFiles[i]]) + 1;
                    else
                        hash.Add(imageFiles[i], 1);
                }
            }
            foreach (DictionaryEntry hashItem in hash)
            {
                addProgressBar(hashItem.Key.ToString(), Convert.ToInt32(hashItem.Value));
            }
        }

        #endregion FTP
		
        #region GUI Events

        #region Contextual Menu Events

        /// <summary>
        /// Only row controls have a Tag, so right-clicking a header does nothing. Resend is hidden
        /// for Complete and Pending rows, and both items are hidden while Transfering. The status
        /// strings are compared exactly as spelled here and in the code that sets them.
        /// </summary>
        private void tableLayoutPanel_Transfer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Control c = (Control)sender;
                if (c.Tag != null)
                {
                    mi_removeBatch.Visible = true;
                    mi_resendBatch.Visible = true;
                    mi_removeBatch.Text = "Remove from display:";
                    mi_resendBatch.Text = "Resend Batch:";
                    string BatchNo = c.Tag.ToString();
                    mi_removeBatch.Text += " " + BatchNo;
                    mi_resendBatch.Text += " " + BatchNo;
                    // The batch number travels to the menu handlers through the menu's Tag.
                    ContextMenuBatch.Tag = c.Tag;
                    ContextMenuBatch.Show(MousePosition);
                    Control[] control = tableLayoutPanel_Transfer.Controls.Find("LStatus_" + BatchNo, false);
                    if (control[0].Text == "Complete" || control[0].Text == "Pending")
                    {
                        mi_resendBatch.Visible = false;
                    }
                    if (control[0].Text == "Transfering")
                    {
                        mi_removeBatch.Visible = false;
                        mi_resendBatch.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Counts the batch's .jpg files, removes its row, then lowers the overall maximum by one
        /// to offset the raise addProgressBar makes when it re-adds the row at the end. The upload
        /// then starts at once, without waiting for the timer or schedule. Example: a maximum of 3
        /// goes to 2, then back to 3.
        /// </summary>
        private void mi_resendBatch_Click(object sender, System.EventArgs e)
        {
            string batchNo = ContextMenuBatch.Tag.ToString();
            int imageCount = Directory.GetFiles(appSettings.FileLocation, "*" + batchNo + "*.jpg").Length;
            mi_removeBatch_Click_1(sender, e);
            progressBar_Transfer.Maximum = (progressBar_Transfer.Maximum - 1);
            label_Transfer.Text = "Transferring Batch " + progressBar_Transfer.Value.ToString() + " of " + progressBar_Transfer.Maximum.ToString();
            addProgressBar(batchNo, imageCount);
            threadFtpUpload(batchNo);
        }

        /// <summary>
        /// Removes and disposes the cells in the batch's row, then moves every row below it up by
        /// one and drops one row. Example: with batches in rows 1 to 3 and RowCount 5, removing row
        /// 1 moves rows 2 and 3 to 1 and 2, and RowCount becomes 4. The overall progress counters
        /// are not changed.
        /// </summary>
        private void RemoveBatch(string batchNo)
        {
            Control[] control = tableLayoutPanel_Transfer.Controls.Find("LBatch_" + batchNo, false);
            int row = tableLayoutPanel_Transfer.GetRow(control[0]);
            tableLayoutPanel_Transfer.SuspendLayout();
            Control controlToMove = null;
            for (int i = 0; i < tableLayoutPanel_Transfer.ColumnCount; i++)
            {
                controlToMove = tableLayoutPanel_Transfer.GetControlFromPosition(i, row);
                if (controlToMove != null)
                {
                    tableLayoutPanel_Transfer.Controls.Remove(controlToMove);
                    controlToMove.Dispose();
                }
            }
            for (int i = row; i < tableLayoutPanel_Transfer.RowCount; i++)
            {
                for (int j = 0; j < tableLayoutPanel_Transfer.ColumnCount; j++)
                {
                    // The next row below the last one is empty, so the inner loop breaks there.
                    controlToMove = tableLayoutPanel_Transfer.GetControlFromPosition(j, i + 1);
                    if (controlToMove == null)
                    {
                        break;
                    }
                    TableLayoutPanelCellPosition positionToMove = new TableLayoutPanelCellPosition(j, i);
                    tableLayoutPanel_Transfer.SetCellPosition(controlToMove, positionToMove);
                }
            }
            tableLayoutPanel_Transfer.RowCount--;
            tableLayoutPanel_Transfer.ResumeLayout(false);
            tableLayoutPanel_Transfer.PerformLayout();
        }

        #endregion Contextual Menu Events

        #region Button Clicks

        private void CheckPending()
        {
            try
            {
                // The times are parsed only when the schedule is used. An unparsable time then
                // skips uploads on that tick, and the exception is only logged.
                if (checkBox_UseSchedule.Checked)
                {
                    DateTime dtEnd = DateTime.Parse(mskEndTime.Text);
                    DateTime dtStart = DateTime.Parse(mskStartTime.Text);
                    // The times parse as today's date, so the window must lie within one day.
                    // Example: 08:00 to 17:00 allows uploads during the day, while 22:00 to 06:00
                    // matches no time.
                    if (DateTime.Now >= dtStart && DateTime.Now <= dtEnd)
                    {
                        threadFtpUpload(""); //pass in empty string to indicate transferring all batches instead of one specific batch
                    }
                }
                else
                {
                    threadFtpUpload(""); //pass in empty string to indicate transferring all batches instead of one specific batch
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex);
            }
        }

        /// <summary>
        /// The button is labelled Reload Settings and reruns the whole Load handler, including the
        /// station ID check and the image-folder scan.
        /// </summary>
        private void button_TestConnections_Click(object sender, EventArgs e)
        {
            Form_RemoteScan_Load(sender, e);
        }

        #endregion Button Clicks

        #region Timers

        /// <summary>
        /// Runs on the form's 15‑second timer.
        /// </summary>
        private void FTPTimer_Tick(Object sender, EventArgs e)
        {
            CheckPending();
        }

        #endregion Timers

        #region Systray Control Event Handlers

        /// <summary>
        /// The tray icon is hidden, a running upload is aborted, and Dispose in finally ends the
        /// form even if the abort throws. This path doesn't go through FormClosing, so nothing
        /// hides it to the tray.
        /// </summary>
        private void lmiExit_Click(object sender, EventArgs e)
        {
            try
            {
                IniSysTray.Visible = false;
                if (Ftpthread != null)
                {
                    if (Ftpthread.IsAlive)
                    {
                        Ftpthread.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex);
            }
            finally
            {
                Dispose();
            }
        }

        /// <summary>
        /// Unlike ShowWindow, this only makes the window visible and doesn't bring it to the front.
        /// </summary>
        private void lmiRestore_Click(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        #endregion Systray Control Event Handlers
		
        #region Tab 1 Input Validation

        /// <summary>
        /// On leaving the field, text that doesn't parse as a time is cleared and focus is
        /// returned. CheckPending parses these same fields when the schedule is used.
        /// </summary>
        private void mskStartTime_Leave(object sender, EventArgs e)
        {
            DateTime dateParse;
            if (!DateTime.TryParse(mskStartTime.Text, out dateParse))
            {
                MessageBox.Show("Inavlid date format.");
                mskStartTime.Clear();
                mskStartTime.Focus();
            }
        }

        private void mskEndTime_Leave(object sender, EventArgs e)
        {
            DateTime dateParse;
            if (!DateTime.TryParse(mskEndTime.Text, out dateParse))
            {
                MessageBox.Show("Inavlid date format.");
                mskEndTime.Clear();
                mskEndTime.Focus();
            }
        }

        /// <summary>
        /// The chosen folder is saved and created at once, without waiting for Save Settings.
        /// </summary>
        private void bt_FileChoose_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                appSettings.FileLocation = folderBrowser.SelectedPath;
                appSettings.Save();
                Directory.CreateDirectory(this.appSettings.FileLocation);
                tb_FileLoc.Text = appSettings.FileLocation;
            }
        }

        #endregion Tab 1 Input Validation

        #region RemoveBatch Events

        /// <summary>
        /// Only the row is removed; the batch's files stay in the image folder.
        /// </summary>
        private void mi_removeBatch_Click_1(object sender, System.EventArgs e)
        {
            RemoveBatch(ContextMenuBatch.Tag.ToString());
        }

        #endregion RemoveBatch Events

        #region Links

        private void ll_supportemail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:support@harborline.example");
        }

        private void llHelpDocument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.harborline.example/Energy_Solutions/Downloads/ProStreamDocumentation/RemoteScan%20Help%20Document.pdf");
            llHelpDocument.LinkVisited = true;
        }

        private void llQuickGuide_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.harborline.example/Energy_Solutions/Downloads/ProStreamDocumentation/Scanning%20Quick%20Guide.pdf");
            llQuickGuide.LinkVisited = true;
        }

        private void llCleaningGuide_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.harborline.example/Energy_Solutions/Downloads/ProStreamDocumentation/Scanner%20Maintenance%20Guide.pdf");
            llCleaningGuide.LinkVisited = true;
        }

        private void linkLabel_log_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("www.harborline.example");
        }
        #endregion Links

        /// <summary>
        /// An empty name is passed to SelectSource, and the name it returns is shown; it is stored
        /// only when Save Settings runs. The endorser option is shown or hidden by the same name
        /// test as in Load.
        /// </summary>
        private void bt_CScanner_Click(object sender, EventArgs e)
        {
            tb_DefaultScanner.Text = _scanner.SelectSource("");
            chkEnableImprinter.Visible = !tb_DefaultScanner.Text.Contains("PaperStream");
        }
        #endregion GUI Events

        private void bt_logfile_Click(object sender, EventArgs e)
        {
            // Opens the parent folder of the per-user application data path.
            string log_location = Path.GetDirectoryName(Application.UserAppDataPath);
            System.Diagnostics.Process.Start(log_location);
        }

        /// <summary>
        /// Each toggle clears both rescan fields and shows them only while Rescan is checked.
        /// </summary>
        private void checkBox_Rescan_CheckedChanged(object sender, EventArgs e)
        {
            textBox_BatchNumber.Clear();
            textBox_StartingChart.Clear();
            label_BatchNumber.Visible = checkBox_Rescan.Checked;
            textBox_BatchNumber.Visible = checkBox_Rescan.Checked;
            label_StartingChart.Visible = checkBox_Rescan.Checked;
            textBox_StartingChart.Visible = checkBox_Rescan.Checked;
        }

        /// <summary>
        /// Double-clicking the tray icon only makes the window visible again.
        /// </summary>
        private void IniSysTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Visible = true;
        }
    }
}
