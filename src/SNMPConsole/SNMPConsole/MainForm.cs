#region Using Directives

using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using LANNEVEL_Tools;

#endregion

namespace SNMPConsole
{
	/// <summary>
	/// Application Main Window.
	/// </summary>
	public partial class MainForm : Form
	{
        const bool ATP_Version = false; 
        
        const int UsersNumber = 8;
        //TEL_LENGTHs;
        const int STATUS_TEL_LENGTH			= 12;
        const int IP_TEL_LENGTH				= 3*4;
        const int IP_DHCP_TEL_LENGTH        = IP_TEL_LENGTH + 1;
        const int SYSTEM_DATA_LENGTH		= 4;
        const int USER_PROPERTIES_LENGTH	= 7;
	    const int CONTEXT_TEL_LENGTH		= 2;
        const int ACK_TEL_LENGTH            = 16 + 3;
        const int SW_VERSION_TEL_LENGTH     = 3;

        const int SNMP_VERSION_LENGTH       = 3;
        const int COMMUNITY_TEL_LENGTH      = 3;
        const int PHYSICAL_ID_TEL_LENGTH    = 7;

        const int INF_TEL_LENGTH            = 45;


        UserProperties[] users;

        bool legacyMode = false; 

        UpdateFirmware updateFirmware;
        private IContainer components;
        private Log Log;
        private GroupBox groupBox1;
        private TextBox sysLocationTextBox;
        private TextBox sysNameTextBox;
        private TextBox sysContactTextBox;
        private TextBox sysDescrTextBox;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private GroupBox groupBox2;
        private Label ipLabel;
        private Label subNetMaskLabel;
        private TextBox subNetMaskTextBox;
        private TextBox ipTextBox;
        private UserProperties userProperties1;
        private UserProperties userProperties5;
        private UserProperties userProperties4;
        private UserProperties userProperties3;
        private UserProperties userProperties2;
        private UserProperties userProperties0;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private ComboBox UartNameComboBox;
        private Button changeComButton;
        private Button setIpButton;
        private GroupBox LigInGroupBox;
        private TextBox LoginUser;
        private TextBox LoginPwd;
        private Label label14;
        private Label label15;
        private Button setSystemDataButton;
        private Button getSystemDataButton;
        private Button getIpButton;
        private TabControl tabControl;
        private TabPage generalTabPage;
        private TabPage UsersTabPage;
        private Label label16;
        private Label label17;
        private UserProperties userProperties6;
        private UserProperties userProperties7;
        private GroupBox groupBox3;
        private Button pgmModeButton;
        private Button resetButton;
        private OpenFileDialog openBinFileDialog;
        private TextBox swVersionTextBox;
        private Button getSwVersionButton;
        private Label label22;
        private Label SendingCommandLabel;
        private System.Windows.Forms.Timer comReplyTimer;
        private Label defaultGatewayLabel;
        private TextBox defaultGatewayTextBox;
        private TabPage advancedTabPage;
        private GroupBox groupBox4;
        private Label label25;
        private Button getPhysicalIdButton;
        private TextBox macAddressTextBox;
        private Label label26;
        private TextBox deviceIdTextBox;
        private GroupBox groupBox5;
        private RadioButton v3RadioButton;
        private RadioButton v2RadioButton;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Button setSnmpVersionButton;
        private Button getSnmpVersionButton;
        private TextBox setCommunityTextBox;
        private TextBox getCommunityTextBox;
        private Label label28;
        private Label label27;
        private CheckBox dhcpCheckBox;
        private TextBox trapCommunityTextBox;
        private Label label7;
        private GroupBox communityGroupBox;
        private Button setCommunityButton;
        private Button getCommunityButton;
        private GroupBox changePwdGroupBox;
        private Button changePwdButton;
        private TextBox newAuthPwd2TextBox;
        private TextBox newAuthPwd1TextBox;
        private TextBox newPrivacyPwd2TextBox;
        private TextBox newPrivacyPwd1TextBox;
        private TextBox oldPwdTextBox;
        private TextBox userNameTextBox;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private GroupBox usersConfigGroupBox;
        private GroupBox PHYGroupBox;
        private Label label8;
        private Button getPhyStatusButton;
        private Label label24;
        private BinaryTelLable PHYFullDuplex;
        private BinaryTelLable PHY100bps;
        private BinaryTelLable AutoNegComplite;
        private BinaryTelLable CableConnected;
        private Label label2;
        private Button UpdateStatusButton;
        private Label label1;
        private GroupBox contextGroupBox;
        private TextBox engineIdTextBox;
        private Label label31;
        private Button getContextButton;
        private Button setContextButton;
        private Label label32;
        private TextBox defaultContextTextBox;
        private Label label30;
        private Label label23;
        private Button getAllTelemButton;
        private Label RecivedPackets;
        private Label SentPackets;
        private Label agentResetLabel;
        private TabPage upsStatusTabPage;
        private BinaryTelLable binaryTelLable1;
        private CommDB db;
        private GroupBox majorStatusGroupBox;
        private BinaryTelLable chargerFailTLable;
        private BinaryTelLable binaryTelLable6;
        private BinaryTelLable binaryTelLable5;
        private BinaryTelLable binaryTelLable4;
        private BinaryTelLable binaryTelLable3;
        private BinaryTelLable OutputTLable;
        private BinaryTelLable battleModeBTLable;
        private BinaryTelLable binaryTelLable10;
        private BinaryTelLable binaryTelLable9;
        private BinaryTelLable OverTempTLable;
        private BinaryTelLable binaryTelLable12;
        private GroupBox analogGroupBox;
        private AnalogTelLable analogTelLable1;
        private Label label29;
        private Label label34;
        private Label label37;
        private Label label35;
        private Label label40;
        private Label label39;
        private Label label38;
        private AnalogTelLable analogTelLable4;
        private AnalogTelLable analogTelLable3;
        private AnalogTelLable analogTelLable2;
        private AnalogTelLable analogTelLable5;
        private AnalogTelLable analogTelLable6;
        private Button button2;
        private GroupBox extendedStatusGroupBox;
        private BinaryTelLable binaryTelLable13;
        private BinaryTelLable binaryTelLable8;
        private BinaryTelLable binaryTelLable7;
        private BinaryTelLable binaryTelLable14;
        private AnalogTelLable analogTelLable7;
        private Label label33;
        private AnalogTelLable analogTelLable8;
        private Label label41;
        private Label label36;
        private Label label43;
        private Label label42;
        private AnalogTelLable analogTelLable9;
        private AnalogTelLable analogTelLable10;
        private AnalogTelLable analogTelLable11;
        private GroupBox batteryTestGroupBox;
        private AnalogTelLable battTestResultTLable;
        private GroupBox groupBox6;
        private BinaryTelLable binaryTelLable18;
        private BinaryTelLable binaryTelLable17;
        private BinaryTelLable binaryTelLable16;
        private BinaryTelLable binaryTelLable15;
        private BinaryTelLable binaryTelLable2;
        private BinaryTelLable binaryTelLable20;
        private BinaryTelLable binaryTelLable19;
        private BinaryTelLable binaryTelLable21;
        private AnalogTelLable battTestStatusTLable;
        private Button get8051telButton;
        private Button button3;
        private CheckBox blinkCheckBox;
        private BinaryTelLable binaryTelLable22;
        private BinaryTelLable binaryTelLable24;
        private BinaryTelLable binaryTelLable23;
        private BinaryTelLable binaryTelLable25;
        private BinaryTelLable binaryTelLable26;
        private GroupBox groupBox7;
        private AnalogTelLable battleModeTimeATLable;
        private Label label44;
        private AnalogTelLable upTimeATLable;
        private M339_Monitor.Stopwatch stopwatch1;
        private BinarySerialPort serialPort;
        private Button button4;
        private GroupBox groupBox8;
        private TextBox upsVersionTextBox;
        private Button button5;
        private TabPage firmwareUpdataTab;
        private GroupBox groupBox9;
        private Button ChangeFirmewareButton;
        private Button writeFileButton;
        private Label label47;
        public Label progressLabel;
        private GroupBox groupBox10;
        private Button convertBinButton;
        private OpenFileDialog openFileDialog1;
        private Label label45;

        public MainForm()
        {
            InitializeComponent();
        }
        
        private void MainForm_Load(object sender, EventArgs e)
        {
            tabControl.TabPages.Remove(tabControl.TabPages["firmwareUpdataTab"]); 
            tabControl.TabPages.Remove(tabControl.TabPages["upsStatusTabPage"]); 
            
            //open serial port with default values;
            serialPort.SetPerentForm(this); 
            serialPort.SetBasicFrame(new UpsV3_Frame());
            try
            {
                serialPort.Open();
                UartNameComboBox.Text = serialPort.PortName;
            }
            catch
            {
                MessageBox.Show(
                    "Fail to open " + serialPort.PortName + " at BautRate " + serialPort.BaudRate.ToString(),
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            //init user table wirh users;
            users = new UserProperties[UsersNumber];

            users[0] = userProperties0;
            users[1] = userProperties1;
            users[2] = userProperties2;
            users[3] = userProperties3;
            users[4] = userProperties4;
            users[5] = userProperties5;
            users[6] = userProperties6;
            users[7] = userProperties7;

            int i;
            for (i = 0; i < UsersNumber; i++)
            {
                users[i].Index = i + 1;

                if (i <= 2)
                    users[i].Access = UserAccess.RW_USER;
                else
                    users[i].Access = UserAccess.RO_USER;

            }
            
            //init user 0 (calineReqest);
            users[0].publicUserName.Text = "admin";
            users[0].AdminUser = true;

            initDb();
            switchGuiToLegacyMode();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                serialPort.Close();
            }
            catch { }
        }

        private void UartNameComboBox_DropDown(object sender, EventArgs e)
        {
            string[] comNames = System.IO.Ports.SerialPort.GetPortNames();

            UartNameComboBox.Items.Clear();
            foreach (string comName in comNames)
                UartNameComboBox.Items.Add(comName);
        }
        
        private void changeComButton_Click(object sender, EventArgs e)
        {
            if (UartNameComboBox.Text == "") return;

            if (!serialPort.IsOpen  || serialPort.PortName != UartNameComboBox.Text)
            {
                try
                {
                    serialPort.Close();
                    serialPort.PortName = UartNameComboBox.Text;
                    serialPort.Open();
                }
                catch
                {
                    MessageBox.Show("Can't open com \"" + UartNameComboBox.Text + "\"");
                }
            }
        }
        
        public void TransmitBuffer(byte[] buffer)
        {
            try
            {
                serialPort.Write(buffer, 0, buffer.Length);
            }
            catch(Exception ex)
            {
				MessageBox.Show(
                    "Send fail: " + ex.ToString(),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
            }
        }
        
        void Send(DataBuffer buffer, string description)
        {
            if (!serialPort.IsOpen)
            {
                Console.Beep();
                return;
            }

            if (comReplyTimer.Enabled)
            {
                Console.Beep();
                return;
            }

            comReplyTimer.Enabled = true;
            SendingCommandLabel.Visible = true;
            agentResetLabel.Visible = false; 
            
            UpsV3_Frame frame = new UpsV3_Frame(buffer.GetDataBuffer());
            frame.Description = description;
            frame.PrepareForTransmition();
            Log.Add(frame);

            TransmitBuffer(frame.GetFrameBuffer());
        }

        void CancelAckWait()
        {
            SendingCommandLabel.Visible = false;
            comReplyTimer.Enabled = false;
        }

        //Communication;
        void serialPort_NewFrameRecived(object sender, NewFrameRecivedEventArgs e)
        {
            if (!e.Frame.CsumOk())
            {
                Log.Add(e.Frame.ToHexString(), "tel. wrong CRC", LogedStatus.LsTelemetryError); 
                return;
            }
            
            DecodeTelemetry( e.Frame );
        }

        void serialPort_RecivedTimeout(object sender, EventArgs e)
        {
            byte [] data = serialPort.GetRecivedData() ;

            if (isText(data))
            {//text recived;
                string str = System.Text.Encoding.ASCII.GetString(data); 
                addTextToLog(str, "Text", LogedStatus.LsNon);
            }
            else
                Log.Add(data, "Unknown data", LogedStatus.LsTelemetryError);
        }

        bool isText(byte [] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == 0x0A || buffer[i] == 0x0D || buffer[i] == 0x08 || buffer[i] == 0xFF)
                    continue;
                if (buffer[i] > 0x7F || buffer[i] < 0x20)
                    return false;
            }
            return true; 
        }
        
        void addTextToLog(string str, string description, LogedStatus stat)
        {
            if (str.Contains("Press any key to halt boot sequence"))
            {
                comReplyTimer.Enabled = false; 
                SendingCommandLabel.Visible = false;
                agentResetLabel.Visible = true;
            }


            string[] strs = str.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            for (int i = 0; i < strs.Length; i++)
               Log.Add(strs[i], description, stat);
        }

        void comReplyTimer_Tick(object sender, EventArgs e)
        {
            comReplyTimer.Enabled = false;
            SendingCommandLabel.Visible = false;

			MessageBox.Show(
				"Command not acknowledged",
				"Com Error",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
        }
        
    }
}
