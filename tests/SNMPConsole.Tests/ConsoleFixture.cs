/*
 * Runs the console's MainForm on its own STA thread, joined by two socat pseudo-terminal pairs:
 * the far end of one is served by UpsAgent.Agent, the far end of the other by Peer. Tests reach
 * the form's private fields by reflection and click its controls through Form.Invoke, so nothing
 * may touch the form before the constructor has seen Shown. A WinForms timer on the UI thread
 * records the text of each message box in a queue and answers it Yes. It also fills an open file
 * dialog from Files, so no modal window blocks a test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LANNEVEL_Tools;
using SNMPConsole;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SNMPConsole.Tests
{
    /// <summary>
    /// Every class in the "Console" collection shares one fixture. With parallelization off, the
    /// tests run one after another on one form and one agent, and each test inherits whatever the
    /// one before it left behind.
    /// </summary>
    [CollectionDefinition("Console")]
    public class ConsoleCollection : ICollectionFixture<ConsoleFixture>
    {
    }

    /// <summary>
    /// The console as Program.Main runs it, on its own UI thread, with two virtual serial lines: one to the
    /// agent stand-in, one to the test itself (Peer). Message boxes are recorded and answered Yes;
    /// file dialogs take the next of Files.
    /// </summary>
    public class ConsoleFixture : IDisposable
    {
        /// <summary>
        /// The agent is started with this password and the fixture types it into LoginPwd. Tests
        /// that change either one set it back to this value.
        /// </summary>
        public const string LoginPassword = "admin123";
        /// <summary>
        /// These flags reach private instance members of MainForm and of the WinForms
        /// implementation's dialog classes.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public MainForm Form;
        public string AgentPort, PeerPort;
        public Peer Peer;
        /// <summary>
        /// Each file dialog that comes up takes the next name from this queue, in order. A dialog
        /// with nothing queued stays open.
        /// </summary>
        public ConcurrentQueue<string> Files = new ConcurrentQueue<string>();
        /// <summary>
        /// The timer fills this queue on the UI thread, and Messages drains it on the test thread,
        /// which is why it is concurrent.
        /// </summary>
        private ConcurrentQueue<string> messages = new ConcurrentQueue<string>();
        private List<Process> socats = new List<Process>();

        public ConsoleFixture()
        {
            // The process id in the path keeps the pty links of separate runs apart.
            string name = "/tmp/ttyTest" + Process.GetCurrentProcess().Id;
            AgentPort = Line(name + "A");
            PeerPort = Line(name + "B");
            // The console opens the "0" ends (AgentPort, PeerPort). The agent and Peer hold the
            // "1" ends, so whichever port the console opens decides who answers it.
            Stream agentLine = Open(name + "A1");
            // Exceptions are swallowed so the thread ends quietly once Dispose kills socat and the
            // line fails.
            new Thread(delegate () { try { new UpsAgent.Agent(agentLine, LoginPassword).Run(); } catch { } }) { IsBackground = true }.Start();
            Peer = new Peer(Open(name + "B1"));

            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(delegate ()
            {
                Form = new MainForm();
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += delegate
                {
                    string file;
                    // The list is copied with ToArray because setting DialogResult closes a form,
                    // which changes OpenForms while it is being enumerated.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            messages.Enqueue((string)form.GetType().GetField("msgbox_text", All).GetValue(form));
                            // Yes closes the box and lets confirmation prompts, such as the one
                            // for reset, go ahead.
                            form.DialogResult = DialogResult.Yes;
                        }
                        else if (form.GetType().Name == "DialogForm" && Files.TryDequeue(out file))
                        {
                            // The dialog form's owner field holds the FileDialog. The name is
                            // typed into its file name box, then the open/save handler is invoked,
                            // just as a user press would do.
                            FileDialog dialog = (FileDialog)form.GetType().GetField("owner", All).GetValue(form);
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(dialog)).Text = file;
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", All).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        }
                };
                closer.Start();
                // Shown fires once the message loop is running, and from then on Form.Invoke can
                // be used.
                Form.Shown += delegate { shown.Set(); };
                Application.Run(Form);
            });
            // WinForms forms and their dialogs need a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(60000));
            Connect(AgentPort);
            // Commands only go through while LoginPwd matches the agent's password;
            // WrongLogInPasswordShowsTheAgentsError shows the error otherwise.
            Ui(() => Get<TextBox>("LoginPwd").Text = LoginPassword);
        }

        private string Line(string name)
        {
            // socat joins two raw, non-echoing ptys linked as name0 and name1, so bytes written to
            // one come out of the other.
            socats.Add(Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + name + "0 pty,raw,echo=0,link=" + name + "1") { UseShellExecute = false }));
            // This polls up to 100 × 50 ms = 5 s for both links. It returns even if they never
            // appear, and the Open that follows then fails.
            for (int i = 0; i < 100 && !(File.Exists(name + "0") && File.Exists(name + "1")); i++)
                Thread.Sleep(50);
            return name + "0";
        }

        private static Stream Open(string path)
        {
            // A buffer size of 1 makes each write reach the pty at once rather than waiting in a
            // buffer.
            return new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Dispose()
        {
            // Closing the form ends Application.Run. Killing socat then removes the ptys, which
            // ends the reader threads.
            Ui(() => Form.Close());
            foreach (Process socat in socats)
                socat.Kill();
        }

        #region Helpers

        public T Ui<T>(Func<T> function)
        {
            // Invoke runs the delegate synchronously on the UI thread and hands back its boxed
            // result.
            return (T)Form.Invoke(function);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// A field of the form; read its controls' properties on the UI thread.
        /// </summary>
        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, All).GetValue(Form);
        }

        public void Click(Control control)
        {
            // Calling the protected OnClick raises the control's Click handlers even when the
            // control is not a Button.
            Ui(() => typeof(Control).GetMethod("OnClick", All).Invoke(control, new object[] { EventArgs.Empty }));
        }

        public void Click(string name)
        {
            Click(Get<Control>(name));
        }

        public void Click(UserProperties user, string button)
        {
            // This finds the row's button by its caption, such as "Set", "Get" or "Del". First
            // throws if no button has that caption.
            Click(Ui(() => user.Controls.OfType<Button>().First(b => b.Text == button)));
        }

        /// <summary>
        /// Clicks and waits until the command's reply has arrived (or nothing was sent).
        /// </summary>
        public void Command(string button)
        {
            Click(button);
            WaitReply();
        }

        public void WaitReply()
        {
            // A disabled comReplyTimer counts as no reply outstanding, which also covers a click
            // that sent nothing.
            Assert.True(WaitFor(() => !Get<System.Windows.Forms.Timer>("comReplyTimer").Enabled));
        }

        public bool WaitFor(Func<bool> condition, int timeout = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked on the UI thread every 20 ms, and the method gives up with
            // false once timeout ms have passed.
            while (!Ui(condition))
            {
                if (watch.ElapsedMilliseconds > timeout)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public void Connect(string port)
        {
            Ui(() => Get<ComboBox>("UartNameComboBox").Text = port);
            Click("changeComButton");
            // The connect fails the test at once unless the form's serialPort is open afterwards.
            Assert.True(Ui(() => Get<BinarySerialPort>("serialPort").IsOpen));
        }

        /// <summary>
        /// The message boxes shown since the last call.
        /// </summary>
        public List<string> Messages()
        {
            // The wait gives the 50 ms timer several ticks to record any box that is still coming
            // up.
            Thread.Sleep(200);
            List<string> list = new List<string>();
            string message;
            while (messages.TryDequeue(out message))
                list.Add(message);
            return list;
        }

        /// <summary>
        /// The Log's lines as "description: data".
        /// </summary>
        public List<string> Log()
        {
            // The Log control's first child is a ListView. Subitems 1 and 2 are joined, for
            // example into "Text: hello".
            return Ui(() => ((ListView)Get<Control>("Log").Controls[0]).Items.Cast<ListViewItem>()
                .Select(item => item.SubItems[1].Text + ": " + item.SubItems[2].Text).ToList());
        }

        public UserProperties User(int row)
        {
            // Rows are the form fields userProperties0, userProperties1 and so on.
            return Get<UserProperties>("userProperties" + row);
        }

        #endregion
    }

    /// <summary>
    /// The test's own end of a serial line: takes the console's frames and answers them.
    /// </summary>
    public class Peer
    {
        private Stream line;
        private BlockingCollection<UpsV3_Frame> frames = new BlockingCollection<UpsV3_Frame>();

        public Peer(Stream line)
        {
            this.line = line;
            new Thread(read) { IsBackground = true }.Start();
        }

        private void read()
        {
            try
            {
                // ReadFrames yields the frames parsed from the line. When the line closes, the
                // read fails and the empty catch ends the thread.
                foreach (UpsV3_Frame frame in UpsAgent.Agent.ReadFrames(line))
                    frames.Add(frame);
            }
            catch { }
        }

        public UpsV3_Frame Take()
        {
            UpsV3_Frame frame;
            // This waits at most 5 s for a frame from the console.
            Assert.True(frames.TryTake(out frame, 5000), "no command");
            return frame;
        }

        public void Write(byte[] bytes)
        {
            line.Write(bytes, 0, bytes.Length);
            line.Flush();
        }

        /// <summary>
        /// Sends a telemetry (id and data) with the given counter.
        /// </summary>
        public void Send(uint id, byte[] data, int counter)
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillByte(0);
            buffer.fillByte(0);
            // The payload is two zero bytes, the 16-bit id, then the data. Ack puts the command's
            // own counter on its reply.
            buffer.fillShort(id);
            buffer.fillArray(data);
            Write(new UpsV3_Frame(buffer.GetDataBuffer()) { Counter = counter }.GetFrameBuffer());
        }

        public void Ack(UpsV3_Frame command, uint error)
        {
            DataBuffer buffer = new DataBuffer();
            // The command's id is read at offset 2 + 16 = 18 of its data, where
            // FirmwareUpdateWritesTheBootImageBlockByBlock also reads ids. The reply carries that
            // id, the error code and an empty 64-byte string. For example, Ack(command, 5) on id
            // 0x0203 shows as "Error #0005 in command 0203".
            buffer.fillShort(new DataBuffer(command.GetDataBuffer()) { Offset = 2 + 16 }.getShort());
            buffer.fillShort(error);
            buffer.fillString("", 64);
            Send(0x8000, buffer.GetDataBuffer(), command.Counter);
        }
    }
}
