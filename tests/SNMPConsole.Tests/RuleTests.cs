/*
 * Checks the DataBuffer packing and reading rules and the frame CRC. It also checks MainForm's
 * input checks, each of which must show one message box and send nothing. Check proves nothing was
 * sent because the Log count stays the same. The class shares the fixture but does not reconnect,
 * so these tests rely on the form's own checks stopping every command before it reaches the port.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LANNEVEL_Tools;
using Xunit;

namespace SNMPConsole.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the data buffer, the CRC, and the form's own checks before a command.
    /// </summary>
    [Collection("Console")]
    public class RuleTests
    {
        private ConsoleFixture c;

        public RuleTests(ConsoleFixture fixture)
        {
            c = fixture;
            c.Messages();
        }

        [Fact]
        public void DataBufferFillsFixedStringsAndReadsBitsBytesAndText()
        {
            DataBuffer buffer = new DataBuffer();
            // fillString returns false for text longer than the field, and the byte check below
            // shows that nothing was written. "ab" is padded with zeros to 4 bytes.
            Assert.False(buffer.fillString("12345", 4));
            Assert.True(buffer.fillString("ab", 4));
            // The short is written high byte first, so 0x1234 becomes 12 34.
            buffer.fillShort(0x1234);
            Assert.Equal(new byte[] { 0x61, 0x62, 0, 0, 0x12, 0x34 }, buffer.GetDataBuffer());

            DataBuffer read = new DataBuffer(new byte[] { 0x61, 0x62, 0, 0x63, 0x05, 0x80, 7, 0x12, 0x34, 0x56, 0x78 });
            // The read consumes all 4 bytes but returns the text only up to the first zero, so
            // 0x63 is skipped.
            Assert.Equal("ab", read.getString(4));
            Assert.True(read.getBit());
            Assert.False(read.getBit());
            // After two bits taken from 0x05, getByte reads the next byte, 0x80.
            Assert.Equal(0x80, read.getByte());
            // The indexer reads relative to Offset without moving it, so 7 is read and then
            // skipped by hand.
            Assert.Equal(7, read[0]);
            read.Offset++;
            // The long is read high byte first, and it uses up the buffer.
            Assert.Equal(0x12345678u, read.getLong());
            Assert.Equal(0, read.RemainingBytes);
        }

        [Fact]
        public void CrcIsCcitt()
        {
            // 0x29B1 is the standard check value of CRC-16/CCITT-FALSE for "123456789".
            Assert.Equal(0x29B1, BasicFrame.CalcCRC(Encoding.ASCII.GetBytes("123456789")));
        }

        private void Check(string button, string message)
        {
            int logged = c.Log().Count;
            c.Click(button);
            Assert.Equal(new[] { message }, c.Messages());
            Assert.Equal(logged, c.Log().Count);
        }

        private void SetText(string name, string text)
        {
            c.Ui(() => c.Get<Control>(name).Text = text);
        }

        [Fact]
        public void SetIpChecksTheAddressesAndTheSubNet()
        {
            c.Ui(() => c.Get<CheckBox>("dhcpCheckBox").Checked = false);
            // 300 is out of range for an address byte.
            SetText("ipTextBox", "10.0.0.300");
            SetText("subNetMaskTextBox", "255.255.255.0");
            SetText("defaultGatewayTextBox", "10.0.1.1");
            Check("setIpButton", "Wrong IP Address");
            SetText("ipTextBox", "10.0.0.3");
            Check("setIpButton", "\"Default Gateway\" and the \"IP address\" must be in the same sub-net");
        }

        [Fact]
        public void SetUserChecksTheNamesAndPassword()
        {
            UserProperties user = c.User(4);
            c.Ui(() =>
            {
                user.publicUserName.Text = user.secureUserName.Text = user.authenticationPassword.Text = "";
                // With AuthenticationOnly, the form checks the public name, then the secure name,
                // then the authentication password, stopping at the first empty one.
                user.Security = UserSecurity.AuthenticationOnly;
            });
            c.Click(user, "Set");
            Assert.Equal(new[] { "Enter Public User Name" }, c.Messages());
            c.Ui(() => user.publicUserName.Text = "dave");
            c.Click(user, "Set");
            Assert.Equal(new[] { "Enter Secure User Name" }, c.Messages());
            c.Ui(() => user.secureUserName.Text = "dave");
            c.Click(user, "Set");
            Assert.Equal(new[] { "Enter Authentication Password" }, c.Messages());
        }

        [Fact]
        public void ChangePasswordChecksItsFields()
        {
            SetText("oldPwdTextBox", "");
            Check("changePwdButton", "Fill User Name and old password");
            SetText("oldPwdTextBox", "old");
            SetText("newAuthPwd1TextBox", "");
            Check("changePwdButton", "New Authentication password can't be empty");
            SetText("newAuthPwd1TextBox", "new1");
            SetText("newAuthPwd2TextBox", "new2");
            Check("changePwdButton", "Both Authentication passwords must be identical");
            SetText("newAuthPwd2TextBox", "new1");
            SetText("newPrivacyPwd1TextBox", "p1");
            Check("changePwdButton", "Both Privacy passwords must be identical");
            // The privacy field is cleared so that later password changes are not blocked by this
            // mismatch.
            SetText("newPrivacyPwd1TextBox", "");
        }
    }
}
