namespace TELVERA
{
    partial class FormTC
    {
        private System.ComponentModel.IContainer components = null;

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
            this.CboPort = new System.Windows.Forms.ComboBox();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.labelAddress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabConnect = new System.Windows.Forms.TabPage();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.grpOTASettings = new System.Windows.Forms.GroupBox();
            this.chlOTAEnable = new System.Windows.Forms.CheckBox();
            this.grpPowerSaving = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSleepTime = new System.Windows.Forms.TextBox();
            this.chkSleepEnable = new System.Windows.Forms.CheckBox();
            this.txtUnitAddress = new System.Windows.Forms.TextBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.grpFunction = new System.Windows.Forms.GroupBox();
            this.rdoPTPRemote = new System.Windows.Forms.RadioButton();
            this.rdoWirelessBase = new System.Windows.Forms.RadioButton();
            this.rdoPTPBase = new System.Windows.Forms.RadioButton();
            this.rdoVALTAREXRemote = new System.Windows.Forms.RadioButton();
            this.tabI_O = new System.Windows.Forms.TabPage();
            this.btnReadWIO = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtIOAddr = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnIOReadData = new System.Windows.Forms.Button();
            this.cbOut7 = new System.Windows.Forms.CheckBox();
            this.cbOut8 = new System.Windows.Forms.CheckBox();
            this.cbOut5 = new System.Windows.Forms.CheckBox();
            this.cbOut6 = new System.Windows.Forms.CheckBox();
            this.cbOut2 = new System.Windows.Forms.CheckBox();
            this.cbOut3 = new System.Windows.Forms.CheckBox();
            this.cbOut4 = new System.Windows.Forms.CheckBox();
            this.cbOut1 = new System.Windows.Forms.CheckBox();
            this.lblData8 = new System.Windows.Forms.Label();
            this.lblData6 = new System.Windows.Forms.Label();
            this.lblData5 = new System.Windows.Forms.Label();
            this.lblData4 = new System.Windows.Forms.Label();
            this.lblData2 = new System.Windows.Forms.Label();
            this.lblData3 = new System.Windows.Forms.Label();
            this.lblData7 = new System.Windows.Forms.Label();
            this.lblData1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblBit6 = new System.Windows.Forms.Label();
            this.cboBit2 = new System.Windows.Forms.ComboBox();
            this.cboBit3 = new System.Windows.Forms.ComboBox();
            this.cboBit4 = new System.Windows.Forms.ComboBox();
            this.cboBit5 = new System.Windows.Forms.ComboBox();
            this.cboBit1 = new System.Windows.Forms.ComboBox();
            this.tabSpecial = new System.Windows.Forms.TabPage();
            this.btnReset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblResponse = new System.Windows.Forms.Label();
            this.txtSendCmd = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.tabTest = new System.Windows.Forms.TabPage();
            this.lbltestCount = new System.Windows.Forms.Label();
            this.btnTestStop = new System.Windows.Forms.Button();
            this.btnTestStart = new System.Windows.Forms.Button();
            this.lblBaseValue = new System.Windows.Forms.Label();
            this.lblRemoteValue = new System.Windows.Forms.Label();
            this.lblBaseRSSI = new System.Windows.Forms.Label();
            this.lblRemoteRSSI = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbToggleOutputs = new System.Windows.Forms.RadioButton();
            this.rbRSSI = new System.Windows.Forms.RadioButton();
            this.rbVALTAREX = new System.Windows.Forms.RadioButton();
            this.rbPTP = new System.Windows.Forms.RadioButton();
            this.pbarRXBase = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTestAddr = new System.Windows.Forms.TextBox();
            this.pbarRXRemote = new System.Windows.Forms.ProgressBar();
            this.groupType = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusData = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusConnect = new System.Windows.Forms.ToolStripStatusLabel();
            this.rdoBasePTT = new System.Windows.Forms.RadioButton();
            this.tabOptions.SuspendLayout();
            this.tabConnect.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.grpPowerSaving.SuspendLayout();
            this.grpFunction.SuspendLayout();
            this.tabI_O.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabSpecial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabTest.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CboPort
            // 
            this.CboPort.FormattingEnabled = true;
            this.CboPort.Location = new System.Drawing.Point(100, 47);
            this.CboPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CboPort.Name = "CboPort";
            this.CboPort.Size = new System.Drawing.Size(75, 21);
            this.CboPort.TabIndex = 0;
            // 
            // cboChannel
            // 
            this.cboChannel.AccessibleName = "";
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.Items.AddRange(new object[] {
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N"});
            this.cboChannel.Location = new System.Drawing.Point(231, 15);
            this.cboChannel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(54, 21);
            this.cboChannel.TabIndex = 2;
            // 
            // btnWrite
            // 
            this.btnWrite.Enabled = false;
            this.btnWrite.Location = new System.Drawing.Point(66, 203);
            this.btnWrite.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(56, 19);
            this.btnWrite.TabIndex = 5;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.ButtonWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Enabled = false;
            this.btnRead.Location = new System.Drawing.Point(5, 203);
            this.btnRead.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(56, 19);
            this.btnRead.TabIndex = 6;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.ButtonRead_Click);
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(153, 42);
            this.labelAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(67, 13);
            this.labelAddress.TabIndex = 7;
            this.labelAddress.Text = "Unit Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 18);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "RF Channel";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(191, 48);
            this.buttonConnect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(68, 19);
            this.buttonConnect.TabIndex = 9;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(112, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "COM Port";
            // 
            // SerialPort
            // 
            this.SerialPort.NewLine = "\r";
            this.SerialPort.ReadTimeout = 1000;
            this.SerialPort.WriteTimeout = 200;
            this.SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.port_DataReceived);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.tabConnect);
            this.tabOptions.Controls.Add(this.tabSettings);
            this.tabOptions.Controls.Add(this.tabI_O);
            this.tabOptions.Controls.Add(this.tabSpecial);
            this.tabOptions.Controls.Add(this.tabTest);
            this.tabOptions.Location = new System.Drawing.Point(0, 10);
            this.tabOptions.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.ShowToolTips = true;
            this.tabOptions.Size = new System.Drawing.Size(294, 250);
            this.tabOptions.TabIndex = 14;
            this.tabOptions.SelectedIndexChanged += new System.EventHandler(this.tabOptions_SelectedIndexChanged);
            // 
            // tabConnect
            // 
            this.tabConnect.Controls.Add(this.btnDisconnect);
            this.tabConnect.Controls.Add(this.buttonConnect);
            this.tabConnect.Controls.Add(this.CboPort);
            this.tabConnect.Controls.Add(this.label1);
            this.tabConnect.Location = new System.Drawing.Point(4, 22);
            this.tabConnect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabConnect.Name = "tabConnect";
            this.tabConnect.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabConnect.Size = new System.Drawing.Size(286, 224);
            this.tabConnect.TabIndex = 0;
            this.tabConnect.Text = "Connect";
            this.tabConnect.ToolTipText = "Auto Baud Connect to VALTAREX Device";
            this.tabConnect.UseVisualStyleBackColor = true;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(100, 129);
            this.btnDisconnect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(92, 44);
            this.btnDisconnect.TabIndex = 11;
            this.btnDisconnect.Text = "Disconnect/\r\nRe-Scan Ports";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.chlOTAEnable);
            this.tabSettings.Controls.Add(this.grpOTASettings);
            this.tabSettings.Controls.Add(this.grpPowerSaving);
            this.tabSettings.Controls.Add(this.txtUnitAddress);
            this.tabSettings.Controls.Add(this.lblBaud);
            this.tabSettings.Controls.Add(this.cboBaudRate);
            this.tabSettings.Controls.Add(this.grpFunction);
            this.tabSettings.Controls.Add(this.cboChannel);
            this.tabSettings.Controls.Add(this.btnWrite);
            this.tabSettings.Controls.Add(this.btnRead);
            this.tabSettings.Controls.Add(this.labelAddress);
            this.tabSettings.Controls.Add(this.label2);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabSettings.Size = new System.Drawing.Size(286, 224);
            this.tabSettings.TabIndex = 1;
            this.tabSettings.Text = "Std Settings";
            this.tabSettings.ToolTipText = "Read/Write basic Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // grpOTASettings
            // 
            this.grpOTASettings.Location = new System.Drawing.Point(10, 151);
            this.grpOTASettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpOTASettings.Name = "grpOTASettings";
            this.grpOTASettings.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpOTASettings.Size = new System.Drawing.Size(112, 26);
            this.grpOTASettings.TabIndex = 25;
            this.grpOTASettings.TabStop = false;
            this.grpOTASettings.Text = "PGM Over-the-Air";
            // 
            // chlOTAEnable
            // 
            this.chlOTAEnable.AutoSize = true;
            this.chlOTAEnable.Enabled = false;
            this.chlOTAEnable.Location = new System.Drawing.Point(10, 171);
            this.chlOTAEnable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chlOTAEnable.Name = "chlOTAEnable";
            this.chlOTAEnable.Size = new System.Drawing.Size(65, 17);
            this.chlOTAEnable.TabIndex = 1;
            this.chlOTAEnable.Text = "Enabled";
            this.chlOTAEnable.UseVisualStyleBackColor = true;
            // 
            // grpPowerSaving
            // 
            this.grpPowerSaving.Controls.Add(this.label3);
            this.grpPowerSaving.Controls.Add(this.txtSleepTime);
            this.grpPowerSaving.Controls.Add(this.chkSleepEnable);
            this.grpPowerSaving.Location = new System.Drawing.Point(134, 89);
            this.grpPowerSaving.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpPowerSaving.Name = "grpPowerSaving";
            this.grpPowerSaving.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpPowerSaving.Size = new System.Drawing.Size(152, 65);
            this.grpPowerSaving.TabIndex = 24;
            this.grpPowerSaving.TabStop = false;
            this.grpPowerSaving.Text = "Power Saving - Sleep Time";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 21);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sec";
            // 
            // txtSleepTime
            // 
            this.txtSleepTime.Location = new System.Drawing.Point(77, 24);
            this.txtSleepTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSleepTime.Name = "txtSleepTime";
            this.txtSleepTime.Size = new System.Drawing.Size(39, 20);
            this.txtSleepTime.TabIndex = 1;
            // 
            // chkSleepEnable
            // 
            this.chkSleepEnable.AutoSize = true;
            this.chkSleepEnable.Enabled = false;
            this.chkSleepEnable.Location = new System.Drawing.Point(8, 24);
            this.chkSleepEnable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkSleepEnable.Name = "chkSleepEnable";
            this.chkSleepEnable.Size = new System.Drawing.Size(65, 17);
            this.chkSleepEnable.TabIndex = 0;
            this.chkSleepEnable.Text = "Enabled";
            this.chkSleepEnable.UseVisualStyleBackColor = true;
            // 
            // txtUnitAddress
            // 
            this.txtUnitAddress.Enabled = false;
            this.txtUnitAddress.Location = new System.Drawing.Point(231, 41);
            this.txtUnitAddress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtUnitAddress.Name = "txtUnitAddress";
            this.txtUnitAddress.Size = new System.Drawing.Size(39, 20);
            this.txtUnitAddress.TabIndex = 23;
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(158, 67);
            this.lblBaud.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(58, 13);
            this.lblBaud.TabIndex = 22;
            this.lblBaud.Text = "Baud Rate";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.AccessibleName = "";
            this.cboBaudRate.FormatString = "N2";
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboBaudRate.Location = new System.Drawing.Point(231, 64);
            this.cboBaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(54, 21);
            this.cboBaudRate.TabIndex = 21;
            // 
            // grpFunction
            // 
            this.grpFunction.Controls.Add(this.rdoPTPRemote);
            this.grpFunction.Controls.Add(this.rdoBasePTT);
            this.grpFunction.Controls.Add(this.rdoWirelessBase);
            this.grpFunction.Controls.Add(this.rdoPTPBase);
            this.grpFunction.Controls.Add(this.rdoVALTAREXRemote);
            this.grpFunction.Location = new System.Drawing.Point(10, 15);
            this.grpFunction.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpFunction.Name = "grpFunction";
            this.grpFunction.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grpFunction.Size = new System.Drawing.Size(112, 118);
            this.grpFunction.TabIndex = 19;
            this.grpFunction.TabStop = false;
            this.grpFunction.Text = "Unit Function";
            // 
            // rdoPTPRemote
            // 
            this.rdoPTPRemote.AutoSize = true;
            this.rdoPTPRemote.Location = new System.Drawing.Point(4, 95);
            this.rdoPTPRemote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rdoPTPRemote.Name = "rdoPTPRemote";
            this.rdoPTPRemote.Size = new System.Drawing.Size(86, 17);
            this.rdoPTPRemote.TabIndex = 24;
            this.rdoPTPRemote.TabStop = true;
            this.rdoPTPRemote.Text = "PTP Remote";
            this.rdoPTPRemote.UseVisualStyleBackColor = true;
            this.rdoPTPRemote.CheckedChanged += new System.EventHandler(this.rdoPTPRemote_CheckedChanged);
            // 
            // rdoWirelessBase
            // 
            this.rdoWirelessBase.AutoSize = true;
            this.rdoWirelessBase.Location = new System.Drawing.Point(4, 15);
            this.rdoWirelessBase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rdoWirelessBase.Name = "rdoWirelessBase";
            this.rdoWirelessBase.Size = new System.Drawing.Size(104, 17);
            this.rdoWirelessBase.TabIndex = 15;
            this.rdoWirelessBase.TabStop = true;
            this.rdoWirelessBase.Text = "VALTAREX Base (8-bit)";
            this.rdoWirelessBase.UseVisualStyleBackColor = true;
            this.rdoWirelessBase.CheckedChanged += new System.EventHandler(this.rdoWirelessBase_CheckedChanged);
            // 
            // rdoPTPBase
            // 
            this.rdoPTPBase.AutoSize = true;
            this.rdoPTPBase.Location = new System.Drawing.Point(4, 75);
            this.rdoPTPBase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rdoPTPBase.Name = "rdoPTPBase";
            this.rdoPTPBase.Size = new System.Drawing.Size(73, 17);
            this.rdoPTPBase.TabIndex = 17;
            this.rdoPTPBase.TabStop = true;
            this.rdoPTPBase.Text = "PTP Base";
            this.rdoPTPBase.UseVisualStyleBackColor = true;
            this.rdoPTPBase.CheckedChanged += new System.EventHandler(this.rdoPTPBase_CheckedChanged);
            // 
            // rdoVALTAREXRemote
            // 
            this.rdoVALTAREXRemote.AutoSize = true;
            this.rdoVALTAREXRemote.Location = new System.Drawing.Point(4, 55);
            this.rdoVALTAREXRemote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rdoVALTAREXRemote.Name = "rdoVALTAREXRemote";
            this.rdoVALTAREXRemote.Size = new System.Drawing.Size(91, 17);
            this.rdoVALTAREXRemote.TabIndex = 16;
            this.rdoVALTAREXRemote.TabStop = true;
            this.rdoVALTAREXRemote.Text = "VALTAREX  Remote";
            this.rdoVALTAREXRemote.UseVisualStyleBackColor = true;
            this.rdoVALTAREXRemote.CheckedChanged += new System.EventHandler(this.rdoVALTAREXRemote_CheckedChanged);
            // 
            // tabI_O
            // 
            this.tabI_O.Controls.Add(this.btnReadWIO);
            this.tabI_O.Controls.Add(this.groupBox4);
            this.tabI_O.Controls.Add(this.label10);
            this.tabI_O.Controls.Add(this.label9);
            this.tabI_O.Controls.Add(this.btnIOReadData);
            this.tabI_O.Controls.Add(this.cbOut7);
            this.tabI_O.Controls.Add(this.cbOut8);
            this.tabI_O.Controls.Add(this.cbOut5);
            this.tabI_O.Controls.Add(this.cbOut6);
            this.tabI_O.Controls.Add(this.cbOut2);
            this.tabI_O.Controls.Add(this.cbOut3);
            this.tabI_O.Controls.Add(this.cbOut4);
            this.tabI_O.Controls.Add(this.cbOut1);
            this.tabI_O.Controls.Add(this.lblData8);
            this.tabI_O.Controls.Add(this.lblData6);
            this.tabI_O.Controls.Add(this.lblData5);
            this.tabI_O.Controls.Add(this.lblData4);
            this.tabI_O.Controls.Add(this.lblData2);
            this.tabI_O.Controls.Add(this.lblData3);
            this.tabI_O.Controls.Add(this.lblData7);
            this.tabI_O.Controls.Add(this.lblData1);
            this.tabI_O.Controls.Add(this.label8);
            this.tabI_O.Controls.Add(this.label7);
            this.tabI_O.Controls.Add(this.lblBit6);
            this.tabI_O.Controls.Add(this.cboBit2);
            this.tabI_O.Controls.Add(this.cboBit3);
            this.tabI_O.Controls.Add(this.cboBit4);
            this.tabI_O.Controls.Add(this.cboBit5);
            this.tabI_O.Controls.Add(this.cboBit1);
            this.tabI_O.Location = new System.Drawing.Point(4, 22);
            this.tabI_O.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabI_O.Name = "tabI_O";
            this.tabI_O.Size = new System.Drawing.Size(286, 224);
            this.tabI_O.TabIndex = 3;
            this.tabI_O.Text = "I/O Settings";
            this.tabI_O.ToolTipText = "Read/Write I/O Settings";
            this.tabI_O.UseVisualStyleBackColor = true;
            // 
            // btnReadWIO
            // 
            this.btnReadWIO.Enabled = false;
            this.btnReadWIO.Location = new System.Drawing.Point(2, 11);
            this.btnReadWIO.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnReadWIO.Name = "btnReadWIO";
            this.btnReadWIO.Size = new System.Drawing.Size(68, 19);
            this.btnReadWIO.TabIndex = 31;
            this.btnReadWIO.Text = "Get WIO";
            this.btnReadWIO.UseVisualStyleBackColor = true;
            this.btnReadWIO.Click += new System.EventHandler(this.btnReadWIO_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtIOAddr);
            this.groupBox4.Location = new System.Drawing.Point(6, 40);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Size = new System.Drawing.Size(51, 55);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "WIO Addr";
            // 
            // txtIOAddr
            // 
            this.txtIOAddr.Location = new System.Drawing.Point(4, 32);
            this.txtIOAddr.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtIOAddr.Name = "txtIOAddr";
            this.txtIOAddr.Size = new System.Drawing.Size(30, 20);
            this.txtIOAddr.TabIndex = 28;
            this.txtIOAddr.Text = "1";
            this.txtIOAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIOAddr.TextChanged += new System.EventHandler(this.txtIOAddr_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(142, 14);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "OUTPUTS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(73, 14);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "IO TYPE";
            // 
            // btnIOReadData
            // 
            this.btnIOReadData.Enabled = false;
            this.btnIOReadData.Location = new System.Drawing.Point(210, 9);
            this.btnIOReadData.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnIOReadData.Name = "btnIOReadData";
            this.btnIOReadData.Size = new System.Drawing.Size(68, 19);
            this.btnIOReadData.TabIndex = 25;
            this.btnIOReadData.Text = "Read Data";
            this.btnIOReadData.UseVisualStyleBackColor = true;
            this.btnIOReadData.Click += new System.EventHandler(this.btnIOReadData_Click);
            // 
            // cbOut7
            // 
            this.cbOut7.AutoSize = true;
            this.cbOut7.Enabled = false;
            this.cbOut7.Location = new System.Drawing.Point(144, 180);
            this.cbOut7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut7.Name = "cbOut7";
            this.cbOut7.Size = new System.Drawing.Size(62, 17);
            this.cbOut7.TabIndex = 24;
            this.cbOut7.Text = "Relay 7";
            this.cbOut7.UseVisualStyleBackColor = true;
            this.cbOut7.CheckedChanged += new System.EventHandler(this.cbOut7_CheckedChanged);
            // 
            // cbOut8
            // 
            this.cbOut8.AutoSize = true;
            this.cbOut8.Enabled = false;
            this.cbOut8.Location = new System.Drawing.Point(144, 202);
            this.cbOut8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut8.Name = "cbOut8";
            this.cbOut8.Size = new System.Drawing.Size(62, 17);
            this.cbOut8.TabIndex = 23;
            this.cbOut8.Text = "Relay 8";
            this.cbOut8.UseVisualStyleBackColor = true;
            this.cbOut8.CheckedChanged += new System.EventHandler(this.cbOut8_CheckedChanged);
            // 
            // cbOut5
            // 
            this.cbOut5.AutoSize = true;
            this.cbOut5.Enabled = false;
            this.cbOut5.Location = new System.Drawing.Point(144, 136);
            this.cbOut5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut5.Name = "cbOut5";
            this.cbOut5.Size = new System.Drawing.Size(62, 17);
            this.cbOut5.TabIndex = 22;
            this.cbOut5.Text = "Relay 5";
            this.cbOut5.UseVisualStyleBackColor = true;
            this.cbOut5.CheckedChanged += new System.EventHandler(this.cbOut5_CheckedChanged);
            // 
            // cbOut6
            // 
            this.cbOut6.AutoSize = true;
            this.cbOut6.Enabled = false;
            this.cbOut6.Location = new System.Drawing.Point(144, 159);
            this.cbOut6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut6.Name = "cbOut6";
            this.cbOut6.Size = new System.Drawing.Size(62, 17);
            this.cbOut6.TabIndex = 21;
            this.cbOut6.Text = "Relay 6";
            this.cbOut6.UseVisualStyleBackColor = true;
            this.cbOut6.CheckedChanged += new System.EventHandler(this.cbOut6_CheckedChanged);
            // 
            // cbOut2
            // 
            this.cbOut2.AutoSize = true;
            this.cbOut2.Enabled = false;
            this.cbOut2.Location = new System.Drawing.Point(144, 63);
            this.cbOut2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut2.Name = "cbOut2";
            this.cbOut2.Size = new System.Drawing.Size(62, 17);
            this.cbOut2.TabIndex = 20;
            this.cbOut2.Text = "Relay 2";
            this.cbOut2.UseVisualStyleBackColor = true;
            this.cbOut2.CheckedChanged += new System.EventHandler(this.cbOut2_CheckedChanged);
            // 
            // cbOut3
            // 
            this.cbOut3.AutoSize = true;
            this.cbOut3.Enabled = false;
            this.cbOut3.Location = new System.Drawing.Point(144, 88);
            this.cbOut3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut3.Name = "cbOut3";
            this.cbOut3.Size = new System.Drawing.Size(62, 17);
            this.cbOut3.TabIndex = 19;
            this.cbOut3.Text = "Relay 3";
            this.cbOut3.UseVisualStyleBackColor = true;
            this.cbOut3.CheckedChanged += new System.EventHandler(this.cbOut3_CheckedChanged);
            // 
            // cbOut4
            // 
            this.cbOut4.AutoSize = true;
            this.cbOut4.Enabled = false;
            this.cbOut4.Location = new System.Drawing.Point(144, 112);
            this.cbOut4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut4.Name = "cbOut4";
            this.cbOut4.Size = new System.Drawing.Size(62, 17);
            this.cbOut4.TabIndex = 18;
            this.cbOut4.Text = "Relay 4";
            this.cbOut4.UseVisualStyleBackColor = true;
            this.cbOut4.CheckedChanged += new System.EventHandler(this.cbOut4_CheckedChanged);
            // 
            // cbOut1
            // 
            this.cbOut1.AutoSize = true;
            this.cbOut1.Enabled = false;
            this.cbOut1.Location = new System.Drawing.Point(144, 39);
            this.cbOut1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbOut1.Name = "cbOut1";
            this.cbOut1.Size = new System.Drawing.Size(62, 17);
            this.cbOut1.TabIndex = 17;
            this.cbOut1.Text = "Relay 1";
            this.cbOut1.UseVisualStyleBackColor = true;
            this.cbOut1.CheckedChanged += new System.EventHandler(this.cbOut1_CheckedChanged);
            // 
            // lblData8
            // 
            this.lblData8.AutoSize = true;
            this.lblData8.Location = new System.Drawing.Point(233, 202);
            this.lblData8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData8.Name = "lblData8";
            this.lblData8.Size = new System.Drawing.Size(24, 13);
            this.lblData8.TabIndex = 16;
            this.lblData8.Text = "n/a";
            // 
            // lblData6
            // 
            this.lblData6.AutoSize = true;
            this.lblData6.Location = new System.Drawing.Point(233, 157);
            this.lblData6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData6.Name = "lblData6";
            this.lblData6.Size = new System.Drawing.Size(24, 13);
            this.lblData6.TabIndex = 15;
            this.lblData6.Text = "n/a";
            // 
            // lblData5
            // 
            this.lblData5.AutoSize = true;
            this.lblData5.Location = new System.Drawing.Point(233, 137);
            this.lblData5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData5.Name = "lblData5";
            this.lblData5.Size = new System.Drawing.Size(24, 13);
            this.lblData5.TabIndex = 14;
            this.lblData5.Text = "n/a";
            // 
            // lblData4
            // 
            this.lblData4.AutoSize = true;
            this.lblData4.Location = new System.Drawing.Point(233, 113);
            this.lblData4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData4.Name = "lblData4";
            this.lblData4.Size = new System.Drawing.Size(24, 13);
            this.lblData4.TabIndex = 13;
            this.lblData4.Text = "n/a";
            // 
            // lblData2
            // 
            this.lblData2.AutoSize = true;
            this.lblData2.Location = new System.Drawing.Point(233, 64);
            this.lblData2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData2.Name = "lblData2";
            this.lblData2.Size = new System.Drawing.Size(24, 13);
            this.lblData2.TabIndex = 12;
            this.lblData2.Text = "n/a";
            // 
            // lblData3
            // 
            this.lblData3.AutoSize = true;
            this.lblData3.Location = new System.Drawing.Point(233, 89);
            this.lblData3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData3.Name = "lblData3";
            this.lblData3.Size = new System.Drawing.Size(24, 13);
            this.lblData3.TabIndex = 11;
            this.lblData3.Text = "n/a";
            // 
            // lblData7
            // 
            this.lblData7.AutoSize = true;
            this.lblData7.Location = new System.Drawing.Point(233, 180);
            this.lblData7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData7.Name = "lblData7";
            this.lblData7.Size = new System.Drawing.Size(24, 13);
            this.lblData7.TabIndex = 10;
            this.lblData7.Text = "n/a";
            // 
            // lblData1
            // 
            this.lblData1.AutoSize = true;
            this.lblData1.Location = new System.Drawing.Point(233, 40);
            this.lblData1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData1.Name = "lblData1";
            this.lblData1.Size = new System.Drawing.Size(24, 13);
            this.lblData1.TabIndex = 9;
            this.lblData1.Text = "n/a";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(80, 202);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "DO";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(80, 180);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "DO";
            // 
            // lblBit6
            // 
            this.lblBit6.AutoSize = true;
            this.lblBit6.Location = new System.Drawing.Point(80, 160);
            this.lblBit6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBit6.Name = "lblBit6";
            this.lblBit6.Size = new System.Drawing.Size(23, 13);
            this.lblBit6.TabIndex = 6;
            this.lblBit6.Text = "DO";
            // 
            // cboBit2
            // 
            this.cboBit2.Enabled = false;
            this.cboBit2.FormattingEnabled = true;
            this.cboBit2.Items.AddRange(new object[] {
            "DO",
            "DI",
            "ADC"});
            this.cboBit2.Location = new System.Drawing.Point(74, 63);
            this.cboBit2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboBit2.Name = "cboBit2";
            this.cboBit2.Size = new System.Drawing.Size(48, 21);
            this.cboBit2.TabIndex = 4;
            this.cboBit2.Text = "?";
            this.cboBit2.SelectedIndexChanged += new System.EventHandler(this.cboBit2_SelectedIndexChanged);
            // 
            // cboBit3
            // 
            this.cboBit3.Enabled = false;
            this.cboBit3.FormattingEnabled = true;
            this.cboBit3.Items.AddRange(new object[] {
            "DO",
            "DI",
            "ADC"});
            this.cboBit3.Location = new System.Drawing.Point(74, 86);
            this.cboBit3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboBit3.Name = "cboBit3";
            this.cboBit3.Size = new System.Drawing.Size(48, 21);
            this.cboBit3.TabIndex = 3;
            this.cboBit3.Text = "?";
            this.cboBit3.SelectedIndexChanged += new System.EventHandler(this.cboBit3_SelectedIndexChanged);
            // 
            // cboBit4
            // 
            this.cboBit4.Enabled = false;
            this.cboBit4.FormattingEnabled = true;
            this.cboBit4.Items.AddRange(new object[] {
            "DO",
            "DI",
            "ADC"});
            this.cboBit4.Location = new System.Drawing.Point(74, 110);
            this.cboBit4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboBit4.Name = "cboBit4";
            this.cboBit4.Size = new System.Drawing.Size(48, 21);
            this.cboBit4.TabIndex = 2;
            this.cboBit4.Text = "?";
            this.cboBit4.SelectedIndexChanged += new System.EventHandler(this.cboBit4_SelectedIndexChanged);
            // 
            // cboBit5
            // 
            this.cboBit5.Enabled = false;
            this.cboBit5.FormattingEnabled = true;
            this.cboBit5.Items.AddRange(new object[] {
            "DO",
            "°C",
            "°F"});
            this.cboBit5.Location = new System.Drawing.Point(74, 135);
            this.cboBit5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboBit5.Name = "cboBit5";
            this.cboBit5.Size = new System.Drawing.Size(48, 21);
            this.cboBit5.TabIndex = 1;
            this.cboBit5.Text = "?";
            this.cboBit5.SelectedIndexChanged += new System.EventHandler(this.cboBit5_SelectedIndexChanged);
            // 
            // cboBit1
            // 
            this.cboBit1.Enabled = false;
            this.cboBit1.FormattingEnabled = true;
            this.cboBit1.Items.AddRange(new object[] {
            "DO",
            "DI",
            "ADC"});
            this.cboBit1.Location = new System.Drawing.Point(74, 37);
            this.cboBit1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboBit1.Name = "cboBit1";
            this.cboBit1.Size = new System.Drawing.Size(48, 21);
            this.cboBit1.TabIndex = 0;
            this.cboBit1.Text = "?";
            this.cboBit1.SelectedIndexChanged += new System.EventHandler(this.cboBit1_SelectedIndexChanged);
            // 
            // tabSpecial
            // 
            this.tabSpecial.Controls.Add(this.btnReset);
            this.tabSpecial.Controls.Add(this.groupBox1);
            this.tabSpecial.Location = new System.Drawing.Point(4, 22);
            this.tabSpecial.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabSpecial.Name = "tabSpecial";
            this.tabSpecial.Size = new System.Drawing.Size(286, 224);
            this.tabSpecial.TabIndex = 2;
            this.tabSpecial.Text = "Special";
            this.tabSpecial.ToolTipText = "File and Terminal Modes";
            this.tabSpecial.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(200, 196);
            this.btnReset.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(56, 19);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblResponse);
            this.groupBox1.Controls.Add(this.txtSendCmd);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Location = new System.Drawing.Point(5, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(265, 62);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Terminal Mode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 13);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Response";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(94, 13);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Commands <Enter>";
            // 
            // lblResponse
            // 
            this.lblResponse.AutoSize = true;
            this.lblResponse.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponse.Location = new System.Drawing.Point(16, 30);
            this.lblResponse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblResponse.Name = "lblResponse";
            this.lblResponse.Size = new System.Drawing.Size(0, 16);
            this.lblResponse.TabIndex = 16;
            // 
            // txtSendCmd
            // 
            this.txtSendCmd.Location = new System.Drawing.Point(96, 29);
            this.txtSendCmd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtSendCmd.Name = "txtSendCmd";
            this.txtSendCmd.Size = new System.Drawing.Size(70, 20);
            this.txtSendCmd.TabIndex = 1;
            this.txtSendCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSendCmd_KeyPress);
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new System.Drawing.Point(195, 29);
            this.btnSend.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(56, 19);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "SEND";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // tabTest
            // 
            this.tabTest.Controls.Add(this.lbltestCount);
            this.tabTest.Controls.Add(this.btnTestStop);
            this.tabTest.Controls.Add(this.btnTestStart);
            this.tabTest.Controls.Add(this.lblBaseValue);
            this.tabTest.Controls.Add(this.lblRemoteValue);
            this.tabTest.Controls.Add(this.lblBaseRSSI);
            this.tabTest.Controls.Add(this.lblRemoteRSSI);
            this.tabTest.Controls.Add(this.groupBox3);
            this.tabTest.Controls.Add(this.rbVALTAREX);
            this.tabTest.Controls.Add(this.rbPTP);
            this.tabTest.Controls.Add(this.pbarRXBase);
            this.tabTest.Controls.Add(this.label6);
            this.tabTest.Controls.Add(this.txtTestAddr);
            this.tabTest.Controls.Add(this.pbarRXRemote);
            this.tabTest.Controls.Add(this.groupType);
            this.tabTest.Location = new System.Drawing.Point(4, 22);
            this.tabTest.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabTest.Name = "tabTest";
            this.tabTest.Size = new System.Drawing.Size(286, 224);
            this.tabTest.TabIndex = 4;
            this.tabTest.Text = "Test";
            this.tabTest.ToolTipText = "Test Radio Paths";
            this.tabTest.UseVisualStyleBackColor = true;
            // 
            // lbltestCount
            // 
            this.lbltestCount.AutoSize = true;
            this.lbltestCount.Location = new System.Drawing.Point(127, 154);
            this.lbltestCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbltestCount.Name = "lbltestCount";
            this.lbltestCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbltestCount.Size = new System.Drawing.Size(13, 13);
            this.lbltestCount.TabIndex = 17;
            this.lbltestCount.Text = "0";
            this.lbltestCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTestStop
            // 
            this.btnTestStop.Enabled = false;
            this.btnTestStop.Location = new System.Drawing.Point(98, 20);
            this.btnTestStop.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnTestStop.Name = "btnTestStop";
            this.btnTestStop.Size = new System.Drawing.Size(56, 19);
            this.btnTestStop.TabIndex = 16;
            this.btnTestStop.Text = "Stop";
            this.btnTestStop.UseVisualStyleBackColor = true;
            this.btnTestStop.Click += new System.EventHandler(this.btnTestStop_Click);
            // 
            // btnTestStart
            // 
            this.btnTestStart.Enabled = false;
            this.btnTestStart.Location = new System.Drawing.Point(27, 20);
            this.btnTestStart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnTestStart.Name = "btnTestStart";
            this.btnTestStart.Size = new System.Drawing.Size(56, 19);
            this.btnTestStart.TabIndex = 15;
            this.btnTestStart.Text = "Start";
            this.btnTestStart.UseVisualStyleBackColor = true;
            this.btnTestStart.Click += new System.EventHandler(this.btnTestStart_Click);
            // 
            // lblBaseValue
            // 
            this.lblBaseValue.AutoSize = true;
            this.lblBaseValue.Location = new System.Drawing.Point(137, 115);
            this.lblBaseValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBaseValue.Name = "lblBaseValue";
            this.lblBaseValue.Size = new System.Drawing.Size(46, 13);
            this.lblBaseValue.TabIndex = 14;
            this.lblBaseValue.Text = "-00 dBm";
            // 
            // lblRemoteValue
            // 
            this.lblRemoteValue.AutoSize = true;
            this.lblRemoteValue.Location = new System.Drawing.Point(137, 72);
            this.lblRemoteValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRemoteValue.Name = "lblRemoteValue";
            this.lblRemoteValue.Size = new System.Drawing.Size(46, 13);
            this.lblRemoteValue.TabIndex = 13;
            this.lblRemoteValue.Text = "-00 dBm";
            // 
            // lblBaseRSSI
            // 
            this.lblBaseRSSI.AutoSize = true;
            this.lblBaseRSSI.Location = new System.Drawing.Point(15, 95);
            this.lblBaseRSSI.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBaseRSSI.Name = "lblBaseRSSI";
            this.lblBaseRSSI.Size = new System.Drawing.Size(71, 13);
            this.lblBaseRSSI.TabIndex = 12;
            this.lblBaseRSSI.Text = "RSSI at Base";
            // 
            // lblRemoteRSSI
            // 
            this.lblRemoteRSSI.AutoSize = true;
            this.lblRemoteRSSI.Location = new System.Drawing.Point(13, 57);
            this.lblRemoteRSSI.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRemoteRSSI.Name = "lblRemoteRSSI";
            this.lblRemoteRSSI.Size = new System.Drawing.Size(84, 13);
            this.lblRemoteRSSI.TabIndex = 11;
            this.lblRemoteRSSI.Text = "RSSI at Remote";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbToggleOutputs);
            this.groupBox3.Controls.Add(this.rbRSSI);
            this.groupBox3.Location = new System.Drawing.Point(188, 154);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Size = new System.Drawing.Size(86, 57);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Test";
            // 
            // rbToggleOutputs
            // 
            this.rbToggleOutputs.AutoSize = true;
            this.rbToggleOutputs.Location = new System.Drawing.Point(4, 39);
            this.rbToggleOutputs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbToggleOutputs.Name = "rbToggleOutputs";
            this.rbToggleOutputs.Size = new System.Drawing.Size(93, 17);
            this.rbToggleOutputs.TabIndex = 1;
            this.rbToggleOutputs.Text = "Output Toggle";
            this.rbToggleOutputs.UseVisualStyleBackColor = true;
            // 
            // rbRSSI
            // 
            this.rbRSSI.AutoSize = true;
            this.rbRSSI.Checked = true;
            this.rbRSSI.Location = new System.Drawing.Point(4, 17);
            this.rbRSSI.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbRSSI.Name = "rbRSSI";
            this.rbRSSI.Size = new System.Drawing.Size(64, 17);
            this.rbRSSI.TabIndex = 0;
            this.rbRSSI.TabStop = true;
            this.rbRSSI.Text = "RF Path";
            this.rbRSSI.UseVisualStyleBackColor = true;
            // 
            // rbVALTAREX
            // 
            this.rbVALTAREX.AutoSize = true;
            this.rbVALTAREX.Checked = true;
            this.rbVALTAREX.Location = new System.Drawing.Point(26, 193);
            this.rbVALTAREX.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbVALTAREX.Name = "rbVALTAREX";
            this.rbVALTAREX.Size = new System.Drawing.Size(48, 17);
            this.rbVALTAREX.TabIndex = 8;
            this.rbVALTAREX.TabStop = true;
            this.rbVALTAREX.Text = "VALTAREX";
            this.rbVALTAREX.UseVisualStyleBackColor = true;
            // 
            // rbPTP
            // 
            this.rbPTP.AutoSize = true;
            this.rbPTP.Enabled = false;
            this.rbPTP.Location = new System.Drawing.Point(26, 171);
            this.rbPTP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rbPTP.Name = "rbPTP";
            this.rbPTP.Size = new System.Drawing.Size(69, 17);
            this.rbPTP.TabIndex = 7;
            this.rbPTP.Text = "PTP Link";
            this.rbPTP.UseVisualStyleBackColor = true;
            // 
            // pbarRXBase
            // 
            this.pbarRXBase.ForeColor = System.Drawing.Color.Red;
            this.pbarRXBase.Location = new System.Drawing.Point(98, 95);
            this.pbarRXBase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbarRXBase.Name = "pbarRXBase";
            this.pbarRXBase.Size = new System.Drawing.Size(141, 19);
            this.pbarRXBase.Step = 1;
            this.pbarRXBase.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarRXBase.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 176);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "WIO Address";
            // 
            // txtTestAddr
            // 
            this.txtTestAddr.Location = new System.Drawing.Point(129, 193);
            this.txtTestAddr.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtTestAddr.Name = "txtTestAddr";
            this.txtTestAddr.Size = new System.Drawing.Size(44, 20);
            this.txtTestAddr.TabIndex = 4;
            this.txtTestAddr.Text = "1";
            this.txtTestAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTestAddr.TextChanged += new System.EventHandler(this.txtTestAddr_TextChanged);
            // 
            // pbarRXRemote
            // 
            this.pbarRXRemote.BackColor = System.Drawing.SystemColors.Control;
            this.pbarRXRemote.ForeColor = System.Drawing.Color.Red;
            this.pbarRXRemote.Location = new System.Drawing.Point(98, 52);
            this.pbarRXRemote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pbarRXRemote.Name = "pbarRXRemote";
            this.pbarRXRemote.Size = new System.Drawing.Size(141, 19);
            this.pbarRXRemote.Step = 1;
            this.pbarRXRemote.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarRXRemote.TabIndex = 2;
            // 
            // groupType
            // 
            this.groupType.Location = new System.Drawing.Point(26, 154);
            this.groupType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupType.Name = "groupType";
            this.groupType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupType.Size = new System.Drawing.Size(85, 57);
            this.groupType.TabIndex = 9;
            this.groupType.TabStop = false;
            this.groupType.Text = "Type";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusData,
            this.statusConnect});
            this.statusStrip1.Location = new System.Drawing.Point(0, 296);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(308, 22);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusData
            // 
            this.statusData.Name = "statusData";
            this.statusData.Size = new System.Drawing.Size(146, 17);
            this.statusData.Spring = true;
            this.statusData.Text = "RX=";
            // 
            // statusConnect
            // 
            this.statusConnect.Name = "statusConnect";
            this.statusConnect.Size = new System.Drawing.Size(146, 17);
            this.statusConnect.Spring = true;
            this.statusConnect.Text = "Not Connected";
            // 
            // rdoBasePTT
            // 
            this.rdoBasePTT.AutoSize = true;
            this.rdoBasePTT.Location = new System.Drawing.Point(4, 35);
            this.rdoBasePTT.Margin = new System.Windows.Forms.Padding(2);
            this.rdoBasePTT.Name = "rdoBasePTT";
            this.rdoBasePTT.Size = new System.Drawing.Size(105, 17);
            this.rdoBasePTT.TabIndex = 26;
            this.rdoBasePTT.TabStop = true;
            this.rdoBasePTT.Text = "VALTAREX Base (PTT)";
            this.rdoBasePTT.UseVisualStyleBackColor = true;
            this.rdoBasePTT.CheckedChanged += new System.EventHandler(this.rdoBasePTT_CheckedChanged);
            // 
            // FormTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 318);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabOptions);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FormTC";
            this.Text = "VALTAREX Wireless Config.  (version 1.1)";
            this.Load += new System.EventHandler(this.FormTC_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTC_FormClosing);
            this.tabOptions.ResumeLayout(false);
            this.tabConnect.ResumeLayout(false);
            this.tabConnect.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.grpPowerSaving.ResumeLayout(false);
            this.grpPowerSaving.PerformLayout();
            this.grpFunction.ResumeLayout(false);
            this.grpFunction.PerformLayout();
            this.tabI_O.ResumeLayout(false);
            this.tabI_O.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabSpecial.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabTest.ResumeLayout(false);
            this.tabTest.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox CboPort;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label label1;
        public System.IO.Ports.SerialPort SerialPort;
        private System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabConnect;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabSpecial;
        private System.Windows.Forms.TabPage tabI_O;
        private System.Windows.Forms.RadioButton rdoPTPBase;
        private System.Windows.Forms.RadioButton rdoVALTAREXRemote;
        private System.Windows.Forms.RadioButton rdoWirelessBase;
        private System.Windows.Forms.GroupBox grpFunction;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.RadioButton rdoPTPRemote;
        private System.Windows.Forms.TabPage tabTest;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox txtSendCmd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtUnitAddress;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox grpPowerSaving;
        private System.Windows.Forms.CheckBox chkSleepEnable;
        private System.Windows.Forms.TextBox txtSleepTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblResponse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpOTASettings;
        private System.Windows.Forms.CheckBox chlOTAEnable;
        private System.Windows.Forms.ProgressBar pbarRXRemote;
        public System.Windows.Forms.TextBox txtTestAddr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ProgressBar pbarRXBase;
        private System.Windows.Forms.RadioButton rbVALTAREX;
        private System.Windows.Forms.RadioButton rbPTP;
        private System.Windows.Forms.GroupBox groupType;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.RadioButton rbToggleOutputs;
        public System.Windows.Forms.RadioButton rbRSSI;
        private System.Windows.Forms.Label lblBaseRSSI;
        private System.Windows.Forms.Label lblRemoteRSSI;
        private System.Windows.Forms.Label lblBaseValue;
        private System.Windows.Forms.Label lblRemoteValue;
        private System.Windows.Forms.Button btnTestStart;
        private System.Windows.Forms.Button btnTestStop;
        private System.Windows.Forms.ComboBox cboBit1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBit6;
        private System.Windows.Forms.ComboBox cboBit2;
        private System.Windows.Forms.ComboBox cboBit3;
        private System.Windows.Forms.ComboBox cboBit4;
        private System.Windows.Forms.ComboBox cboBit5;
        private System.Windows.Forms.Label lblData1;
        private System.Windows.Forms.Label lblData8;
        private System.Windows.Forms.Label lblData6;
        private System.Windows.Forms.Label lblData5;
        private System.Windows.Forms.Label lblData4;
        private System.Windows.Forms.Label lblData2;
        private System.Windows.Forms.Label lblData3;
        private System.Windows.Forms.Label lblData7;
        private System.Windows.Forms.CheckBox cbOut7;
        private System.Windows.Forms.CheckBox cbOut8;
        private System.Windows.Forms.CheckBox cbOut5;
        private System.Windows.Forms.CheckBox cbOut6;
        private System.Windows.Forms.CheckBox cbOut2;
        private System.Windows.Forms.CheckBox cbOut3;
        private System.Windows.Forms.CheckBox cbOut4;
        private System.Windows.Forms.CheckBox cbOut1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnIOReadData;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.TextBox txtIOAddr;
        private System.Windows.Forms.Button btnReadWIO;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusData;
        private System.Windows.Forms.ToolStripStatusLabel statusConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Label lbltestCount;
        private System.Windows.Forms.RadioButton rdoBasePTT;
    }
}
