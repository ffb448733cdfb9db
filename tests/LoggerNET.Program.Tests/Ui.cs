using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LoggerNET.Forms;

namespace LoggerNET.Tests
{
    /// <summary>
    /// Runs the windows of the tests on one thread with a message loop, as the program does.
    /// </summary>
    internal static class Ui
    {
        private static Control fInvoker;

        static Ui()
        {
            // The thread touches no static member of this class: it would wait for this
            // constructor to end.
            var ready = new ManualResetEvent(false);
            Control invoker = null;
            var thread = new Thread(() =>
            {
                // An error in a window's handler fails the test instead of opening a dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            fInvoker = invoker;
        }

        /// <summary>
        /// Runs the action on the window thread and rethrows what it throws.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            fInvoker.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Processes the window messages for a while (timers, posted events, painting); call it on
        /// the window thread, inside Run.
        /// </summary>
        public static void Pump(int milliseconds = 300)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Types the text over the selected text of the box as the message loop passes keys on:
        /// each key message goes through the box's preprocessing (dialog keys, shortcuts of the
        /// menus) before it reaches the box.
        /// </summary>
        public static void Type(TextBoxBase box, string text)
        {
            box.Focus();
            box.SelectAll();
            foreach (char c in text)
                foreach (int msg in new[] { 0x100, 0x102 }) // WM_KEYDOWN, WM_CHAR
                {
                    var m = Message.Create(box.Handle, msg, (IntPtr)(msg == 0x100 ? char.ToUpper(c) : c), IntPtr.Zero);
                    if (box.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                        Call(box, "WndProc", m);
                }
        }

        /// <summary>
        /// Once a window of type T opens (e.g. a modal dialog), hands it to the action.
        /// </summary>
        public static void OnOpen<T>(Action<T> action, Func<T, bool> match = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.DialogResult == DialogResult.None
                    && (match == null || match(f)));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Once a message box opens, hands its text to the action and answers it.
        /// </summary>
        public static void OnMessage(Action<string> action, DialogResult answer = DialogResult.OK)
        {
            OnOpen<Form>(form =>
            {
                action(Field<string>(form, "msgbox_text"));
                form.DialogResult = answer;
            }, form => form.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// Starts the program as Main does, on a fresh settings folder unless it is a restart, and
        /// opens its main window.
        /// </summary>
        public static MainForm StartProgram(bool restart = false)
        {
            if (!restart)
                TestConfig.NewConfigHome();
            MainForm main = null;
            Run(() =>
            {
                Program.Start();
                // Under the test host Mono fails to make the program's own settings on their
                // first read inside a window's creation: read them once before.
                GC.KeepAlive(Properties.Settings.Default.ShowStartPage);
                main = new MainForm();
                main.Show();
            });
            Run(() => Pump());
            return main;
        }

        /// <summary>
        /// Closes the main window, which ends the program as its exit does.
        /// </summary>
        public static void StopProgram(MainForm main)
        {
            Run(() =>
            {
                main.Close();
                Pump(100);
            });
        }

        /// <summary>
        /// Reads a private field, e.g. a control of a form.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            FieldInfo field = null;
            while (field == null && type != null)
            {
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type = type.BaseType;
            }
            return (T)field.GetValue(owner);
        }

        /// <summary>
        /// Calls a private method, e.g. an event handler of a form.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, args);
        }
    }
}
