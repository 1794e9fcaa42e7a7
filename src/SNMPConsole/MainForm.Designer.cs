namespace SNMPConsole {
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.setSystemDataButton = new System.Windows.Forms.Button();
            this.sysLocationTextBox = new System.Windows.Forms.TextBox();
            this.getSystemDataButton = new System.Windows.Forms.Button();
            this.sysNameTextBox = new System.Windows.Forms.TextBox();
            this.sysContactTextBox = new System.Windows.Forms.TextBox();
            this.sysDescrTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dhcpCheckBox = new System.Windows.Forms.CheckBox();
            this.getIpButton = new System.Windows.Forms.Button();
            this.setIpButton = new System.Windows.Forms.Button();
            this.ipLabel = new System.Windows.Forms.Label();
            this.defaultGatewayLabel = new System.Windows.Forms.Label();
            this.subNetMaskLabel = new System.Windows.Forms.Label();
            this.defaultGatewayTextBox = new System.Windows.Forms.TextBox();
            this.subNetMaskTextBox = new System.Windows.Forms.TextBox();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.UartNameComboBox = new System.Windows.Forms.ComboBox();
            this.changeComButton = new System.Windows.Forms.Button();
            this.LigInGroupBox = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LoginPwd = new System.Windows.Forms.TextBox();
            this.LoginUser = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.getAllTelemButton = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.getSwVersionButton = new System.Windows.Forms.Button();
            this.upsVersionTextBox = new System.Windows.Forms.TextBox();
            this.swVersionTextBox = new System.Windows.Forms.TextBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.pgmModeButton = new System.Windows.Forms.Button();
            this.UsersTabPage = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.usersConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.userProperties0 = new SNMPConsole.UserProperties();
            this.userProperties7 = new SNMPConsole.UserProperties();
            this.userProperties3 = new SNMPConsole.UserProperties();
            this.userProperties6 = new SNMPConsole.UserProperties();
            this.userProperties2 = new SNMPConsole.UserProperties();
            this.userProperties5 = new SNMPConsole.UserProperties();
            this.userProperties1 = new SNMPConsole.UserProperties();
            this.userProperties4 = new SNMPConsole.UserProperties();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.changePwdGroupBox = new System.Windows.Forms.GroupBox();
            this.changePwdButton = new System.Windows.Forms.Button();
            this.newAuthPwd2TextBox = new System.Windows.Forms.TextBox();
            this.newAuthPwd1TextBox = new System.Windows.Forms.TextBox();
            this.newPrivacyPwd2TextBox = new System.Windows.Forms.TextBox();
            this.newPrivacyPwd1TextBox = new System.Windows.Forms.TextBox();
            this.oldPwdTextBox = new System.Windows.Forms.TextBox();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.advancedTabPage = new System.Windows.Forms.TabPage();
            this.contextGroupBox = new System.Windows.Forms.GroupBox();
            this.getContextButton = new System.Windows.Forms.Button();
            this.setContextButton = new System.Windows.Forms.Button();
            this.engineIdTextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.defaultContextTextBox = new System.Windows.Forms.TextBox();
            this.PHYGroupBox = new System.Windows.Forms.GroupBox();
            this.SentPackets = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.getPhyStatusButton = new System.Windows.Forms.Button();
            this.RecivedPackets = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.PHYFullDuplex = new LANNEVEL_Tools.BinaryTelLable();
            this.PHY100bps = new LANNEVEL_Tools.BinaryTelLable();
            this.AutoNegComplite = new LANNEVEL_Tools.BinaryTelLable();
            this.CableConnected = new LANNEVEL_Tools.BinaryTelLable();
            this.communityGroupBox = new System.Windows.Forms.GroupBox();
            this.trapCommunityTextBox = new System.Windows.Forms.TextBox();
            this.getCommunityTextBox = new System.Windows.Forms.TextBox();
            this.setCommunityTextBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.setCommunityButton = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.getCommunityButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.v2RadioButton = new System.Windows.Forms.RadioButton();
            this.v3RadioButton = new System.Windows.Forms.RadioButton();
            this.setSnmpVersionButton = new System.Windows.Forms.Button();
            this.getSnmpVersionButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.deviceIdTextBox = new System.Windows.Forms.TextBox();
            this.macAddressTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.getPhysicalIdButton = new System.Windows.Forms.Button();
            this.upsStatusTabPage = new System.Windows.Forms.TabPage();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.binaryTelLable22 = new LANNEVEL_Tools.BinaryTelLable();
            this.db = new LANNEVEL_Tools.CommDB();
            this.binaryTelLable23 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable26 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable24 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable25 = new LANNEVEL_Tools.BinaryTelLable();
            this.blinkCheckBox = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.get8051telButton = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.binaryTelLable21 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable20 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable19 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable18 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable17 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable16 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable15 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable2 = new LANNEVEL_Tools.BinaryTelLable();
            this.batteryTestGroupBox = new System.Windows.Forms.GroupBox();
            this.battTestStatusTLable = new LANNEVEL_Tools.AnalogTelLable();
            this.battTestResultTLable = new LANNEVEL_Tools.AnalogTelLable();
            this.extendedStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.binaryTelLable14 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable13 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable8 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable7 = new LANNEVEL_Tools.BinaryTelLable();
            this.analogTelLable11 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable10 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable9 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable8 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable7 = new LANNEVEL_Tools.AnalogTelLable();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.analogGroupBox = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.analogTelLable6 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable5 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable4 = new LANNEVEL_Tools.AnalogTelLable();
            this.upTimeATLable = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable3 = new LANNEVEL_Tools.AnalogTelLable();
            this.analogTelLable2 = new LANNEVEL_Tools.AnalogTelLable();
            this.label44 = new System.Windows.Forms.Label();
            this.analogTelLable1 = new LANNEVEL_Tools.AnalogTelLable();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.majorStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.binaryTelLable12 = new LANNEVEL_Tools.BinaryTelLable();
            this.battleModeBTLable = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable6 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable10 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable5 = new LANNEVEL_Tools.BinaryTelLable();
            this.battleModeTimeATLable = new LANNEVEL_Tools.AnalogTelLable();
            this.binaryTelLable4 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable9 = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable3 = new LANNEVEL_Tools.BinaryTelLable();
            this.chargerFailTLable = new LANNEVEL_Tools.BinaryTelLable();
            this.OverTempTLable = new LANNEVEL_Tools.BinaryTelLable();
            this.OutputTLable = new LANNEVEL_Tools.BinaryTelLable();
            this.binaryTelLable1 = new LANNEVEL_Tools.BinaryTelLable();
            this.stopwatch1 = new M339_Monitor.Stopwatch();
            this.firmwareUpdataTab = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.convertBinButton = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.progressLabel = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.ChangeFirmewareButton = new System.Windows.Forms.Button();
            this.writeFileButton = new System.Windows.Forms.Button();
            this.openBinFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SendingCommandLabel = new System.Windows.Forms.Label();
            this.comReplyTimer = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.UpdateStatusButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.serialPort = new LANNEVEL_Tools.BinarySerialPort();
            this.Log = new LANNEVEL_Tools.Log();
            this.agentResetLabel = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.LigInGroupBox.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.UsersTabPage.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.usersConfigGroupBox.SuspendLayout();
            this.changePwdGroupBox.SuspendLayout();
            this.advancedTabPage.SuspendLayout();
            this.contextGroupBox.SuspendLayout();
            this.PHYGroupBox.SuspendLayout();
            this.communityGroupBox.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.upsStatusTabPage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.batteryTestGroupBox.SuspendLayout();
            this.extendedStatusGroupBox.SuspendLayout();
            this.analogGroupBox.SuspendLayout();
            this.majorStatusGroupBox.SuspendLayout();
            this.firmwareUpdataTab.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.setSystemDataButton);
            this.groupBox1.Controls.Add(this.sysLocationTextBox);
            this.groupBox1.Controls.Add(this.getSystemDataButton);
            this.groupBox1.Controls.Add(this.sysNameTextBox);
            this.groupBox1.Controls.Add(this.sysContactTextBox);
            this.groupBox1.Controls.Add(this.sysDescrTextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(212, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 229);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "System Description";
            // 
            // setSystemDataButton
            // 
            this.setSystemDataButton.Location = new System.Drawing.Point(167, 123);
            this.setSystemDataButton.Name = "setSystemDataButton";
            this.setSystemDataButton.Size = new System.Drawing.Size(75, 23);
            this.setSystemDataButton.TabIndex = 6;
            this.setSystemDataButton.Text = "Set";
            this.setSystemDataButton.UseVisualStyleBackColor = true;
            this.setSystemDataButton.Click += new System.EventHandler(this.setSystemDataButton_Click);
            // 
            // sysLocationTextBox
            // 
            this.sysLocationTextBox.Location = new System.Drawing.Point(94, 97);
            this.sysLocationTextBox.Name = "sysLocationTextBox";
            this.sysLocationTextBox.Size = new System.Drawing.Size(197, 20);
            this.sysLocationTextBox.TabIndex = 4;
            // 
            // getSystemDataButton
            // 
            this.getSystemDataButton.Location = new System.Drawing.Point(54, 123);
            this.getSystemDataButton.Name = "getSystemDataButton";
            this.getSystemDataButton.Size = new System.Drawing.Size(75, 23);
            this.getSystemDataButton.TabIndex = 5;
            this.getSystemDataButton.Text = "Get";
            this.getSystemDataButton.UseVisualStyleBackColor = true;
            this.getSystemDataButton.Click += new System.EventHandler(this.getSystemDataButton_Click);
            // 
            // sysNameTextBox
            // 
            this.sysNameTextBox.Location = new System.Drawing.Point(94, 71);
            this.sysNameTextBox.Name = "sysNameTextBox";
            this.sysNameTextBox.Size = new System.Drawing.Size(197, 20);
            this.sysNameTextBox.TabIndex = 3;
            // 
            // sysContactTextBox
            // 
            this.sysContactTextBox.Location = new System.Drawing.Point(94, 45);
            this.sysContactTextBox.Name = "sysContactTextBox";
            this.sysContactTextBox.Size = new System.Drawing.Size(197, 20);
            this.sysContactTextBox.TabIndex = 2;
            // 
            // sysDescrTextBox
            // 
            this.sysDescrTextBox.Location = new System.Drawing.Point(94, 19);
            this.sysDescrTextBox.Name = "sysDescrTextBox";
            this.sysDescrTextBox.ReadOnly = true;
            this.sysDescrTextBox.Size = new System.Drawing.Size(197, 20);
            this.sysDescrTextBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "sysLocation";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "sysName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "sysContact";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "sysDescr";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dhcpCheckBox);
            this.groupBox2.Controls.Add(this.getIpButton);
            this.groupBox2.Controls.Add(this.setIpButton);
            this.groupBox2.Controls.Add(this.ipLabel);
            this.groupBox2.Controls.Add(this.defaultGatewayLabel);
            this.groupBox2.Controls.Add(this.subNetMaskLabel);
            this.groupBox2.Controls.Add(this.defaultGatewayTextBox);
            this.groupBox2.Controls.Add(this.subNetMaskTextBox);
            this.groupBox2.Controls.Add(this.ipTextBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 229);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "System IP Config.";
            // 
            // dhcpCheckBox
            // 
            this.dhcpCheckBox.AutoSize = true;
            this.dhcpCheckBox.Location = new System.Drawing.Point(6, 19);
            this.dhcpCheckBox.Name = "dhcpCheckBox";
            this.dhcpCheckBox.Size = new System.Drawing.Size(92, 17);
            this.dhcpCheckBox.TabIndex = 1;
            this.dhcpCheckBox.Text = "Enable DHCP";
            this.dhcpCheckBox.UseVisualStyleBackColor = true;
            this.dhcpCheckBox.CheckedChanged += new System.EventHandler(this.dhcpCheckBox_CheckedChanged);
            // 
            // getIpButton
            // 
            this.getIpButton.Location = new System.Drawing.Point(6, 123);
            this.getIpButton.Name = "getIpButton";
            this.getIpButton.Size = new System.Drawing.Size(75, 23);
            this.getIpButton.TabIndex = 7;
            this.getIpButton.Text = "Get IP";
            this.getIpButton.UseVisualStyleBackColor = true;
            this.getIpButton.Click += new System.EventHandler(this.getIpButton_Click);
            // 
            // setIpButton
            // 
            this.setIpButton.Location = new System.Drawing.Point(119, 123);
            this.setIpButton.Name = "setIpButton";
            this.setIpButton.Size = new System.Drawing.Size(75, 23);
            this.setIpButton.TabIndex = 8;
            this.setIpButton.Text = "Set IP";
            this.setIpButton.UseVisualStyleBackColor = true;
            this.setIpButton.Click += new System.EventHandler(this.setIPButton_Click);
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(5, 48);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(17, 13);
            this.ipLabel.TabIndex = 6;
            this.ipLabel.Text = "IP";
            // 
            // defaultGatewayLabel
            // 
            this.defaultGatewayLabel.AutoSize = true;
            this.defaultGatewayLabel.Location = new System.Drawing.Point(5, 100);
            this.defaultGatewayLabel.Name = "defaultGatewayLabel";
            this.defaultGatewayLabel.Size = new System.Drawing.Size(86, 13);
            this.defaultGatewayLabel.TabIndex = 6;
            this.defaultGatewayLabel.Text = "Default Gateway";
            // 
            // subNetMaskLabel
            // 
            this.subNetMaskLabel.AutoSize = true;
            this.subNetMaskLabel.Location = new System.Drawing.Point(5, 74);
            this.subNetMaskLabel.Name = "subNetMaskLabel";
            this.subNetMaskLabel.Size = new System.Drawing.Size(53, 13);
            this.subNetMaskLabel.TabIndex = 6;
            this.subNetMaskLabel.Text = "Net Mask";
            // 
            // defaultGatewayTextBox
            // 
            this.defaultGatewayTextBox.Location = new System.Drawing.Point(94, 97);
            this.defaultGatewayTextBox.Name = "defaultGatewayTextBox";
            this.defaultGatewayTextBox.Size = new System.Drawing.Size(100, 20);
            this.defaultGatewayTextBox.TabIndex = 4;
            // 
            // subNetMaskTextBox
            // 
            this.subNetMaskTextBox.Location = new System.Drawing.Point(94, 71);
            this.subNetMaskTextBox.Name = "subNetMaskTextBox";
            this.subNetMaskTextBox.Size = new System.Drawing.Size(100, 20);
            this.subNetMaskTextBox.TabIndex = 3;
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(94, 45);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(100, 20);
            this.ipTextBox.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(260, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Authentication";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(269, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Password";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(358, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Privacy Password";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(145, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Secure User Name";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Public User Name";
            // 
            // UartNameComboBox
            // 
            this.UartNameComboBox.FormattingEnabled = true;
            this.UartNameComboBox.Location = new System.Drawing.Point(742, 499);
            this.UartNameComboBox.Name = "UartNameComboBox";
            this.UartNameComboBox.Size = new System.Drawing.Size(84, 21);
            this.UartNameComboBox.TabIndex = 4;
            this.UartNameComboBox.DropDown += new System.EventHandler(this.UartNameComboBox_DropDown);
            // 
            // changeComButton
            // 
            this.changeComButton.Location = new System.Drawing.Point(832, 499);
            this.changeComButton.Name = "changeComButton";
            this.changeComButton.Size = new System.Drawing.Size(83, 23);
            this.changeComButton.TabIndex = 5;
            this.changeComButton.Text = "Change COM";
            this.changeComButton.UseVisualStyleBackColor = true;
            this.changeComButton.Click += new System.EventHandler(this.changeComButton_Click);
            // 
            // LigInGroupBox
            // 
            this.LigInGroupBox.Controls.Add(this.label15);
            this.LigInGroupBox.Controls.Add(this.label14);
            this.LigInGroupBox.Controls.Add(this.LoginPwd);
            this.LigInGroupBox.Controls.Add(this.LoginUser);
            this.LigInGroupBox.Location = new System.Drawing.Point(742, 406);
            this.LigInGroupBox.Name = "LigInGroupBox";
            this.LigInGroupBox.Size = new System.Drawing.Size(173, 87);
            this.LigInGroupBox.TabIndex = 3;
            this.LigInGroupBox.TabStop = false;
            this.LigInGroupBox.Text = "Log In";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Pasword";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "User Name";
            // 
            // LoginPwd
            // 
            this.LoginPwd.Location = new System.Drawing.Point(80, 45);
            this.LoginPwd.Name = "LoginPwd";
            this.LoginPwd.PasswordChar = '*';
            this.LoginPwd.Size = new System.Drawing.Size(87, 20);
            this.LoginPwd.TabIndex = 2;
            // 
            // LoginUser
            // 
            this.LoginUser.Location = new System.Drawing.Point(80, 19);
            this.LoginUser.Name = "LoginUser";
            this.LoginUser.ReadOnly = true;
            this.LoginUser.Size = new System.Drawing.Size(87, 20);
            this.LoginUser.TabIndex = 1;
            this.LoginUser.Text = "admin";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.generalTabPage);
            this.tabControl.Controls.Add(this.UsersTabPage);
            this.tabControl.Controls.Add(this.advancedTabPage);
            this.tabControl.Controls.Add(this.upsStatusTabPage);
            this.tabControl.Controls.Add(this.firmwareUpdataTab);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(903, 386);
            this.tabControl.TabIndex = 1;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.groupBox3);
            this.generalTabPage.Controls.Add(this.groupBox1);
            this.generalTabPage.Controls.Add(this.groupBox2);
            this.generalTabPage.Controls.Add(this.pgmModeButton);
            this.generalTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(895, 360);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "General";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.getAllTelemButton);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.getSwVersionButton);
            this.groupBox3.Controls.Add(this.upsVersionTextBox);
            this.groupBox3.Controls.Add(this.swVersionTextBox);
            this.groupBox3.Controls.Add(this.resetButton);
            this.groupBox3.Location = new System.Drawing.Point(515, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(239, 229);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Misc.";
            // 
            // getAllTelemButton
            // 
            this.getAllTelemButton.Location = new System.Drawing.Point(158, 19);
            this.getAllTelemButton.Name = "getAllTelemButton";
            this.getAllTelemButton.Size = new System.Drawing.Size(75, 46);
            this.getAllTelemButton.TabIndex = 2;
            this.getAllTelemButton.Text = "Get All Telemetries";
            this.getAllTelemButton.UseVisualStyleBackColor = true;
            this.getAllTelemButton.Click += new System.EventHandler(this.getAllTelemButton_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 140);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(134, 13);
            this.label45.TabIndex = 13;
            this.label45.Text = "Controller Software Version";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 88);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(152, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "SNMP Agent Software Version";
            // 
            // getSwVersionButton
            // 
            this.getSwVersionButton.Location = new System.Drawing.Point(82, 200);
            this.getSwVersionButton.Name = "getSwVersionButton";
            this.getSwVersionButton.Size = new System.Drawing.Size(75, 23);
            this.getSwVersionButton.TabIndex = 5;
            this.getSwVersionButton.Text = "Get";
            this.getSwVersionButton.UseVisualStyleBackColor = true;
            this.getSwVersionButton.Click += new System.EventHandler(this.getSwVersionButton_Click);
            // 
            // upsVersionTextBox
            // 
            this.upsVersionTextBox.Location = new System.Drawing.Point(6, 156);
            this.upsVersionTextBox.Multiline = true;
            this.upsVersionTextBox.Name = "upsVersionTextBox";
            this.upsVersionTextBox.ReadOnly = true;
            this.upsVersionTextBox.Size = new System.Drawing.Size(227, 38);
            this.upsVersionTextBox.TabIndex = 4;
            // 
            // swVersionTextBox
            // 
            this.swVersionTextBox.Location = new System.Drawing.Point(6, 104);
            this.swVersionTextBox.Name = "swVersionTextBox";
            this.swVersionTextBox.ReadOnly = true;
            this.swVersionTextBox.Size = new System.Drawing.Size(227, 20);
            this.swVersionTextBox.TabIndex = 3;
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(6, 22);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(75, 23);
            this.resetButton.TabIndex = 1;
            this.resetButton.Text = "Reset";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // pgmModeButton
            // 
            this.pgmModeButton.Location = new System.Drawing.Point(814, 9);
            this.pgmModeButton.Name = "pgmModeButton";
            this.pgmModeButton.Size = new System.Drawing.Size(75, 36);
            this.pgmModeButton.TabIndex = 2;
            this.pgmModeButton.Text = "Firmware Update";
            this.pgmModeButton.UseVisualStyleBackColor = true;
            this.pgmModeButton.Visible = false;
            this.pgmModeButton.Click += new System.EventHandler(this.pgmModeButton_Click);
            // 
            // UsersTabPage
            // 
            this.UsersTabPage.Controls.Add(this.groupBox8);
            this.UsersTabPage.Controls.Add(this.usersConfigGroupBox);
            this.UsersTabPage.Controls.Add(this.changePwdGroupBox);
            this.UsersTabPage.Location = new System.Drawing.Point(4, 22);
            this.UsersTabPage.Name = "UsersTabPage";
            this.UsersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.UsersTabPage.Size = new System.Drawing.Size(895, 360);
            this.UsersTabPage.TabIndex = 1;
            this.UsersTabPage.Text = "Users";
            this.UsersTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button4);
            this.groupBox8.Location = new System.Drawing.Point(802, 280);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(87, 74);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 46);
            this.button4.TabIndex = 6;
            this.button4.Text = "Get All Telemetries";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.getAllTelemButton_Click);
            // 
            // usersConfigGroupBox
            // 
            this.usersConfigGroupBox.Controls.Add(this.userProperties0);
            this.usersConfigGroupBox.Controls.Add(this.label9);
            this.usersConfigGroupBox.Controls.Add(this.userProperties7);
            this.usersConfigGroupBox.Controls.Add(this.userProperties3);
            this.usersConfigGroupBox.Controls.Add(this.userProperties6);
            this.usersConfigGroupBox.Controls.Add(this.userProperties2);
            this.usersConfigGroupBox.Controls.Add(this.userProperties5);
            this.usersConfigGroupBox.Controls.Add(this.userProperties1);
            this.usersConfigGroupBox.Controls.Add(this.userProperties4);
            this.usersConfigGroupBox.Controls.Add(this.label10);
            this.usersConfigGroupBox.Controls.Add(this.label13);
            this.usersConfigGroupBox.Controls.Add(this.label11);
            this.usersConfigGroupBox.Controls.Add(this.label17);
            this.usersConfigGroupBox.Controls.Add(this.label12);
            this.usersConfigGroupBox.Controls.Add(this.label16);
            this.usersConfigGroupBox.Location = new System.Drawing.Point(6, 6);
            this.usersConfigGroupBox.Name = "usersConfigGroupBox";
            this.usersConfigGroupBox.Size = new System.Drawing.Size(883, 268);
            this.usersConfigGroupBox.TabIndex = 1;
            this.usersConfigGroupBox.TabStop = false;
            this.usersConfigGroupBox.Text = "Users configuration";
            // 
            // userProperties0
            // 
            this.userProperties0.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties0.AdminUser = false;
            this.userProperties0.Index = 0;
            this.userProperties0.Location = new System.Drawing.Point(710, 12);
            this.userProperties0.Name = "userProperties0";
            this.userProperties0.Security = UserSecurity.NoSecurity;
            this.userProperties0.Size = new System.Drawing.Size(170, 26);
            this.userProperties0.TabIndex = 1;
            this.userProperties0.Visible = false;
            this.userProperties0.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties0.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties0.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties7
            // 
            this.userProperties7.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties7.AdminUser = false;
            this.userProperties7.Index = 0;
            this.userProperties7.Location = new System.Drawing.Point(6, 236);
            this.userProperties7.Name = "userProperties7";
            this.userProperties7.Security = UserSecurity.NoSecurity;
            this.userProperties7.Size = new System.Drawing.Size(871, 26);
            this.userProperties7.TabIndex = 8;
            this.userProperties7.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties7.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties7.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties3
            // 
            this.userProperties3.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties3.AdminUser = false;
            this.userProperties3.Index = 0;
            this.userProperties3.Location = new System.Drawing.Point(6, 108);
            this.userProperties3.Name = "userProperties3";
            this.userProperties3.Security = UserSecurity.NoSecurity;
            this.userProperties3.Size = new System.Drawing.Size(877, 26);
            this.userProperties3.TabIndex = 4;
            this.userProperties3.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties3.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties3.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties6
            // 
            this.userProperties6.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties6.AdminUser = false;
            this.userProperties6.Index = 0;
            this.userProperties6.Location = new System.Drawing.Point(6, 204);
            this.userProperties6.Name = "userProperties6";
            this.userProperties6.Security = UserSecurity.NoSecurity;
            this.userProperties6.Size = new System.Drawing.Size(871, 26);
            this.userProperties6.TabIndex = 7;
            this.userProperties6.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties6.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties6.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties2
            // 
            this.userProperties2.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties2.AdminUser = false;
            this.userProperties2.Index = 0;
            this.userProperties2.Location = new System.Drawing.Point(6, 76);
            this.userProperties2.Name = "userProperties2";
            this.userProperties2.Security = UserSecurity.NoSecurity;
            this.userProperties2.Size = new System.Drawing.Size(871, 26);
            this.userProperties2.TabIndex = 3;
            this.userProperties2.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties2.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties2.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties5
            // 
            this.userProperties5.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties5.AdminUser = false;
            this.userProperties5.Index = 0;
            this.userProperties5.Location = new System.Drawing.Point(6, 172);
            this.userProperties5.Name = "userProperties5";
            this.userProperties5.Security = UserSecurity.NoSecurity;
            this.userProperties5.Size = new System.Drawing.Size(871, 26);
            this.userProperties5.TabIndex = 6;
            this.userProperties5.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties5.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties5.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties1
            // 
            this.userProperties1.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties1.AdminUser = false;
            this.userProperties1.Index = 0;
            this.userProperties1.Location = new System.Drawing.Point(6, 44);
            this.userProperties1.Name = "userProperties1";
            this.userProperties1.Security = UserSecurity.NoSecurity;
            this.userProperties1.Size = new System.Drawing.Size(874, 26);
            this.userProperties1.TabIndex = 2;
            this.userProperties1.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties1.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties1.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // userProperties4
            // 
            this.userProperties4.Access = UserAccess.NO_ACCESS_USER;
            this.userProperties4.AdminUser = false;
            this.userProperties4.Index = 0;
            this.userProperties4.Location = new System.Drawing.Point(6, 140);
            this.userProperties4.Name = "userProperties4";
            this.userProperties4.Security = UserSecurity.NoSecurity;
            this.userProperties4.Size = new System.Drawing.Size(871, 26);
            this.userProperties4.TabIndex = 5;
            this.userProperties4.GetUser += new System.EventHandler(this.userProperties_GetUser);
            this.userProperties4.SetUser += new System.EventHandler(this.userProperties_SetUser);
            this.userProperties4.DelUser += new System.EventHandler(this.userProperties_DelUser);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(578, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Security";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(473, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Access";
            // 
            // changePwdGroupBox
            // 
            this.changePwdGroupBox.Controls.Add(this.changePwdButton);
            this.changePwdGroupBox.Controls.Add(this.newAuthPwd2TextBox);
            this.changePwdGroupBox.Controls.Add(this.newAuthPwd1TextBox);
            this.changePwdGroupBox.Controls.Add(this.newPrivacyPwd2TextBox);
            this.changePwdGroupBox.Controls.Add(this.newPrivacyPwd1TextBox);
            this.changePwdGroupBox.Controls.Add(this.oldPwdTextBox);
            this.changePwdGroupBox.Controls.Add(this.userNameTextBox);
            this.changePwdGroupBox.Controls.Add(this.label21);
            this.changePwdGroupBox.Controls.Add(this.label20);
            this.changePwdGroupBox.Controls.Add(this.label19);
            this.changePwdGroupBox.Controls.Add(this.label18);
            this.changePwdGroupBox.Location = new System.Drawing.Point(6, 280);
            this.changePwdGroupBox.Name = "changePwdGroupBox";
            this.changePwdGroupBox.Size = new System.Drawing.Size(790, 74);
            this.changePwdGroupBox.TabIndex = 2;
            this.changePwdGroupBox.TabStop = false;
            this.changePwdGroupBox.Text = "Change Password";
            // 
            // changePwdButton
            // 
            this.changePwdButton.Location = new System.Drawing.Point(594, 26);
            this.changePwdButton.Name = "changePwdButton";
            this.changePwdButton.Size = new System.Drawing.Size(102, 23);
            this.changePwdButton.TabIndex = 7;
            this.changePwdButton.Text = "Change Password";
            this.changePwdButton.UseVisualStyleBackColor = true;
            this.changePwdButton.Click += new System.EventHandler(this.changePwdButton_Click);
            // 
            // newAuthPwd2TextBox
            // 
            this.newAuthPwd2TextBox.Location = new System.Drawing.Point(467, 27);
            this.newAuthPwd2TextBox.Name = "newAuthPwd2TextBox";
            this.newAuthPwd2TextBox.PasswordChar = '*';
            this.newAuthPwd2TextBox.Size = new System.Drawing.Size(100, 20);
            this.newAuthPwd2TextBox.TabIndex = 4;
            // 
            // newAuthPwd1TextBox
            // 
            this.newAuthPwd1TextBox.Location = new System.Drawing.Point(361, 27);
            this.newAuthPwd1TextBox.Name = "newAuthPwd1TextBox";
            this.newAuthPwd1TextBox.PasswordChar = '*';
            this.newAuthPwd1TextBox.Size = new System.Drawing.Size(100, 20);
            this.newAuthPwd1TextBox.TabIndex = 3;
            // 
            // newPrivacyPwd2TextBox
            // 
            this.newPrivacyPwd2TextBox.Location = new System.Drawing.Point(687, 48);
            this.newPrivacyPwd2TextBox.Name = "newPrivacyPwd2TextBox";
            this.newPrivacyPwd2TextBox.PasswordChar = '*';
            this.newPrivacyPwd2TextBox.Size = new System.Drawing.Size(100, 20);
            this.newPrivacyPwd2TextBox.TabIndex = 6;
            this.newPrivacyPwd2TextBox.Visible = false;
            // 
            // newPrivacyPwd1TextBox
            // 
            this.newPrivacyPwd1TextBox.Location = new System.Drawing.Point(581, 48);
            this.newPrivacyPwd1TextBox.Name = "newPrivacyPwd1TextBox";
            this.newPrivacyPwd1TextBox.PasswordChar = '*';
            this.newPrivacyPwd1TextBox.Size = new System.Drawing.Size(100, 20);
            this.newPrivacyPwd1TextBox.TabIndex = 5;
            this.newPrivacyPwd1TextBox.Visible = false;
            // 
            // oldPwdTextBox
            // 
            this.oldPwdTextBox.Location = new System.Drawing.Point(80, 45);
            this.oldPwdTextBox.Name = "oldPwdTextBox";
            this.oldPwdTextBox.PasswordChar = '*';
            this.oldPwdTextBox.Size = new System.Drawing.Size(100, 20);
            this.oldPwdTextBox.TabIndex = 2;
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(80, 19);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.ReadOnly = true;
            this.userNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.userNameTextBox.TabIndex = 1;
            this.userNameTextBox.Text = "admin";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(244, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "New Password";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(426, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(116, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "New Privacy Password";
            this.label20.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Old Password";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "User Name";
            // 
            // advancedTabPage
            // 
            this.advancedTabPage.Controls.Add(this.contextGroupBox);
            this.advancedTabPage.Controls.Add(this.PHYGroupBox);
            this.advancedTabPage.Controls.Add(this.communityGroupBox);
            this.advancedTabPage.Controls.Add(this.groupBox5);
            this.advancedTabPage.Controls.Add(this.groupBox4);
            this.advancedTabPage.Location = new System.Drawing.Point(4, 22);
            this.advancedTabPage.Name = "advancedTabPage";
            this.advancedTabPage.Size = new System.Drawing.Size(895, 360);
            this.advancedTabPage.TabIndex = 2;
            this.advancedTabPage.Text = "Advanced";
            this.advancedTabPage.UseVisualStyleBackColor = true;
            // 
            // contextGroupBox
            // 
            this.contextGroupBox.Controls.Add(this.getContextButton);
            this.contextGroupBox.Controls.Add(this.setContextButton);
            this.contextGroupBox.Controls.Add(this.engineIdTextBox);
            this.contextGroupBox.Controls.Add(this.label31);
            this.contextGroupBox.Controls.Add(this.label32);
            this.contextGroupBox.Controls.Add(this.defaultContextTextBox);
            this.contextGroupBox.Location = new System.Drawing.Point(3, 166);
            this.contextGroupBox.Name = "contextGroupBox";
            this.contextGroupBox.Size = new System.Drawing.Size(200, 167);
            this.contextGroupBox.TabIndex = 5;
            this.contextGroupBox.TabStop = false;
            this.contextGroupBox.Text = "Context";
            // 
            // getContextButton
            // 
            this.getContextButton.Location = new System.Drawing.Point(63, 138);
            this.getContextButton.Name = "getContextButton";
            this.getContextButton.Size = new System.Drawing.Size(75, 23);
            this.getContextButton.TabIndex = 3;
            this.getContextButton.Text = "Get";
            this.getContextButton.UseVisualStyleBackColor = true;
            this.getContextButton.Click += new System.EventHandler(this.getContextButton_Click);
            // 
            // setContextButton
            // 
            this.setContextButton.Location = new System.Drawing.Point(119, 119);
            this.setContextButton.Name = "setContextButton";
            this.setContextButton.Size = new System.Drawing.Size(75, 23);
            this.setContextButton.TabIndex = 4;
            this.setContextButton.Text = "Set";
            this.setContextButton.UseVisualStyleBackColor = true;
            this.setContextButton.Visible = false;
            this.setContextButton.Click += new System.EventHandler(this.setContexButton_Click);
            // 
            // engineIdTextBox
            // 
            this.engineIdTextBox.Location = new System.Drawing.Point(9, 93);
            this.engineIdTextBox.Name = "engineIdTextBox";
            this.engineIdTextBox.ReadOnly = true;
            this.engineIdTextBox.Size = new System.Drawing.Size(185, 20);
            this.engineIdTextBox.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 77);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(54, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Engine ID";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "Default Context";
            // 
            // defaultContextTextBox
            // 
            this.defaultContextTextBox.Location = new System.Drawing.Point(9, 38);
            this.defaultContextTextBox.Name = "defaultContextTextBox";
            this.defaultContextTextBox.ReadOnly = true;
            this.defaultContextTextBox.Size = new System.Drawing.Size(185, 20);
            this.defaultContextTextBox.TabIndex = 1;
            // 
            // PHYGroupBox
            // 
            this.PHYGroupBox.Controls.Add(this.SentPackets);
            this.PHYGroupBox.Controls.Add(this.label8);
            this.PHYGroupBox.Controls.Add(this.getPhyStatusButton);
            this.PHYGroupBox.Controls.Add(this.RecivedPackets);
            this.PHYGroupBox.Controls.Add(this.label24);
            this.PHYGroupBox.Controls.Add(this.PHYFullDuplex);
            this.PHYGroupBox.Controls.Add(this.PHY100bps);
            this.PHYGroupBox.Controls.Add(this.AutoNegComplite);
            this.PHYGroupBox.Controls.Add(this.CableConnected);
            this.PHYGroupBox.Location = new System.Drawing.Point(209, 3);
            this.PHYGroupBox.Name = "PHYGroupBox";
            this.PHYGroupBox.Size = new System.Drawing.Size(200, 157);
            this.PHYGroupBox.TabIndex = 2;
            this.PHYGroupBox.TabStop = false;
            this.PHYGroupBox.Text = "PHY Status";
            // 
            // SentPackets
            // 
            this.SentPackets.AutoSize = true;
            this.SentPackets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.SentPackets.Location = new System.Drawing.Point(138, 95);
            this.SentPackets.Name = "SentPackets";
            this.SentPackets.Size = new System.Drawing.Size(23, 16);
            this.SentPackets.TabIndex = 5;
            this.SentPackets.Text = "---";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.Location = new System.Drawing.Point(6, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "Sent Packets";
            // 
            // getPhyStatusButton
            // 
            this.getPhyStatusButton.Location = new System.Drawing.Point(57, 128);
            this.getPhyStatusButton.Name = "getPhyStatusButton";
            this.getPhyStatusButton.Size = new System.Drawing.Size(75, 23);
            this.getPhyStatusButton.TabIndex = 1;
            this.getPhyStatusButton.Text = "Get";
            this.getPhyStatusButton.UseVisualStyleBackColor = true;
            this.getPhyStatusButton.Click += new System.EventHandler(this.getPhyStatusButton_Click);
            // 
            // RecivedPackets
            // 
            this.RecivedPackets.AutoSize = true;
            this.RecivedPackets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.RecivedPackets.Location = new System.Drawing.Point(138, 79);
            this.RecivedPackets.Name = "RecivedPackets";
            this.RecivedPackets.Size = new System.Drawing.Size(23, 16);
            this.RecivedPackets.TabIndex = 5;
            this.RecivedPackets.Text = "---";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label24.Location = new System.Drawing.Point(6, 79);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(126, 16);
            this.label24.TabIndex = 5;
            this.label24.Text = "Recived Packets";
            // 
            // PHYFullDuplex
            // 
            this.PHYFullDuplex.AutoSize = true;
            this.PHYFullDuplex.DB = null;
            this.PHYFullDuplex.DBFields = new string[0];
            this.PHYFullDuplex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.PHYFullDuplex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PHYFullDuplex.Location = new System.Drawing.Point(88, 52);
            this.PHYFullDuplex.Name = "PHYFullDuplex";
            this.PHYFullDuplex.ShadeMode = LANNEVEL_Tools.BinaryTelLable.Shade.Non;
            this.PHYFullDuplex.Size = new System.Drawing.Size(88, 16);
            this.PHYFullDuplex.TabIndex = 0;
            this.PHYFullDuplex.Text = "Half Duplex";
            this.PHYFullDuplex.TextClear = "Half Duplex";
            this.PHYFullDuplex.TextSet = "Full Duplex";
            // 
            // PHY100bps
            // 
            this.PHY100bps.AutoSize = true;
            this.PHY100bps.DB = null;
            this.PHY100bps.DBFields = new string[0];
            this.PHY100bps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.PHY100bps.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PHY100bps.Location = new System.Drawing.Point(6, 51);
            this.PHY100bps.Name = "PHY100bps";
            this.PHY100bps.ShadeMode = LANNEVEL_Tools.BinaryTelLable.Shade.Non;
            this.PHY100bps.Size = new System.Drawing.Size(50, 16);
            this.PHY100bps.TabIndex = 0;
            this.PHY100bps.Text = "10bps";
            this.PHY100bps.TextClear = "10bps";
            this.PHY100bps.TextSet = "100bps";
            // 
            // AutoNegComplite
            // 
            this.AutoNegComplite.AutoSize = true;
            this.AutoNegComplite.DB = null;
            this.AutoNegComplite.DBFields = new string[0];
            this.AutoNegComplite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.AutoNegComplite.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AutoNegComplite.Location = new System.Drawing.Point(6, 32);
            this.AutoNegComplite.Name = "AutoNegComplite";
            this.AutoNegComplite.ShadeMode = LANNEVEL_Tools.BinaryTelLable.Shade.Non;
            this.AutoNegComplite.Size = new System.Drawing.Size(175, 16);
            this.AutoNegComplite.TabIndex = 0;
            this.AutoNegComplite.Text = "Auto Neg. not  Complete";
            this.AutoNegComplite.TextClear = "Auto Neg. not  Complete";
            this.AutoNegComplite.TextSet = "Auto Neg. Complete";
            // 
            // CableConnected
            // 
            this.CableConnected.AutoSize = true;
            this.CableConnected.DB = null;
            this.CableConnected.DBFields = new string[0];
            this.CableConnected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CableConnected.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CableConnected.Location = new System.Drawing.Point(6, 16);
            this.CableConnected.Name = "CableConnected";
            this.CableConnected.ShadeMode = LANNEVEL_Tools.BinaryTelLable.Shade.Non;
            this.CableConnected.Size = new System.Drawing.Size(155, 16);
            this.CableConnected.TabIndex = 0;
            this.CableConnected.Text = "Cable Not Connected";
            this.CableConnected.TextClear = "Cable Not Connected";
            this.CableConnected.TextSet = "Cable Connected";
            // 
            // communityGroupBox
            // 
            this.communityGroupBox.Controls.Add(this.trapCommunityTextBox);
            this.communityGroupBox.Controls.Add(this.getCommunityTextBox);
            this.communityGroupBox.Controls.Add(this.setCommunityTextBox);
            this.communityGroupBox.Controls.Add(this.label27);
            this.communityGroupBox.Controls.Add(this.setCommunityButton);
            this.communityGroupBox.Controls.Add(this.label28);
            this.communityGroupBox.Controls.Add(this.getCommunityButton);
            this.communityGroupBox.Controls.Add(this.label7);
            this.communityGroupBox.Location = new System.Drawing.Point(621, 3);
            this.communityGroupBox.Name = "communityGroupBox";
            this.communityGroupBox.Size = new System.Drawing.Size(200, 157);
            this.communityGroupBox.TabIndex = 4;
            this.communityGroupBox.TabStop = false;
            this.communityGroupBox.Text = "SNMP V1/2 - Community";
            // 
            // trapCommunityTextBox
            // 
            this.trapCommunityTextBox.Location = new System.Drawing.Point(94, 71);
            this.trapCommunityTextBox.Name = "trapCommunityTextBox";
            this.trapCommunityTextBox.Size = new System.Drawing.Size(100, 20);
            this.trapCommunityTextBox.TabIndex = 3;
            // 
            // getCommunityTextBox
            // 
            this.getCommunityTextBox.Location = new System.Drawing.Point(94, 19);
            this.getCommunityTextBox.Name = "getCommunityTextBox";
            this.getCommunityTextBox.Size = new System.Drawing.Size(100, 20);
            this.getCommunityTextBox.TabIndex = 1;
            // 
            // setCommunityTextBox
            // 
            this.setCommunityTextBox.Location = new System.Drawing.Point(94, 45);
            this.setCommunityTextBox.Name = "setCommunityTextBox";
            this.setCommunityTextBox.Size = new System.Drawing.Size(100, 20);
            this.setCommunityTextBox.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Get Comunity";
            // 
            // setCommunityButton
            // 
            this.setCommunityButton.Location = new System.Drawing.Point(103, 128);
            this.setCommunityButton.Name = "setCommunityButton";
            this.setCommunityButton.Size = new System.Drawing.Size(75, 23);
            this.setCommunityButton.TabIndex = 5;
            this.setCommunityButton.Text = "Set";
            this.setCommunityButton.UseVisualStyleBackColor = true;
            this.setCommunityButton.Click += new System.EventHandler(this.setCommunityButton_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Set Community";
            // 
            // getCommunityButton
            // 
            this.getCommunityButton.Location = new System.Drawing.Point(22, 128);
            this.getCommunityButton.Name = "getCommunityButton";
            this.getCommunityButton.Size = new System.Drawing.Size(75, 23);
            this.getCommunityButton.TabIndex = 4;
            this.getCommunityButton.Text = "Get";
            this.getCommunityButton.UseVisualStyleBackColor = true;
            this.getCommunityButton.Click += new System.EventHandler(this.getCommunityButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Trap Community";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox2);
            this.groupBox5.Controls.Add(this.checkBox1);
            this.groupBox5.Controls.Add(this.v2RadioButton);
            this.groupBox5.Controls.Add(this.v3RadioButton);
            this.groupBox5.Controls.Add(this.setSnmpVersionButton);
            this.groupBox5.Controls.Add(this.getSnmpVersionButton);
            this.groupBox5.Location = new System.Drawing.Point(415, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 157);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "SNMP version";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(45, 88);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(95, 17);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "Legacy Timing";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(26, 65);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(83, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Legacy MIB";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // v2RadioButton
            // 
            this.v2RadioButton.AutoSize = true;
            this.v2RadioButton.Location = new System.Drawing.Point(6, 42);
            this.v2RadioButton.Name = "v2RadioButton";
            this.v2RadioButton.Size = new System.Drawing.Size(72, 17);
            this.v2RadioButton.TabIndex = 2;
            this.v2RadioButton.TabStop = true;
            this.v2RadioButton.Text = "SNMP V2";
            this.v2RadioButton.UseVisualStyleBackColor = true;
            // 
            // v3RadioButton
            // 
            this.v3RadioButton.AutoSize = true;
            this.v3RadioButton.Location = new System.Drawing.Point(6, 19);
            this.v3RadioButton.Name = "v3RadioButton";
            this.v3RadioButton.Size = new System.Drawing.Size(72, 17);
            this.v3RadioButton.TabIndex = 1;
            this.v3RadioButton.TabStop = true;
            this.v3RadioButton.Text = "SNMP V3";
            this.v3RadioButton.UseVisualStyleBackColor = true;
            // 
            // setSnmpVersionButton
            // 
            this.setSnmpVersionButton.Location = new System.Drawing.Point(103, 128);
            this.setSnmpVersionButton.Name = "setSnmpVersionButton";
            this.setSnmpVersionButton.Size = new System.Drawing.Size(75, 23);
            this.setSnmpVersionButton.TabIndex = 6;
            this.setSnmpVersionButton.Text = "Set";
            this.setSnmpVersionButton.UseVisualStyleBackColor = true;
            this.setSnmpVersionButton.Click += new System.EventHandler(this.setSnmpVersionButton_Click);
            // 
            // getSnmpVersionButton
            // 
            this.getSnmpVersionButton.Location = new System.Drawing.Point(22, 128);
            this.getSnmpVersionButton.Name = "getSnmpVersionButton";
            this.getSnmpVersionButton.Size = new System.Drawing.Size(75, 23);
            this.getSnmpVersionButton.TabIndex = 5;
            this.getSnmpVersionButton.Text = "Get";
            this.getSnmpVersionButton.UseVisualStyleBackColor = true;
            this.getSnmpVersionButton.Click += new System.EventHandler(this.getSnmpVersionButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.deviceIdTextBox);
            this.groupBox4.Controls.Add(this.macAddressTextBox);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.getPhysicalIdButton);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 157);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Physical ID";
            // 
            // deviceIdTextBox
            // 
            this.deviceIdTextBox.Location = new System.Drawing.Point(6, 64);
            this.deviceIdTextBox.Name = "deviceIdTextBox";
            this.deviceIdTextBox.ReadOnly = true;
            this.deviceIdTextBox.Size = new System.Drawing.Size(188, 20);
            this.deviceIdTextBox.TabIndex = 2;
            // 
            // macAddressTextBox
            // 
            this.macAddressTextBox.Location = new System.Drawing.Point(94, 19);
            this.macAddressTextBox.Name = "macAddressTextBox";
            this.macAddressTextBox.ReadOnly = true;
            this.macAddressTextBox.Size = new System.Drawing.Size(100, 20);
            this.macAddressTextBox.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Device ID";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "MAC Address";
            // 
            // getPhysicalIdButton
            // 
            this.getPhysicalIdButton.Location = new System.Drawing.Point(63, 128);
            this.getPhysicalIdButton.Name = "getPhysicalIdButton";
            this.getPhysicalIdButton.Size = new System.Drawing.Size(75, 23);
            this.getPhysicalIdButton.TabIndex = 3;
            this.getPhysicalIdButton.Text = "Get";
            this.getPhysicalIdButton.UseVisualStyleBackColor = true;
            this.getPhysicalIdButton.Click += new System.EventHandler(this.getPhysicalIdButton_Click);
            // 
            // upsStatusTabPage
            // 
            this.upsStatusTabPage.Controls.Add(this.button5);
            this.upsStatusTabPage.Controls.Add(this.groupBox7);
            this.upsStatusTabPage.Controls.Add(this.blinkCheckBox);
            this.upsStatusTabPage.Controls.Add(this.button3);
            this.upsStatusTabPage.Controls.Add(this.get8051telButton);
            this.upsStatusTabPage.Controls.Add(this.groupBox6);
            this.upsStatusTabPage.Controls.Add(this.batteryTestGroupBox);
            this.upsStatusTabPage.Controls.Add(this.extendedStatusGroupBox);
            this.upsStatusTabPage.Controls.Add(this.button2);
            this.upsStatusTabPage.Controls.Add(this.analogGroupBox);
            this.upsStatusTabPage.Controls.Add(this.majorStatusGroupBox);
            this.upsStatusTabPage.Controls.Add(this.stopwatch1);
            this.upsStatusTabPage.Location = new System.Drawing.Point(4, 22);
            this.upsStatusTabPage.Name = "upsStatusTabPage";
            this.upsStatusTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.upsStatusTabPage.Size = new System.Drawing.Size(895, 360);
            this.upsStatusTabPage.TabIndex = 3;
            this.upsStatusTabPage.Text = "UPS Status";
            this.upsStatusTabPage.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(3, 271);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 39);
            this.button5.TabIndex = 13;
            this.button5.Text = "stop auto update";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.binaryTelLable22);
            this.groupBox7.Controls.Add(this.binaryTelLable23);
            this.groupBox7.Controls.Add(this.binaryTelLable26);
            this.groupBox7.Controls.Add(this.binaryTelLable24);
            this.groupBox7.Controls.Add(this.binaryTelLable25);
            this.groupBox7.Location = new System.Drawing.Point(384, 242);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(432, 112);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Additional";
            // 
            // binaryTelLable22
            // 
            this.binaryTelLable22.AutoSize = true;
            this.binaryTelLable22.DB = this.db;
            this.binaryTelLable22.DBFields = new string[] {
        "StbyCmd"};
            this.binaryTelLable22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable22.Location = new System.Drawing.Point(6, 93);
            this.binaryTelLable22.Name = "binaryTelLable22";
            this.binaryTelLable22.Size = new System.Drawing.Size(88, 16);
            this.binaryTelLable22.TabIndex = 0;
            this.binaryTelLable22.Text = "Standby Off";
            this.binaryTelLable22.TextClear = "Standby Off";
            this.binaryTelLable22.TextSet = "Standby Command";
            // 
            // binaryTelLable23
            // 
            this.binaryTelLable23.AutoSize = true;
            this.binaryTelLable23.DB = this.db;
            this.binaryTelLable23.DBFields = new string[] {
        "OpenBatt"};
            this.binaryTelLable23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable23.Location = new System.Drawing.Point(6, 16);
            this.binaryTelLable23.Name = "binaryTelLable23";
            this.binaryTelLable23.Size = new System.Drawing.Size(104, 16);
            this.binaryTelLable23.TabIndex = 0;
            this.binaryTelLable23.Text = "Not Open Batt";
            this.binaryTelLable23.TextClear = "Not Open Batt";
            this.binaryTelLable23.TextSet = "Open Batt";
            // 
            // binaryTelLable26
            // 
            this.binaryTelLable26.AutoSize = true;
            this.binaryTelLable26.DB = this.db;
            this.binaryTelLable26.DBFields = new string[] {
        "BattTestFailedLatch"};
            this.binaryTelLable26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable26.Location = new System.Drawing.Point(6, 64);
            this.binaryTelLable26.Name = "binaryTelLable26";
            this.binaryTelLable26.Size = new System.Drawing.Size(146, 16);
            this.binaryTelLable26.TabIndex = 0;
            this.binaryTelLable26.Text = "Batt Test Not Failed";
            this.binaryTelLable26.TextClear = "Batt Test Not Failed";
            this.binaryTelLable26.TextSet = "Batt Test Failed";
            // 
            // binaryTelLable24
            // 
            this.binaryTelLable24.AutoSize = true;
            this.binaryTelLable24.DB = this.db;
            this.binaryTelLable24.DBFields = new string[] {
        "BattUV"};
            this.binaryTelLable24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable24.Location = new System.Drawing.Point(6, 32);
            this.binaryTelLable24.Name = "binaryTelLable24";
            this.binaryTelLable24.Size = new System.Drawing.Size(88, 16);
            this.binaryTelLable24.TabIndex = 0;
            this.binaryTelLable24.Text = "Not Batt UV";
            this.binaryTelLable24.TextClear = "Not Batt UV";
            this.binaryTelLable24.TextSet = "Batt UV";
            // 
            // binaryTelLable25
            // 
            this.binaryTelLable25.AutoSize = true;
            this.binaryTelLable25.DB = this.db;
            this.binaryTelLable25.DBFields = new string[] {
        "UnchargingBatt"};
            this.binaryTelLable25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable25.Location = new System.Drawing.Point(6, 48);
            this.binaryTelLable25.Name = "binaryTelLable25";
            this.binaryTelLable25.Size = new System.Drawing.Size(142, 16);
            this.binaryTelLable25.TabIndex = 0;
            this.binaryTelLable25.Text = "Not UnchargingBatt";
            this.binaryTelLable25.TextClear = "Not UnchargingBatt";
            this.binaryTelLable25.TextSet = "UnchargingBatt";
            // 
            // blinkCheckBox
            // 
            this.blinkCheckBox.AutoSize = true;
            this.blinkCheckBox.Checked = true;
            this.blinkCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.blinkCheckBox.Location = new System.Drawing.Point(6, 337);
            this.blinkCheckBox.Name = "blinkCheckBox";
            this.blinkCheckBox.Size = new System.Drawing.Size(49, 17);
            this.blinkCheckBox.TabIndex = 10;
            this.blinkCheckBox.Text = "Blink";
            this.blinkCheckBox.UseVisualStyleBackColor = true;
            this.blinkCheckBox.CheckedChanged += new System.EventHandler(this.blinkCheckBox_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(3, 242);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "auto update";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // get8051telButton
            // 
            this.get8051telButton.Location = new System.Drawing.Point(84, 242);
            this.get8051telButton.Name = "get8051telButton";
            this.get8051telButton.Size = new System.Drawing.Size(75, 23);
            this.get8051telButton.TabIndex = 8;
            this.get8051telButton.Text = "INF tel";
            this.get8051telButton.UseVisualStyleBackColor = true;
            this.get8051telButton.Click += new System.EventHandler(this.get8051telButton_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.binaryTelLable21);
            this.groupBox6.Controls.Add(this.binaryTelLable20);
            this.groupBox6.Controls.Add(this.binaryTelLable19);
            this.groupBox6.Controls.Add(this.binaryTelLable18);
            this.groupBox6.Controls.Add(this.binaryTelLable17);
            this.groupBox6.Controls.Add(this.binaryTelLable16);
            this.groupBox6.Controls.Add(this.binaryTelLable15);
            this.groupBox6.Controls.Add(this.binaryTelLable2);
            this.groupBox6.Location = new System.Drawing.Point(596, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(220, 167);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Shotdown Diagnostics";
            // 
            // binaryTelLable21
            // 
            this.binaryTelLable21.AutoSize = true;
            this.binaryTelLable21.DB = this.db;
            this.binaryTelLable21.DBFields = new string[] {
        "Shdn_Standby"};
            this.binaryTelLable21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable21.Location = new System.Drawing.Point(6, 128);
            this.binaryTelLable21.Name = "binaryTelLable21";
            this.binaryTelLable21.Size = new System.Drawing.Size(187, 16);
            this.binaryTelLable21.TabIndex = 0;
            this.binaryTelLable21.Text = "Not UPS in Standby Mode";
            this.binaryTelLable21.TextClear = "Not UPS in Standby Mode";
            this.binaryTelLable21.TextSet = "UPS in Standby Mode";
            // 
            // binaryTelLable20
            // 
            this.binaryTelLable20.AutoSize = true;
            this.binaryTelLable20.DB = this.db;
            this.binaryTelLable20.DBFields = new string[] {
        "Shdn_UpsBad"};
            this.binaryTelLable20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable20.Location = new System.Drawing.Point(6, 112);
            this.binaryTelLable20.Name = "binaryTelLable20";
            this.binaryTelLable20.Size = new System.Drawing.Size(169, 16);
            this.binaryTelLable20.TabIndex = 0;
            this.binaryTelLable20.Text = "Not UPS Bad Shutdown";
            this.binaryTelLable20.TextClear = "Not UPS Bad Shutdown";
            this.binaryTelLable20.TextSet = "UPS Bad Shutdown";
            // 
            // binaryTelLable19
            // 
            this.binaryTelLable19.AutoSize = true;
            this.binaryTelLable19.DB = this.db;
            this.binaryTelLable19.DBFields = new string[] {
        "Shdn_SourceFail"};
            this.binaryTelLable19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable19.Location = new System.Drawing.Point(6, 96);
            this.binaryTelLable19.Name = "binaryTelLable19";
            this.binaryTelLable19.Size = new System.Drawing.Size(185, 16);
            this.binaryTelLable19.TabIndex = 0;
            this.binaryTelLable19.Text = "Not Source Fail Shutdown";
            this.binaryTelLable19.TextClear = "Not Source Fail Shutdown";
            this.binaryTelLable19.TextSet = "Source Fail Shutdown";
            // 
            // binaryTelLable18
            // 
            this.binaryTelLable18.AutoSize = true;
            this.binaryTelLable18.DB = this.db;
            this.binaryTelLable18.DBFields = new string[] {
        "Shdn_OutputShorted"};
            this.binaryTelLable18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable18.Location = new System.Drawing.Point(6, 80);
            this.binaryTelLable18.Name = "binaryTelLable18";
            this.binaryTelLable18.Size = new System.Drawing.Size(208, 16);
            this.binaryTelLable18.TabIndex = 0;
            this.binaryTelLable18.Text = "Not Output Shorted Shutdown";
            this.binaryTelLable18.TextClear = "Not Output Shorted Shutdown";
            this.binaryTelLable18.TextSet = "Output Shorted Shutdown";
            // 
            // binaryTelLable17
            // 
            this.binaryTelLable17.AutoSize = true;
            this.binaryTelLable17.DB = this.db;
            this.binaryTelLable17.DBFields = new string[] {
        "Shdn_DcOffset"};
            this.binaryTelLable17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable17.Location = new System.Drawing.Point(6, 64);
            this.binaryTelLable17.Name = "binaryTelLable17";
            this.binaryTelLable17.Size = new System.Drawing.Size(171, 16);
            this.binaryTelLable17.TabIndex = 0;
            this.binaryTelLable17.Text = "Not DC Offset Shutdown";
            this.binaryTelLable17.TextClear = "Not DC Offset Shutdown";
            this.binaryTelLable17.TextSet = "DC Offset Shutdown";
            // 
            // binaryTelLable16
            // 
            this.binaryTelLable16.AutoSize = true;
            this.binaryTelLable16.DB = this.db;
            this.binaryTelLable16.DBFields = new string[] {
        "Shdn_OverVoltage"};
            this.binaryTelLable16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable16.Location = new System.Drawing.Point(6, 48);
            this.binaryTelLable16.Name = "binaryTelLable16";
            this.binaryTelLable16.Size = new System.Drawing.Size(197, 16);
            this.binaryTelLable16.TabIndex = 0;
            this.binaryTelLable16.Text = "Not Over Voltage Shutdown";
            this.binaryTelLable16.TextClear = "Not Over Voltage Shutdown";
            this.binaryTelLable16.TextSet = "Over Voltage Shutdown";
            // 
            // binaryTelLable15
            // 
            this.binaryTelLable15.AutoSize = true;
            this.binaryTelLable15.DB = this.db;
            this.binaryTelLable15.DBFields = new string[] {
        "Shdn_OverTemp"};
            this.binaryTelLable15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable15.Location = new System.Drawing.Point(6, 32);
            this.binaryTelLable15.Name = "binaryTelLable15";
            this.binaryTelLable15.Size = new System.Drawing.Size(187, 16);
            this.binaryTelLable15.TabIndex = 0;
            this.binaryTelLable15.Text = "Not Over Temp. Shutdown";
            this.binaryTelLable15.TextClear = "Not Over Temp. Shutdown";
            this.binaryTelLable15.TextSet = "Over Temp. Shutdown";
            // 
            // binaryTelLable2
            // 
            this.binaryTelLable2.AutoSize = true;
            this.binaryTelLable2.DB = this.db;
            this.binaryTelLable2.DBFields = new string[] {
        "Shdn_OverLoad"};
            this.binaryTelLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable2.Location = new System.Drawing.Point(6, 16);
            this.binaryTelLable2.Name = "binaryTelLable2";
            this.binaryTelLable2.Size = new System.Drawing.Size(178, 16);
            this.binaryTelLable2.TabIndex = 0;
            this.binaryTelLable2.Text = "Not Over Load Shutdown";
            this.binaryTelLable2.TextClear = "Not Over Load Shutdown";
            this.binaryTelLable2.TextSet = "Over Load Shutdown";
            // 
            // batteryTestGroupBox
            // 
            this.batteryTestGroupBox.Controls.Add(this.battTestStatusTLable);
            this.batteryTestGroupBox.Controls.Add(this.battTestResultTLable);
            this.batteryTestGroupBox.Location = new System.Drawing.Point(384, 179);
            this.batteryTestGroupBox.Name = "batteryTestGroupBox";
            this.batteryTestGroupBox.Size = new System.Drawing.Size(432, 57);
            this.batteryTestGroupBox.TabIndex = 6;
            this.batteryTestGroupBox.TabStop = false;
            this.batteryTestGroupBox.Text = "Battery Test";
            // 
            // battTestStatusTLable
            // 
            this.battTestStatusTLable.AutoSize = true;
            this.battTestStatusTLable.DB = this.db;
            this.battTestStatusTLable.DBFields = new string[] {
        "BattTestStatus"};
            this.battTestStatusTLable.Location = new System.Drawing.Point(6, 16);
            this.battTestStatusTLable.Name = "battTestStatusTLable";
            this.battTestStatusTLable.Size = new System.Drawing.Size(16, 13);
            this.battTestStatusTLable.TabIndex = 0;
            this.battTestStatusTLable.Text = "---";
            this.battTestStatusTLable.DataUpdated += new System.EventHandler(this.battTestStatusTLable_DataUpdated);
            // 
            // battTestResultTLable
            // 
            this.battTestResultTLable.AutoSize = true;
            this.battTestResultTLable.DB = this.db;
            this.battTestResultTLable.DBFields = new string[] {
        "BattTestResult"};
            this.battTestResultTLable.Location = new System.Drawing.Point(6, 29);
            this.battTestResultTLable.Name = "battTestResultTLable";
            this.battTestResultTLable.Size = new System.Drawing.Size(16, 13);
            this.battTestResultTLable.TabIndex = 0;
            this.battTestResultTLable.Text = "---";
            this.battTestResultTLable.DataUpdated += new System.EventHandler(this.BattTestResultTLable_DataUpdated);
            // 
            // extendedStatusGroupBox
            // 
            this.extendedStatusGroupBox.Controls.Add(this.binaryTelLable14);
            this.extendedStatusGroupBox.Controls.Add(this.binaryTelLable13);
            this.extendedStatusGroupBox.Controls.Add(this.binaryTelLable8);
            this.extendedStatusGroupBox.Controls.Add(this.binaryTelLable7);
            this.extendedStatusGroupBox.Controls.Add(this.analogTelLable11);
            this.extendedStatusGroupBox.Controls.Add(this.analogTelLable10);
            this.extendedStatusGroupBox.Controls.Add(this.analogTelLable9);
            this.extendedStatusGroupBox.Controls.Add(this.analogTelLable8);
            this.extendedStatusGroupBox.Controls.Add(this.analogTelLable7);
            this.extendedStatusGroupBox.Controls.Add(this.label43);
            this.extendedStatusGroupBox.Controls.Add(this.label42);
            this.extendedStatusGroupBox.Controls.Add(this.label41);
            this.extendedStatusGroupBox.Controls.Add(this.label36);
            this.extendedStatusGroupBox.Controls.Add(this.label33);
            this.extendedStatusGroupBox.Location = new System.Drawing.Point(384, 6);
            this.extendedStatusGroupBox.Name = "extendedStatusGroupBox";
            this.extendedStatusGroupBox.Size = new System.Drawing.Size(206, 167);
            this.extendedStatusGroupBox.TabIndex = 5;
            this.extendedStatusGroupBox.TabStop = false;
            this.extendedStatusGroupBox.Text = "Extended Status";
            // 
            // binaryTelLable14
            // 
            this.binaryTelLable14.AutoSize = true;
            this.binaryTelLable14.DB = this.db;
            this.binaryTelLable14.DBFields = new string[] {
        "UnderVProt"};
            this.binaryTelLable14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable14.Location = new System.Drawing.Point(6, 64);
            this.binaryTelLable14.Name = "binaryTelLable14";
            this.binaryTelLable14.Size = new System.Drawing.Size(137, 16);
            this.binaryTelLable14.TabIndex = 0;
            this.binaryTelLable14.Text = "Under V. Prot. OFF";
            this.binaryTelLable14.TextClear = "Under V. Prot. OFF";
            this.binaryTelLable14.TextSet = "Under V. Prot. ON";
            // 
            // binaryTelLable13
            // 
            this.binaryTelLable13.AutoSize = true;
            this.binaryTelLable13.DB = this.db;
            this.binaryTelLable13.DBFields = new string[] {
        "AutoReset"};
            this.binaryTelLable13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable13.Location = new System.Drawing.Point(6, 48);
            this.binaryTelLable13.Name = "binaryTelLable13";
            this.binaryTelLable13.Size = new System.Drawing.Size(107, 16);
            this.binaryTelLable13.TabIndex = 0;
            this.binaryTelLable13.Text = "Auto Reset Off";
            this.binaryTelLable13.TextClear = "Auto Reset Off";
            this.binaryTelLable13.TextSet = "Auto Reset On";
            // 
            // binaryTelLable8
            // 
            this.binaryTelLable8.AutoSize = true;
            this.binaryTelLable8.DB = this.db;
            this.binaryTelLable8.DBFields = new string[] {
        "AutoBattTest"};
            this.binaryTelLable8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable8.Location = new System.Drawing.Point(6, 32);
            this.binaryTelLable8.Name = "binaryTelLable8";
            this.binaryTelLable8.Size = new System.Drawing.Size(138, 16);
            this.binaryTelLable8.TabIndex = 0;
            this.binaryTelLable8.Text = "Auto Batt Test OFF";
            this.binaryTelLable8.TextClear = "Auto Batt Test OFF";
            this.binaryTelLable8.TextSet = "Auto Batt Test On";
            // 
            // binaryTelLable7
            // 
            this.binaryTelLable7.AutoSize = true;
            this.binaryTelLable7.DB = this.db;
            this.binaryTelLable7.DBFields = new string[] {
        "AllarmEnabled"};
            this.binaryTelLable7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.binaryTelLable7.Location = new System.Drawing.Point(6, 16);
            this.binaryTelLable7.Name = "binaryTelLable7";
            this.binaryTelLable7.ShadeMode = LANNEVEL_Tools.BinaryTelLable.Shade.Set;
            this.binaryTelLable7.Size = new System.Drawing.Size(115, 16);
            this.binaryTelLable7.TabIndex = 0;
            this.binaryTelLable7.Text = "Alarm Disabled";
            this.binaryTelLable7.TextClear = "Alarm Disabled";
            this.binaryTelLable7.TextSet = "Alarm Enabled";
            // 
            // analogTelLable11
            // 
            this.analogTelLable11.AutoSize = true;
            this.analogTelLable11.DB = this.db;
            this.analogTelLable11.DBFields = new string[] {
        "EmptyBattLevel"};
            this.analogTelLable11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable11.Location = new System.Drawing.Point(136, 144);
            this.analogTelLable11.Name = "analogTelLable11";
            this.analogTelLable11.NumberFormat = "N2";
            this.analogTelLable11.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable11.TabIndex = 0;
            this.analogTelLable11.Text = "---";
            // 
            // analogTelLable10
            // 
            this.analogTelLable10.AutoSize = true;
            this.analogTelLable10.DB = this.db;
            this.analogTelLable10.DBFields = new string[] {
        "LowBattLevel"};
            this.analogTelLable10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable10.Location = new System.Drawing.Point(136, 128);
            this.analogTelLable10.Name = "analogTelLable10";
            this.analogTelLable10.NumberFormat = "N2";
            this.analogTelLable10.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable10.TabIndex = 0;
            this.analogTelLable10.Text = "---";
            // 
            // analogTelLable9
            // 
            this.analogTelLable9.AutoSize = true;
            this.analogTelLable9.DB = this.db;
            this.analogTelLable9.DBFields = new string[] {
        "Charge"};
            this.analogTelLable9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable9.Location = new System.Drawing.Point(136, 112);
            this.analogTelLable9.Name = "analogTelLable9";
            this.analogTelLable9.NumberFormat = "N0";
            this.analogTelLable9.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable9.TabIndex = 0;
            this.analogTelLable9.Text = "---";
            // 
            // analogTelLable8
            // 
            this.analogTelLable8.AutoSize = true;
            this.analogTelLable8.DB = this.db;
            this.analogTelLable8.DBFields = new string[] {
        "InputPowerLimit"};
            this.analogTelLable8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable8.Location = new System.Drawing.Point(136, 96);
            this.analogTelLable8.Name = "analogTelLable8";
            this.analogTelLable8.NumberFormat = "N2";
            this.analogTelLable8.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable8.TabIndex = 0;
            this.analogTelLable8.Text = "---";
            // 
            // analogTelLable7
            // 
            this.analogTelLable7.AutoSize = true;
            this.analogTelLable7.DB = this.db;
            this.analogTelLable7.DBFields = new string[] {
        "Load"};
            this.analogTelLable7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable7.Location = new System.Drawing.Point(136, 80);
            this.analogTelLable7.Name = "analogTelLable7";
            this.analogTelLable7.NumberFormat = "N0";
            this.analogTelLable7.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable7.TabIndex = 0;
            this.analogTelLable7.Text = "---";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label43.Location = new System.Drawing.Point(6, 144);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(124, 16);
            this.label43.TabIndex = 11;
            this.label43.Text = "Empty Batt Level";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label42.Location = new System.Drawing.Point(6, 128);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(108, 16);
            this.label42.TabIndex = 11;
            this.label42.Text = "Low Batt Level";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label41.Location = new System.Drawing.Point(6, 112);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(58, 16);
            this.label41.TabIndex = 11;
            this.label41.Text = "Charge";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label36.Location = new System.Drawing.Point(6, 96);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(124, 16);
            this.label36.TabIndex = 11;
            this.label36.Text = "Input Power Limit";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label33.Location = new System.Drawing.Point(6, 80);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 16);
            this.label33.TabIndex = 11;
            this.label33.Text = "Load";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(165, 242);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 39);
            this.button2.TabIndex = 4;
            this.button2.Text = "Pass through";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // analogGroupBox
            // 
            this.analogGroupBox.Controls.Add(this.label29);
            this.analogGroupBox.Controls.Add(this.analogTelLable6);
            this.analogGroupBox.Controls.Add(this.analogTelLable5);
            this.analogGroupBox.Controls.Add(this.analogTelLable4);
            this.analogGroupBox.Controls.Add(this.upTimeATLable);
            this.analogGroupBox.Controls.Add(this.analogTelLable3);
            this.analogGroupBox.Controls.Add(this.analogTelLable2);
            this.analogGroupBox.Controls.Add(this.label44);
            this.analogGroupBox.Controls.Add(this.analogTelLable1);
            this.analogGroupBox.Controls.Add(this.label34);
            this.analogGroupBox.Controls.Add(this.label37);
            this.analogGroupBox.Controls.Add(this.label35);
            this.analogGroupBox.Controls.Add(this.label40);
            this.analogGroupBox.Controls.Add(this.label39);
            this.analogGroupBox.Controls.Add(this.label38);
            this.analogGroupBox.Location = new System.Drawing.Point(178, 6);
            this.analogGroupBox.Name = "analogGroupBox";
            this.analogGroupBox.Size = new System.Drawing.Size(200, 230);
            this.analogGroupBox.TabIndex = 3;
            this.analogGroupBox.TabStop = false;
            this.analogGroupBox.Text = "Analog";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label29.Location = new System.Drawing.Point(6, 128);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 16);
            this.label29.TabIndex = 15;
            this.label29.Text = "Bat ID";
            // 
            // analogTelLable6
            // 
            this.analogTelLable6.AutoSize = true;
            this.analogTelLable6.DB = this.db;
            this.analogTelLable6.DBFields = new string[] {
        "Vcc"};
            this.analogTelLable6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable6.Location = new System.Drawing.Point(129, 96);
            this.analogTelLable6.Name = "analogTelLable6";
            this.analogTelLable6.NumberFormat = "N2";
            this.analogTelLable6.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable6.TabIndex = 0;
            this.analogTelLable6.Text = "---";
            // 
            // analogTelLable5
            // 
            this.analogTelLable5.AutoSize = true;
            this.analogTelLable5.DB = this.db;
            this.analogTelLable5.DBFields = new string[] {
        "Temp"};
            this.analogTelLable5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable5.Location = new System.Drawing.Point(129, 80);
            this.analogTelLable5.Name = "analogTelLable5";
            this.analogTelLable5.NumberFormat = "N0";
            this.analogTelLable5.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable5.TabIndex = 0;
            this.analogTelLable5.Text = "---";
            // 
            // analogTelLable4
            // 
            this.analogTelLable4.AutoSize = true;
            this.analogTelLable4.DB = this.db;
            this.analogTelLable4.DBFields = new string[] {
        "IDischarge"};
            this.analogTelLable4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable4.Location = new System.Drawing.Point(129, 64);
            this.analogTelLable4.Name = "analogTelLable4";
            this.analogTelLable4.NumberFormat = "N2";
            this.analogTelLable4.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable4.TabIndex = 0;
            this.analogTelLable4.Text = "---";
            // 
            // upTimeATLable
            // 
            this.upTimeATLable.AutoSize = true;
            this.upTimeATLable.DB = this.db;
            this.upTimeATLable.DBFields = new string[] {
        "UpTime"};
            this.upTimeATLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.upTimeATLable.Location = new System.Drawing.Point(129, 192);
            this.upTimeATLable.Name = "upTimeATLable";
            this.upTimeATLable.NumberFormat = "N2";
            this.upTimeATLable.Size = new System.Drawing.Size(23, 16);
            this.upTimeATLable.TabIndex = 0;
            this.upTimeATLable.Text = "---";
            this.upTimeATLable.DataUpdated += new System.EventHandler(this.upTimeATLable_DataUpdated);
            // 
            // analogTelLable3
            // 
            this.analogTelLable3.AutoSize = true;
            this.analogTelLable3.DB = this.db;
            this.analogTelLable3.DBFields = new string[] {
        "ICharge"};
            this.analogTelLable3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable3.Location = new System.Drawing.Point(129, 48);
            this.analogTelLable3.Name = "analogTelLable3";
            this.analogTelLable3.NumberFormat = "N3";
            this.analogTelLable3.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable3.TabIndex = 0;
            this.analogTelLable3.Text = "---";
            // 
            // analogTelLable2
            // 
            this.analogTelLable2.AutoSize = true;
            this.analogTelLable2.DB = this.db;
            this.analogTelLable2.DBFields = new string[] {
        "VBatt"};
            this.analogTelLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable2.Location = new System.Drawing.Point(129, 32);
            this.analogTelLable2.Name = "analogTelLable2";
            this.analogTelLable2.NumberFormat = "N2";
            this.analogTelLable2.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable2.TabIndex = 0;
            this.analogTelLable2.Text = "---";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label44.Location = new System.Drawing.Point(6, 192);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(67, 16);
            this.label44.TabIndex = 11;
            this.label44.Text = "Up Time";
            // 
            // analogTelLable1
            // 
            this.analogTelLable1.AutoSize = true;
            this.analogTelLable1.DB = this.db;
            this.analogTelLable1.DBFields = new string[] {
        "DcCurrent"};
            this.analogTelLable1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.analogTelLable1.Location = new System.Drawing.Point(129, 16);
            this.analogTelLable1.Name = "analogTelLable1";
            this.analogTelLable1.NumberFormat = "N2";
            this.analogTelLable1.Size = new System.Drawing.Size(23, 16);
            this.analogTelLable1.TabIndex = 0;
            this.analogTelLable1.Text = "---";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label34.Location = new System.Drawing.Point(6, 96);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(34, 16);
            this.label34.TabIndex = 14;
            this.label34.Text = "Vcc";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label37.Location = new System.Drawing.Point(6, 16);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(82, 16);
            this.label37.TabIndex = 11;
            this.label37.Text = "DC Current";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label35.Location = new System.Drawing.Point(6, 32);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(93, 16);
            this.label35.TabIndex = 13;
            this.label35.Text = "Batt Voltage";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label40.Location = new System.Drawing.Point(6, 80);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(52, 16);
            this.label40.TabIndex = 8;
            this.label40.Text = "Temp.";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label39.Location = new System.Drawing.Point(6, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(58, 16);
            this.label39.TabIndex = 9;
            this.label39.Text = "Charge";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label38.Location = new System.Drawing.Point(6, 64);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(47, 16);
            this.label38.TabIndex = 10;
            this.label38.Text = "Disch";
            // 
            // majorStatusGroupBox
            // 
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable12);
            this.majorStatusGroupBox.Controls.Add(this.battleModeBTLable);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable6);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable10);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable5);
            this.majorStatusGroupBox.Controls.Add(this.battleModeTimeATLable);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable4);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable9);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable3);
            this.majorStatusGroupBox.Controls.Add(this.chargerFailTLable);
            this.majorStatusGroupBox.Controls.Add(this.OverTempTLable);
            this.majorStatusGroupBox.Controls.Add(this.OutputTLable);
            this.majorStatusGroupBox.Controls.Add(this.binaryTelLable1);
            this.majorStatusGroupBox.Location = new System.Drawing.Point(6, 6);
            this.majorStatusGroupBox.Name = "majorStatusGroupBox";
            this.majorStatusGroupBox.Size = new System.Drawing.Size(166, 230);
            this.majorStatusGroupBox.TabIndex = 1;
            this.majorStatusGroupBox.TabStop = false;
            this.majorStatusGroupBox.Text = "Major Status";
            // 
            // binaryTelLable12
            // 
            this.binaryTelLable12.AutoSize = true;
            this.binaryTelLable12.DB = this.db;
            this.binaryTelLable12.DBFields = new string[] {
        "InvalidCharge"};
            this.binaryTelLable12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable12.Location = new System.Drawing.Point(6, 112);
            this.binaryTelLable12.Name = "binaryTelLable12";
            this.binaryTelLable12.Size = new System.Drawing.Size(98, 16);
            this.binaryTelLable12.TabIndex = 0;
            this.binaryTelLable12.Text = "Valid Charge";
            this.binaryTelLable12.TextClear = "Valid Charge";
            this.binaryTelLable12.TextSet = "Invalid Charge ";
            // 
            // battleModeBTLable
            // 
            this.battleModeBTLable.AutoSize = true;
            this.battleModeBTLable.DB = this.db;
            this.battleModeBTLable.DBFields = new string[] {
        "BattleMode"};
            this.battleModeBTLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.battleModeBTLable.ForeColor = System.Drawing.SystemColors.GrayText;
            this.battleModeBTLable.Location = new System.Drawing.Point(6, 192);
            this.battleModeBTLable.Name = "battleModeBTLable";
            this.battleModeBTLable.Size = new System.Drawing.Size(114, 16);
            this.battleModeBTLable.TabIndex = 0;
            this.battleModeBTLable.Text = "Battle Mode Off";
            this.battleModeBTLable.TextClear = "Battle Mode Off";
            this.battleModeBTLable.TextSet = "Battle Mode ON";
            // 
            // binaryTelLable6
            // 
            this.binaryTelLable6.AutoSize = true;
            this.binaryTelLable6.DB = this.db;
            this.binaryTelLable6.DBFields = new string[] {
        "BattFail"};
            this.binaryTelLable6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable6.Location = new System.Drawing.Point(6, 96);
            this.binaryTelLable6.Name = "binaryTelLable6";
            this.binaryTelLable6.Size = new System.Drawing.Size(111, 16);
            this.binaryTelLable6.TabIndex = 0;
            this.binaryTelLable6.Text = "Batt Not Failed";
            this.binaryTelLable6.TextClear = "Batt Not Failed";
            this.binaryTelLable6.TextSet = "Batt Failed";
            // 
            // binaryTelLable10
            // 
            this.binaryTelLable10.AutoSize = true;
            this.binaryTelLable10.DB = this.db;
            this.binaryTelLable10.DBFields = new string[] {
        "HighLoad"};
            this.binaryTelLable10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable10.Location = new System.Drawing.Point(6, 176);
            this.binaryTelLable10.Name = "binaryTelLable10";
            this.binaryTelLable10.Size = new System.Drawing.Size(107, 16);
            this.binaryTelLable10.TabIndex = 0;
            this.binaryTelLable10.Text = "No High Load ";
            this.binaryTelLable10.TextClear = "No High Load ";
            this.binaryTelLable10.TextSet = "High Load ";
            // 
            // binaryTelLable5
            // 
            this.binaryTelLable5.AutoSize = true;
            this.binaryTelLable5.DB = this.db;
            this.binaryTelLable5.DBFields = new string[] {
        "EmptyBatt"};
            this.binaryTelLable5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable5.Location = new System.Drawing.Point(6, 80);
            this.binaryTelLable5.Name = "binaryTelLable5";
            this.binaryTelLable5.Size = new System.Drawing.Size(110, 16);
            this.binaryTelLable5.TabIndex = 0;
            this.binaryTelLable5.Text = "Batt Not Empty";
            this.binaryTelLable5.TextClear = "Batt Not Empty";
            this.binaryTelLable5.TextSet = "Batt Empty";
            // 
            // battleModeTimeATLable
            // 
            this.battleModeTimeATLable.AutoSize = true;
            this.battleModeTimeATLable.DB = this.db;
            this.battleModeTimeATLable.DBFields = new string[] {
        "BattleModeTimer",
        "BattleMode"};
            this.battleModeTimeATLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.battleModeTimeATLable.Location = new System.Drawing.Point(70, 208);
            this.battleModeTimeATLable.Name = "battleModeTimeATLable";
            this.battleModeTimeATLable.NumberFormat = "N2";
            this.battleModeTimeATLable.Size = new System.Drawing.Size(23, 16);
            this.battleModeTimeATLable.TabIndex = 0;
            this.battleModeTimeATLable.Text = "---";
            this.battleModeTimeATLable.DataUpdated += new System.EventHandler(this.battleModeTimeATLable_DataUpdated);
            // 
            // binaryTelLable4
            // 
            this.binaryTelLable4.AutoSize = true;
            this.binaryTelLable4.DB = this.db;
            this.binaryTelLable4.DBFields = new string[] {
        "LowBatt"};
            this.binaryTelLable4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable4.Location = new System.Drawing.Point(6, 64);
            this.binaryTelLable4.Name = "binaryTelLable4";
            this.binaryTelLable4.Size = new System.Drawing.Size(94, 16);
            this.binaryTelLable4.TabIndex = 0;
            this.binaryTelLable4.Text = "Not Low Batt";
            this.binaryTelLable4.TextClear = "Not Low Batt";
            this.binaryTelLable4.TextSet = "Low Batt";
            // 
            // binaryTelLable9
            // 
            this.binaryTelLable9.AutoSize = true;
            this.binaryTelLable9.DB = this.db;
            this.binaryTelLable9.DBFields = new string[] {
        "InternalFailure"};
            this.binaryTelLable9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable9.Location = new System.Drawing.Point(6, 160);
            this.binaryTelLable9.Name = "binaryTelLable9";
            this.binaryTelLable9.Size = new System.Drawing.Size(135, 16);
            this.binaryTelLable9.TabIndex = 0;
            this.binaryTelLable9.Text = "No Internal Failure";
            this.binaryTelLable9.TextClear = "No Internal Failure";
            this.binaryTelLable9.TextSet = "Internal Failure";
            // 
            // binaryTelLable3
            // 
            this.binaryTelLable3.AutoSize = true;
            this.binaryTelLable3.DB = this.db;
            this.binaryTelLable3.DBFields = new string[] {
        "OnBatt"};
            this.binaryTelLable3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable3.Location = new System.Drawing.Point(6, 48);
            this.binaryTelLable3.Name = "binaryTelLable3";
            this.binaryTelLable3.Size = new System.Drawing.Size(86, 16);
            this.binaryTelLable3.TabIndex = 0;
            this.binaryTelLable3.Text = "Not On Batt";
            this.binaryTelLable3.TextClear = "Not On Batt";
            this.binaryTelLable3.TextSet = "On Batt";
            // 
            // chargerFailTLable
            // 
            this.chargerFailTLable.AutoSize = true;
            this.chargerFailTLable.DB = this.db;
            this.chargerFailTLable.DBFields = new string[] {
        "",
        "ChargerOV",
        "ChargerUV"};
            this.chargerFailTLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chargerFailTLable.ForeColor = System.Drawing.SystemColors.GrayText;
            this.chargerFailTLable.Location = new System.Drawing.Point(6, 128);
            this.chargerFailTLable.Name = "chargerFailTLable";
            this.chargerFailTLable.Size = new System.Drawing.Size(87, 16);
            this.chargerFailTLable.TabIndex = 0;
            this.chargerFailTLable.Text = "Charger OK";
            this.chargerFailTLable.TextClear = "Charger OK";
            this.chargerFailTLable.TextSet = "Charger Failure";
            this.chargerFailTLable.DataUpdated += new System.EventHandler(this.chargerFailTLable_DataUpdated);
            // 
            // OverTempTLable
            // 
            this.OverTempTLable.AutoSize = true;
            this.OverTempTLable.DB = this.db;
            this.OverTempTLable.DBFields = new string[] {
        "",
        "OverTempWorning",
        "OverTempShdn"};
            this.OverTempTLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.OverTempTLable.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OverTempTLable.Location = new System.Drawing.Point(6, 144);
            this.OverTempTLable.Name = "OverTempTLable";
            this.OverTempTLable.Size = new System.Drawing.Size(76, 16);
            this.OverTempTLable.TabIndex = 0;
            this.OverTempTLable.Text = "Temp. OK";
            this.OverTempTLable.TextClear = "Temp. OK";
            this.OverTempTLable.TextSet = "Over Temp";
            this.OverTempTLable.DataUpdated += new System.EventHandler(this.OverTempTLable_DataUpdated);
            // 
            // OutputTLable
            // 
            this.OutputTLable.AutoSize = true;
            this.OutputTLable.DB = this.db;
            this.OutputTLable.DBFields = new string[] {
        "",
        "OutputFail"};
            this.OutputTLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.OutputTLable.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OutputTLable.Location = new System.Drawing.Point(6, 32);
            this.OutputTLable.Name = "OutputTLable";
            this.OutputTLable.Size = new System.Drawing.Size(76, 16);
            this.OutputTLable.TabIndex = 0;
            this.OutputTLable.Text = "Output OK";
            this.OutputTLable.TextClear = "Output OK";
            this.OutputTLable.TextSet = "Output Fail";
            this.OutputTLable.DataUpdated += new System.EventHandler(this.OutputTLable_DataUpdated);
            // 
            // binaryTelLable1
            // 
            this.binaryTelLable1.AutoSize = true;
            this.binaryTelLable1.BackColor = System.Drawing.Color.Transparent;
            this.binaryTelLable1.DB = this.db;
            this.binaryTelLable1.DBFields = new string[] {
        "InputFail"};
            this.binaryTelLable1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.binaryTelLable1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.binaryTelLable1.Location = new System.Drawing.Point(6, 16);
            this.binaryTelLable1.Name = "binaryTelLable1";
            this.binaryTelLable1.Size = new System.Drawing.Size(65, 16);
            this.binaryTelLable1.TabIndex = 0;
            this.binaryTelLable1.Text = "Input OK";
            this.binaryTelLable1.TextClear = "Input OK";
            this.binaryTelLable1.TextSet = "Input Fail";
            // 
            // stopwatch1
            // 
            this.stopwatch1.Location = new System.Drawing.Point(252, 288);
            this.stopwatch1.Name = "stopwatch1";
            this.stopwatch1.Size = new System.Drawing.Size(126, 66);
            this.stopwatch1.TabIndex = 12;
            // 
            // firmwareUpdataTab
            // 
            this.firmwareUpdataTab.Controls.Add(this.groupBox10);
            this.firmwareUpdataTab.Controls.Add(this.groupBox9);
            this.firmwareUpdataTab.Location = new System.Drawing.Point(4, 22);
            this.firmwareUpdataTab.Name = "firmwareUpdataTab";
            this.firmwareUpdataTab.Padding = new System.Windows.Forms.Padding(3);
            this.firmwareUpdataTab.Size = new System.Drawing.Size(895, 360);
            this.firmwareUpdataTab.TabIndex = 4;
            this.firmwareUpdataTab.Text = "Firmware Updata";
            this.firmwareUpdataTab.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.convertBinButton);
            this.groupBox10.Location = new System.Drawing.Point(233, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 209);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "groupBox10";
            // 
            // convertBinButton
            // 
            this.convertBinButton.Location = new System.Drawing.Point(6, 19);
            this.convertBinButton.Name = "convertBinButton";
            this.convertBinButton.Size = new System.Drawing.Size(127, 23);
            this.convertBinButton.TabIndex = 0;
            this.convertBinButton.Text = "Prepare Boot Loader";
            this.convertBinButton.UseVisualStyleBackColor = true;
            this.convertBinButton.Click += new System.EventHandler(this.convertBinButton_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.progressLabel);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.ChangeFirmewareButton);
            this.groupBox9.Controls.Add(this.writeFileButton);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(221, 209);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "groupBox9";
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point(89, 111);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(24, 13);
            this.progressLabel.TabIndex = 2;
            this.progressLabel.Text = "Idle";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 111);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(47, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "progress";
            // 
            // ChangeFirmewareButton
            // 
            this.ChangeFirmewareButton.Location = new System.Drawing.Point(73, 159);
            this.ChangeFirmewareButton.Name = "ChangeFirmewareButton";
            this.ChangeFirmewareButton.Size = new System.Drawing.Size(75, 44);
            this.ChangeFirmewareButton.TabIndex = 4;
            this.ChangeFirmewareButton.Text = "Change Firmware";
            this.ChangeFirmewareButton.UseVisualStyleBackColor = true;
            this.ChangeFirmewareButton.Click += new System.EventHandler(this.ChangeFirmewareButton_Click);
            // 
            // writeFileButton
            // 
            this.writeFileButton.Location = new System.Drawing.Point(92, 19);
            this.writeFileButton.Name = "writeFileButton";
            this.writeFileButton.Size = new System.Drawing.Size(123, 23);
            this.writeFileButton.TabIndex = 4;
            this.writeFileButton.Text = "Write Boot Loader";
            this.writeFileButton.UseVisualStyleBackColor = true;
            this.writeFileButton.Click += new System.EventHandler(this.writeFileButton_Click);
            // 
            // openBinFileDialog
            // 
            this.openBinFileDialog.Filter = "BIN File|*.bin";
            // 
            // SendingCommandLabel
            // 
            this.SendingCommandLabel.AutoSize = true;
            this.SendingCommandLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.SendingCommandLabel.ForeColor = System.Drawing.Color.Firebrick;
            this.SendingCommandLabel.Location = new System.Drawing.Point(739, 546);
            this.SendingCommandLabel.Name = "SendingCommandLabel";
            this.SendingCommandLabel.Size = new System.Drawing.Size(138, 16);
            this.SendingCommandLabel.TabIndex = 9;
            this.SendingCommandLabel.Text = "Sending Command";
            this.SendingCommandLabel.Visible = false;
            // 
            // comReplyTimer
            // 
            this.comReplyTimer.Interval = 5000;
            this.comReplyTimer.Tick += new System.EventHandler(this.comReplyTimer_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(6, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Sent Packets";
            // 
            // UpdateStatusButton
            // 
            this.UpdateStatusButton.Location = new System.Drawing.Point(57, 135);
            this.UpdateStatusButton.Name = "UpdateStatusButton";
            this.UpdateStatusButton.Size = new System.Drawing.Size(75, 23);
            this.UpdateStatusButton.TabIndex = 0;
            this.UpdateStatusButton.Text = "Get";
            this.UpdateStatusButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(6, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Recived Packets";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 124);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Engine ID";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "Default Context";
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 19200;
            this.serialPort.RecivedTimeout += new System.EventHandler(this.serialPort_RecivedTimeout);
            this.serialPort.NewFrameRecived += new LANNEVEL_Tools.NewFrameRecivedHandler(this.serialPort_NewFrameRecived);
            // 
            // Log
            // 
            this.Log.Location = new System.Drawing.Point(12, 404);
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(724, 183);
            this.Log.TabIndex = 2;
            // 
            // agentResetLabel
            // 
            this.agentResetLabel.AutoSize = true;
            this.agentResetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.agentResetLabel.ForeColor = System.Drawing.Color.Red;
            this.agentResetLabel.Location = new System.Drawing.Point(739, 562);
            this.agentResetLabel.Name = "agentResetLabel";
            this.agentResetLabel.Size = new System.Drawing.Size(93, 16);
            this.agentResetLabel.TabIndex = 9;
            this.agentResetLabel.Text = "Agent Reset";
            this.agentResetLabel.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 599);
            this.Controls.Add(this.agentResetLabel);
            this.Controls.Add(this.LigInGroupBox);
            this.Controls.Add(this.SendingCommandLabel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.changeComButton);
            this.Controls.Add(this.Log);
            this.Controls.Add(this.UartNameComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "LANNEVEL UPS SNMP Console - v2.02";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.LigInGroupBox.ResumeLayout(false);
            this.LigInGroupBox.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.UsersTabPage.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.usersConfigGroupBox.ResumeLayout(false);
            this.usersConfigGroupBox.PerformLayout();
            this.changePwdGroupBox.ResumeLayout(false);
            this.changePwdGroupBox.PerformLayout();
            this.advancedTabPage.ResumeLayout(false);
            this.contextGroupBox.ResumeLayout(false);
            this.contextGroupBox.PerformLayout();
            this.PHYGroupBox.ResumeLayout(false);
            this.PHYGroupBox.PerformLayout();
            this.communityGroupBox.ResumeLayout(false);
            this.communityGroupBox.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.upsStatusTabPage.ResumeLayout(false);
            this.upsStatusTabPage.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.batteryTestGroupBox.ResumeLayout(false);
            this.batteryTestGroupBox.PerformLayout();
            this.extendedStatusGroupBox.ResumeLayout(false);
            this.extendedStatusGroupBox.PerformLayout();
            this.analogGroupBox.ResumeLayout(false);
            this.analogGroupBox.PerformLayout();
            this.majorStatusGroupBox.ResumeLayout(false);
            this.majorStatusGroupBox.PerformLayout();
            this.firmwareUpdataTab.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button setSystemDataButton;
        private System.Windows.Forms.TextBox sysLocationTextBox;
        private System.Windows.Forms.Button getSystemDataButton;
        private System.Windows.Forms.TextBox sysNameTextBox;
        private System.Windows.Forms.TextBox sysContactTextBox;
        private System.Windows.Forms.TextBox sysDescrTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button getIpButton;
        private System.Windows.Forms.Button setIpButton;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.Label defaultGatewayLabel;
        private System.Windows.Forms.Label subNetMaskLabel;
        private System.Windows.Forms.TextBox defaultGatewayTextBox;
        private System.Windows.Forms.TextBox subNetMaskTextBox;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.CheckBox dhcpCheckBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox UartNameComboBox;
        private System.Windows.Forms.Button changeComButton;
        private System.Windows.Forms.GroupBox LigInGroupBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox LoginPwd;
        private System.Windows.Forms.TextBox LoginUser;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button getAllTelemButton;
        private System.Windows.Forms.Button getSwVersionButton;
        private System.Windows.Forms.TextBox upsVersionTextBox;
        private System.Windows.Forms.TextBox swVersionTextBox;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.TabPage UsersTabPage;
        private System.Windows.Forms.TabPage advancedTabPage;
        private System.Windows.Forms.TabPage upsStatusTabPage;
        private System.Windows.Forms.GroupBox communityGroupBox;
        private System.Windows.Forms.TextBox trapCommunityTextBox;
        private System.Windows.Forms.TextBox getCommunityTextBox;
        private System.Windows.Forms.TextBox setCommunityTextBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button setCommunityButton;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button getCommunityButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton v2RadioButton;
        private System.Windows.Forms.RadioButton v3RadioButton;
        private System.Windows.Forms.Button setSnmpVersionButton;
        private System.Windows.Forms.Button getSnmpVersionButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox deviceIdTextBox;
        private System.Windows.Forms.TextBox macAddressTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button getPhysicalIdButton;
        private System.Windows.Forms.GroupBox majorStatusGroupBox;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable1;
        private LANNEVEL_Tools.BinaryTelLable OverTempTLable;
        private LANNEVEL_Tools.BinaryTelLable OutputTLable;
        private LANNEVEL_Tools.CommDB db;
        private LANNEVEL_Tools.Log Log;
        private LANNEVEL_Tools.BinaryTelLable chargerFailTLable;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable3;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable9;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable4;
        private System.Windows.Forms.GroupBox analogGroupBox;
        private System.Windows.Forms.Label label29;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable6;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable5;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable4;
        private LANNEVEL_Tools.AnalogTelLable upTimeATLable;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable3;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable2;
        private System.Windows.Forms.Label label44;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label37;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button get8051telButton;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox batteryTestGroupBox;
        private System.Windows.Forms.GroupBox extendedStatusGroupBox;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable2;
        private LANNEVEL_Tools.AnalogTelLable battTestResultTLable;
        private LANNEVEL_Tools.AnalogTelLable battTestStatusTLable;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable8;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable7;
        private System.Windows.Forms.Label label33;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable8;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable7;
        private System.Windows.Forms.Label label36;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable11;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable10;
        private LANNEVEL_Tools.AnalogTelLable analogTelLable9;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable10;
        private LANNEVEL_Tools.BinaryTelLable battleModeBTLable;
        private LANNEVEL_Tools.AnalogTelLable battleModeTimeATLable;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable12;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable13;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable14;
        private System.Windows.Forms.GroupBox PHYGroupBox;
        private LANNEVEL_Tools.BinaryTelLable CableConnected;
        private LANNEVEL_Tools.BinaryTelLable PHY100bps;
        private LANNEVEL_Tools.BinaryTelLable AutoNegComplite;
        private System.Windows.Forms.Button getPhyStatusButton;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable6;
        private LANNEVEL_Tools.BinaryTelLable PHYFullDuplex;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label SentPackets;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label RecivedPackets;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox7;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable15;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable16;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable17;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable18;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable19;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable20;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable21;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable22;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable23;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable24;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable25;
        private LANNEVEL_Tools.BinaryTelLable binaryTelLable26;
        private System.Windows.Forms.CheckBox blinkCheckBox;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox usersConfigGroupBox;
        private UserProperties userProperties3;
        private UserProperties userProperties2;
        private UserProperties userProperties1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox changePwdGroupBox;
        private System.Windows.Forms.Button changePwdButton;
        private System.Windows.Forms.TextBox newAuthPwd2TextBox;
        private System.Windows.Forms.TextBox newAuthPwd1TextBox;
        private System.Windows.Forms.TextBox newPrivacyPwd2TextBox;
        private System.Windows.Forms.TextBox newPrivacyPwd1TextBox;
        private System.Windows.Forms.TextBox oldPwdTextBox;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private UserProperties userProperties7;
        private UserProperties userProperties6;
        private UserProperties userProperties5;
        private UserProperties userProperties4;
        private UserProperties userProperties0;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox contextGroupBox;
        private System.Windows.Forms.Button getContextButton;
        private System.Windows.Forms.Button setContextButton;
        private System.Windows.Forms.TextBox engineIdTextBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox defaultContextTextBox;
        private System.Windows.Forms.Label label23;
        private M339_Monitor.Stopwatch stopwatch1;
        private System.Windows.Forms.TabPage firmwareUpdataTab;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button writeFileButton;
        private System.Windows.Forms.Button UpdateStatusButton;
        private System.Windows.Forms.OpenFileDialog openBinFileDialog;
        private System.Windows.Forms.Button ChangeFirmewareButton;
        private System.Windows.Forms.Label SendingCommandLabel;
        private System.Windows.Forms.Timer comReplyTimer;
        private System.Windows.Forms.Button pgmModeButton;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button convertBinButton;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label agentResetLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private LANNEVEL_Tools.BinarySerialPort serialPort;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
