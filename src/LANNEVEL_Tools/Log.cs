/*
 * Shows communication entries in a details ListView, one row per entry. All three Add overloads
 * end in the string overload, which stamps the current time and picks a colour from the status.
 * Frames are logged as their hex text with their Description and a normal status.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace LANNEVEL_Tools
{
    public enum LogedStatus
    {
        LsNon,
        LsError,
        LsTelemetryError
    }

    /// <summary>
    /// Communication log: one line per entry with its time, description and data.
    /// </summary>
    public class Log : UserControl
    {
        private ListView listView;

        public Log()
        {
            listView = new ListView();
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            listView.Columns.Add("Time", 90);
            listView.Columns.Add("Description", 160);
            // The wide column keeps long hex dumps on one visible line.
            listView.Columns.Add("Data", 2000);
            Controls.Add(listView);
        }

        public void Add(IFrame frame)
        {
            Add(frame.ToHexString(), frame.Description, LogedStatus.LsNon);
        }

        public void Add(byte[] data, string description, LogedStatus status)
        {
            Add(BitConverter.ToString(data).Replace('-', ' '), description, status);
        }

        public void Add(string text, string description, LogedStatus status)
        {
            // Carriage returns are removed so multi-line text stays on one row; the time includes
            // milliseconds.
            ListViewItem item = new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss.fff"), description, text.Replace("\r", "") });
            if (status == LogedStatus.LsError)
                item.ForeColor = Color.Red;
            else if (status == LogedStatus.LsTelemetryError)
                item.ForeColor = Color.DarkOrange;

            listView.Items.Add(item);
            // Scrolls the list so the newest entry is always visible.
            item.EnsureVisible();
        }
    }
}
