/*
 * Shows elapsed time from a System.Diagnostics.Stopwatch, with one button that starts or stops it
 * and one that resets it. A WinForms timer redraws the label every 100 ms, but only while the
 * watch runs, so a stopped watch costs no ticks.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace M339_Monitor
{
    /// <summary>
    /// A stopwatch: the elapsed time, Start/Stop and Reset.
    /// </summary>
    public class Stopwatch : UserControl
    {
        /// <summary>
        /// Fully qualified because this control's own class is named Stopwatch.
        /// </summary>
        private System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
        private Label timeLabel = new Label();
        private Button startStopButton = new Button();
        private Button resetButton = new Button();
        private Timer timer = new Timer();

        public Stopwatch()
        {
            timeLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            timeLabel.Location = new Point(3, 3);
            timeLabel.Size = new Size(120, 24);
            timeLabel.TextAlign = ContentAlignment.MiddleCenter;

            startStopButton.Location = new Point(3, 32);
            startStopButton.Size = new Size(58, 28);
            startStopButton.Text = "Start";
            startStopButton.Click += startStopButton_Click;

            resetButton.Location = new Point(65, 32);
            resetButton.Size = new Size(58, 28);
            resetButton.Text = "Reset";
            resetButton.Click += resetButton_Click;

            timer.Interval = 100;
            timer.Tick += timer_Tick;

            Controls.Add(timeLabel);
            Controls.Add(startStopButton);
            Controls.Add(resetButton);
            Size = new Size(126, 66);
            showTime();
        }

        private void startStopButton_Click(object sender, EventArgs e)
        {
            if (watch.IsRunning)
                watch.Stop();
            else
                watch.Start();
            // The timer follows the watch's state, and showTime then draws the exact value at the
            // moment of stopping.
            timer.Enabled = watch.IsRunning;
            startStopButton.Text = watch.IsRunning ? "Stop" : "Start";
            showTime();
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // Reset both stops the watch and zeroes it, so the button text and the timer are
            // brought back to the stopped state.
            watch.Reset();
            timer.Enabled = false;
            startStopButton.Text = "Start";
            showTime();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            showTime();
        }

        private void showTime()
        {
            TimeSpan time = watch.Elapsed;
            // TotalHours is not capped at 24, and tenths are truncated: 1 h 2 min 3.456 s shows as
            // 01:02:03.4, and 25 hours shows as 25:00:00.0.
            timeLabel.Text = string.Format("{0:00}:{1:00}:{2:00}.{3}", (int)time.TotalHours, time.Minutes, time.Seconds, time.Milliseconds / 100);
        }
    }
}
