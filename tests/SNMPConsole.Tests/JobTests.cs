/*
 * Each test drives one job of MainForm: it fills controls on the UI thread, clicks a button, waits
 * for the reply, then reads controls, message boxes and Log back. Most tests talk to
 * UpsAgent.Agent on AgentPort. Tests that need particular replies or failures switch to PeerPort
 * and answer through Peer, either taking command frames and acking them or sending telemetry
 * themselves. xUnit builds a new instance of the class per test, but the form and the agent's
 * stored values persist, so several tests clear fields before a Get or put changed values back.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LANNEVEL_Tools;
using Xunit;

namespace SNMPConsole.Tests
{
    /// <summary>
    /// One test a job of the console, against the agent stand-in or the test's own end of the line.
    /// </summary>
    [Collection("Console")]
    public class JobTests
    {
        private ConsoleFixture c;

        public JobTests(ConsoleFixture fixture)
        {
            c = fixture;
            // Some tests leave the console on PeerPort, so each test starts by connecting to the
            // agent again.
            c.Connect(c.AgentPort);
            // This drains message boxes left over from earlier tests.
            c.Messages();
        }

        private string Text(string name)
        {
            return c.Ui(() => c.Get<Control>(name).Text);
        }

        private void SetText(string name, string text)
        {
            c.Ui(() => c.Get<Control>(name).Text = text);
        }

        [Fact]
        public void StartShowsGeneralUsersAndAdvancedTabs()
        {
            Assert.Equal(new[] { "generalTabPage", "UsersTabPage", "advancedTabPage" },
                c.Ui(() => c.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Name).ToArray()));
        }

        [Fact]
        public void ChangeComOpensTheTypedPortOrSaysItCant()
        {
            c.Connect(c.PeerPort);
            Assert.Equal(c.PeerPort, c.Ui(() => c.Get<BinarySerialPort>("serialPort").PortName));

            SetText("UartNameComboBox", "/tmp/noSuchPort");
            c.Click("changeComButton");
            Assert.Equal(new[] { "Can't open com \"/tmp/noSuchPort\"" }, c.Messages());
        }

        [Fact]
        public void IpSetThenGetShowsTheNewAddressesAndDhcp()
        {
            // DHCP is turned off so that the typed static addresses are what gets sent.
            c.Ui(() => c.Get<CheckBox>("dhcpCheckBox").Checked = false);
            SetText("ipTextBox", "10.1.2.3");
            SetText("subNetMaskTextBox", "255.255.0.0");
            SetText("defaultGatewayTextBox", "10.1.0.1");
            c.Command("setIpButton");
            // Clearing the boxes proves that the values after Get came from the agent and were not
            // left over.
            SetText("ipTextBox", "");
            SetText("subNetMaskTextBox", "");
            SetText("defaultGatewayTextBox", "");
            c.Command("getIpButton");
            Assert.Equal(new[] { "10.1.2.3", "255.255.0.0", "10.1.0.1" },
                new[] { Text("ipTextBox"), Text("subNetMaskTextBox"), Text("defaultGatewayTextBox") });

            c.Ui(() => c.Get<CheckBox>("dhcpCheckBox").Checked = true);
            c.Command("setIpButton");
            // The box is unchecked only in the GUI, so it can be checked again only by Get reading
            // DHCP back from the agent.
            c.Ui(() => c.Get<CheckBox>("dhcpCheckBox").Checked = false);
            c.Command("getIpButton");
            Assert.True(c.Ui(() => c.Get<CheckBox>("dhcpCheckBox").Checked));
            Assert.Empty(c.Messages());
            Assert.Contains("IP+DHCP tel", string.Join("\n", c.Log()));
        }

        [Fact]
        public void SystemDescriptionSetThenGet()
        {
            SetText("sysContactTextBox", "ops@example.com");
            SetText("sysNameTextBox", "UPS-7");
            SetText("sysLocationTextBox", "Rack 4");
            c.Command("setSystemDataButton");
            // sysDescrTextBox is cleared too even though the set does not send it. Get must still
            // return the agent's own description, which is the first expected value.
            foreach (string box in new[] { "sysDescrTextBox", "sysContactTextBox", "sysNameTextBox", "sysLocationTextBox" })
                SetText(box, "");
            c.Command("getSystemDataButton");
            Assert.Equal(new[] { "Contoso UPS SNMP Agent2", "ops@example.com", "UPS-7", "Rack 4" },
                new[] { Text("sysDescrTextBox"), Text("sysContactTextBox"), Text("sysNameTextBox"), Text("sysLocationTextBox") });
        }

        [Fact]
        public void SwVersionGet()
        {
            c.Command("getSwVersionButton");
            Assert.Equal("SNMP Agent 2.02 Boot 1.00", Text("swVersionTextBox"));
            Assert.Equal("UPS Controller 1.10", Text("upsVersionTextBox"));
        }

        [Fact]
        public void ResetShowsAgentResetAndTheBootText()
        {
            // This uses Click rather than Command because reset first asks for confirmation, and
            // the fixture's timer answers Yes.
            c.Click("resetButton");
            Assert.True(c.WaitFor(() => c.Get<Label>("agentResetLabel").Visible));
            Assert.Equal(new[] { "Are You shoure You want to reset the agent" }, c.Messages());
            // After reset the agent sends plain text, which the console logs under "Text".
            Assert.Contains(c.Log(), line => line.StartsWith("Text: Press any key to halt boot sequence"));
        }

        [Fact]
        public void GetAllTelemetriesFillsEveryTab()
        {
            foreach (string box in new[] { "ipTextBox", "sysNameTextBox", "swVersionTextBox", "macAddressTextBox" })
                SetText(box, "");
            c.Ui(() => c.User(0).publicUserName.Text = "");
            c.Click("getAllTelemButton");
            // swVersionTextBox serves as the signal; the other boxes are checked once it has
            // filled.
            Assert.True(c.WaitFor(() => c.Get<TextBox>("swVersionTextBox").Text != ""));
            Assert.All(new[] { "ipTextBox", "sysNameTextBox", "macAddressTextBox" }, box => Assert.NotEqual("", Text(box)));
            // Row 0 reads back "admin" from the agent.
            Assert.Equal("admin", c.Ui(() => c.User(0).publicUserName.Text));
        }

        [Fact]
        public void UserSetGetAndDel()
        {
            UserProperties user = c.User(2);
            c.Ui(() =>
            {
                user.publicUserName.Text = "bob";
                user.secureUserName.Text = "bobSecure";
                user.authenticationPassword.Text = "bobAuth1";
                user.privacyPassword.Text = "bobPriv1";
                user.Access = UserAccess.RO_USER;
                user.Security = UserSecurity.AuthenticationPrivacy;
            });
            // Command only takes form field names, so a row's button is clicked directly and then
            // followed by WaitReply.
            c.Click(user, "Set");
            c.WaitReply();
            c.Ui(() =>
            {
                // The row is set to other values so that the Get below has to restore everything
                // that was set.
                user.publicUserName.Text = user.secureUserName.Text = "";
                user.Access = UserAccess.RW_USER;
                user.Security = UserSecurity.NoSecurity;
            });
            c.Click(user, "Get");
            c.WaitReply();
            Assert.Equal("bob bobSecure RO_USER AuthenticationPrivacy",
                c.Ui(() => user.publicUserName.Text + " " + user.secureUserName.Text + " " + user.Access + " " + user.Security));

            c.Click(user, "Del");
            c.WaitReply();
            c.Click(user, "Get");
            c.WaitReply();
            // After Del, Get leaves both names empty.
            Assert.Equal("", c.Ui(() => user.publicUserName.Text + user.secureUserName.Text));
            Assert.Empty(c.Messages());
        }

        [Fact]
        public void ChangePasswordIsAcceptedWithTheRightOldPasswordOnly()
        {
            SetText("oldPwdTextBox", ConsoleFixture.LoginPassword);
            SetText("newAuthPwd1TextBox", "admin456");
            SetText("newAuthPwd2TextBox", "admin456");
            c.Command("changePwdButton");
            Assert.Empty(c.Messages());

            // The same fields are sent again, but the old password no longer matches, so the agent
            // answers error 3 for command 3414.
            c.Command("changePwdButton");
            Assert.StartsWith("Error #0003 in command 3414", c.Messages().Single());

            // The password is changed back so the tests that follow find the agent as they expect.
            SetText("oldPwdTextBox", "admin456");
            SetText("newAuthPwd1TextBox", ConsoleFixture.LoginPassword);
            SetText("newAuthPwd2TextBox", ConsoleFixture.LoginPassword);
            c.Command("changePwdButton");
            Assert.Empty(c.Messages());
        }

        [Fact]
        public void ContextGet()
        {
            SetText("engineIdTextBox", "");
            c.Command("getContextButton");
            Assert.Equal("80:00:1F:88:80:00:1E:C0:12:34:56", Text("engineIdTextBox"));
        }

        [Fact]
        public void PhyStatusGetSetsTheFourLabelsAndCounters()
        {
            c.Command("getPhyStatusButton");
            Assert.Equal(new[] { "Cable Connected", "Auto Neg. Complete", "Full Duplex", "100bps" },
                new[] { Text("CableConnected"), Text("AutoNegComplite"), Text("PHYFullDuplex"), Text("PHY100bps") });
            // Both packet counters must parse as positive numbers.
            Assert.True(int.Parse(Text("SentPackets")) > 0 && int.Parse(Text("RecivedPackets")) > 0);
        }

        [Fact]
        public void CommunitySetThenGet()
        {
            SetText("getCommunityTextBox", "readers");
            SetText("setCommunityTextBox", "writers");
            SetText("trapCommunityTextBox", "traps");
            c.Command("setCommunityButton");
            // Clearing the boxes makes the Get below the only way they can be refilled.
            foreach (string box in new[] { "getCommunityTextBox", "setCommunityTextBox", "trapCommunityTextBox" })
                SetText(box, "");
            c.Command("getCommunityButton");
            Assert.Equal(new[] { "readers", "writers", "traps" },
                new[] { Text("getCommunityTextBox"), Text("setCommunityTextBox"), Text("trapCommunityTextBox") });
        }

        [Fact]
        public void SnmpVersionSetSwitchesTheGuiAndGetReadsItBack()
        {
            c.Ui(() => c.Get<RadioButton>("v2RadioButton").Checked = true);
            c.Command("setSnmpVersionButton");
            // After the reply, the set switches the GUI to v2 mode: the community group is enabled
            // and the users group disabled.
            Assert.True(c.Ui(() => c.Get<GroupBox>("communityGroupBox").Enabled && !c.Get<GroupBox>("usersConfigGroupBox").Enabled));
            c.Command("getSnmpVersionButton");
            Assert.True(c.Ui(() => c.Get<RadioButton>("v2RadioButton").Checked));

            c.Ui(() => c.Get<RadioButton>("v3RadioButton").Checked = true);
            c.Command("setSnmpVersionButton");
            // v2 is checked only locally, so the Get has to restore v3 and enable the v3 groups.
            c.Ui(() => c.Get<RadioButton>("v2RadioButton").Checked = true);
            c.Command("getSnmpVersionButton");
            Assert.True(c.Ui(() => c.Get<RadioButton>("v3RadioButton").Checked && c.Get<GroupBox>("usersConfigGroupBox").Enabled
                && c.Get<GroupBox>("contextGroupBox").Enabled && !c.Get<GroupBox>("communityGroupBox").Enabled));
            // Two message boxes come up across these steps, and the fixture answers each one with
            // Yes.
            Assert.Equal(2, c.Messages().Count);
        }

        [Fact]
        public void PhysicalIdGet()
        {
            c.Command("getPhysicalIdButton");
            Assert.Equal("4C:4E:00:00:12:34:56:78", Text("deviceIdTextBox"));
            Assert.Equal("00-1E-C0-12-34-56", Text("macAddressTextBox"));
        }

        [Fact]
        public void WrongLogInPasswordShowsTheAgentsError()
        {
            // The finally block restores the right password so a failed assert cannot break the
            // later tests.
            SetText("LoginPwd", "wrong");
            try
            {
                c.Command("setSystemDataButton");
                Assert.Equal(new[] { "Error #0003 in command 3412\n\nWrong user name or password" }, c.Messages());
            }
            finally
            {
                SetText("LoginPwd", ConsoleFixture.LoginPassword);
            }
        }

        [Fact]
        public void NoReplyBrokenCrcTextAndUnknownData()
        {
            c.Connect(c.PeerPort);
            c.Click("getIpButton");
            // The command is taken but never answered.
            c.Peer.Take();
            // The 7 s wait is longer than WaitFor's 5 s default and lasts until the form gives up
            // and hides the label.
            Assert.True(c.WaitFor(() => !c.Get<Label>("SendingCommandLabel").Visible, 7000));
            Assert.Equal(new[] { "Command not acknowledged" }, c.Messages());

            // This is a well-formed frame with an id the console does not know, so it is logged as
            // an unknown telemetry.
            byte[] good = new UpsV3_Frame(new byte[] { 0, 0, 0x99, 0x99 }).GetFrameBuffer();
            byte[] broken = (byte[])good.Clone();
            // Flipping every bit of the last byte makes the frame fail its check, and it is logged
            // as wrong CRC.
            broken[broken.Length - 1] ^= 0xFF;
            int logged = c.Log().Count;
            // One write carries a good frame, ASCII text and the broken frame, and the console
            // splits them into three log lines.
            c.Peer.Write(good.Concat(Encoding.ASCII.GetBytes("hello")).Concat(broken).ToArray());
            Assert.True(c.WaitFor(() => c.Log().Count == logged + 3));
            // The pause keeps the next three bytes apart from the earlier write, so they are
            // logged on their own as unknown data.
            System.Threading.Thread.Sleep(300);
            c.Peer.Write(new byte[] { 1, 2, 3 });
            Assert.True(c.WaitFor(() => c.Log().Count == logged + 4));
            // Frames are logged as hex bytes separated by spaces, the format BitConverter's dashes
            // become after the replace.
            Assert.Equal(new[] { "unknown tel: " + BitConverter.ToString(good).Replace('-', ' '), "Text: hello",
                "tel. wrong CRC: " + BitConverter.ToString(broken).Replace('-', ' '), "Unknown data: 01 02 03" }, c.Log().Skip(logged));
        }

        [Fact]
        public void InfTelemetrySetsTheStatusLabels()
        {
            c.Connect(c.PeerPort);
            // Every byte not set below stays zero.
            byte[] inf = new byte[45];
            inf[4] = 0xF6;          //Temp -10;
            inf[5] = 64;            //ICharge 64 * 0.0390625;
            inf[15] = 0x0D;         //OutputFail 5, InputFail (Reverced);
            inf[16] = 0x70;         //ChargerOV, ChargerUV, OverTempWorning;
            inf[17] = 0x08;         //BattleMode, InternalFailure 0 (Reverced);
            inf[19] = 82; inf[20] = 1;          //Load 82 + 128;
            inf[28] = 0x12;         //BattTestResult 2, BattTestStatus 2;
            inf[35] = 82; inf[36] = 9;          //BattleModeTimer 1234;
            inf[37] = 77; inf[38] = 28;         //UpTime 3661;
            // The console is on PeerPort, so the telemetry reaches it from the test directly.
            c.Peer.Send(0x83C0, inf, 0);

            // This label serves as the signal that the telemetry has been handled.
            Assert.True(c.WaitFor(() => c.Get<Control>("OutputTLable").Text == "Output Short"));
            // The charge text uses ToString("N3") so that it matches the console's culture
            // formatting, for example "2.500 A".
            Assert.Equal(new[] { "Input OK", "Charger OV UV", "Over Temp. Warning", "Internal Failure", "Battle Mode ON",
                "Battery Test Failed", "in progress", "00:02:03", "01:01:01", "-10 deg", (2.5).ToString("N3") + " A", "210 %" },
                new[] { "binaryTelLable1", "chargerFailTLable", "OverTempTLable", "binaryTelLable9", "battleModeBTLable",
                "battTestResultTLable", "battTestStatusTLable", "battleModeTimeATLable", "upTimeATLable", "analogTelLable5",
                "analogTelLable3", "analogTelLable7" }.Select(Text));
        }

        [Fact]
        public void FirmwareUpdateWritesTheBootImageBlockByBlock()
        {
            // Peer plays the device here, and the MemoryStream below holds what it was asked to
            // write.
            c.Connect(c.PeerPort);
            byte[] boot;
            // The boot image embedded in the console assembly is what must end up in the flash.
            using (Stream stream = typeof(MainForm).Assembly.GetManifestResourceStream("SNMPConsole.Properties.boot.bin"))
            {
                boot = new byte[stream.Length];
                stream.Read(boot, 0, boot.Length);
            }
            MemoryStream flash = new MemoryStream();
            int erases = 0;

            c.Click("writeFileButton");
            // The loop answers one command per pass until the progress label returns to "Idle".
            while (c.Ui(() => c.Get<Label>("progressLabel").Text) != "Idle")
            {
                UpsV3_Frame command = c.Peer.Take();
                // Data offset 18 holds the 16-bit id, then a 32-bit value that is skipped, then
                // the address.
                DataBuffer data = new DataBuffer(command.GetDataBuffer()) { Offset = 18 };
                uint id = data.getShort();
                data.getLong();
                uint address = data.getLong();
                if (id == 0x0203)
                    erases++;
                if (id == 0x0202)
                {
                    int length = (int)data.getLong();
                    // Address 0x08000800 maps to flash position 0, so for example 0x08000900
                    // writes at 256.
                    flash.Position = address - 0x08000800;
                    flash.Write(command.GetDataBuffer(), data.Offset, length);
                }
                if (id == 0x0201)
                {
                    DataBuffer block = new DataBuffer();
                    block.fillLong(address);
                    uint length = data.getLong();
                    block.fillLong(length);
                    // The read reply carries the address, the length and the requested bytes from
                    // flash, under the command's counter.
                    block.fillArray(flash.ToArray().Skip((int)(address - 0x08000800)).Take((int)length).ToArray());
                    c.Peer.Send(0x8201, block.GetDataBuffer(), command.Counter);
                }
                else
                    c.Peer.Ack(command, 0);
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(boot, flash.ToArray());
            Assert.Equal(2, erases);

            // In the second run the first two commands are acked and the third is answered with a
            // read whose 256 bytes each have their low bit flipped. The read-back comparison then
            // fails at 08000800.
            c.Click("writeFileButton");
            c.Peer.Ack(c.Peer.Take(), 0);
            c.Peer.Ack(c.Peer.Take(), 0);
            DataBuffer wrong = new DataBuffer();
            wrong.fillLong(0x08000800);
            wrong.fillLong(256);
            wrong.fillArray(boot.Take(256).Select(b => (byte)(b ^ 1)).ToArray());
            c.Peer.Send(0x8201, wrong.GetDataBuffer(), c.Peer.Take().Counter);
            Assert.True(c.WaitFor(() => c.Get<Label>("progressLabel").Text == "Idle (fail)"));
            Assert.Equal(new[] { "wright error at address 08000800" }, c.Messages());

            c.Click("writeFileButton");
            // In the third run the very first command is acked with error 5, which fails the job
            // as command 0203.
            c.Peer.Ack(c.Peer.Take(), 5);
            Assert.True(c.WaitFor(() => c.Get<Label>("progressLabel").Text == "Idle (fail)"));
            Assert.StartsWith("Error #0005 in command 0203", c.Messages().Single());
        }

        [Fact]
        public void PrepareBootLoaderKeepsTheWholeImageAndAddsTheBlockCrcs()
        {
            // The input is 5048 bytes, which the converter pads to 3 × 2048 = 6144 bytes: its
            // first 1024 bytes and everything from 2048 on are kept, and the last 1096 bytes are
            // 0xFF.
            byte[] bin = Enumerable.Range(0, 2048 + 3000).Select(i => (byte)(i * 7 + i / 256)).ToArray();
            string input = Path.GetTempFileName();
            File.WriteAllBytes(input, bin);
            // The first dialog opens the input file and the second saves to the ".out" file.
            c.Files.Enqueue(input);
            c.Files.Enqueue(input + ".out");

            c.Click("convertBinButton");
            byte[] image = File.ReadAllBytes(input + ".out");
            Assert.Equal(3 * 2048, image.Length);
            Assert.Equal(bin.Take(1024).Concat(bin.Skip(2048)), image.Take(1024).Concat(image.Skip(2048).Take(3000)));
            Assert.All(image.Skip(2048 + 3000), b => Assert.Equal(0xFF, b));
            int crc = BasicFrame.CalcCRC(image.Skip(2048).Take(1024).ToArray());
            // The CRC of the 1024 bytes at 2048 must sit at 1024 + 2 × 2 = 1028, high byte first.
            Assert.Equal(new[] { (byte)(crc >> 8), (byte)crc }, image.Skip(1024 + 2 * 2).Take(2));
        }
    }
}
