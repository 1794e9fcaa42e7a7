/*
 * Lays out one editable user row and leaves all protocol work to its owner. The owner reads the
 * public text boxes directly, reads Access and Security as enum values, and handles the Get, Set
 * and Del events, which pass this row as the sender. Access and Security convert the combo box
 * index to the enum value by position, so item order and enum order must match. Setting AdminUser
 * locks the public name and the access choice, but the other fields stay editable.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SNMPConsole
{
    /// <summary>
    /// The positions 0 to 3 must match the order of the accessComboBox items; reordering either one
    /// breaks Access.
    /// </summary>
    public enum UserAccess
    {
        NO_ACCESS_USER,
        ADMIN_USER,
        RW_USER,
        RO_USER
    }

    /// <summary>
    /// The positions must match the order of the securityComboBox items.
    /// </summary>
    public enum UserSecurity
    {
        NoSecurity,
        AuthenticationOnly,
        AuthenticationPrivacy
    }

    /// <summary>
    /// One row of the Users table: the user's names, passwords, access and security, and its Get, Set and
    /// Del buttons. An AdminUser row is the fixed admin: its name and access can't be changed.
    /// </summary>
    public class UserProperties : UserControl
    {
        public TextBox publicUserName = new TextBox();
        public TextBox secureUserName = new TextBox();
        public TextBox authenticationPassword = new TextBox();
        public TextBox privacyPassword = new TextBox();

        private Label indexLabel = new Label();
        private ComboBox accessComboBox = new ComboBox();
        private ComboBox securityComboBox = new ComboBox();
        private Button getButton = new Button();
        private Button setButton = new Button();
        private Button delButton = new Button();
        private int index = 0;
        /// <summary>
        /// This is tracked separately because the setter also changes the controls' state.
        /// </summary>
        private bool adminUser = false;

        /// <summary>
        /// Each event is raised with this row as the sender, so one handler can serve every row and
        /// read the row's Index and fields.
        /// </summary>
        public event EventHandler GetUser;
        public event EventHandler SetUser;
        public event EventHandler DelUser;

        public UserProperties()
        {
            indexLabel.Location = new Point(0, 6);
            indexLabel.Size = new Size(22, 13);
            publicUserName.Location = new Point(25, 3);
            secureUserName.Location = new Point(131, 3);
            authenticationPassword.Location = new Point(237, 3);
            privacyPassword.Location = new Point(343, 3);
            foreach (TextBox textBox in new TextBox[] { publicUserName, secureUserName, authenticationPassword, privacyPassword })
                textBox.Size = new Size(100, 20);

            accessComboBox.Location = new Point(449, 3);
            accessComboBox.Size = new Size(100, 21);
            accessComboBox.Items.AddRange(new object[] { "No Access", "Admin", "Read/Write", "Read Only" });
            securityComboBox.Location = new Point(555, 3);
            securityComboBox.Size = new Size(150, 21);
            securityComboBox.Items.AddRange(new object[] { "No Security", "Authentication", "Authentication+Privacy" });
            // DropDownList stops the user from typing text, so SelectedIndex stays a valid item
            // position.
            accessComboBox.DropDownStyle = securityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            accessComboBox.SelectedIndex = securityComboBox.SelectedIndex = 0;

            getButton.Text = "Get";
            getButton.Location = new Point(711, 2);
            // Each button checks for null because its event may have no handler.
            getButton.Click += delegate { if (GetUser != null) GetUser(this, EventArgs.Empty); };
            setButton.Text = "Set";
            setButton.Location = new Point(765, 2);
            setButton.Click += delegate { if (SetUser != null) SetUser(this, EventArgs.Empty); };
            delButton.Text = "Del";
            delButton.Location = new Point(819, 2);
            delButton.Click += delegate { if (DelUser != null) DelUser(this, EventArgs.Empty); };
            // Size is a struct, so each button gets its own copy of the value.
            getButton.Size = setButton.Size = delButton.Size = new Size(50, 22);

            Controls.AddRange(new Control[] { indexLabel, publicUserName, secureUserName, authenticationPassword, privacyPassword,
                accessComboBox, securityComboBox, getButton, setButton, delButton });
            Size = new Size(871, 26);
        }

        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                indexLabel.Text = value.ToString();
            }
        }

        public UserAccess Access
        {
            get { return (UserAccess)accessComboBox.SelectedIndex; }
            // The ComboBox throws ArgumentOutOfRangeException when a cast value has no matching
            // item, for example (UserAccess)7.
            set { accessComboBox.SelectedIndex = (int)value; }
        }

        public UserSecurity Security
        {
            get { return (UserSecurity)securityComboBox.SelectedIndex; }
            set { securityComboBox.SelectedIndex = (int)value; }
        }

        public bool AdminUser
        {
            get { return adminUser; }
            set
            {
                adminUser = value;
                // ReadOnly still lets the name be selected and copied, while disabling the combo
                // box blocks any change of access.
                publicUserName.ReadOnly = value;
                accessComboBox.Enabled = !value;
            }
        }
    }
}
