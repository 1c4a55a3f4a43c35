/*
 * Runs every window action of the tests on one STA thread. Calls from the test thread block until
 * the action is done, and any exception is rethrown there. On that thread a timer answers the
 * modal dialogs the program opens: message boxes, file dialogs, and any other form through a
 * one-shot hook. App builds MainForm, resets the shared Ui state and reaches controls through
 * reflection on field names. Device starts the device process by script, while FakeDevice serves a
 * socat pty pair from a background thread. Tests run one at a time, because all of this state is
 * static.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Lambda_Simulator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs all window work on one UI thread, as the program's own message loop does, and answers
    /// the modal dialogs the program opens: message boxes (their texts are kept), file dialogs (the
    /// queued file name is typed and the Save/Open button pressed) and any other form (OnDialog).
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Actions run in the order they are added, one at a time, on the UI thread only.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        /// <summary>
        /// Holds message box texts in the order they are shown, until App clears them.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<string> FileAnswers = new Queue<string>();
        /// <summary>
        /// Only Yes/No boxes use this answer; boxes with any other buttons always get OK.
        /// </summary>
        public static DialogResult YesNoAnswer = DialogResult.Yes;
        /// <summary>
        /// A one-shot hook. It is cleared after it returns true and kept after it returns false.
        /// </summary>
        public static Func<Form, bool> OnDialog;

        static Ui()
        {
            var thread = new Thread(() =>
            {
                // The timer belongs to this thread, so its ticks are handled only while the thread
                // processes messages: in Until and Pump, or inside the modal loop of a dialog an
                // action has opened. That is how a dialog shown during Run is answered while Run
                // is still waiting.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // WinForms controls and the common dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // As a background thread it does not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            // This blocks until the action has finished. Calling Run from the UI thread itself
            // would never return, because that thread is the only one that runs queued work.
            done.Wait();
            // The captured exception is rethrown on the caller with its original stack, so
            // assertions inside an action fail the test.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(Func<T> read)
        {
            T value = default(T);
            Run(() => value = read());
            return value;
        }

        /// <summary>Lets the UI thread process events (timers, polls) until the condition holds.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 15000)
        {
            bool met = false;
            Run(() =>
            {
                var watch = Stopwatch.StartNew();
                // The condition is checked first, so a condition that already holds returns at
                // once without pumping. On a timeout the result is false.
                while (!(met = condition()) && watch.ElapsedMilliseconds < milliseconds)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            });
            return met;
        }

        public static void Pump(int milliseconds)
        {
            // The condition never holds, so this just lets events run for the whole time.
            Until(() => false, milliseconds);
        }

        static void AnswerDialogs()
        {
            // The open forms are copied first, because setting a DialogResult closes forms and
            // changes the collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only modal, visible forms are answered; modeless windows such as the main form
                // are left alone.
                if (!form.Modal || !form.Visible) continue;
                Type type = form.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    // The text and the button set are read from the message box form's private
                    // fields.
                    Messages.Add((string)type.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    var buttons = (MessageBoxButtons)type.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.DialogResult = buttons == MessageBoxButtons.YesNo ? YesNoAnswer : DialogResult.OK;
                }
                else if (FileAnswers.Count > 0 && All<Button>(form).Any(b => b.Text == "Save" || b.Text == "Open" || b.Text == "&Save" || b.Text == "&Open"))
                {
                    string answer = FileAnswers.Dequeue();
                    // An empty queued name cancels the file dialog.
                    if (answer.Length == 0)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    // The file name box is taken as the first plain ComboBox, not a subclass, in
                    // DropDown style.
                    All<ComboBox>(form).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                    All<Button>(form).First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
                }
                else if (OnDialog != null && OnDialog(form))
                {
                    OnDialog = null;
                }
            }
        }

        /// <summary>Gives the control a mouse press, move or release ("Down", "Move", "Up") at x, y, as the user's mouse does.</summary>
        public static void Mouse(Control control, string handler, int x, int y)
        {
            // The protected OnMouseDown, OnMouseMove or OnMouseUp is called through reflection,
            // always with the left button.
            typeof(Control).GetMethod("OnMouse" + handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            // The walk is depth-first, with each control yielded before the controls inside it.
            foreach (Control child in parent.Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T inner in All<T>(child)) yield return inner;
            }
        }
    }

    /// <summary>The CLS1 device stand-in from stubs/, on its own pseudo-terminal pair.</summary>
    sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "cls1-test-" + Guid.NewGuid().ToString("N"));
        public string Port { get { return Path.Combine(Dir, "ttyCLS-app"); } }
        /// <summary>
        /// The log is read again from the file on every access, so each read includes the latest
        /// lines.
        /// </summary>
        public string Log { get { return File.ReadAllText(Path.Combine(Dir, "device.log")); } }

        public Device(string arguments = "")
        {
            // The script gets the test folder through CLS1_DIR.
            var start = new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "start-device.sh") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["CLS1_DIR"] = Dir;
            using (Process process = Process.Start(start))
            {
                // The output is read to its end before waiting, so a full pipe cannot block the
                // script.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            // Every process id the script wrote to pids is killed. Processes that have already
            // ended are skipped through the caught exception.
            foreach (string pid in File.ReadAllText(Path.Combine(Dir, "pids")).Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try { Process.GetProcessById(int.Parse(pid)).Kill(); } catch (Exception) { }
            }
        }

        static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(Device).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "stubs", "start-device.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>The main window as Program.Main makes it, with access to its controls by field name.</summary>
    sealed class App : IDisposable
    {
        public MainForm Form;

        public App()
        {
            // This state is static and shared, so every test starts from empty lists, no hook and
            // Yes answers.
            Ui.Messages.Clear();
            Ui.FileAnswers.Clear();
            Ui.OnDialog = null;
            Ui.YesNoAnswer = DialogResult.Yes;
            Ui.Run(() =>
            {
                Form = new MainForm();
                Form.Show();
            });
            // Events run for 200 ms so that the form's start-up work settles before the test acts.
            Ui.Pump(200);
        }

        public T Field<T>(string name)
        {
            // A field name that does not exist makes GetField return null, and the call throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string button)
        {
            // PerformClick returns only after the handler is done, including any dialogs it opened
            // and the harness answered.
            Ui.Run(() => Field<Button>(button).PerformClick());
        }

        /// <summary>Types the port into the port box and presses START, as a user does.</summary>
        public void Connect(string port)
        {
            Ui.Run(() =>
            {
                Field<ComboBox>("comboBox1").Text = port;
                // Setting Checked runs the START handler right away on the UI thread.
                Field<CheckBox>("checkBoxStartStopComm").Checked = true;
            });
        }

        public void Dispose()
        {
            Ui.Run(() => Form.Close());
        }
    }

    /// <summary>
    /// A device the test answers itself on its own socat pty pair: each command byte is answered
    /// with Replies[command] (nothing when absent); after 'C' the 101 settings bytes are read
    /// into Written and answered with Replies['c'].
    /// </summary>
    sealed class FakeDevice : IDisposable
    {
        /// <summary>
        /// Replies is a concurrent map because the test changes it while the serving thread reads
        /// it.
        /// </summary>
        public readonly ConcurrentDictionary<char, byte[]> Replies = new ConcurrentDictionary<char, byte[]>();
        public readonly byte[] Written = new byte[101];
        public string Commands = "";
        public int Polls;
        readonly string dir = Path.Combine(Path.GetTempPath(), "cls1-fake-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;

        public string Port { get { return Path.Combine(dir, "A"); } }

        public FakeDevice()
        {
            Directory.CreateDirectory(dir);
            // The app opens end A of the socat pty pair, and Serve reads and answers on end B.
            socat = Process.Start(new ProcessStartInfo("socat", string.Format(
                "pty,raw,echo=0,link={0}/A pty,raw,echo=0,link={0}/B", dir)) { UseShellExecute = false });
            // This waits up to 100 * 20 ms = 2 s for socat to create the link.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "B")); i++) Thread.Sleep(20);
            // Buffer size 1 passes each byte through at once, in both directions.
            var input = new FileStream(Path.Combine(dir, "B"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            var output = new FileStream(Path.Combine(dir, "B"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() => Serve(input, output)) { IsBackground = true }.Start();
        }

        void Serve(Stream input, Stream output)
        {
            try
            {
                int command;
                // ReadByte returns -1 at end of stream, which ends the loop.
                while ((command = input.ReadByte()) >= 0)
                {
                    // D polls are only counted, so Commands holds the other commands in the order
                    // they arrived.
                    if (command == 'D') Polls++;
                    else Commands += (char)command;
                    byte[] reply;
                    Replies.TryGetValue((char)command, out reply);
                    Send(output, reply);
                    if (command == 'C')
                    {
                        // The 101 bytes after a C are read as a fixed block before the second
                        // reply is sent.
                        for (int i = 0; i < Written.Length; i++) Written[i] = (byte)input.ReadByte();
                        Send(output, Replies['c']);
                    }
                }
            }
            catch (IOException) { }
        }

        static void Send(Stream output, byte[] reply)
        {
            // A missing reply sends nothing, leaving the app to time out.
            if (reply == null) return;
            output.Write(reply, 0, reply.Length);
            output.Flush();
        }

        public void Dispose()
        {
            try { socat.Kill(); } catch (Exception) { }
        }
    }
}
