namespace ESP8266_Config
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbSerialBaudrate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSerial = new System.Windows.Forms.Button();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.btnSerialMonitor = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ctmWifi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.joinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanWIFIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.btnUpdateFW = new System.Windows.Forms.Button();
            this.btnWDDisable = new System.Windows.Forms.Button();
            this.btnWDEnable = new System.Windows.Forms.Button();
            this.cmbBaurdRate = new System.Windows.Forms.ComboBox();
            this.btnBaudRateGet = new System.Windows.Forms.Button();
            this.btnBaudRateSet = new System.Windows.Forms.Button();
            this.grpMux = new System.Windows.Forms.GroupBox();
            this.btnMuxGet = new System.Windows.Forms.Button();
            this.btnMuxSet = new System.Windows.Forms.Button();
            this.rbtnMuxSingle = new System.Windows.Forms.RadioButton();
            this.rbtnMuxMultiple = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lbFWVersion = new System.Windows.Forms.Label();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.rbtnModeAP = new System.Windows.Forms.RadioButton();
            this.rbtnModeBoth = new System.Windows.Forms.RadioButton();
            this.rbtnModeSTA = new System.Windows.Forms.RadioButton();
            this.btnModeSet = new System.Windows.Forms.Button();
            this.btnModeGet = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnFWVersion = new System.Windows.Forms.Button();
            this.grpClient = new System.Windows.Forms.GroupBox();
            this.btnClientSend = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbClientProtocol = new System.Windows.Forms.ComboBox();
            this.cmbClientMode = new System.Windows.Forms.ComboBox();
            this.cmbClientConnection = new System.Windows.Forms.ComboBox();
            this.btnClientClose = new System.Windows.Forms.Button();
            this.btnClientSetLength = new System.Windows.Forms.Button();
            this.btnClientSendData = new System.Windows.Forms.Button();
            this.txtClientData = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtClientPort = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnClientConnect = new System.Windows.Forms.Button();
            this.txtClientIP = new System.Windows.Forms.TextBox();
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.btnGetTimeout = new System.Windows.Forms.Button();
            this.txtServerTimeout = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSetTimeout = new System.Windows.Forms.Button();
            this.btnServerClose = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.btnServerListen = new System.Windows.Forms.Button();
            this.grpAp = new System.Windows.Forms.GroupBox();
            this.lvAPIP = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ctMenuAP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnApGet = new System.Windows.Forms.Button();
            this.btnApGetIP = new System.Windows.Forms.Button();
            this.btnApSet = new System.Windows.Forms.Button();
            this.cmbAPEncryption = new System.Windows.Forms.ComboBox();
            this.cmbAPChannel = new System.Windows.Forms.ComboBox();
            this.txtAPpassword = new System.Windows.Forms.TextBox();
            this.txtAPssid = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grpSta = new System.Windows.Forms.GroupBox();
            this.lbStaIP = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnStaGetAP = new System.Windows.Forms.Button();
            this.btnStaQuitAP = new System.Windows.Forms.Button();
            this.btnStaGetIP = new System.Windows.Forms.Button();
            this.btnStaJoinAP = new System.Windows.Forms.Button();
            this.btnStaListAP = new System.Windows.Forms.Button();
            this.txtStaPassword = new System.Windows.Forms.TextBox();
            this.txtStaSsid = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lvStaWifiList = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colEncrypt = new System.Windows.Forms.ColumnHeader();
            this.colSigNal = new System.Windows.Forms.ColumnHeader();
            this.ctMenuSTA = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.tmrMain = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.ctmWifi.SuspendLayout();
            this.tabAbout.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.grpMux.SuspendLayout();
            this.grpMode.SuspendLayout();
            this.grpClient.SuspendLayout();
            this.grpServer.SuspendLayout();
            this.grpAp.SuspendLayout();
            this.ctMenuAP.SuspendLayout();
            this.grpSta.SuspendLayout();
            this.ctMenuSTA.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.cmbSerialBaudrate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSerial);
            this.panel1.Controls.Add(this.cbPort);
            this.panel1.Controls.Add(this.btnSerialMonitor);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(688, 61);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox4.Image = global::ESP8266_Config.Properties.Resources.fb_icon_325x325;
            this.pictureBox4.InitialImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox4.Location = new System.Drawing.Point(381, 9);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(42, 42);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 8;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(438, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 16);
            this.label18.TabIndex = 16;
            this.label18.Text = "Baudrate";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(438, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 16);
            this.label17.TabIndex = 15;
            this.label17.Text = "Port";
            // 
            // cmbSerialBaudrate
            // 
            this.cmbSerialBaudrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSerialBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialBaudrate.FormattingEnabled = true;
            this.cmbSerialBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "74880",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cmbSerialBaudrate.Location = new System.Drawing.Point(511, 30);
            this.cmbSerialBaudrate.Name = "cmbSerialBaudrate";
            this.cmbSerialBaudrate.Size = new System.Drawing.Size(78, 21);
            this.cmbSerialBaudrate.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(214, 31);
            this.label1.TabIndex = 2;
            this.label1.Text = "ESP8266 Config";
            // 
            // btnSerial
            // 
            this.btnSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerial.Location = new System.Drawing.Point(595, 7);
            this.btnSerial.Name = "btnSerial";
            this.btnSerial.Size = new System.Drawing.Size(86, 21);
            this.btnSerial.TabIndex = 1;
            this.btnSerial.Text = "Connect";
            this.btnSerial.UseVisualStyleBackColor = true;
            this.btnSerial.Click += new System.EventHandler(this.btnSerial_Click);
            // 
            // cbPort
            // 
            this.cbPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Location = new System.Drawing.Point(511, 7);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(78, 21);
            this.cbPort.TabIndex = 0;
            // 
            // btnSerialMonitor
            // 
            this.btnSerialMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerialMonitor.Enabled = false;
            this.btnSerialMonitor.Location = new System.Drawing.Point(595, 30);
            this.btnSerialMonitor.Name = "btnSerialMonitor";
            this.btnSerialMonitor.Size = new System.Drawing.Size(86, 21);
            this.btnSerialMonitor.TabIndex = 13;
            this.btnSerialMonitor.Text = "Serial Monitor";
            this.btnSerialMonitor.UseVisualStyleBackColor = true;
            this.btnSerialMonitor.Click += new System.EventHandler(this.btnSerialMonitor_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 657);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(688, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(227, 17);
            this.toolStripStatusLabel1.Text = "http://www.toolmaker.example";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // ctmWifi
            // 
            this.ctmWifi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.joinToolStripMenuItem,
            this.scanWIFIToolStripMenuItem});
            this.ctmWifi.Name = "ctmWifi";
            this.ctmWifi.Size = new System.Drawing.Size(126, 48);
            // 
            // joinToolStripMenuItem
            // 
            this.joinToolStripMenuItem.Name = "joinToolStripMenuItem";
            this.joinToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.joinToolStripMenuItem.Text = "Join WIFI";
            // 
            // scanWIFIToolStripMenuItem
            // 
            this.scanWIFIToolStripMenuItem.Name = "scanWIFIToolStripMenuItem";
            this.scanWIFIToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.scanWIFIToolStripMenuItem.Text = "Scan WIFI";
            // 
            // tabAbout
            // 
            this.tabAbout.BackColor = System.Drawing.Color.Gainsboro;
            this.tabAbout.Controls.Add(this.groupBox2);
            this.tabAbout.Controls.Add(this.groupBox1);
            this.tabAbout.Location = new System.Drawing.Point(4, 22);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbout.Size = new System.Drawing.Size(682, 569);
            this.tabAbout.TabIndex = 4;
            this.tabAbout.Text = "About";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.linkLabel2);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Location = new System.Drawing.Point(12, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(660, 303);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Special Thank";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel2.Location = new System.Drawing.Point(276, 236);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(207, 13);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "https://www.helpers.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(276, 97);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(212, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "https://www.hobbyists.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox2.Image = global::ESP8266_Config.Properties.Resources._553227_590916687605042_148907410_n;
            this.pictureBox2.InitialImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox2.Location = new System.Drawing.Point(100, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(133, 123);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox1.Image = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox1.InitialImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox1.Location = new System.Drawing.Point(100, 172);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(133, 112);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(274, 201);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 25);
            this.label28.TabIndex = 2;
            this.label28.Text = "Helper Circle";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(274, 61);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(216, 25);
            this.label30.TabIndex = 0;
            this.label30.Text = "Hobbyist Group";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 239);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Infomation";
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox3.Image = global::ESP8266_Config.Properties.Resources.zenmevologo;
            this.pictureBox3.InitialImage = global::ESP8266_Config.Properties.Resources._28628_400301168591_1791632_n;
            this.pictureBox3.Location = new System.Drawing.Point(99, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(420, 105);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(163, 210);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(254, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "Contract : http://www.toolmaker.example";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(163, 192);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(129, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Programmer : @dev_one";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(163, 174);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "Programmer : @dev_two";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(163, 157);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(132, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "http://www.toolmaker-home.example";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(161, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(324, 25);
            this.label4.TabIndex = 0;
            this.label4.Text = "ZenmeVo ESP8266 Config  V1.0";
            // 
            // tabConfig
            // 
            this.tabConfig.BackColor = System.Drawing.Color.Gainsboro;
            this.tabConfig.Controls.Add(this.btnUpdateFW);
            this.tabConfig.Controls.Add(this.btnWDDisable);
            this.tabConfig.Controls.Add(this.btnWDEnable);
            this.tabConfig.Controls.Add(this.cmbBaurdRate);
            this.tabConfig.Controls.Add(this.btnBaudRateGet);
            this.tabConfig.Controls.Add(this.btnBaudRateSet);
            this.tabConfig.Controls.Add(this.grpMux);
            this.tabConfig.Controls.Add(this.label3);
            this.tabConfig.Controls.Add(this.lbFWVersion);
            this.tabConfig.Controls.Add(this.grpMode);
            this.tabConfig.Controls.Add(this.btnReset);
            this.tabConfig.Controls.Add(this.btnFWVersion);
            this.tabConfig.Controls.Add(this.grpClient);
            this.tabConfig.Controls.Add(this.grpServer);
            this.tabConfig.Controls.Add(this.grpAp);
            this.tabConfig.Controls.Add(this.grpSta);
            this.tabConfig.Location = new System.Drawing.Point(4, 22);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(682, 569);
            this.tabConfig.TabIndex = 0;
            this.tabConfig.Text = "Config";
            // 
            // btnUpdateFW
            // 
            this.btnUpdateFW.Location = new System.Drawing.Point(106, 142);
            this.btnUpdateFW.Name = "btnUpdateFW";
            this.btnUpdateFW.Size = new System.Drawing.Size(91, 23);
            this.btnUpdateFW.TabIndex = 26;
            this.btnUpdateFW.Text = "Update FW";
            this.btnUpdateFW.UseVisualStyleBackColor = true;
            this.btnUpdateFW.Click += new System.EventHandler(this.btnUpdateFW_Click);
            // 
            // btnWDDisable
            // 
            this.btnWDDisable.Location = new System.Drawing.Point(9, 171);
            this.btnWDDisable.Name = "btnWDDisable";
            this.btnWDDisable.Size = new System.Drawing.Size(91, 23);
            this.btnWDDisable.TabIndex = 25;
            this.btnWDDisable.Text = "Disable WD";
            this.btnWDDisable.UseVisualStyleBackColor = true;
            this.btnWDDisable.Click += new System.EventHandler(this.btnWDDisable_Click);
            // 
            // btnWDEnable
            // 
            this.btnWDEnable.Location = new System.Drawing.Point(9, 142);
            this.btnWDEnable.Name = "btnWDEnable";
            this.btnWDEnable.Size = new System.Drawing.Size(91, 23);
            this.btnWDEnable.TabIndex = 24;
            this.btnWDEnable.Text = "Enable WD";
            this.btnWDEnable.UseVisualStyleBackColor = true;
            this.btnWDEnable.Click += new System.EventHandler(this.btnWDEnable_Click);
            // 
            // cmbBaurdRate
            // 
            this.cmbBaurdRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaurdRate.FormattingEnabled = true;
            this.cmbBaurdRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "74880",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cmbBaurdRate.Location = new System.Drawing.Point(106, 200);
            this.cmbBaurdRate.Name = "cmbBaurdRate";
            this.cmbBaurdRate.Size = new System.Drawing.Size(90, 21);
            this.cmbBaurdRate.TabIndex = 23;
            // 
            // btnBaudRateGet
            // 
            this.btnBaudRateGet.Location = new System.Drawing.Point(9, 227);
            this.btnBaudRateGet.Name = "btnBaudRateGet";
            this.btnBaudRateGet.Size = new System.Drawing.Size(91, 23);
            this.btnBaudRateGet.TabIndex = 22;
            this.btnBaudRateGet.Text = "Get Baurdrate";
            this.btnBaudRateGet.UseVisualStyleBackColor = true;
            this.btnBaudRateGet.Click += new System.EventHandler(this.btnBaudRateGet_Click);
            // 
            // btnBaudRateSet
            // 
            this.btnBaudRateSet.Location = new System.Drawing.Point(9, 198);
            this.btnBaudRateSet.Name = "btnBaudRateSet";
            this.btnBaudRateSet.Size = new System.Drawing.Size(91, 23);
            this.btnBaudRateSet.TabIndex = 21;
            this.btnBaudRateSet.Text = "Set Baudrate";
            this.btnBaudRateSet.UseVisualStyleBackColor = true;
            this.btnBaudRateSet.Click += new System.EventHandler(this.btnBaudRateSet_Click);
            // 
            // grpMux
            // 
            this.grpMux.Controls.Add(this.btnMuxGet);
            this.grpMux.Controls.Add(this.btnMuxSet);
            this.grpMux.Controls.Add(this.rbtnMuxSingle);
            this.grpMux.Controls.Add(this.rbtnMuxMultiple);
            this.grpMux.Location = new System.Drawing.Point(173, 14);
            this.grpMux.Name = "grpMux";
            this.grpMux.Size = new System.Drawing.Size(138, 88);
            this.grpMux.TabIndex = 17;
            this.grpMux.TabStop = false;
            this.grpMux.Text = "Mux";
            // 
            // btnMuxGet
            // 
            this.btnMuxGet.Location = new System.Drawing.Point(78, 50);
            this.btnMuxGet.Name = "btnMuxGet";
            this.btnMuxGet.Size = new System.Drawing.Size(55, 23);
            this.btnMuxGet.TabIndex = 25;
            this.btnMuxGet.Text = "Get Mux";
            this.btnMuxGet.UseVisualStyleBackColor = true;
            this.btnMuxGet.Click += new System.EventHandler(this.btnMuxGet_Click);
            // 
            // btnMuxSet
            // 
            this.btnMuxSet.Location = new System.Drawing.Point(78, 24);
            this.btnMuxSet.Name = "btnMuxSet";
            this.btnMuxSet.Size = new System.Drawing.Size(55, 23);
            this.btnMuxSet.TabIndex = 24;
            this.btnMuxSet.Text = "Set Mux";
            this.btnMuxSet.UseVisualStyleBackColor = true;
            this.btnMuxSet.Click += new System.EventHandler(this.btnMuxSet_Click);
            // 
            // rbtnMuxSingle
            // 
            this.rbtnMuxSingle.AutoSize = true;
            this.rbtnMuxSingle.Checked = true;
            this.rbtnMuxSingle.Location = new System.Drawing.Point(7, 30);
            this.rbtnMuxSingle.Name = "rbtnMuxSingle";
            this.rbtnMuxSingle.Size = new System.Drawing.Size(54, 17);
            this.rbtnMuxSingle.TabIndex = 22;
            this.rbtnMuxSingle.TabStop = true;
            this.rbtnMuxSingle.Text = "Single";
            this.rbtnMuxSingle.UseVisualStyleBackColor = true;
            // 
            // rbtnMuxMultiple
            // 
            this.rbtnMuxMultiple.AutoSize = true;
            this.rbtnMuxMultiple.Location = new System.Drawing.Point(7, 50);
            this.rbtnMuxMultiple.Name = "rbtnMuxMultiple";
            this.rbtnMuxMultiple.Size = new System.Drawing.Size(61, 17);
            this.rbtnMuxMultiple.TabIndex = 23;
            this.rbtnMuxMultiple.Text = "Multiple";
            this.rbtnMuxMultiple.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "FW Version : ";
            // 
            // lbFWVersion
            // 
            this.lbFWVersion.AutoSize = true;
            this.lbFWVersion.Location = new System.Drawing.Point(182, 119);
            this.lbFWVersion.Name = "lbFWVersion";
            this.lbFWVersion.Size = new System.Drawing.Size(13, 13);
            this.lbFWVersion.TabIndex = 8;
            this.lbFWVersion.Text = "--";
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rbtnModeAP);
            this.grpMode.Controls.Add(this.rbtnModeBoth);
            this.grpMode.Controls.Add(this.rbtnModeSTA);
            this.grpMode.Controls.Add(this.btnModeSet);
            this.grpMode.Controls.Add(this.btnModeGet);
            this.grpMode.Location = new System.Drawing.Point(9, 13);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(158, 89);
            this.grpMode.TabIndex = 16;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "Mode";
            // 
            // rbtnModeAP
            // 
            this.rbtnModeAP.AutoSize = true;
            this.rbtnModeAP.Location = new System.Drawing.Point(14, 20);
            this.rbtnModeAP.Name = "rbtnModeAP";
            this.rbtnModeAP.Size = new System.Drawing.Size(39, 17);
            this.rbtnModeAP.TabIndex = 0;
            this.rbtnModeAP.Text = "AP";
            this.rbtnModeAP.UseVisualStyleBackColor = true;
            // 
            // rbtnModeBoth
            // 
            this.rbtnModeBoth.AutoSize = true;
            this.rbtnModeBoth.Checked = true;
            this.rbtnModeBoth.Location = new System.Drawing.Point(14, 61);
            this.rbtnModeBoth.Name = "rbtnModeBoth";
            this.rbtnModeBoth.Size = new System.Drawing.Size(66, 17);
            this.rbtnModeBoth.TabIndex = 2;
            this.rbtnModeBoth.TabStop = true;
            this.rbtnModeBoth.Text = "AP+STA";
            this.rbtnModeBoth.UseVisualStyleBackColor = true;
            // 
            // rbtnModeSTA
            // 
            this.rbtnModeSTA.AutoSize = true;
            this.rbtnModeSTA.Location = new System.Drawing.Point(14, 40);
            this.rbtnModeSTA.Name = "rbtnModeSTA";
            this.rbtnModeSTA.Size = new System.Drawing.Size(46, 17);
            this.rbtnModeSTA.TabIndex = 1;
            this.rbtnModeSTA.Text = "STA";
            this.rbtnModeSTA.UseVisualStyleBackColor = true;
            // 
            // btnModeSet
            // 
            this.btnModeSet.Location = new System.Drawing.Point(82, 24);
            this.btnModeSet.Name = "btnModeSet";
            this.btnModeSet.Size = new System.Drawing.Size(66, 23);
            this.btnModeSet.TabIndex = 17;
            this.btnModeSet.Text = "Set Mode";
            this.btnModeSet.UseVisualStyleBackColor = true;
            this.btnModeSet.Click += new System.EventHandler(this.btnSetMode_Click);
            // 
            // btnModeGet
            // 
            this.btnModeGet.Location = new System.Drawing.Point(82, 53);
            this.btnModeGet.Name = "btnModeGet";
            this.btnModeGet.Size = new System.Drawing.Size(66, 23);
            this.btnModeGet.TabIndex = 19;
            this.btnModeGet.Text = "Get Mode";
            this.btnModeGet.UseVisualStyleBackColor = true;
            this.btnModeGet.Click += new System.EventHandler(this.btnGetMode_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(251, 113);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnFWVersion
            // 
            this.btnFWVersion.Location = new System.Drawing.Point(9, 113);
            this.btnFWVersion.Name = "btnFWVersion";
            this.btnFWVersion.Size = new System.Drawing.Size(91, 23);
            this.btnFWVersion.TabIndex = 18;
            this.btnFWVersion.Text = "FW Version";
            this.btnFWVersion.UseVisualStyleBackColor = true;
            this.btnFWVersion.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpClient
            // 
            this.grpClient.Controls.Add(this.btnClientSend);
            this.grpClient.Controls.Add(this.label16);
            this.grpClient.Controls.Add(this.label15);
            this.grpClient.Controls.Add(this.label14);
            this.grpClient.Controls.Add(this.cmbClientProtocol);
            this.grpClient.Controls.Add(this.cmbClientMode);
            this.grpClient.Controls.Add(this.cmbClientConnection);
            this.grpClient.Controls.Add(this.btnClientClose);
            this.grpClient.Controls.Add(this.btnClientSetLength);
            this.grpClient.Controls.Add(this.btnClientSendData);
            this.grpClient.Controls.Add(this.txtClientData);
            this.grpClient.Controls.Add(this.label13);
            this.grpClient.Controls.Add(this.txtClientPort);
            this.grpClient.Controls.Add(this.label12);
            this.grpClient.Controls.Add(this.btnClientConnect);
            this.grpClient.Controls.Add(this.txtClientIP);
            this.grpClient.Location = new System.Drawing.Point(12, 341);
            this.grpClient.Name = "grpClient";
            this.grpClient.Size = new System.Drawing.Size(294, 219);
            this.grpClient.TabIndex = 15;
            this.grpClient.TabStop = false;
            this.grpClient.Text = "Client (TCP,UDP)";
            // 
            // btnClientSend
            // 
            this.btnClientSend.Location = new System.Drawing.Point(172, 188);
            this.btnClientSend.Name = "btnClientSend";
            this.btnClientSend.Size = new System.Drawing.Size(54, 23);
            this.btnClientSend.TabIndex = 27;
            this.btnClientSend.Text = "Send";
            this.btnClientSend.UseVisualStyleBackColor = true;
            this.btnClientSend.Click += new System.EventHandler(this.btnClientSend_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Type :";
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(110, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Protocol : ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "ID : ";
            // 
            // cmbClientProtocol
            // 
            this.cmbClientProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientProtocol.FormattingEnabled = true;
            this.cmbClientProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbClientProtocol.Location = new System.Drawing.Point(170, 40);
            this.cmbClientProtocol.Name = "cmbClientProtocol";
            this.cmbClientProtocol.Size = new System.Drawing.Size(52, 21);
            this.cmbClientProtocol.TabIndex = 23;
            // 
            // cmbClientMode
            // 
            this.cmbClientMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientMode.FormattingEnabled = true;
            this.cmbClientMode.Items.AddRange(new object[] {
            "SEND",
            "RECEIVE"});
            this.cmbClientMode.Location = new System.Drawing.Point(50, 67);
            this.cmbClientMode.Name = "cmbClientMode";
            this.cmbClientMode.Size = new System.Drawing.Size(54, 21);
            this.cmbClientMode.TabIndex = 22;
            this.cmbClientMode.Visible = false;
            // 
            // cmbClientConnection
            // 
            this.cmbClientConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientConnection.FormattingEnabled = true;
            this.cmbClientConnection.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbClientConnection.Location = new System.Drawing.Point(50, 40);
            this.cmbClientConnection.Name = "cmbClientConnection";
            this.cmbClientConnection.Size = new System.Drawing.Size(54, 21);
            this.cmbClientConnection.TabIndex = 21;
            // 
            // btnClientClose
            // 
            this.btnClientClose.Location = new System.Drawing.Point(230, 188);
            this.btnClientClose.Name = "btnClientClose";
            this.btnClientClose.Size = new System.Drawing.Size(54, 23);
            this.btnClientClose.TabIndex = 18;
            this.btnClientClose.Text = "Close";
            this.btnClientClose.UseVisualStyleBackColor = true;
            this.btnClientClose.Click += new System.EventHandler(this.btnClientClose_Click);
            // 
            // btnClientSetLength
            // 
            this.btnClientSetLength.Location = new System.Drawing.Point(15, 188);
            this.btnClientSetLength.Name = "btnClientSetLength";
            this.btnClientSetLength.Size = new System.Drawing.Size(77, 23);
            this.btnClientSetLength.TabIndex = 17;
            this.btnClientSetLength.Text = "Send Length";
            this.btnClientSetLength.UseVisualStyleBackColor = true;
            this.btnClientSetLength.Visible = false;
            this.btnClientSetLength.Click += new System.EventHandler(this.btnClientSetLength_Click);
            // 
            // btnClientSendData
            // 
            this.btnClientSendData.Location = new System.Drawing.Point(15, 188);
            this.btnClientSendData.Name = "btnClientSendData";
            this.btnClientSendData.Size = new System.Drawing.Size(66, 23);
            this.btnClientSendData.TabIndex = 16;
            this.btnClientSendData.Text = "Send Data";
            this.btnClientSendData.UseVisualStyleBackColor = true;
            this.btnClientSendData.Visible = false;
            this.btnClientSendData.Click += new System.EventHandler(this.btnClientSendData_Click);
            // 
            // txtClientData
            // 
            this.txtClientData.Location = new System.Drawing.Point(15, 67);
            this.txtClientData.Multiline = true;
            this.txtClientData.Name = "txtClientData";
            this.txtClientData.Size = new System.Drawing.Size(265, 115);
            this.txtClientData.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(216, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = ":";
            // 
            // txtClientPort
            // 
            this.txtClientPort.Location = new System.Drawing.Point(230, 16);
            this.txtClientPort.Name = "txtClientPort";
            this.txtClientPort.Size = new System.Drawing.Size(50, 20);
            this.txtClientPort.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "IP : ";
            // 
            // btnClientConnect
            // 
            this.btnClientConnect.Location = new System.Drawing.Point(13, 188);
            this.btnClientConnect.Name = "btnClientConnect";
            this.btnClientConnect.Size = new System.Drawing.Size(56, 23);
            this.btnClientConnect.TabIndex = 13;
            this.btnClientConnect.Text = "Connect";
            this.btnClientConnect.UseVisualStyleBackColor = true;
            this.btnClientConnect.Visible = false;
            this.btnClientConnect.Click += new System.EventHandler(this.btnClientConnect_Click);
            // 
            // txtClientIP
            // 
            this.txtClientIP.Location = new System.Drawing.Point(50, 16);
            this.txtClientIP.Name = "txtClientIP";
            this.txtClientIP.Size = new System.Drawing.Size(160, 20);
            this.txtClientIP.TabIndex = 11;
            // 
            // grpServer
            // 
            this.grpServer.Controls.Add(this.btnGetTimeout);
            this.grpServer.Controls.Add(this.txtServerTimeout);
            this.grpServer.Controls.Add(this.label19);
            this.grpServer.Controls.Add(this.btnSetTimeout);
            this.grpServer.Controls.Add(this.btnServerClose);
            this.grpServer.Controls.Add(this.label11);
            this.grpServer.Controls.Add(this.txtServerPort);
            this.grpServer.Controls.Add(this.btnServerListen);
            this.grpServer.Location = new System.Drawing.Point(12, 262);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(294, 69);
            this.grpServer.TabIndex = 14;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Server (TCP)";
            // 
            // btnGetTimeout
            // 
            this.btnGetTimeout.Location = new System.Drawing.Point(215, 41);
            this.btnGetTimeout.Name = "btnGetTimeout";
            this.btnGetTimeout.Size = new System.Drawing.Size(73, 23);
            this.btnGetTimeout.TabIndex = 15;
            this.btnGetTimeout.Text = "Get Timeout";
            this.btnGetTimeout.UseVisualStyleBackColor = true;
            this.btnGetTimeout.Click += new System.EventHandler(this.btnGetTimeout_Click);
            // 
            // txtServerTimeout
            // 
            this.txtServerTimeout.Location = new System.Drawing.Point(70, 43);
            this.txtServerTimeout.Name = "txtServerTimeout";
            this.txtServerTimeout.Size = new System.Drawing.Size(66, 20);
            this.txtServerTimeout.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "Timeout : ";
            // 
            // btnSetTimeout
            // 
            this.btnSetTimeout.Location = new System.Drawing.Point(142, 41);
            this.btnSetTimeout.Name = "btnSetTimeout";
            this.btnSetTimeout.Size = new System.Drawing.Size(73, 23);
            this.btnSetTimeout.TabIndex = 12;
            this.btnSetTimeout.Text = "Set Timeout";
            this.btnSetTimeout.UseVisualStyleBackColor = true;
            this.btnSetTimeout.Click += new System.EventHandler(this.btnSetTimeout_Click);
            // 
            // btnServerClose
            // 
            this.btnServerClose.Location = new System.Drawing.Point(215, 17);
            this.btnServerClose.Name = "btnServerClose";
            this.btnServerClose.Size = new System.Drawing.Size(73, 23);
            this.btnServerClose.TabIndex = 11;
            this.btnServerClose.Text = "Close";
            this.btnServerClose.UseVisualStyleBackColor = true;
            this.btnServerClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Port : ";
            // 
            // txtServerPort
            // 
            this.txtServerPort.Location = new System.Drawing.Point(70, 17);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(66, 20);
            this.txtServerPort.TabIndex = 1;
            // 
            // btnServerListen
            // 
            this.btnServerListen.Location = new System.Drawing.Point(142, 17);
            this.btnServerListen.Name = "btnServerListen";
            this.btnServerListen.Size = new System.Drawing.Size(73, 23);
            this.btnServerListen.TabIndex = 0;
            this.btnServerListen.Text = "Listen";
            this.btnServerListen.UseVisualStyleBackColor = true;
            this.btnServerListen.Click += new System.EventHandler(this.btnTCPListen_Click);
            // 
            // grpAp
            // 
            this.grpAp.Controls.Add(this.lvAPIP);
            this.grpAp.Controls.Add(this.btnApGet);
            this.grpAp.Controls.Add(this.btnApGetIP);
            this.grpAp.Controls.Add(this.btnApSet);
            this.grpAp.Controls.Add(this.cmbAPEncryption);
            this.grpAp.Controls.Add(this.cmbAPChannel);
            this.grpAp.Controls.Add(this.txtAPpassword);
            this.grpAp.Controls.Add(this.txtAPssid);
            this.grpAp.Controls.Add(this.label8);
            this.grpAp.Controls.Add(this.label7);
            this.grpAp.Controls.Add(this.label5);
            this.grpAp.Controls.Add(this.label6);
            this.grpAp.Location = new System.Drawing.Point(317, 13);
            this.grpAp.Name = "grpAp";
            this.grpAp.Size = new System.Drawing.Size(353, 243);
            this.grpAp.TabIndex = 12;
            this.grpAp.TabStop = false;
            this.grpAp.Text = "AP";
            // 
            // lvAPIP
            // 
            this.lvAPIP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvAPIP.ContextMenuStrip = this.ctMenuAP;
            this.lvAPIP.Location = new System.Drawing.Point(9, 127);
            this.lvAPIP.Name = "lvAPIP";
            this.lvAPIP.Size = new System.Drawing.Size(334, 110);
            this.lvAPIP.TabIndex = 26;
            this.lvAPIP.UseCompatibleStateImageBehavior = false;
            this.lvAPIP.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "IP";
            this.columnHeader1.Width = 309;
            // 
            // ctMenuAP
            // 
            this.ctMenuAP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem1});
            this.ctMenuAP.Name = "ctMenuAP";
            this.ctMenuAP.Size = new System.Drawing.Size(102, 26);
            // 
            // clearToolStripMenuItem1
            // 
            this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
            this.clearToolStripMenuItem1.Size = new System.Drawing.Size(101, 22);
            this.clearToolStripMenuItem1.Text = "Clear";
            this.clearToolStripMenuItem1.Click += new System.EventHandler(this.clearToolStripMenuItem1_Click);
            // 
            // btnApGet
            // 
            this.btnApGet.Location = new System.Drawing.Point(274, 19);
            this.btnApGet.Name = "btnApGet";
            this.btnApGet.Size = new System.Drawing.Size(69, 23);
            this.btnApGet.TabIndex = 25;
            this.btnApGet.Text = "Get AP";
            this.btnApGet.UseVisualStyleBackColor = true;
            this.btnApGet.Click += new System.EventHandler(this.btnGetAP_Click);
            // 
            // btnApGetIP
            // 
            this.btnApGetIP.Location = new System.Drawing.Point(254, 98);
            this.btnApGetIP.Name = "btnApGetIP";
            this.btnApGetIP.Size = new System.Drawing.Size(89, 23);
            this.btnApGetIP.TabIndex = 24;
            this.btnApGetIP.Text = "Get join device";
            this.btnApGetIP.UseVisualStyleBackColor = true;
            this.btnApGetIP.Click += new System.EventHandler(this.btnGetIP_Click);
            // 
            // btnApSet
            // 
            this.btnApSet.Location = new System.Drawing.Point(199, 19);
            this.btnApSet.Name = "btnApSet";
            this.btnApSet.Size = new System.Drawing.Size(69, 23);
            this.btnApSet.TabIndex = 23;
            this.btnApSet.Text = "Set AP";
            this.btnApSet.UseVisualStyleBackColor = true;
            this.btnApSet.Click += new System.EventHandler(this.btnSetAP_Click);
            // 
            // cmbAPEncryption
            // 
            this.cmbAPEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPEncryption.FormattingEnabled = true;
            this.cmbAPEncryption.Items.AddRange(new object[] {
            "Open",
            "WEP",
            "WPA_PSK",
            "WPA2_PSK",
            "WPA_WPA2_PSK"});
            this.cmbAPEncryption.Location = new System.Drawing.Point(89, 100);
            this.cmbAPEncryption.Name = "cmbAPEncryption";
            this.cmbAPEncryption.Size = new System.Drawing.Size(100, 21);
            this.cmbAPEncryption.TabIndex = 17;
            // 
            // cmbAPChannel
            // 
            this.cmbAPChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPChannel.FormattingEnabled = true;
            this.cmbAPChannel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbAPChannel.Location = new System.Drawing.Point(89, 73);
            this.cmbAPChannel.Name = "cmbAPChannel";
            this.cmbAPChannel.Size = new System.Drawing.Size(100, 21);
            this.cmbAPChannel.TabIndex = 16;
            // 
            // txtAPpassword
            // 
            this.txtAPpassword.Location = new System.Drawing.Point(89, 47);
            this.txtAPpassword.Name = "txtAPpassword";
            this.txtAPpassword.Size = new System.Drawing.Size(100, 20);
            this.txtAPpassword.TabIndex = 15;
            // 
            // txtAPssid
            // 
            this.txtAPssid.Location = new System.Drawing.Point(89, 21);
            this.txtAPssid.Name = "txtAPssid";
            this.txtAPssid.Size = new System.Drawing.Size(100, 20);
            this.txtAPssid.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Encryption : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Channel : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "SSID : ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Password : ";
            // 
            // grpSta
            // 
            this.grpSta.Controls.Add(this.lbStaIP);
            this.grpSta.Controls.Add(this.label2);
            this.grpSta.Controls.Add(this.btnStaGetAP);
            this.grpSta.Controls.Add(this.btnStaQuitAP);
            this.grpSta.Controls.Add(this.btnStaGetIP);
            this.grpSta.Controls.Add(this.btnStaJoinAP);
            this.grpSta.Controls.Add(this.btnStaListAP);
            this.grpSta.Controls.Add(this.txtStaPassword);
            this.grpSta.Controls.Add(this.txtStaSsid);
            this.grpSta.Controls.Add(this.label9);
            this.grpSta.Controls.Add(this.label10);
            this.grpSta.Controls.Add(this.lvStaWifiList);
            this.grpSta.Location = new System.Drawing.Point(317, 262);
            this.grpSta.Name = "grpSta";
            this.grpSta.Size = new System.Drawing.Size(353, 298);
            this.grpSta.TabIndex = 11;
            this.grpSta.TabStop = false;
            this.grpSta.Text = "STA";
            // 
            // lbStaIP
            // 
            this.lbStaIP.AutoSize = true;
            this.lbStaIP.Location = new System.Drawing.Point(65, 79);
            this.lbStaIP.Name = "lbStaIP";
            this.lbStaIP.Size = new System.Drawing.Size(13, 13);
            this.lbStaIP.TabIndex = 25;
            this.lbStaIP.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "IP : ";
            // 
            // btnStaGetAP
            // 
            this.btnStaGetAP.Location = new System.Drawing.Point(292, 19);
            this.btnStaGetAP.Name = "btnStaGetAP";
            this.btnStaGetAP.Size = new System.Drawing.Size(51, 23);
            this.btnStaGetAP.TabIndex = 23;
            this.btnStaGetAP.Text = "Get AP";
            this.btnStaGetAP.UseVisualStyleBackColor = true;
            this.btnStaGetAP.Click += new System.EventHandler(this.btnStaGetAP_Click);
            // 
            // btnStaQuitAP
            // 
            this.btnStaQuitAP.Location = new System.Drawing.Point(292, 47);
            this.btnStaQuitAP.Name = "btnStaQuitAP";
            this.btnStaQuitAP.Size = new System.Drawing.Size(51, 22);
            this.btnStaQuitAP.TabIndex = 22;
            this.btnStaQuitAP.Text = "Quit AP";
            this.btnStaQuitAP.UseVisualStyleBackColor = true;
            this.btnStaQuitAP.Click += new System.EventHandler(this.btnStaQuitAP_Click);
            // 
            // btnStaGetIP
            // 
            this.btnStaGetIP.Location = new System.Drawing.Point(292, 74);
            this.btnStaGetIP.Name = "btnStaGetIP";
            this.btnStaGetIP.Size = new System.Drawing.Size(51, 22);
            this.btnStaGetIP.TabIndex = 21;
            this.btnStaGetIP.Text = "Get IP";
            this.btnStaGetIP.UseVisualStyleBackColor = true;
            this.btnStaGetIP.Click += new System.EventHandler(this.btnSTAGetIP_Click);
            // 
            // btnStaJoinAP
            // 
            this.btnStaJoinAP.Location = new System.Drawing.Point(235, 47);
            this.btnStaJoinAP.Name = "btnStaJoinAP";
            this.btnStaJoinAP.Size = new System.Drawing.Size(51, 22);
            this.btnStaJoinAP.TabIndex = 18;
            this.btnStaJoinAP.Text = "Join AP";
            this.btnStaJoinAP.UseVisualStyleBackColor = true;
            this.btnStaJoinAP.Click += new System.EventHandler(this.btnJoinAP_Click);
            // 
            // btnStaListAP
            // 
            this.btnStaListAP.Location = new System.Drawing.Point(236, 19);
            this.btnStaListAP.Name = "btnStaListAP";
            this.btnStaListAP.Size = new System.Drawing.Size(48, 23);
            this.btnStaListAP.TabIndex = 17;
            this.btnStaListAP.Text = "List AP";
            this.btnStaListAP.UseVisualStyleBackColor = true;
            this.btnStaListAP.Click += new System.EventHandler(this.btnListAP_Click);
            // 
            // txtStaPassword
            // 
            this.txtStaPassword.Location = new System.Drawing.Point(68, 47);
            this.txtStaPassword.Name = "txtStaPassword";
            this.txtStaPassword.Size = new System.Drawing.Size(134, 20);
            this.txtStaPassword.TabIndex = 17;
            // 
            // txtStaSsid
            // 
            this.txtStaSsid.Location = new System.Drawing.Point(68, 21);
            this.txtStaSsid.Name = "txtStaSsid";
            this.txtStaSsid.Size = new System.Drawing.Size(134, 20);
            this.txtStaSsid.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "SSID : ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Password : ";
            // 
            // lvStaWifiList
            // 
            this.lvStaWifiList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colEncrypt,
            this.colSigNal});
            this.lvStaWifiList.ContextMenuStrip = this.ctMenuSTA;
            this.lvStaWifiList.FullRowSelect = true;
            this.lvStaWifiList.Location = new System.Drawing.Point(9, 102);
            this.lvStaWifiList.Name = "lvStaWifiList";
            this.lvStaWifiList.Size = new System.Drawing.Size(334, 188);
            this.lvStaWifiList.TabIndex = 5;
            this.lvStaWifiList.UseCompatibleStateImageBehavior = false;
            this.lvStaWifiList.View = System.Windows.Forms.View.Details;
            this.lvStaWifiList.SelectedIndexChanged += new System.EventHandler(this.lvStaWifiList_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // colEncrypt
            // 
            this.colEncrypt.Text = "Encryption";
            this.colEncrypt.Width = 107;
            // 
            // colSigNal
            // 
            this.colSigNal.Text = "Signal";
            this.colSigNal.Width = 47;
            // 
            // ctMenuSTA
            // 
            this.ctMenuSTA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem});
            this.ctMenuSTA.Name = "ctMenuSTA";
            this.ctMenuSTA.Size = new System.Drawing.Size(102, 26);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabConfig);
            this.tabControl1.Controls.Add(this.tabAbout);
            this.tabControl1.Location = new System.Drawing.Point(0, 59);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(690, 595);
            this.tabControl1.TabIndex = 1;
            // 
            // SerialPort
            // 
            this.SerialPort.PortName = "COM3";
            this.SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort_DataReceived);
            // 
            // tmrMain
            // 
            this.tmrMain.Interval = 200;
            this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 679);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ZenmeVo ESP8266 Config";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ctmWifi.ResumeLayout(false);
            this.tabAbout.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.grpMux.ResumeLayout(false);
            this.grpMux.PerformLayout();
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.grpClient.ResumeLayout(false);
            this.grpClient.PerformLayout();
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            this.grpAp.ResumeLayout(false);
            this.grpAp.PerformLayout();
            this.ctMenuAP.ResumeLayout(false);
            this.grpSta.ResumeLayout(false);
            this.grpSta.PerformLayout();
            this.ctMenuSTA.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSerial;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip ctmWifi;
        private System.Windows.Forms.ToolStripMenuItem joinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanWIFIToolStripMenuItem;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.GroupBox grpAp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpSta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbFWVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView lvStaWifiList;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.RadioButton rbtnModeBoth;
        private System.Windows.Forms.RadioButton rbtnModeSTA;
        private System.Windows.Forms.RadioButton rbtnModeAP;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox grpClient;
        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.Button btnClientConnect;
        private System.Windows.Forms.Button btnSerialMonitor;
        private System.Windows.Forms.ComboBox cmbAPEncryption;
        private System.Windows.Forms.ComboBox cmbAPChannel;
        private System.Windows.Forms.TextBox txtAPpassword;
        private System.Windows.Forms.TextBox txtAPssid;
        private System.Windows.Forms.Button btnStaJoinAP;
        private System.Windows.Forms.Button btnStaListAP;
        private System.Windows.Forms.TextBox txtStaPassword;
        private System.Windows.Forms.TextBox txtStaSsid;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colEncrypt;
        private System.Windows.Forms.ColumnHeader colSigNal;
        private System.Windows.Forms.Button btnModeSet;
        private System.Windows.Forms.TextBox txtClientData;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtClientPort;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtClientIP;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtServerPort;
        private System.Windows.Forms.Button btnServerListen;
        private System.IO.Ports.SerialPort SerialPort;
        private System.Windows.Forms.Button btnFWVersion;
        private System.Windows.Forms.Button btnModeGet;
        private System.Windows.Forms.Button btnApGetIP;
        private System.Windows.Forms.Button btnApSet;
        private System.Windows.Forms.Button btnApGet;
        private System.Windows.Forms.ListView lvAPIP;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnStaGetIP;
        private System.Windows.Forms.Button btnClientSetLength;
        private System.Windows.Forms.Button btnClientSendData;
        private System.Windows.Forms.Button btnMuxSet;
        private System.Windows.Forms.RadioButton rbtnMuxSingle;
        private System.Windows.Forms.RadioButton rbtnMuxMultiple;
        private System.Windows.Forms.Button btnClientClose;
        private System.Windows.Forms.Button btnServerClose;
        private System.Windows.Forms.ComboBox cmbClientConnection;
        private System.Windows.Forms.Button btnStaGetAP;
        private System.Windows.Forms.Button btnStaQuitAP;
        private System.Windows.Forms.GroupBox grpMux;
        private System.Windows.Forms.Button btnMuxGet;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.Label lbStaIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnWDDisable;
        private System.Windows.Forms.Button btnUpdateFW;
        private System.Windows.Forms.Button btnWDEnable;
        private System.Windows.Forms.ComboBox cmbBaurdRate;
        private System.Windows.Forms.Button btnBaudRateGet;
        private System.Windows.Forms.Button btnBaudRateSet;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbClientProtocol;
        private System.Windows.Forms.ComboBox cmbClientMode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbSerialBaudrate;
        private System.Windows.Forms.Timer tmrMain;
        private System.Windows.Forms.ContextMenuStrip ctMenuAP;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip ctMenuSTA;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.Button btnGetTimeout;
        private System.Windows.Forms.TextBox txtServerTimeout;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnSetTimeout;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnClientSend;
    }
}
