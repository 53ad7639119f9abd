namespace RemoteScan
{
    partial class Form_RemoteScan
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RemoteScan));
            this.panel_Top = new System.Windows.Forms.Panel();
            this.linkLabel_log = new System.Windows.Forms.LinkLabel();
            this.progressBar_Transfer = new System.Windows.Forms.ProgressBar();
            this.label_Transfer = new System.Windows.Forms.Label();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_right = new System.Windows.Forms.Panel();
            this.L_Location = new System.Windows.Forms.Label();
            this.L_Email = new System.Windows.Forms.Label();
            this.L_Phone = new System.Windows.Forms.Label();
            this.L_Name = new System.Windows.Forms.Label();
            this.L_StationID = new System.Windows.Forms.Label();
            this.button_Registration = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl_left = new System.Windows.Forms.TabControl();
            this.tabPage_Scan = new System.Windows.Forms.TabPage();
            this.textBox_BatchNumber = new System.Windows.Forms.TextBox();
            this.label_BatchNumber = new System.Windows.Forms.Label();
            this.textBox_StartingChart = new System.Windows.Forms.TextBox();
            this.label_StartingChart = new System.Windows.Forms.Label();
            this.checkBox_Rescan = new System.Windows.Forms.CheckBox();
            this.textBox_Comments = new System.Windows.Forms.TextBox();
            this.comboBox_ChartSize = new System.Windows.Forms.ComboBox();
            this.button_ScanNow = new System.Windows.Forms.Button();
            this.checkBox_ViewScanner = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTimePicker_ProductionMonth = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_ClientID = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage_Transfers = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Transfer = new System.Windows.Forms.TableLayoutPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPage_Settings = new System.Windows.Forms.TabPage();
            this.bt_logfile = new System.Windows.Forms.Button();
            this.bt_CScanner = new System.Windows.Forms.Button();
            this.tb_DefaultScanner = new System.Windows.Forms.TextBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.tb_FileLoc = new System.Windows.Forms.TextBox();
            this.tb_FtpRetryTime = new System.Windows.Forms.TextBox();
            this.textBox_Username = new System.Windows.Forms.TextBox();
            this.tb_FtpRetries = new System.Windows.Forms.TextBox();
            this.textBox_FTPSite = new System.Windows.Forms.TextBox();
            this.chkEnableImprinter = new System.Windows.Forms.CheckBox();
            this.bt_FileChoose = new System.Windows.Forms.Button();
            this.mskEndTime = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.mskStartTime = new System.Windows.Forms.MaskedTextBox();
            this.button_SaveSettings = new System.Windows.Forms.Button();
            this.button_TestConnections = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.checkBox_UseSchedule = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tabPage_Help = new System.Windows.Forms.TabPage();
            this.llCleaningGuide = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.ll_supportemail = new System.Windows.Forms.LinkLabel();
            this.llQuickGuide = new System.Windows.Forms.LinkLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.llHelpDocument = new System.Windows.Forms.LinkLabel();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.IniSysTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.lcmSysTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lmiRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.lmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuBatch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_resendBatch = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_removeBatch = new System.Windows.Forms.ToolStripMenuItem();
            this.FTPTimer = new System.Windows.Forms.Timer(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.tabControl_left.SuspendLayout();
            this.tabPage_Scan.SuspendLayout();
            this.tabPage_Transfers.SuspendLayout();
            this.tableLayoutPanel_Transfer.SuspendLayout();
            this.tabPage_Settings.SuspendLayout();
            this.tabPage_Help.SuspendLayout();
            this.lcmSysTray.SuspendLayout();
            this.ContextMenuBatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.linkLabel_log);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(765, 108);
            this.panel_Top.TabIndex = 0;
            // 
            // linkLabel_log
            // 
            this.linkLabel_log.BackColor = System.Drawing.SystemColors.Control;
            this.linkLabel_log.Image = ((System.Drawing.Image)(resources.GetObject("linkLabel_log.Image")));
            this.linkLabel_log.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel_log.Location = new System.Drawing.Point(12, 9);
            this.linkLabel_log.Name = "linkLabel_log";
            this.linkLabel_log.Size = new System.Drawing.Size(224, 74);
            this.linkLabel_log.TabIndex = 0;
            this.linkLabel_log.TabStop = true;
            this.linkLabel_log.Text = "Website";
            this.linkLabel_log.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.linkLabel_log, "Harborline Systems Website");
            this.linkLabel_log.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_log_LinkClicked);
            // 
            // progressBar_Transfer
            // 
            this.progressBar_Transfer.Location = new System.Drawing.Point(20, 52);
            this.progressBar_Transfer.Name = "progressBar_Transfer";
            this.progressBar_Transfer.RightToLeftLayout = true;
            this.progressBar_Transfer.Size = new System.Drawing.Size(240, 21);
            this.progressBar_Transfer.TabIndex = 2;
            // 
            // label_Transfer
            // 
            this.label_Transfer.AutoSize = true;
            this.label_Transfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Transfer.Location = new System.Drawing.Point(55, 22);
            this.label_Transfer.Name = "label_Transfer";
            this.label_Transfer.Size = new System.Drawing.Size(165, 15);
            this.label_Transfer.TabIndex = 1;
            this.label_Transfer.Text = "Transferring Batch 0 of 0";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_right);
            this.panel_Bottom.Controls.Add(this.tabControl_left);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 108);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(765, 359);
            this.panel_Bottom.TabIndex = 1;
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.progressBar_Transfer);
            this.panel_right.Controls.Add(this.L_Location);
            this.panel_right.Controls.Add(this.label_Transfer);
            this.panel_right.Controls.Add(this.L_Email);
            this.panel_right.Controls.Add(this.L_Phone);
            this.panel_right.Controls.Add(this.L_Name);
            this.panel_right.Controls.Add(this.L_StationID);
            this.panel_right.Controls.Add(this.button_Registration);
            this.panel_right.Controls.Add(this.label7);
            this.panel_right.Controls.Add(this.label6);
            this.panel_right.Controls.Add(this.label5);
            this.panel_right.Controls.Add(this.label4);
            this.panel_right.Controls.Add(this.label3);
            this.panel_right.Controls.Add(this.label2);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Location = new System.Drawing.Point(493, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(272, 359);
            this.panel_right.TabIndex = 1;
            // 
            // L_Location
            // 
            this.L_Location.AutoSize = true;
            this.L_Location.Location = new System.Drawing.Point(77, 285);
            this.L_Location.Name = "L_Location";
            this.L_Location.Size = new System.Drawing.Size(0, 13);
            this.L_Location.TabIndex = 14;
            // 
            // L_Email
            // 
            this.L_Email.AutoSize = true;
            this.L_Email.Location = new System.Drawing.Point(77, 260);
            this.L_Email.Name = "L_Email";
            this.L_Email.Size = new System.Drawing.Size(0, 13);
            this.L_Email.TabIndex = 13;
            // 
            // L_Phone
            // 
            this.L_Phone.AutoSize = true;
            this.L_Phone.Location = new System.Drawing.Point(77, 236);
            this.L_Phone.Name = "L_Phone";
            this.L_Phone.Size = new System.Drawing.Size(0, 13);
            this.L_Phone.TabIndex = 12;
            // 
            // L_Name
            // 
            this.L_Name.AutoSize = true;
            this.L_Name.Location = new System.Drawing.Point(77, 210);
            this.L_Name.Name = "L_Name";
            this.L_Name.Size = new System.Drawing.Size(71, 13);
            this.L_Name.TabIndex = 11;
            this.L_Name.Text = "No Name Set";
            // 
            // L_StationID
            // 
            this.L_StationID.AutoSize = true;
            this.L_StationID.Location = new System.Drawing.Point(77, 186);
            this.L_StationID.Name = "L_StationID";
            this.L_StationID.Size = new System.Drawing.Size(54, 13);
            this.L_StationID.TabIndex = 10;
            this.L_StationID.Tag = "";
            this.L_StationID.Text = "No ID Set";
            // 
            // button_Registration
            // 
            this.button_Registration.Location = new System.Drawing.Point(15, 318);
            this.button_Registration.Name = "button_Registration";
            this.button_Registration.Size = new System.Drawing.Size(241, 25);
            this.button_Registration.TabIndex = 9;
            this.button_Registration.Text = "Update Registration";
            this.button_Registration.UseVisualStyleBackColor = true;
            this.button_Registration.Click += new System.EventHandler(this.button_Registration_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 285);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Location:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Email:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 236);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Phone:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Station ID:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Station Information";
            // 
            // tabControl_left
            // 
            this.tabControl_left.Controls.Add(this.tabPage_Scan);
            this.tabControl_left.Controls.Add(this.tabPage_Transfers);
            this.tabControl_left.Controls.Add(this.tabPage_Settings);
            this.tabControl_left.Controls.Add(this.tabPage_Help);
            this.tabControl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl_left.Location = new System.Drawing.Point(0, 0);
            this.tabControl_left.Name = "tabControl_left";
            this.tabControl_left.SelectedIndex = 0;
            this.tabControl_left.Size = new System.Drawing.Size(596, 359);
            this.tabControl_left.TabIndex = 0;
            // 
            // tabPage_Scan
            // 
            this.tabPage_Scan.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Scan.Controls.Add(this.textBox_BatchNumber);
            this.tabPage_Scan.Controls.Add(this.label_BatchNumber);
            this.tabPage_Scan.Controls.Add(this.textBox_StartingChart);
            this.tabPage_Scan.Controls.Add(this.label_StartingChart);
            this.tabPage_Scan.Controls.Add(this.checkBox_Rescan);
            this.tabPage_Scan.Controls.Add(this.textBox_Comments);
            this.tabPage_Scan.Controls.Add(this.comboBox_ChartSize);
            this.tabPage_Scan.Controls.Add(this.button_ScanNow);
            this.tabPage_Scan.Controls.Add(this.checkBox_ViewScanner);
            this.tabPage_Scan.Controls.Add(this.label39);
            this.tabPage_Scan.Controls.Add(this.label11);
            this.tabPage_Scan.Controls.Add(this.dateTimePicker_ProductionMonth);
            this.tabPage_Scan.Controls.Add(this.label10);
            this.tabPage_Scan.Controls.Add(this.comboBox_ClientID);
            this.tabPage_Scan.Controls.Add(this.label9);
            this.tabPage_Scan.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Scan.Name = "tabPage_Scan";
            this.tabPage_Scan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Scan.Size = new System.Drawing.Size(588, 333);
            this.tabPage_Scan.TabIndex = 0;
            this.tabPage_Scan.Text = "Scan";
            this.tabPage_Scan.UseVisualStyleBackColor = true;
            // 
            // textBox_BatchNumber
            // 
            this.textBox_BatchNumber.AcceptsTab = true;
            this.textBox_BatchNumber.Location = new System.Drawing.Point(120, 87);
            this.textBox_BatchNumber.Name = "textBox_BatchNumber";
            this.textBox_BatchNumber.Size = new System.Drawing.Size(200, 20);
            this.textBox_BatchNumber.TabIndex = 15;
            this.textBox_BatchNumber.Visible = false;
            // 
            // label_BatchNumber
            // 
            this.label_BatchNumber.AutoSize = true;
            this.label_BatchNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_BatchNumber.Location = new System.Drawing.Point(14, 88);
            this.label_BatchNumber.Name = "label_BatchNumber";
            this.label_BatchNumber.Size = new System.Drawing.Size(98, 15);
            this.label_BatchNumber.TabIndex = 14;
            this.label_BatchNumber.Text = "Batch Number";
            // 
            // textBox_StartingChart
            // 
            this.textBox_StartingChart.AcceptsTab = true;
            this.textBox_StartingChart.Location = new System.Drawing.Point(120, 113);
            this.textBox_StartingChart.Name = "textBox_StartingChart";
            this.textBox_StartingChart.Size = new System.Drawing.Size(200, 20);
            this.textBox_StartingChart.TabIndex = 13;
            this.textBox_StartingChart.Visible = false;
            // 
            // label_StartingChart
            // 
            this.label_StartingChart.AutoSize = true;
            this.label_StartingChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_StartingChart.Location = new System.Drawing.Point(17, 114);
            this.label_StartingChart.Name = "label_StartingChart";
            this.label_StartingChart.Size = new System.Drawing.Size(95, 15);
            this.label_StartingChart.TabIndex = 12;
            this.label_StartingChart.Text = "Starting Chart";
            this.label_StartingChart.Visible = false;
            // 
            // checkBox_Rescan
            // 
            this.checkBox_Rescan.AutoSize = true;
            this.checkBox_Rescan.Location = new System.Drawing.Point(326, 89);
            this.checkBox_Rescan.Name = "checkBox_Rescan";
            this.checkBox_Rescan.Size = new System.Drawing.Size(63, 17);
            this.checkBox_Rescan.TabIndex = 11;
            this.checkBox_Rescan.Text = "Rescan";
            this.checkBox_Rescan.UseVisualStyleBackColor = true;
            this.checkBox_Rescan.CheckedChanged += new System.EventHandler(this.checkBox_Rescan_CheckedChanged);
            // 
            // textBox_Comments
            // 
            this.textBox_Comments.AcceptsTab = true;
            this.textBox_Comments.Location = new System.Drawing.Point(120, 142);
            this.textBox_Comments.Name = "textBox_Comments";
            this.textBox_Comments.Size = new System.Drawing.Size(200, 20);
            this.textBox_Comments.TabIndex = 5;
            // 
            // comboBox_ChartSize
            // 
            this.comboBox_ChartSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChartSize.FormattingEnabled = true;
            this.comboBox_ChartSize.Items.AddRange(new object[] {
            "7 Inch Chart",
            "8 Inch Chart",
            "10 Inch Chart",
            "11.25 Inch Chart"});
            this.comboBox_ChartSize.Location = new System.Drawing.Point(120, 168);
            this.comboBox_ChartSize.Name = "comboBox_ChartSize";
            this.comboBox_ChartSize.Size = new System.Drawing.Size(200, 21);
            this.comboBox_ChartSize.TabIndex = 10;
            // 
            // button_ScanNow
            // 
            this.button_ScanNow.Location = new System.Drawing.Point(115, 236);
            this.button_ScanNow.Name = "button_ScanNow";
            this.button_ScanNow.Size = new System.Drawing.Size(200, 25);
            this.button_ScanNow.TabIndex = 9;
            this.button_ScanNow.Text = "Scan Now";
            this.button_ScanNow.UseVisualStyleBackColor = true;
            this.button_ScanNow.Click += new System.EventHandler(this.button_ScanNow_Click);
            // 
            // checkBox_ViewScanner
            // 
            this.checkBox_ViewScanner.AutoSize = true;
            this.checkBox_ViewScanner.Location = new System.Drawing.Point(144, 203);
            this.checkBox_ViewScanner.Name = "checkBox_ViewScanner";
            this.checkBox_ViewScanner.Size = new System.Drawing.Size(125, 17);
            this.checkBox_ViewScanner.TabIndex = 8;
            this.checkBox_ViewScanner.Text = "View Scanner Dialog";
            this.checkBox_ViewScanner.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(41, 169);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(73, 15);
            this.label39.TabIndex = 4;
            this.label39.Text = "Chart Size";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(37, 143);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 15);
            this.label11.TabIndex = 4;
            this.label11.Text = "Comments";
            // 
            // dateTimePicker_ProductionMonth
            // 
            this.dateTimePicker_ProductionMonth.CustomFormat = "MMM - yyyy";
            this.dateTimePicker_ProductionMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ProductionMonth.Location = new System.Drawing.Point(120, 61);
            this.dateTimePicker_ProductionMonth.Name = "dateTimePicker_ProductionMonth";
            this.dateTimePicker_ProductionMonth.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker_ProductionMonth.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(2, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "Production Date";
            // 
            // comboBox_ClientID
            // 
            this.comboBox_ClientID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ClientID.FormattingEnabled = true;
            this.comboBox_ClientID.Location = new System.Drawing.Point(120, 29);
            this.comboBox_ClientID.Name = "comboBox_ClientID";
            this.comboBox_ClientID.Size = new System.Drawing.Size(350, 21);
            this.comboBox_ClientID.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(50, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "Client ID";
            // 
            // tabPage_Transfers
            // 
            this.tabPage_Transfers.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Transfers.Controls.Add(this.tableLayoutPanel_Transfer);
            this.tabPage_Transfers.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Transfers.Name = "tabPage_Transfers";
            this.tabPage_Transfers.Size = new System.Drawing.Size(588, 333);
            this.tabPage_Transfers.TabIndex = 3;
            this.tabPage_Transfers.Text = "Transfers";
            this.tabPage_Transfers.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Transfer
            // 
            this.tableLayoutPanel_Transfer.AutoScroll = true;
            this.tableLayoutPanel_Transfer.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Transfer.ColumnCount = 3;
            this.tableLayoutPanel_Transfer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Transfer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Transfer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Transfer.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel_Transfer.Controls.Add(this.label22, 1, 0);
            this.tableLayoutPanel_Transfer.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel_Transfer.Location = new System.Drawing.Point(5, 17);
            this.tableLayoutPanel_Transfer.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Transfer.Name = "tableLayoutPanel_Transfer";
            this.tableLayoutPanel_Transfer.RowCount = 2;
            this.tableLayoutPanel_Transfer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Transfer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Transfer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Transfer.Size = new System.Drawing.Size(470, 302);
            this.tableLayoutPanel_Transfer.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(316, 1);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 22);
            this.label23.TabIndex = 2;
            this.label23.Text = "Status";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(160, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(149, 22);
            this.label22.TabIndex = 1;
            this.label22.Text = "Progress";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(4, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 22);
            this.label21.TabIndex = 0;
            this.label21.Text = "Batch Number";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage_Settings
            // 
            this.tabPage_Settings.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Settings.Controls.Add(this.bt_logfile);
            this.tabPage_Settings.Controls.Add(this.bt_CScanner);
            this.tabPage_Settings.Controls.Add(this.tb_DefaultScanner);
            this.tabPage_Settings.Controls.Add(this.textBox_Password);
            this.tabPage_Settings.Controls.Add(this.tb_FileLoc);
            this.tabPage_Settings.Controls.Add(this.tb_FtpRetryTime);
            this.tabPage_Settings.Controls.Add(this.textBox_Username);
            this.tabPage_Settings.Controls.Add(this.tb_FtpRetries);
            this.tabPage_Settings.Controls.Add(this.textBox_FTPSite);
            this.tabPage_Settings.Controls.Add(this.chkEnableImprinter);
            this.tabPage_Settings.Controls.Add(this.bt_FileChoose);
            this.tabPage_Settings.Controls.Add(this.mskEndTime);
            this.tabPage_Settings.Controls.Add(this.label38);
            this.tabPage_Settings.Controls.Add(this.mskStartTime);
            this.tabPage_Settings.Controls.Add(this.button_SaveSettings);
            this.tabPage_Settings.Controls.Add(this.button_TestConnections);
            this.tabPage_Settings.Controls.Add(this.label34);
            this.tabPage_Settings.Controls.Add(this.checkBox_UseSchedule);
            this.tabPage_Settings.Controls.Add(this.label35);
            this.tabPage_Settings.Controls.Add(this.label31);
            this.tabPage_Settings.Controls.Add(this.label30);
            this.tabPage_Settings.Controls.Add(this.label16);
            this.tabPage_Settings.Controls.Add(this.label29);
            this.tabPage_Settings.Controls.Add(this.label14);
            this.tabPage_Settings.Controls.Add(this.label28);
            this.tabPage_Settings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.Size = new System.Drawing.Size(588, 333);
            this.tabPage_Settings.TabIndex = 4;
            this.tabPage_Settings.Text = "Settings";
            this.tabPage_Settings.UseVisualStyleBackColor = true;
            // 
            // bt_logfile
            // 
            this.bt_logfile.Location = new System.Drawing.Point(48, 289);
            this.bt_logfile.Name = "bt_logfile";
            this.bt_logfile.Size = new System.Drawing.Size(121, 23);
            this.bt_logfile.TabIndex = 28;
            this.bt_logfile.Text = "Open Log Location";
            this.bt_logfile.UseVisualStyleBackColor = true;
            this.bt_logfile.Click += new System.EventHandler(this.bt_logfile_Click);
            // 
            // bt_CScanner
            // 
            this.bt_CScanner.Location = new System.Drawing.Point(380, 182);
            this.bt_CScanner.Name = "bt_CScanner";
            this.bt_CScanner.Size = new System.Drawing.Size(103, 23);
            this.bt_CScanner.TabIndex = 27;
            this.bt_CScanner.Text = "Choose Scanner";
            this.bt_CScanner.UseVisualStyleBackColor = true;
            this.bt_CScanner.Click += new System.EventHandler(this.bt_CScanner_Click);
            // 
            // tb_DefaultScanner
            // 
            this.tb_DefaultScanner.Location = new System.Drawing.Point(189, 184);
            this.tb_DefaultScanner.Name = "tb_DefaultScanner";
            this.tb_DefaultScanner.ReadOnly = true;
            this.tb_DefaultScanner.Size = new System.Drawing.Size(185, 20);
            this.tb_DefaultScanner.TabIndex = 26;
            // 
            // textBox_Password
            // 
            this.textBox_Password.AcceptsTab = true;
            this.textBox_Password.Location = new System.Drawing.Point(190, 71);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(184, 20);
            this.textBox_Password.TabIndex = 3;
            // 
            // tb_FileLoc
            // 
            this.tb_FileLoc.AcceptsTab = true;
            this.tb_FileLoc.Location = new System.Drawing.Point(189, 239);
            this.tb_FileLoc.Name = "tb_FileLoc";
            this.tb_FileLoc.ReadOnly = true;
            this.tb_FileLoc.Size = new System.Drawing.Size(185, 20);
            this.tb_FileLoc.TabIndex = 7;
            // 
            // tb_FtpRetryTime
            // 
            this.tb_FtpRetryTime.AcceptsTab = true;
            this.tb_FtpRetryTime.Location = new System.Drawing.Point(189, 155);
            this.tb_FtpRetryTime.Name = "tb_FtpRetryTime";
            this.tb_FtpRetryTime.Size = new System.Drawing.Size(185, 20);
            this.tb_FtpRetryTime.TabIndex = 7;
            // 
            // textBox_Username
            // 
            this.textBox_Username.AcceptsTab = true;
            this.textBox_Username.Location = new System.Drawing.Point(190, 42);
            this.textBox_Username.Name = "textBox_Username";
            this.textBox_Username.Size = new System.Drawing.Size(184, 20);
            this.textBox_Username.TabIndex = 2;
            // 
            // tb_FtpRetries
            // 
            this.tb_FtpRetries.AcceptsTab = true;
            this.tb_FtpRetries.Location = new System.Drawing.Point(189, 126);
            this.tb_FtpRetries.Name = "tb_FtpRetries";
            this.tb_FtpRetries.Size = new System.Drawing.Size(185, 20);
            this.tb_FtpRetries.TabIndex = 6;
            // 
            // textBox_FTPSite
            // 
            this.textBox_FTPSite.AcceptsTab = true;
            this.textBox_FTPSite.Location = new System.Drawing.Point(190, 13);
            this.textBox_FTPSite.Name = "textBox_FTPSite";
            this.textBox_FTPSite.Size = new System.Drawing.Size(184, 20);
            this.textBox_FTPSite.TabIndex = 1;
            // 
            // chkEnableImprinter
            // 
            this.chkEnableImprinter.AutoSize = true;
            this.chkEnableImprinter.Location = new System.Drawing.Point(189, 212);
            this.chkEnableImprinter.Name = "chkEnableImprinter";
            this.chkEnableImprinter.Size = new System.Drawing.Size(104, 17);
            this.chkEnableImprinter.TabIndex = 25;
            this.chkEnableImprinter.Text = "Enable Endorser";
            this.chkEnableImprinter.UseVisualStyleBackColor = true;
            // 
            // bt_FileChoose
            // 
            this.bt_FileChoose.Location = new System.Drawing.Point(380, 237);
            this.bt_FileChoose.Name = "bt_FileChoose";
            this.bt_FileChoose.Size = new System.Drawing.Size(103, 23);
            this.bt_FileChoose.TabIndex = 24;
            this.bt_FileChoose.Text = "Change Directory";
            this.bt_FileChoose.UseVisualStyleBackColor = true;
            this.bt_FileChoose.Click += new System.EventHandler(this.bt_FileChoose_Click);
            // 
            // mskEndTime
            // 
            this.mskEndTime.Location = new System.Drawing.Point(287, 96);
            this.mskEndTime.Mask = "00:00";
            this.mskEndTime.Name = "mskEndTime";
            this.mskEndTime.Size = new System.Drawing.Size(45, 20);
            this.mskEndTime.TabIndex = 23;
            this.mskEndTime.ValidatingType = typeof(System.DateTime);
            this.mskEndTime.Leave += new System.EventHandler(this.mskEndTime_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(262, 102);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(19, 15);
            this.label38.TabIndex = 22;
            this.label38.Text = "to";
            // 
            // mskStartTime
            // 
            this.mskStartTime.Location = new System.Drawing.Point(211, 97);
            this.mskStartTime.Mask = "00:00";
            this.mskStartTime.Name = "mskStartTime";
            this.mskStartTime.Size = new System.Drawing.Size(45, 20);
            this.mskStartTime.TabIndex = 21;
            this.mskStartTime.ValidatingType = typeof(System.DateTime);
            this.mskStartTime.Leave += new System.EventHandler(this.mskStartTime_Leave);
            // 
            // button_SaveSettings
            // 
            this.button_SaveSettings.Location = new System.Drawing.Point(327, 287);
            this.button_SaveSettings.Name = "button_SaveSettings";
            this.button_SaveSettings.Size = new System.Drawing.Size(120, 25);
            this.button_SaveSettings.TabIndex = 12;
            this.button_SaveSettings.Text = "Save Settings";
            this.button_SaveSettings.UseVisualStyleBackColor = true;
            this.button_SaveSettings.Click += new System.EventHandler(this.button_SaveSettings_Click);
            // 
            // button_TestConnections
            // 
            this.button_TestConnections.Location = new System.Drawing.Point(189, 287);
            this.button_TestConnections.Name = "button_TestConnections";
            this.button_TestConnections.Size = new System.Drawing.Size(120, 25);
            this.button_TestConnections.TabIndex = 11;
            this.button_TestConnections.Text = "Reload Settings";
            this.button_TestConnections.UseVisualStyleBackColor = true;
            this.button_TestConnections.Click += new System.EventHandler(this.button_TestConnections_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(69, 185);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(114, 15);
            this.label34.TabIndex = 18;
            this.label34.Text = "Default Scanner:";
            // 
            // checkBox_UseSchedule
            // 
            this.checkBox_UseSchedule.AutoSize = true;
            this.checkBox_UseSchedule.Checked = true;
            this.checkBox_UseSchedule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_UseSchedule.Location = new System.Drawing.Point(190, 103);
            this.checkBox_UseSchedule.Name = "checkBox_UseSchedule";
            this.checkBox_UseSchedule.Size = new System.Drawing.Size(15, 14);
            this.checkBox_UseSchedule.TabIndex = 4;
            this.checkBox_UseSchedule.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(69, 239);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(114, 15);
            this.label35.TabIndex = 11;
            this.label35.Text = "Image Location :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(5, 101);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(175, 15);
            this.label31.TabIndex = 11;
            this.label31.Text = "Use Schedule(24hr Time):";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(110, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 15);
            this.label30.TabIndex = 9;
            this.label30.Text = "Password:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(43, 156);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 15);
            this.label16.TabIndex = 7;
            this.label16.Text = "Retry Length (Mins):";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(107, 43);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 15);
            this.label29.TabIndex = 7;
            this.label29.Text = "Username:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(76, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 15);
            this.label14.TabIndex = 2;
            this.label14.Text = "Upload Retries:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(91, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 15);
            this.label28.TabIndex = 2;
            this.label28.Text = "Upload URL:";
            // 
            // tabPage_Help
            // 
            this.tabPage_Help.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Help.Controls.Add(this.llCleaningGuide);
            this.tabPage_Help.Controls.Add(this.label8);
            this.tabPage_Help.Controls.Add(this.ll_supportemail);
            this.tabPage_Help.Controls.Add(this.llQuickGuide);
            this.tabPage_Help.Controls.Add(this.label27);
            this.tabPage_Help.Controls.Add(this.label20);
            this.tabPage_Help.Controls.Add(this.llHelpDocument);
            this.tabPage_Help.Controls.Add(this.label37);
            this.tabPage_Help.Controls.Add(this.label36);
            this.tabPage_Help.Controls.Add(this.label32);
            this.tabPage_Help.Controls.Add(this.label26);
            this.tabPage_Help.Controls.Add(this.label25);
            this.tabPage_Help.Controls.Add(this.label24);
            this.tabPage_Help.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Help.Name = "tabPage_Help";
            this.tabPage_Help.Size = new System.Drawing.Size(588, 333);
            this.tabPage_Help.TabIndex = 5;
            this.tabPage_Help.Text = "Help";
            this.tabPage_Help.UseVisualStyleBackColor = true;
            // 
            // llCleaningGuide
            // 
            this.llCleaningGuide.AutoSize = true;
            this.llCleaningGuide.Location = new System.Drawing.Point(10, 85);
            this.llCleaningGuide.Name = "llCleaningGuide";
            this.llCleaningGuide.Size = new System.Drawing.Size(143, 13);
            this.llCleaningGuide.TabIndex = 6;
            this.llCleaningGuide.TabStop = true;
            this.llCleaningGuide.Text = "Scanner Maintenance Guide";
            this.llCleaningGuide.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCleaningGuide_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(513, 450);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Version: 1.23";
            // 
            // ll_supportemail
            // 
            this.ll_supportemail.AutoSize = true;
            this.ll_supportemail.Location = new System.Drawing.Point(278, 134);
            this.ll_supportemail.Name = "ll_supportemail";
            this.ll_supportemail.Size = new System.Drawing.Size(178, 13);
            this.ll_supportemail.TabIndex = 4;
            this.ll_supportemail.TabStop = true;
            this.ll_supportemail.Text = "support@harborline.example";
            this.ll_supportemail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_supportemail_LinkClicked);
            // 
            // llQuickGuide
            // 
            this.llQuickGuide.AutoSize = true;
            this.llQuickGuide.Location = new System.Drawing.Point(10, 67);
            this.llQuickGuide.Name = "llQuickGuide";
            this.llQuickGuide.Size = new System.Drawing.Size(94, 13);
            this.llQuickGuide.TabIndex = 6;
            this.llQuickGuide.TabStop = true;
            this.llQuickGuide.Text = "Quick Scan Guide";
            this.llQuickGuide.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickGuide_LinkClicked);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(234, 134);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "E-mail:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(8, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(218, 25);
            this.label20.TabIndex = 1;
            this.label20.Text = "Support Documents";
            // 
            // llHelpDocument
            // 
            this.llHelpDocument.AutoSize = true;
            this.llHelpDocument.Location = new System.Drawing.Point(10, 49);
            this.llHelpDocument.Name = "llHelpDocument";
            this.llHelpDocument.Size = new System.Drawing.Size(81, 13);
            this.llHelpDocument.TabIndex = 6;
            this.llHelpDocument.TabStop = true;
            this.llHelpDocument.Text = "Help Document";
            this.llHelpDocument.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelpDocument_LinkClicked);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(234, 111);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(171, 13);
            this.label37.TabIndex = 3;
            this.label37.Text = "Anytown, Province, Country A1A 1A1";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(284, 91);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(165, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "Suite 100, 1 Example Street";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(234, 91);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "Address: ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(234, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(122, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "Phone:  1 555 010-0100";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(234, 46);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(108, 16);
            this.label25.TabIndex = 2;
            this.label25.Text = "Prochart Support";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(232, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(217, 25);
            this.label24.TabIndex = 1;
            this.label24.Text = "Contact Information";
            // 
            // IniSysTray
            // 
            this.IniSysTray.BalloonTipText = "Remote Scan";
            this.IniSysTray.ContextMenuStrip = this.lcmSysTray;
            this.IniSysTray.Icon = ((System.Drawing.Icon)(resources.GetObject("IniSysTray.Icon")));
            this.IniSysTray.Text = "CC Remote Scan";
            this.IniSysTray.Visible = true;
            this.IniSysTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.IniSysTray_MouseDoubleClick);
            // 
            // lcmSysTray
            // 
            this.lcmSysTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lmiRestore,
            this.lmiExit});
            this.lcmSysTray.Name = "lcmSysTray";
            this.lcmSysTray.Size = new System.Drawing.Size(114, 48);
            // 
            // lmiRestore
            // 
            this.lmiRestore.Name = "lmiRestore";
            this.lmiRestore.Size = new System.Drawing.Size(113, 22);
            this.lmiRestore.Text = "&Restore";
            this.lmiRestore.Click += new System.EventHandler(this.lmiRestore_Click);
            // 
            // lmiExit
            // 
            this.lmiExit.Name = "lmiExit";
            this.lmiExit.Size = new System.Drawing.Size(113, 22);
            this.lmiExit.Text = "E&xit";
            this.lmiExit.Click += new System.EventHandler(this.lmiExit_Click);
            // 
            // ContextMenuBatch
            // 
            this.ContextMenuBatch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_resendBatch,
            this.mi_removeBatch});
            this.ContextMenuBatch.Name = "ContextMenuResend";
            this.ContextMenuBatch.Size = new System.Drawing.Size(187, 48);
            // 
            // mi_resendBatch
            // 
            this.mi_resendBatch.Name = "mi_resendBatch";
            this.mi_resendBatch.Size = new System.Drawing.Size(186, 22);
            this.mi_resendBatch.Text = "Resend Batch";
            this.mi_resendBatch.Click += new System.EventHandler(this.mi_resendBatch_Click);
            // 
            // mi_removeBatch
            // 
            this.mi_removeBatch.Name = "mi_removeBatch";
            this.mi_removeBatch.Size = new System.Drawing.Size(186, 22);
            this.mi_removeBatch.Text = "Remove from display";
            this.mi_removeBatch.Click += new System.EventHandler(this.mi_removeBatch_Click_1);
            // 
            // FTPTimer
            // 
            this.FTPTimer.Interval = 15000;
            this.FTPTimer.Tick += new System.EventHandler(this.FTPTimer_Tick);
            // 
            // Form_RemoteScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 467);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RemoteScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote Scan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_RemoteScan_FormClosing);
            this.Load += new System.EventHandler(this.Form_RemoteScan_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel_right.PerformLayout();
            this.tabControl_left.ResumeLayout(false);
            this.tabPage_Scan.ResumeLayout(false);
            this.tabPage_Scan.PerformLayout();
            this.tabPage_Transfers.ResumeLayout(false);
            this.tableLayoutPanel_Transfer.ResumeLayout(false);
            this.tableLayoutPanel_Transfer.PerformLayout();
            this.tabPage_Settings.ResumeLayout(false);
            this.tabPage_Settings.PerformLayout();
            this.tabPage_Help.ResumeLayout(false);
            this.tabPage_Help.PerformLayout();
            this.lcmSysTray.ResumeLayout(false);
            this.ContextMenuBatch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_Registration;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label_Transfer;
        private System.Windows.Forms.ProgressBar progressBar_Transfer;
        private System.Windows.Forms.Label L_StationID;
        private System.Windows.Forms.Label L_Name;
        private System.Windows.Forms.Label L_Phone;
        private System.Windows.Forms.Label L_Email;
        private System.Windows.Forms.Label L_Location;
        private System.Windows.Forms.NotifyIcon IniSysTray;
        internal System.Windows.Forms.ContextMenuStrip lcmSysTray;
        internal System.Windows.Forms.ToolStripMenuItem lmiRestore;
        internal System.Windows.Forms.ToolStripMenuItem lmiExit;
        private System.Windows.Forms.ContextMenuStrip ContextMenuBatch;
        private System.Windows.Forms.ToolStripMenuItem mi_resendBatch;
        private System.Windows.Forms.ToolStripMenuItem mi_removeBatch;
        private System.Windows.Forms.Timer FTPTimer;
        private System.Windows.Forms.TabControl tabControl_left;
        private System.Windows.Forms.TabPage tabPage_Scan;
        private System.Windows.Forms.TextBox textBox_Comments;
        private System.Windows.Forms.ComboBox comboBox_ChartSize;
        private System.Windows.Forms.Button button_ScanNow;
        private System.Windows.Forms.CheckBox checkBox_ViewScanner;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ProductionMonth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_ClientID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage_Transfers;
        private System.Windows.Forms.TabPage tabPage_Settings;
        private System.Windows.Forms.Button bt_logfile;
        private System.Windows.Forms.Button bt_CScanner;
        private System.Windows.Forms.TextBox tb_DefaultScanner;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.TextBox tb_FileLoc;
        private System.Windows.Forms.TextBox tb_FtpRetryTime;
        private System.Windows.Forms.TextBox textBox_Username;
        private System.Windows.Forms.TextBox tb_FtpRetries;
        private System.Windows.Forms.TextBox textBox_FTPSite;
        private System.Windows.Forms.CheckBox chkEnableImprinter;
        private System.Windows.Forms.Button bt_FileChoose;
        private System.Windows.Forms.Button button_SaveSettings;
        private System.Windows.Forms.Button button_TestConnections;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage tabPage_Help;
        private System.Windows.Forms.LinkLabel llCleaningGuide;
        private System.Windows.Forms.LinkLabel llQuickGuide;
        private System.Windows.Forms.LinkLabel llHelpDocument;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel ll_supportemail;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.MaskedTextBox mskEndTime;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.MaskedTextBox mskStartTime;
        private System.Windows.Forms.CheckBox checkBox_UseSchedule;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.LinkLabel linkLabel_log;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Transfer;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBox_Rescan;
        private System.Windows.Forms.TextBox textBox_StartingChart;
        private System.Windows.Forms.Label label_StartingChart;
        private System.Windows.Forms.TextBox textBox_BatchNumber;
        private System.Windows.Forms.Label label_BatchNumber;
    }
}
