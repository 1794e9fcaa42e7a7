#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace LANNEVEL_Tools
{
    public delegate void NewFrameRecivedHandler(object sender, NewFrameRecivedEventArgs e);

    public class NewFrameRecivedEventArgs : EventArgs
    {
        public IFrame Frame;

        public NewFrameRecivedEventArgs(IFrame frame)
        {
            Frame = frame;
        }
    }

    /// <summary>
    /// A serial port that reads the line by itself, cuts the byte stream into frames of the basic frame's
    /// kind and raises NewFrameRecived for each (also for a frame with a wrong CRC); bytes that make no frame
    /// raise RecivedTimeout after a quiet gap or before the next frame. Events reach the parent form's thread.
    /// </summary>
    public class BinarySerialPort : Component
    {
        const int QuietGap = 100; //ms;

        private SerialPort port = new SerialPort();
        private Form perentForm;
        private BasicFrame basicFrame;
        private Thread readThread;
        private volatile bool reading = false;
        private byte[] recivedData = new byte[0];

        public event NewFrameRecivedHandler NewFrameRecived;
        public event EventHandler RecivedTimeout;

        public string PortName
        {
            get { return port.PortName; }
            set { port.PortName = value; }
        }

        public int BaudRate
        {
            get { return port.BaudRate; }
            set { port.BaudRate = value; }
        }

        public bool IsOpen
        {
            get { return port.IsOpen && reading; }
        }

        public void SetPerentForm(Form form)
        {
            perentForm = form;
        }

        public void SetBasicFrame(BasicFrame frame)
        {
            basicFrame = frame;
        }

        /// <summary>
        /// The bytes that made no frame, for the RecivedTimeout being raised.
        /// </summary>
        public byte[] GetRecivedData()
        {
            return recivedData;
        }

        public void Open()
        {
            // Read gives up after this many ms of silence with a TimeoutException; the loop then
            // sees count 0 and treats it as the quiet gap.
            port.ReadTimeout = QuietGap;
            port.Open();
            reading = true;
            readThread = new Thread(readLoop);
            readThread.IsBackground = true;
            readThread.Start();
        }

        public void Close()
        {
            // The loop checks this flag after each read, so Join waits at most about one QuietGap
            // before the port is closed under it.
            reading = false;
            if (readThread != null)
                readThread.Join();
            readThread = null;
            port.Close();
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            port.Write(buffer, offset, count);
        }

        private void readLoop()
        {
            List<byte> stream = new List<byte>();
            List<byte> unframed = new List<byte>();
            byte[] buffer = new byte[1024];

            while (reading)
            {
                int count = 0;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException) { }
                catch
                {//the line is lost: the port no longer shows as open;
                    reading = false;
                    return;
                }

                for (int i = 0; i < count; i++)
                    stream.Add(buffer[i]);

                while (stream.Count > 0)
                {
                    BasicFrame frame;
                    // 0 means more bytes are needed, below 0 means no frame starts at the first
                    // byte, above 0 is the frame's length.
                    int length = basicFrame.Cut(stream, out frame);
                    if (length == 0)
                        break;
                    if (length < 0)
                    {//no frame starts here;
                        unframed.Add(stream[0]);
                        stream.RemoveAt(0);
                        continue;
                    }

                    stream.RemoveRange(0, length);
                    // Stray bytes are raised before the frame that follows them, so handlers see
                    // them in line order.
                    raiseRecivedTimeout(unframed);
                    // frame is declared inside the loop, so each queued delegate keeps its own
                    // frame.
                    raise(delegate
                    {
                        if (NewFrameRecived != null)
                            NewFrameRecived(this, new NewFrameRecivedEventArgs(frame));
                    });
                }

                // With no new bytes, a partial frame left waiting would never complete, so it is
                // flushed as unframed.
                if (count == 0)
                {//quiet gap: what is left makes no frame;
                    unframed.AddRange(stream);
                    stream.Clear();
                    raiseRecivedTimeout(unframed);
                }
            }
        }

        private void raiseRecivedTimeout(List<byte> unframed)
        {
            if (unframed.Count == 0)
                return;

            // The list is reused, so the delegate, which may run later on the form's thread, gets
            // its own copy.
            byte[] data = unframed.ToArray();
            unframed.Clear();
            raise(delegate
            {
                // Set inside the delegate so GetRecivedData matches the event being raised.
                recivedData = data;
                if (RecivedTimeout != null)
                    RecivedTimeout(this, EventArgs.Empty);
            });
        }

        private void raise(MethodInvoker handler)
        {
            // Without a parent form, handlers run on the read thread.
            if (perentForm != null)
                perentForm.BeginInvoke(handler);
            else
                handler();
        }
    }
}
