#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace LANNEVEL_Tools
{
    /// <summary>
    /// A label that shows fields of a CommDB: it updates when the db updates its clients, then raises
    /// DataUpdated; a label whose value changes blinks briefly while blinking is enabled.
    /// </summary>
    public abstract class TelLable : Label
    {
        const int BlinkTicks = 6;

        private CommDB db;
        private Timer blinkTimer;
        private int blinkCount = 0;
        private Color normalBackColor;

        public event EventHandler DataUpdated;

        public CommDB DB
        {
            get { return db; }
            set
            {
                if (db != null)
                    db.ClientsUpdate -= db_ClientsUpdate;
                db = value;
                if (db != null)
                    db.ClientsUpdate += db_ClientsUpdate;
            }
        }

        public string[] DBFields { get; set; } = new string[0];

        protected abstract bool BlinkEnabled { get; }

        protected abstract void UpdateData();

        private void db_ClientsUpdate(object sender, EventArgs e)
        {
            UpdateData();
            if (DataUpdated != null)
                DataUpdated(this, EventArgs.Empty);
        }

        protected void Blink()
        {
            if (!BlinkEnabled)
                return;

            if (blinkTimer == null)
            {
                blinkTimer = new Timer();
                blinkTimer.Interval = 150;
                blinkTimer.Tick += blinkTimer_Tick;
            }
            if (blinkCount == 0)
                normalBackColor = BackColor;
            blinkCount = BlinkTicks;
            blinkTimer.Start();
        }

        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            blinkCount--;
            BackColor = (blinkCount % 2 == 1) ? Color.Yellow : normalBackColor;
            if (blinkCount == 0)
                blinkTimer.Stop();
        }
    }

    /// <summary>
    /// Shows a flag: TextSet or TextClear, coloured as ShadeMode says. When DBFields[0] names a field the
    /// label takes its State from that flag; when it is "" the DataUpdated handler sets State and Text.
    /// </summary>
    public class BinaryTelLable : TelLable
    {
        /// <summary>
        /// Which state is shown shaded (grey); Non leaves the colour alone.
        /// </summary>
        public enum Shade
        {
            Non,
            Set,
            Clear
        }

        public static bool blinkEnable = false;

        private bool state = false;

        public string TextSet { get; set; } = "";
        public string TextClear { get; set; } = "";
        public Shade ShadeMode { get; set; } = Shade.Clear;

        public bool State
        {
            get { return state; }
            set
            {
                if (value != state)
                    Blink();
                state = value;
                Text = state ? TextSet : TextClear;
                if (ShadeMode != Shade.Non)
                    ForeColor = (state == (ShadeMode == Shade.Set)) ? SystemColors.GrayText : SystemColors.ControlText;
            }
        }

        protected override bool BlinkEnabled
        {
            get { return blinkEnable; }
        }

        protected override void UpdateData()
        {
            if (DBFields.Length == 0 || DBFields[0] == "" || DB[DBFields[0]] == null)
                return;

            State = DB[DBFields[0]].GetFlagValue();
        }
    }

    /// <summary>
    /// Shows the value of its first field in NumberFormat with the field's units.
    /// </summary>
    public class AnalogTelLable : TelLable
    {
        public static bool blinkEnable = false;

        public string NumberFormat { get; set; } = "N2";

        protected override bool BlinkEnabled
        {
            get { return blinkEnable; }
        }

        protected override void UpdateData()
        {
            DBAnalogField field = (DBFields.Length == 0) ? null : DB[DBFields[0]] as DBAnalogField;
            if (field == null)
                return;

            string text = (field.Value.ToString(NumberFormat) + " " + field.Units).Trim();
            if (text != Text)
                Blink();
            Text = text;
        }
    }
}
