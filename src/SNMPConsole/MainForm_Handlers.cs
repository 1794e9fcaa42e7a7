/*
 * Holds the button handlers and the parser for incoming telemetry. Most buttons either call a
 * cmd_* method or build a DataBuffer by hand and pass it to SendCommand or SendCommandWithID.
 * Replies come in through DecodeTelemetry, which reads a telemetry ID and sends the rest of the
 * buffer to one decoder per ID; each decoder checks a minimum length and then fills form controls.
 * INF telemetry is read field by field into db, the field set that initDb builds, and the
 * *_DataUpdated handlers turn db values into label text. The legacy/normal GUI mode follows the
 * SNMP version the device reports, and firmware transfer replies are handed on to updateFirmware
 * when it exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using LANNEVEL_Tools;
using SNMPConsole.Properties;
namespace SNMPConsole
{
	public partial class MainForm : Form
	{
		private void pgmModeButton_Click(object sender, EventArgs e)
		{
			// The flash loader is expected in a FlashLoader folder next to the executable.
			string flashLoaderPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\FlashLoader\\STMFlashLoader.exe";
			if (!File.Exists(flashLoaderPath))
			{
				MessageBox.Show("Can't find the \"\\FlashLoader\\STMFlashLoader.exe\"");
				return;
			}
			if (MessageBox.Show("Are You shure You want to update SNMP agent firmware?", "Update firmware", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK)
			{
				return;
			}
			if (this.openBinFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			if (!this.serialPort.IsOpen)
			{
				MessageBox.Show("Serial Port not Open");
				return;
			}
			// The port is closed after a one-second pause so that the external loader can open the
			// same port. Any pending ack wait is cancelled, so no timeout message appears
			// afterwards.
			Thread.Sleep(1000);
			this.CloseCom();
			this.CancelAckWait();
			string portNumber;
			// The loader receives the number part of the port name, so "COM12" gives "12". Names
			// that do not start with "COM" fall back to "1".
			if (this.serialPort.PortName.Substring(0, 3).ToUpper() == "COM")
			{
				portNumber = this.serialPort.PortName.Substring(3);
			}
			else
			{
				portNumber = "1";
			}
			Process process = new Process();
			process.StartInfo.FileName = flashLoaderPath;
			// Double quotes are stripped from the file name so the quoted --fn argument stays one
			// token.
			process.StartInfo.Arguments = "-c --pn " + portNumber + " --br 19200 -i STM32_Connectivity-line_256K -d --a 8000000 --fn \"" + this.openBinFileDialog.FileName.Replace("\"", "") + "\" --v ";
			// The loader is started and its Process object is disposed without waiting for it to
			// exit. The COM port stays closed until the user reopens it.
			process.Start();
			process.Dispose();
		}
		public void CloseCom()
		{
			this.serialPort.Close();
			// Clearing the name makes changeComButton_Click do nothing until a port is chosen
			// again.
			this.UartNameComboBox.Text = "";
		}
		private void dhcpCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// With DHCP checked, the static IP, mask and gateway inputs and their labels are
			// disabled.
			this.ipTextBox.Enabled = !this.dhcpCheckBox.Checked;
			this.subNetMaskTextBox.Enabled = !this.dhcpCheckBox.Checked;
			this.defaultGatewayTextBox.Enabled = !this.dhcpCheckBox.Checked;
			this.ipLabel.Enabled = !this.dhcpCheckBox.Checked;
			this.subNetMaskLabel.Enabled = !this.dhcpCheckBox.Checked;
			this.defaultGatewayLabel.Enabled = !this.dhcpCheckBox.Checked;
		}
		/// <summary>
		/// Legacy mode enables the community settings and disables the context and users settings.
		/// switchGuiToNormalMode does the reverse. Both return early if the mode is already set, so
		/// calling them again has no effect.
		/// </summary>
		private void switchGuiToLegacyMode()
		{
			if (this.legacyMode)
			{
				return;
			}
			this.legacyMode = true;
			this.contextGroupBox.Enabled = false;
			this.communityGroupBox.Enabled = true;
			this.usersConfigGroupBox.Enabled = false;
		}
		private void switchGuiToNormalMode()
		{
			if (!this.legacyMode)
			{
				return;
			}
			this.legacyMode = false;
			this.contextGroupBox.Enabled = true;
			this.communityGroupBox.Enabled = false;
			this.usersConfigGroupBox.Enabled = true;
		}
		private void setIPButton_Click(object sender, EventArgs e)
		{
			this.cmd_setIP();
		}
		private void setSystemDataButton_Click(object sender, EventArgs e)
		{
			this.cmd_setSystemData();
		}
		private void userProperties_SetUser(object sender, EventArgs e)
		{
			this.cmd_SetUser((UserProperties)sender);
		}
		private void userProperties_DelUser(object sender, EventArgs e)
		{
			this.cmd_DelUser((UserProperties)sender);
		}
		private void changePwdButton_Click(object sender, EventArgs e)
		{
			this.cmd_changePwd();
		}
		private void resetButton_Click(object sender, EventArgs e)
		{
			this.cmd_reset();
		}
		private void setContexButton_Click(object sender, EventArgs e)
		{
			this.cmd_setContex();
		}
		private void setSnmpVersionButton_Click(object sender, EventArgs e)
		{
			this.cmd_setSnmpVersion();
		}
		private void setCommunityButton_Click(object sender, EventArgs e)
		{
			this.cmd_setCommunity();
		}
		private void getAllTelemButton_Click(object sender, EventArgs e)
		{
			this.cmd_getAllTelem();
		}
		private void getIpButton_Click(object sender, EventArgs e)
		{
			this.cmd_getIp();
		}
		private void getSystemDataButton_Click(object sender, EventArgs e)
		{
			this.cmd_getSystemData();
		}
		private void userProperties_GetUser(object sender, EventArgs e)
		{
			this.cmd_GetUser((UserProperties)sender);
		}
		private void getContextButton_Click(object sender, EventArgs e)
		{
			this.cmd_getContext();
		}
		private void getSwVersionButton_Click(object sender, EventArgs e)
		{
			this.cmd_getSwVersion();
		}
		private void getSnmpVersionButton_Click(object sender, EventArgs e)
		{
			this.cmd_getSnmpVersion();
		}
		private void getCommunityButton_Click(object sender, EventArgs e)
		{
			this.cmd_getCommunity();
		}
		private void getPhyStatusButton_Click(object sender, EventArgs e)
		{
			this.cmd_getPhyStatus();
		}
		private void getPhysicalIdButton_Click(object sender, EventArgs e)
		{
			this.cmd_getPhysicalId();
		}
		/// <summary>
		/// Joins two bytes as 7-bit groups, low group first. For example 0x05 then 0x01 gives 5 |
		/// (1 &lt;&lt; 7) = 133.
		/// </summary>
		private int getShort7(DataBuffer buffer)
		{
			int value = buffer.getByte();
			value |= buffer.getByte() << 7;
			return value;
		}
		/// <summary>
		/// Four bytes as 7-bit groups, low first. For example 0x01, 0x00, 0x00, 0x01 gives 1 + (1
		/// &lt;&lt; 21) = 2097153.
		/// </summary>
		private int getLong7(DataBuffer buffer)
		{
			int value = buffer.getByte();
			value |= buffer.getByte() << 7;
			value |= buffer.getByte() << 14;
			return value | (buffer.getByte() << 21);
		}
		private void chargerFailTLable_DataUpdated(object sender, EventArgs e)
		{
			// With both flags set, the text becomes "Charger OV UV". With only one set, just that
			// suffix is added.
			if (this.db["ChargerOV"].GetFlagValue() || this.db["ChargerUV"].GetFlagValue())
			{
				this.chargerFailTLable.State = true;
				this.chargerFailTLable.Text = "Charger";
				if (this.db["ChargerOV"].GetFlagValue())
				{
					this.chargerFailTLable.Text += " OV";
				}
				if (this.db["ChargerUV"].GetFlagValue())
				{
					this.chargerFailTLable.Text += " UV";
					return;
				}
			}
			else
			{
				this.chargerFailTLable.State = false;
				this.chargerFailTLable.Text = "No Charger Falure";
			}
		}
		private void OverTempTLable_DataUpdated(object sender, EventArgs e)
		{
			// The warning flag is tested first, so when both flags are set the label shows the
			// warning.
			if (this.db["OverTempWorning"].GetFlagValue())
			{
				this.OverTempTLable.State = true;
				this.OverTempTLable.Text = "Over Temp. Warning";
				return;
			}
			if (this.db["OverTempShdn"].GetFlagValue())
			{
				this.OverTempTLable.State = true;
				this.OverTempTLable.Text = "Over Temp. Shdn";
				return;
			}
			this.OverTempTLable.State = false;
			this.OverTempTLable.Text = "Temp. OK";
		}
		private void OutputTLable_DataUpdated(object sender, EventArgs e)
		{
			// The state is false only for code 1 ("Output OK") and true for every other code. A
			// code outside 0..7 changes the state but leaves the previous text.
			if (this.db["OutputFail"].RowData == 1)
			{
				this.OutputTLable.State = false;
			}
			else
			{
				this.OutputTLable.State = true;
			}
			switch (this.db["OutputFail"].RowData)
			{
			case 0:
				this.OutputTLable.Text = "Output Fail";
				return;
			case 1:
				this.OutputTLable.Text = "Output OK";
				return;
			case 2:
				this.OutputTLable.Text = "Wrong Code";
				return;
			case 3:
				this.OutputTLable.Text = "Output UV";
				return;
			case 4:
				this.OutputTLable.Text = "Output U320";
				return;
			case 5:
				this.OutputTLable.Text = "Output Short";
				return;
			case 6:
				this.OutputTLable.Text = "Output DC offset";
				return;
			case 7:
				this.OutputTLable.Text = "Output OV";
				return;
			default:
				return;
			}
		}
		private void BattTestResultTLable_DataUpdated(object sender, EventArgs e)
		{
			switch (this.db["BattTestResult"].RowData)
			{
			case 0:
				this.battTestResultTLable.Text = "---";
				return;
			case 1:
				this.battTestResultTLable.Text = "Battery Test Passed";
				return;
			case 2:
				this.battTestResultTLable.Text = "Battery Test Failed";
				return;
			case 3:
				this.battTestResultTLable.Text = "Battery Test Denied because battery charge was below 85%";
				return;
			case 4:
				this.battTestResultTLable.Text = "Battery Test Denied because battery was supporting Input Power Limit";
				return;
			case 5:
				this.battTestResultTLable.Text = "Battery Test Denied due to Input Voltage Failure";
				return;
			case 6:
				this.battTestResultTLable.Text = "Battery Test Denied because output load was too low (below 35%)";
				return;
			case 7:
				this.battTestResultTLable.Text = "Battery Test was not completed";
				return;
			default:
				this.battTestResultTLable.Text = "???";
				return;
			}
		}
		private void battTestStatusTLable_DataUpdated(object sender, EventArgs e)
		{
			switch (this.db["BattTestStatus"].RowData)
			{
			case 0:
				this.battTestStatusTLable.Text = "ready";
				return;
			case 1:
				this.battTestStatusTLable.Text = "stand-by";
				return;
			case 2:
				this.battTestStatusTLable.Text = "in progress";
				return;
			case 3:
				this.battTestStatusTLable.Text = "ERROR";
				return;
			default:
				this.battTestStatusTLable.Text = "???";
				return;
			}
		}
		private void battleModeTimeATLable_DataUpdated(object sender, EventArgs e)
		{
			if (this.db["BattleMode"].GetFlagValue())
			{
				// BattleModeTimer is divided by 10 to give whole seconds. For example, raw 125
				// becomes 12 s, shown as "00:00:12".
				this.battleModeTimeATLable.Text = new TimeSpan(0, 0, this.db["BattleModeTimer"].RowData / 10).ToString();
				return;
			}
			this.battleModeTimeATLable.Text = "--";
		}
		private void upTimeATLable_DataUpdated(object sender, EventArgs e)
		{
			// UpTime is taken as seconds. For example, 3725 shows as "01:02:05".
			this.upTimeATLable.Text = new TimeSpan(0, 0, this.db["UpTime"].RowData).ToString();
		}
		private void button2_Click(object sender, EventArgs e)
		{
			DataBuffer dataBuffer = new DataBuffer();
			dataBuffer.fillShort(802u);
			dataBuffer.fillLong(331497529u);
			// The command code and the following long are sent as they stand, through
			// SendCommandWithID.
			this.SendCommandWithID(dataBuffer, "Enter Serial Passthrough Mode");
		}
		private void get8051telButton_Click(object sender, EventArgs e)
		{
			DataBuffer dataBuffer = new DataBuffer();
			dataBuffer.fillShort(960u);
			dataBuffer.fillLong(470888633u);
			this.SendCommand(dataBuffer, "request INF telem");
		}
		private void button3_Click(object sender, EventArgs e)
		{
			DataBuffer dataBuffer = new DataBuffer();
			dataBuffer.fillShort(801u);
			// button5_Click sends the same command code and first long, but with a final long of 0
			// in place of 16777215.
			dataBuffer.fillLong(802043648u);
			dataBuffer.fillLong(16777215u);
			this.SendCommand(dataBuffer, "request continues INF telem");
		}
		private void button5_Click(object sender, EventArgs e)
		{
			DataBuffer dataBuffer = new DataBuffer();
			dataBuffer.fillShort(801u);
			dataBuffer.fillLong(802043648u);
			dataBuffer.fillLong(0u);
			this.SendCommand(dataBuffer, "stop continues INF telem");
		}
		private void blinkCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// These are static flags, so they change blinking for every label of both types.
			BinaryTelLable.blinkEnable = this.blinkCheckBox.Checked;
			AnalogTelLable.blinkEnable = this.blinkCheckBox.Checked;
		}
		private void writeFileButton_Click(object sender, EventArgs e)
		{
			// Only one UpdateFirmware object is made and kept. A second request while it is Busy
			// is refused.
			if (this.updateFirmware == null)
			{
				this.updateFirmware = new UpdateFirmware(this);
			}
			if (this.updateFirmware.Busy)
			{
				MessageBox.Show("busy");
				return;
			}
			// Sends the embedded boot resource to the fixed address given here.
			this.updateFirmware.SendFile(134219776u, Resources.boot);
		}
		private void convertBinButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Stream inputStream = openFileDialog.OpenFile();
			// The output image is 30720 bytes, pre-filled with 0xFF. The first 2048 input bytes go
			// to the header, and the rest of the file is read straight into the image after them.
			byte[] header = new byte[2048];
			byte[] image = new byte[30720];
			for (int i = 0; i < image.Length; i++)
			{
				image[i] = 255;
			}
			inputStream.Read(header, 0, header.Length);
			int length = header.Length + inputStream.Read(image, header.Length, image.Length - header.Length);
			inputStream.Close();
			// The header copy is a no-op, since it puts back the bytes that were already read into
			// header.
			Array.Copy(header, image, header.Length);
			List<int> blockCrcs = new List<int>();
			byte[] block = new byte[1024];
			// One CRC is computed for each 1024-byte block, which gives 30720 / 1024 = 30 values.
			// They are computed before any are written, so block 1 is checked with its content
			// before the table is written.
			for (int j = 0; j < image.Length; j += 1024)
			{
				Array.Copy(image, j, block, 0, 1024);
				blockCrcs.Add(BasicFrame.CalcCRC(block));
			}
			for (int k = 0; k < blockCrcs.Count; k++)
			{
				// The CRC table goes into image[1024..1083], two bytes per block, high byte first.
				image[1024 + k * 2] = (byte)(blockCrcs[k] >> 8 & 255);
				image[1024 + k * 2 + 1] = (byte)(blockCrcs[k] & 255);
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Stream outputStream = saveFileDialog.OpenFile();
			// The output length is rounded up to a multiple of 2048. For example, 2048 + 5000 =
			// 7048 becomes 4 × 2048 = 8192 bytes. Padding comes from the 0xFF fill or from the CRC
			// table.
			length = (length + 2048 - 1) / 2048;
			length *= 2048;
			outputStream.Write(image, 0, length);
			outputStream.Close();
		}
		private void ChangeFirmewareButton_Click(object sender, EventArgs e)
		{
			DataBuffer dataBuffer = new DataBuffer();
			dataBuffer.fillShort(516u);
			dataBuffer.fillLong(661926964u);
			this.SendCommandWithID(dataBuffer, "Switch to boot loader");
		}
		private void DecodeTelemetry(IFrame frame)
		{
			// Any frame that passes the checksum stops the reply timer, whether or not it answers
			// the command that was sent.
			this.comReplyTimer.Enabled = false;
			this.SendingCommandLabel.Visible = false;
			DataBuffer dataBuffer = new DataBuffer(frame.GetDataBuffer());
			// The first two data bytes are skipped, and the next short selects the decoder.
			dataBuffer.getByte();
			dataBuffer.getByte();
			switch (dataBuffer.getShort())
			{
			case 40881u:
				frame.Description = "IP tel";
				this.Log.Add(frame);
				this.decodeIpTelemetry(dataBuffer);
				return;
			case 40882u:
				frame.Description = "System Data tel";
				this.Log.Add(frame);
				this.decodeSystemDataTelemetry(dataBuffer);
				return;
			case 40883u:
				frame.Description = "User Properties tel";
				this.Log.Add(frame);
				this.decodeUserPropertiesTelemetry(dataBuffer);
				return;
			case 40884u:
				frame.Description = "Context tel";
				this.Log.Add(frame);
				this.decodeContextTelemetry(dataBuffer);
				return;
			case 40885u:
				frame.Description = "Physical ID tel";
				this.Log.Add(frame);
				this.decodePhysicalIdTelemetry(dataBuffer);
				return;
			case 40886u:
				frame.Description = "IP+DHCP tel";
				this.Log.Add(frame);
				this.decodeIpDhcpTelemetry(dataBuffer);
				return;
			case 40887u:
				frame.Description = "SNMP version tel";
				this.Log.Add(frame);
				this.decodeSnmpVersionTelemetry(dataBuffer);
				return;
			case 40888u:
				frame.Description = "Community tel";
				this.Log.Add(frame);
				this.decodeCommunityTelemetry(dataBuffer);
				return;
			case 40889u:
				frame.Description = "PHY Status tel";
				this.Log.Add(frame);
				this.DecodeStatusTelemetry(dataBuffer);
				return;
			case 32768u:
				frame.Description = "ACK";
				this.Log.Add(frame);
				this.decodeAckTelemetry(dataBuffer, frame);
				return;
			case 40895u:
				frame.Description = "SW version";
				this.Log.Add(frame);
				this.decodeSwVersionTelemetry(dataBuffer);
				return;
			case 33728u:
				frame.Description = "INF tel";
				this.Log.Add(frame);
				this.decodeInfTel(dataBuffer);
				return;
			case 33281u:
				frame.Description = "Firmware Data tel";
				this.Log.Add(frame);
				if (this.updateFirmware != null)
				{
					this.updateFirmware.decodeFirmwareData(dataBuffer);
					return;
				}
				// When updateFirmware is null, firmware data is only logged.
				break;
			default:
				frame.Description = "unknown tel";
				this.Log.Add(frame);
				break;
			}
		}
		private void DecodeStatusTelemetry(DataBuffer buffer)
		{
			// Status telemetry is four single-byte flags followed by two longs for the sent and
			// received packet counts. Auto-negotiation counts as complete only when the first byte
			// is exactly 2.
			if (buffer.RemainingBytes < STATUS_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong Status Tel Length", LogedStatus.LsError);
				return;
			}
			this.AutoNegComplite.State = (buffer.getByte() == 2);
			this.CableConnected.State = (buffer.getByte() != 0);
			this.PHYFullDuplex.State = (buffer.getByte() != 0);
			this.PHY100bps.State = (buffer.getByte() != 0);
			this.SentPackets.Text = buffer.getLong().ToString();
			this.RecivedPackets.Text = buffer.getLong().ToString();
		}
		private void decodeIpTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < IP_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong IP Tel Length", LogedStatus.LsError);
				return;
			}
			this.ipTextBox.Text = buffer.getIp();
			this.subNetMaskTextBox.Text = buffer.getIp();
			this.defaultGatewayTextBox.Text = buffer.getIp();
		}
		private void decodeIpDhcpTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < IP_DHCP_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong IP+DHCP Tel Length", LogedStatus.LsError);
				return;
			}
			// The first byte is tested against the mask 83 to set the DHCP box. Offset is then
			// moved past that byte, so the shared IP decoder reads the three addresses that
			// follow.
			if ((buffer[0] & 83) != 0)
			{
				this.dhcpCheckBox.Checked = true;
			}
			else
			{
				this.dhcpCheckBox.Checked = false;
			}
			buffer.Offset++;
			this.decodeIpTelemetry(buffer);
		}
		private void decodeSystemDataTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < SYSTEM_DATA_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong System Data Tel Length", LogedStatus.LsError);
				return;
			}
			this.sysDescrTextBox.Text = buffer.getString(32);
			this.sysContactTextBox.Text = buffer.getString(32);
			this.sysNameTextBox.Text = buffer.getString(32);
			this.sysLocationTextBox.Text = buffer.getString(32);
		}
		private void decodeUserPropertiesTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < USER_PROPERTIES_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong User Properties Tel Length", LogedStatus.LsError);
				return;
			}
			// The user number on the wire is 1-based. For example, 1 maps to users[0], while 0 and
			// 9 are rejected.
			int index = buffer.getByte() - 1;
			if (index < 0 || index >= UsersNumber)
			{
				this.Log.Add(new byte[0], "Wrong User number", LogedStatus.LsError);
				return;
			}
			// Access codes 1, 2 and 3 set admin, read-write and read-only. Any other code leaves
			// the current access unchanged.
			switch (buffer.getByte())
			{
			case 1:
				this.users[index].Access = UserAccess.ADMIN_USER;
				break;
			case 2:
				this.users[index].Access = UserAccess.RW_USER;
				break;
			case 3:
				this.users[index].Access = UserAccess.RO_USER;
				break;
			}
			int authentication = buffer.getByte();
			int privacy = buffer.getByte();
			// Authentication 0 means no security whatever the privacy byte is. Otherwise privacy
			// 32 selects authentication with privacy, and any other value selects authentication
			// only.
			if (authentication == 0)
			{
				this.users[index].Security = UserSecurity.NoSecurity;
			}
			else if (privacy == 32)
			{
				this.users[index].Security = UserSecurity.AuthenticationPrivacy;
			}
			else
			{
				this.users[index].Security = UserSecurity.AuthenticationOnly;
			}
			this.users[index].publicUserName.Text = buffer.getString(16);
			this.users[index].secureUserName.Text = buffer.getString(16);
			// The trailing 32-byte string is read and discarded.
			buffer.getString(32);
		}
		private void decodeContextTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < CONTEXT_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wromg Context Tel Length", LogedStatus.LsError);
				return;
			}
			this.defaultContextTextBox.Text = buffer.getString(32);
			// The engine ID is length-prefixed: one count byte, then that many bytes shown as
			// colon-separated hex.
			int engineIdLength = buffer.getByte();
			this.engineIdTextBox.Text = buffer.getHexStr(engineIdLength, ":");
		}
		private void decodeAckTelemetry(DataBuffer buffer, IFrame frame)
		{
			if (buffer.RemainingBytes < ACK_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wromg ACK Length", LogedStatus.LsError);
				return;
			}
			uint command = buffer.getShort();
			uint error = buffer.getShort();
			string errorText = buffer.getString(64);
			// Error codes 0 and 1 show no dialog. Others show, for example, "Error #0012", with "
			// in command XXXX" added only when the command field is non-zero.
			if (error != 0u && error != 1u)
			{
				string message = "Error #" + error.ToString("X4");
				if (command != 0u)
				{
					message = message + " in command " + command.ToString("X4");
				}
				message = message + "\n\n" + errorText;
				MessageBox.Show(message, "Com Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// During a firmware transfer, only error 0 counts as an ACK for the frame counter.
			// Every other code, including 1, is passed on as a NACK.
			if (this.updateFirmware != null)
			{
				if (error == 0u)
				{
					this.updateFirmware.AckRecived((frame as UpsV3_Frame).Counter);
					return;
				}
				this.updateFirmware.NackRecived((frame as UpsV3_Frame).Counter);
			}
		}
		private void decodeSwVersionTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < SW_VERSION_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong SW version Tel Length", LogedStatus.LsError);
				return;
			}
			// The software version box shows two 32-byte strings joined by a space. The UPS
			// version is a single 64-byte string.
			this.swVersionTextBox.Text = buffer.getString(32) + " ";
			this.swVersionTextBox.Text += buffer.getString(32);
			this.upsVersionTextBox.Text = buffer.getString(64);
		}
		private void decodeSnmpVersionTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < SNMP_VERSION_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong Snmp Version Tel Length", LogedStatus.LsError);
				return;
			}
			// Version 2 selects the legacy layout and version 3 the normal one. Any other value is
			// logged and leaves the GUI as it is.
			int version = buffer.getByte();
			if (version == 2)
			{
				this.v2RadioButton.Checked = true;
				this.switchGuiToLegacyMode();
				return;
			}
			if (version == 3)
			{
				this.v3RadioButton.Checked = true;
				this.switchGuiToNormalMode();
				return;
			}
			this.Log.Add(new byte[0], "Wrong Snmp Version Tel content", LogedStatus.LsError);
		}
		private void decodeCommunityTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < COMMUNITY_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong Community Tel Length", LogedStatus.LsError);
				return;
			}
			this.getCommunityTextBox.Text = buffer.getString(32);
			this.setCommunityTextBox.Text = buffer.getString(32);
			this.trapCommunityTextBox.Text = buffer.getString(32);
		}
		private void decodePhysicalIdTelemetry(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < PHYSICAL_ID_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong Phisical ID Tel Length", LogedStatus.LsError);
				return;
			}
			// The device ID is length-prefixed and shown as colon-separated hex. It is followed by
			// a fixed 6-byte MAC shown with dashes.
			int deviceIdLength = buffer.getByte();
			this.deviceIdTextBox.Text = buffer.getHexStr(deviceIdLength, ":");
			this.macAddressTextBox.Text = buffer.getHexStr(6, "-");
		}
		private void initDb()
		{
			// Fields are registered by name and later looked up by that name in decodeInfTel and
			// the DataUpdated handlers. A name missing here makes those lookups fail.
			DBField.Default_BigEndian = false;
			this.db.AddField(new DBAnalogField("DcCurrent", "", 1.30234375, 0.0, "%"));
			this.db.AddField(new DBAnalogField("VBatt", "", 0.87049294, 74.282, "V"));
			this.db.AddField(new DBAnalogField("ICharge", "", 0.0390625, 0.0, "A"));
			this.db.AddField(new DBAnalogField("IDischarge", "", 0.1953125, 0.0, "A"));
			this.db.AddField(new DBAnalogField("Temp", "", 1.0, 0.0, "deg"));
			((DBAnalogField)this.db["Temp"]).Decoding += new DBField.DecodingHandler(this.decodeTemp);
			this.db.AddField(new DBAnalogField("Vcc", "", 0.0390625, 0.0, "V"));
			this.db.AddField(new DBFlagField("InputFail", ""));
			((DBFlagField)this.db["InputFail"]).Reverced = true;
			this.db.AddField(new DBAnalogField("OutputFail", ""));
			this.db["OutputFail"].FieldSize = 3;
			this.db.AddField(new DBFlagField("OnBatt", ""));
			this.db.AddField(new DBFlagField("LowBatt", ""));
			this.db.AddField(new DBFlagField("EmptyBatt", ""));
			this.db.AddField(new DBFlagField("BattFail", ""));
			this.db.AddField(new DBFlagField("InvalidCharge", ""));
			this.db.AddField(new DBFlagField("ChargerOV", ""));
			this.db.AddField(new DBFlagField("ChargerUV", ""));
			this.db.AddField(new DBFlagField("OverTempWorning", ""));
			this.db.AddField(new DBFlagField("OverTempShdn", ""));
			this.db.AddField(new DBFlagField("InternalFailure", ""));
			((DBFlagField)this.db["InternalFailure"]).Reverced = true;
			this.db.AddField(new DBFlagField("HighLoad", ""));
			this.db.AddField(new DBFlagField("BattleMode", ""));
			this.db.AddField(new DBFlagField("StbyCmd", ""));
			this.db.AddField(new DBFlagField("AllarmEnabled", ""));
			this.db.AddField(new DBFlagField("AutoBattTest", ""));
			this.db.AddField(new DBFlagField("AutoReset", ""));
			this.db.AddField(new DBFlagField("UnderVProt", ""));
			this.db.AddField(new DBAnalogField("Load", "", 1.0, 0.0, "%"));
			this.db.AddField(new DBAnalogField("InputPowerLimit", "", 12.0, 0.0, "%"));
			this.db.AddField(new DBAnalogField("Charge", "", 1.0, 0.0, "%"));
			this.db.AddField(new DBAnalogField("LowBattLevel", "", 10.0, 0.0, "%"));
			this.db.AddField(new DBAnalogField("EmptyBattLevel", "", 10.0, 0.0, "%"));
			this.db.AddField(new DBAnalogField("BattTestResult", ""));
			this.db["BattTestResult"].FieldSize = 3;
			this.db.AddField(new DBAnalogField("BattTestStatus", ""));
			this.db["BattTestStatus"].FieldSize = 2;
			this.db.AddField(new DBFlagField("Shdn_OverLoad", ""));
			this.db.AddField(new DBFlagField("Shdn_OverTemp", ""));
			this.db.AddField(new DBFlagField("Shdn_OverVoltage", ""));
			this.db.AddField(new DBFlagField("Shdn_DcOffset", ""));
			this.db.AddField(new DBFlagField("Shdn_OutputShorted", ""));
			this.db.AddField(new DBFlagField("Shdn_SourceFail", ""));
			this.db.AddField(new DBFlagField("Shdn_UpsBad", ""));
			this.db.AddField(new DBFlagField("Shdn_Standby", ""));
			this.db.AddField(new DBFlagField("OpenBatt", ""));
			this.db.AddField(new DBFlagField("BattUV", ""));
			this.db.AddField(new DBFlagField("UnchargingBatt", ""));
			this.db.AddField(new DBFlagField("BattTestFailedLatch", ""));
			// Two flag fields are registered with empty names.
			this.db.AddField(new DBFlagField("", ""));
			this.db.AddField(new DBFlagField("", ""));
			this.db.AddField(new DBAnalogField("BattleModeTimer", ""));
			this.db.AddField(new DBAnalogField("UpTime", ""));
		}
		private void decodeTemp(DBField field, DataBuffer buffer)
		{
			// Temp is read through this handler, which takes one byte as signed. For example, 0xFE
			// gives -2.
			field.SetRowData((sbyte)buffer.getByte());
		}
		private void decodeInfTel(DataBuffer buffer)
		{
			if (buffer.RemainingBytes < INF_TEL_LENGTH)
			{
				this.Log.Add(new byte[0], "Wrong INF Tel Length", LogedStatus.LsError);
				return;
			}
			// The read order must match the INF telemetry layout exactly. Each bare getByte or
			// getBit skips an unused position so that the fields after it stay aligned.
			buffer.getByte();
			buffer.getByte();
			buffer.getByte();
			buffer.getByte();
			this.db["Temp"].Decode(buffer);
			this.db["ICharge"].Decode(buffer);
			buffer.getByte();
			this.db["DcCurrent"].Decode(buffer);
			this.db["IDischarge"].Decode(buffer);
			this.db["VBatt"].Decode(buffer);
			this.db["Vcc"].Decode(buffer);
			buffer.getByte();
			buffer.getByte();
			buffer.getByte();
			buffer.getByte();
			this.db["OutputFail"].Decode(buffer);
			this.db["InputFail"].Decode(buffer);
			this.db["OnBatt"].Decode(buffer);
			this.db["LowBatt"].Decode(buffer);
			this.db["EmptyBatt"].Decode(buffer);
			buffer.getBit();
			this.db["BattFail"].Decode(buffer);
			buffer.getBit();
			buffer.getBit();
			this.db["InvalidCharge"].Decode(buffer);
			this.db["ChargerOV"].Decode(buffer);
			this.db["ChargerUV"].Decode(buffer);
			this.db["OverTempWorning"].Decode(buffer);
			buffer.getBit();
			this.db["OverTempShdn"].Decode(buffer);
			this.db["InternalFailure"].Decode(buffer);
			this.db["HighLoad"].Decode(buffer);
			this.db["BattleMode"].Decode(buffer);
			buffer.getBit();
			this.db["StbyCmd"].Decode(buffer);
			buffer.getBit();
			buffer.getBit();
			this.db["AllarmEnabled"].Decode(buffer);
			this.db["AutoBattTest"].Decode(buffer);
			this.db["AutoReset"].Decode(buffer);
			this.db["UnderVProt"].Decode(buffer);
			// Load, Charge, BattleModeTimer and UpTime do not use their field's Decode. They are
			// built from 7-bit groups and stored with SetRowData.
			this.db["Load"].SetRowData(this.getShort7(buffer));
			this.db["InputPowerLimit"].Decode(buffer);
			this.db["Charge"].SetRowData(this.getShort7(buffer));
			this.db["LowBattLevel"].Decode(buffer);
			this.db["EmptyBattLevel"].Decode(buffer);
			buffer.getByte();
			buffer.getByte();
			this.db["BattTestResult"].Decode(buffer);
			this.db["BattTestStatus"].Decode(buffer);
			buffer.getBit();
			this.db["Shdn_OverLoad"].Decode(buffer);
			buffer.getBit();
			this.db["Shdn_OverTemp"].Decode(buffer);
			this.db["Shdn_OverVoltage"].Decode(buffer);
			this.db["Shdn_DcOffset"].Decode(buffer);
			this.db["Shdn_OutputShorted"].Decode(buffer);
			this.db["Shdn_SourceFail"].Decode(buffer);
			this.db["Shdn_UpsBad"].Decode(buffer);
			this.db["Shdn_Standby"].Decode(buffer);
			buffer.getBit();
			this.db["OpenBatt"].Decode(buffer);
			this.db["BattUV"].Decode(buffer);
			this.db["UnchargingBatt"].Decode(buffer);
			this.db["BattTestFailedLatch"].Decode(buffer);
			buffer.getByte();
			buffer.getByte();
			buffer.getByte();
			buffer.getByte();
			this.db["BattleModeTimer"].SetRowData(this.getShort7(buffer));
			this.db["UpTime"].SetRowData(this.getLong7(buffer));
			// db.UpdateClients is called once, after every field in the frame has been set.
			this.db.UpdateClients();
		}
	}
}
