/*
 * Runs the main window of a serial console that sends framed commands to a device and shows what
 * it answers. Load opens the port, binds the eight user panels and calls initDb before any
 * telemetry is decoded. Send allows only one command at a time: it starts comReplyTimer and
 * refuses new commands while the timer runs. DecodeTelemetry stops the timer when a frame with a
 * good checksum arrives, and comReplyTimer_Tick reports a timeout if none does. Bytes that never
 * form a frame go through serialPort_RecivedTimeout and are logged either as text lines or as raw
 * data.
 */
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
        
        /// <summary>
        /// This is the size of the users array. decodeUserPropertiesTelemetry rejects any user
        /// number on the wire outside 1..UsersNumber.
        /// </summary>
        const int UsersNumber = 8;
        //TEL_LENGTHs;
        const int STATUS_TEL_LENGTH			= 12;
        /// <summary>
        /// Each *_TEL_LENGTH is the minimum RemainingBytes a decoder checks before it parses. An IP
        /// telemetry holds three addresses of four bytes each, and the DHCP variant adds one
        /// leading byte that decodeIpDhcpTelemetry skips.
        /// </summary>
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


        /// <summary>
        /// users[i] is the panel for user number i + 1, filled in MainForm_Load from the eight
        /// designer controls in order.
        /// </summary>
        UserProperties[] users;

        /// <summary>
        /// This starts false so that the switchGuiToLegacyMode call at the end of MainForm_Load is
        /// not skipped by its own guard.
        /// </summary>
        bool legacyMode = false; 

        /// <summary>
        /// This is created lazily by writeFileButton_Click. While it is null, ACK telemetry and
        /// firmware data telemetry are not passed on to it.
        /// </summary>
        UpdateFirmware updateFirmware;
        public Label progressLabel;

        public MainForm()
        {
            InitializeComponent();
        }
        
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Both tabs are taken out of the control at load time, so their pages are never shown.
            tabControl.TabPages.Remove(tabControl.TabPages["firmwareUpdataTab"]); 
            tabControl.TabPages.Remove(tabControl.TabPages["upsStatusTabPage"]); 
            
            //open serial port with default values;
            serialPort.SetPerentForm(this); 
            // The parent form and frame type are set before Open, so the port is configured before
            // it can raise its receive events.
            serialPort.SetBasicFrame(new UpsV3_Frame());
            try
            {
                // If Open fails, the user only sees the message and loading goes on. Send then
                // beeps and returns until a port is opened through changeComButton_Click.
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
                // Index is 1-based to match the user numbers used by the device telemetry.
                users[i].Index = i + 1;

                // Users 1 to 3 start as read-write and the rest as read-only. A user properties
                // telemetry can overwrite this later.
                if (i <= 2)
                    users[i].Access = UserAccess.RW_USER;
                else
                    users[i].Access = UserAccess.RO_USER;

            }
            
            //init user 0 (calineReqest);
            users[0].publicUserName.Text = "admin";
            // User 1 is fixed as the "admin" account.
            users[0].AdminUser = true;

            // initDb must run before any INF telemetry arrives, because decodeInfTel looks up
            // fields by name in db.
            initDb();
            switchGuiToLegacyMode();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Exceptions from Close are swallowed so they cannot stop the form from closing.
                serialPort.Close();
            }
            catch { }
        }

        private void UartNameComboBox_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt each time the drop-down opens, so ports that were plugged in
            // after startup appear.
            string[] comNames = System.IO.Ports.SerialPort.GetPortNames();

            UartNameComboBox.Items.Clear();
            foreach (string comName in comNames)
                UartNameComboBox.Items.Add(comName);
        }
        
        private void changeComButton_Click(object sender, EventArgs e)
        {
            if (UartNameComboBox.Text == "") return;

            // The port is reopened only when it is closed or the chosen name differs. If Open
            // fails, the port stays closed under the new name.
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
                // Write errors are shown to the user and not rethrown, so callers such as Send
                // carry on as if the write went out.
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
        
        /// <summary>
        /// A command is refused with a beep if the port is closed or an earlier command is still
        /// waiting for its reply.
        /// </summary>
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

            // The timer is started before the write. Any valid frame that arrives stops it in
            // DecodeTelemetry, and otherwise comReplyTimer_Tick reports a timeout.
            comReplyTimer.Enabled = true;
            SendingCommandLabel.Visible = true;
            agentResetLabel.Visible = false; 
            
            // The payload is wrapped in a UpsV3 frame, prepared, and logged before it is sent.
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
            // A frame with a bad checksum is logged and dropped without stopping comReplyTimer, so
            // a pending command can still time out.
            if (!e.Frame.CsumOk())
            {
                Log.Add(e.Frame.ToHexString(), "tel. wrong CRC", LogedStatus.LsTelemetryError); 
                return;
            }
            
            DecodeTelemetry( e.Frame );
        }

        void serialPort_RecivedTimeout(object sender, EventArgs e)
        {
            // This handles received bytes that did not make up a frame before the receive timeout.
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
            // CR, LF, backspace and 0xFF are allowed anywhere. Any other byte outside 0x20..0x7F
            // makes the data binary; for example {0x41, 0x0D} is text, but {0x41, 0x01} is not. An
            // empty buffer counts as text.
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
            // When this boot banner appears, the command wait is cancelled without the timeout
            // message and the agent-reset label is shown.
            if (str.Contains("Press any key to halt boot sequence"))
            {
                comReplyTimer.Enabled = false; 
                SendingCommandLabel.Visible = false;
                agentResetLabel.Visible = true;
            }


            // The text is split on Environment.NewLine, and each part becomes its own log entry. A
            // line break that does not match that sequence stays inside the entry.
            string[] strs = str.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            for (int i = 0; i < strs.Length; i++)
               Log.Add(strs[i], description, stat);
        }

        void comReplyTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before the modal message box is shown, so it cannot fire again
            // while the box is open.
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
