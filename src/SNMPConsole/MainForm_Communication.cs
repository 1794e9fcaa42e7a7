/*
 * Builds and sends the agent's configuration and query commands from the form's controls. Each
 * cmd_ method writes a two-byte command code into a fresh DataBuffer, then appends fields read and
 * checked from the text boxes. On any failed check it shows a message and returns without sending,
 * so the half-built buffer is simply dropped. Setter commands go through SendCommandWithID, which
 * puts a user ID and, for non-zero IDs, a password before the payload. Query commands use
 * SendCommand, which uses ID 0 with no password. Both paths end in Send.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

using LANNEVEL_Tools;

#endregion

namespace SNMPConsole
{
    public partial class MainForm : Form
    {
		#region Command Implementations

        public void SendCommand(DataBuffer buffer, string description)
        {
            // Passes user ID 0, which takes the no-password branch of SendCommandWithID, so the
            // empty password string is never written.
            SendCommandWithID(0, "", buffer, description);
        }

        public void SendCommandWithID(int userID, string password, DataBuffer buffer, string description)
        {
            // Builds a new outer buffer so the caller's payload stays unchanged and follows a
            // header: the user ID byte, a mode byte and, in the password case, the password field.
            DataBuffer CmdBuffer = new DataBuffer();

            CmdBuffer.fillByte(userID);

            // ID 0 means anonymous: a zero mode byte follows and no password field is written, so
            // this header is two bytes long.
            if (userID == 0)
            {//no ID;
                CmdBuffer.fillByte(0);
            }
            else
            {//encripted;
                // A 0x80 mode byte marks that a password field of width 16 follows, so this header
                // is the ID byte, the mode byte and that field.
                CmdBuffer.fillByte(0x80);
                CmdBuffer.fillString(password, 16);
            }

            // Appends the payload after the header, so the command code the cmd_ methods wrote
            // first comes right after the password field, or after the mode byte when there is
            // none.
            CmdBuffer.fillArray(buffer.GetDataBuffer());

            Send(CmdBuffer, description);
        }

        public void SendCommandWithID(DataBuffer buffer, string description)
        {
            // Sends as user ID 1 with the password typed in the login box.
            SendCommandWithID(1, LoginPwd.Text, buffer, description); 
        }


        public void SendCommandWithID(string userName, string password, DataBuffer buffer, string description)
        {
            int i;
            // IDs are one-based (list index + 1), which keeps 0 free for the anonymous form. With
            // duplicate names the first match wins.
            for (i = 0; i < UsersNumber; i++)
                if (users[i].publicUserName.Text == userName)
                {
                    SendCommandWithID(i + 1, password, buffer, description);
                    break;
                }

            // The loop only finishes with i equal to UsersNumber when no name matched, because a
            // match breaks out early with i below it. So nothing is sent for an unknown name.
            if (i == UsersNumber)
                MessageBox.Show("Unknown User. Refresh User table and try again");
        }

        #endregion

        #region Command borders implementation

        private void cmd_setIP()
        {
            DataBuffer buffer = new DataBuffer();

            // The DHCP and static branches share this command code and differ only in the fields
            // that follow it.
            buffer.fillShort(0x3418);

            if (dhcpCheckBox.Checked == true)
            {
                // With DHCP the addresses in the text boxes are neither parsed nor checked. A flag
                // byte and an empty field of width IP_TEL_LENGTH go in place of them.
                buffer.fillByte(83);
                buffer.fillString("", IP_TEL_LENGTH);
                SendCommandWithID(buffer, "Set IP");
                return;
            }

            IPAddress ipAddress;
            try
            {
                ipAddress = IPAddress.Parse(ipTextBox.Text);
                // IPv6 text parses without error, so the address family is checked too. Throwing
                // here sends it to the same message as a parse failure.
                if (ipAddress.AddressFamily != AddressFamily.InterNetwork) throw new FormatException();
            }
            catch
            {
                MessageBox.Show("Wrong IP Address");
                return;
            }

            IPAddress subNetMask;
            try
            {
                subNetMask = IPAddress.Parse(subNetMaskTextBox.Text);
                if (subNetMask.AddressFamily != AddressFamily.InterNetwork) throw new FormatException();
            }
            catch
            {
                MessageBox.Show("Wrong Sub Net Mask Address");
                return;
            }

            IPAddress defaultGateway;
            try
            {
                defaultGateway = IPAddress.Parse(defaultGatewayTextBox.Text);
                if (defaultGateway.AddressFamily != AddressFamily.InterNetwork) throw new FormatException();
            }
            catch
            {
                MessageBox.Show("Wrong Default Gateway Address");
                return;
            }

            if ((ipAddress.Address & subNetMask.Address) != (defaultGateway.Address & subNetMask.Address))
            {
                MessageBox.Show("\"Default Gateway\" and the \"IP address\" must be in the same sub-net");
                return;
            }

            // A zero flag byte marks static addressing, followed by 12 address bytes: the IP, the
            // mask and the gateway, four bytes each in network order.
            buffer.fillByte(0); 
            //copy 3 address to the db;
            buffer.fillArray(ipAddress.GetAddressBytes());
            buffer.fillArray(subNetMask.GetAddressBytes());
            buffer.fillArray(defaultGateway.GetAddressBytes());

            SendCommandWithID(buffer, "Set IP");
        }
        
        private void cmd_setSystemData()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x3412);

            // The first 32-wide field is a fixed string, not user input. Its return value is not
            // checked.
            buffer.fillString("Contoso UPS SNMP Agent2", 32); 

            // fillString returns false when it cannot write the text into the given width. Each
            // field is checked in wire order so the message names the field that failed.
            if (!buffer.fillString(sysContactTextBox.Text, 32))
            {
                MessageBox.Show("Wrong \"sysContact\" text");
                return;
            }
            if (!buffer.fillString(sysNameTextBox.Text, 32))
            {
                MessageBox.Show("Wrong \"sysName\" text");
                return;
            }
            if (!buffer.fillString(sysLocationTextBox.Text, 32))
            {
                MessageBox.Show("Wrong \"sysLocation\" text");
                return;
            }

            SendCommandWithID(buffer, "Set System Data");
        }

        private void cmd_SetUser(UserProperties user)
        {
            DataBuffer buffer = new DataBuffer();

            buffer.fillShort(0x3413);
            // Layout: command code, user slot index, access byte, two security bytes, four 16-wide
            // name and password fields, then an empty 32-wide field.
            buffer.fillByte(user.Index );

            //Access;
            switch (user.Access)
            {
                // Access levels map to 1, 2 and 3. Any other value aborts before anything is sent.
                case UserAccess.ADMIN_USER:
                    buffer.fillByte(1);
                    break;

                case UserAccess.RW_USER:
                    buffer.fillByte(2);
                    break;

                case UserAccess.RO_USER:
                    buffer.fillByte(3);
                    break;

                default:
                    MessageBox.Show("Wrong Access Level");
                    return;
            }

            // Each security level writes exactly two bytes, so the name fields that follow always
            // start at the same offset.
            switch (user.Security)
            {
                case UserSecurity.NoSecurity:
                    buffer.fillByte(0);
                    buffer.fillByte(0); 
                    break;

                case UserSecurity.AuthenticationOnly:
                    buffer.fillByte(16);
                    buffer.fillByte(0); 
                    break;

                case UserSecurity.AuthenticationPrivacy:
                    buffer.fillByte(16);
                    buffer.fillByte(32);
                    break;

                default:
                    MessageBox.Show("Wrong Security Level");
                    return;
            }


            if (user.publicUserName .Text == "")
            {
                MessageBox.Show("Enter Public User Name");
                return;
            }
            if (!buffer.fillString(user.publicUserName.Text, 16))
            {
                MessageBox.Show("Wrong Public User Name");
                return;
            }

            if (user.secureUserName.Text == "")
            {
                MessageBox.Show("Enter Secure User Name");
                return;
            }
            if (!buffer.fillString(user.secureUserName.Text, 16))
            {
                MessageBox.Show("Wrong Secure User Name");
                return;
            }

            if ((user.authenticationPassword.Text == "") && (user.Security != UserSecurity.NoSecurity))
            {
                MessageBox.Show("Enter Authentication Password");
                return;
            }
            if (!buffer.fillString(user.authenticationPassword.Text, 16))
            {
                MessageBox.Show("Wrong Authentication Password");
                return;
            }

            // When privacy is required but left blank, the authentication password is reused as
            // the privacy password. In every other case the privacy box is written as it is,
            // possibly empty.
            if ((user.privacyPassword.Text == "") && (user.Security == UserSecurity.AuthenticationPrivacy))
            {
                if (!buffer.fillString(user.authenticationPassword.Text, 16))
                {
                    MessageBox.Show("Wrong Authentication Password");
                    return;
                }
            }
            else if (!buffer.fillString(user.privacyPassword.Text, 16))
            {
                MessageBox.Show("Wrong Privacy Password");
                return;
            }

            // A trailing 32-wide empty field completes the fixed record length.
            buffer.fillString("", 32);
            SendCommandWithID(buffer, "Set User");
        }

        private void cmd_DelUser(UserProperties user)
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x341B);
            buffer.fillByte(user.Index);

            SendCommandWithID(buffer, "Del User");
        }
        
        private void cmd_changePwd()
        {
            // The first two checks run before any buffer exists. An empty new privacy password is
            // allowed and handled below.
            if (userNameTextBox.Text.Length == 0 || oldPwdTextBox.Text.Length == 0)
            {
                MessageBox.Show("Fill User Name and old password");
                return;
            }

            if (newAuthPwd1TextBox.Text.Length == 0)
            {
                MessageBox.Show("New Authentication password can't be empty");
                return;
            }

            if (newAuthPwd1TextBox.Text != newAuthPwd2TextBox.Text)
            {
                MessageBox.Show("Both Authentication passwords must be identical");
                return;
            }

            if (newPrivacyPwd1TextBox.Text != newPrivacyPwd2TextBox.Text)
            {
                MessageBox.Show("Both Privacy passwords must be identical");
                return;
            }

            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x3414);

            if (!buffer.fillString(userNameTextBox.Text, 16))
            {
                MessageBox.Show("Wrong Public User Name");
                return;
            }

            if (!buffer.fillString(oldPwdTextBox.Text, 16))
            {
                MessageBox.Show("Wrong Old Pasword");
                return;
            }

            if (!buffer.fillString(newAuthPwd1TextBox.Text, 16))
            {
                MessageBox.Show("Wrong Authentication password");
                return;
            }

            // A blank privacy password is replaced by the new authentication password, so the
            // record always carries exactly four 16-wide fields.
            if (newPrivacyPwd1TextBox.Text.Length != 0)
            {
                if (!buffer.fillString(newPrivacyPwd1TextBox.Text, 16))
                {
                    MessageBox.Show("Wrong Privacy password");
                    return;
                }
            }
            else
                if (!buffer.fillString(newAuthPwd1TextBox.Text, 16))
                {
                    MessageBox.Show("Wrong Authentication password");
                    return;
                }

            //unconditional ID;
            SendCommandWithID(userNameTextBox.Text, oldPwdTextBox.Text, buffer, "Change Password");
        }

        private void cmd_reset()
        {
            // Only a Yes answer continues. Any other answer returns before a buffer is built.
            if (MessageBox.Show("Are You shoure You want to reset the agent", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x3415);
            SendCommandWithID(buffer, "Reset");
        }

        private void cmd_setContex()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x3417);

            if (!buffer.fillString(defaultContextTextBox.Text, 32))
            {
                MessageBox.Show("Wrong Default Context");
                return;
            }

            // As in cmd_SetUser, a trailing empty 32-wide field follows the context.
            buffer.fillString("", 32); 
            SendCommandWithID(buffer, "set Context");
        }
        
        private void cmd_setSnmpVersion()
        {
            DataBuffer buffer = new DataBuffer();

            buffer.fillShort(0x3419);
            // The GUI is switched only after the user confirms, and before the command is sent.
            // The three bytes are 3,1,0 for v3 and 2,0,1 for v2.
            if (v3RadioButton.Checked)
            {
                if (MessageBox.Show("Note: this action will erase all trap targets.\n Are you shure you want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                switchGuiToNormalMode();

                buffer.fillByte(3);
                buffer.fillByte(1);
                buffer.fillByte(0);
            }
            else if (v2RadioButton.Checked)
            {
                if (MessageBox.Show("Note: this action will erase all notification targets.\n Are you shure you want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                switchGuiToLegacyMode();

                buffer.fillByte(2);
                buffer.fillByte(0);
                buffer.fillByte(1);
            }
            else
                return;

            SendCommandWithID(buffer, "set SNMP version Command");
        }

        private void cmd_setCommunity()
        { 
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x341A);

            // Three 32-wide fields in fixed order: get, set, then trap community.
            if (!buffer.fillString(getCommunityTextBox.Text, 32))
            {
                MessageBox.Show("Wrong \"Get Community\" text");
                return;
            }
            if (!buffer.fillString(setCommunityTextBox.Text, 32))
            {
                MessageBox.Show("Wrong \"Set Community\" text");
                return;
            }
            if (!buffer.fillString(trapCommunityTextBox.Text, 32))
            {
                MessageBox.Show("Wrong \"Trap Community\" text");
                return;
            }

            SendCommandWithID(buffer, "Set Community");
        }
        
        private void cmd_pgmMode()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x3416);
            // Sends only the command code, authenticated as user 1.
            SendCommandWithID(buffer, "PGM Command");
        }

        private void cmd_getAllTelem() 
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x341E);
            // Query commands from here on go out with the anonymous ID 0 header through
            // SendCommand.
            SendCommand(buffer, "All Telem request");
        }

        private void cmd_getIp()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB6);
            SendCommand(buffer, "IP request");
        }
        
        private void cmd_getSystemData()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB2);
            SendCommand(buffer, "System Data request");
        }

        private void cmd_GetUser(UserProperties user)
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB3);
            // The index is cast to byte, so only its low eight bits are sent.
            buffer.fillByte((byte)user.Index);
            SendCommand(buffer, "User Properties request");
        }

        private void cmd_getContext()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB4);
            SendCommand(buffer, "Context request");
        }

        private void cmd_getSwVersion()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FBF);
            SendCommand(buffer, "System Data request");

            // The version box is cleared after the request has been passed to Send.
            swVersionTextBox.Text = "";
        }
        
        private void cmd_getSnmpVersion()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB7);
            SendCommand(buffer, "Snmp Version request");
        }

        private void cmd_getCommunity()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB8);
            SendCommand(buffer, "Community request");
        }

        private void cmd_getPhyStatus()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB9);
            SendCommand(buffer, "PHY Status request");
        }

        private void cmd_getPhysicalId()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(0x1FB5);
            SendCommand(buffer, "Phisical ID request");
        }
        
        #endregion
        
    }
}
