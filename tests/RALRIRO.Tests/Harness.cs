using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RALRIRO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALRIRO.Tests
{
    /// <summary>
    /// Builds Form1 as the program does, in a data folder of its own, and reaches its controls,
    /// handlers and message boxes.
    /// </summary>
    public class Harness : IDisposable
    {
        /// <summary>
        /// Each harness gets a fresh folder under the temp path, so tests never share config or
        /// gear files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "rcgs-test-" + Guid.NewGuid().ToString("N"));
        public Form1 Form;
        public int MessageBoxes;
        public string Answer = "OK";

        /// <summary>
        /// These end in "/" because callers append file names directly, as in ConfigFolder +
        /// "default.cxo".
        /// </summary>
        public string ConfigFolder { get { return Path.Combine(Folder, "Configs") + "/"; } }
        public string GearFolder { get { return Path.Combine(Folder, "Gear Profiles") + "/"; } }

        public Form1 Start()
        {
            Form = new Form1();
            // The folder is set before Show, so the files the form writes at start-up land here
            // and not in the user's folder.
            Set("sDataFolder", Folder);
            Form.Show();
            // This lets start-up messages and timer ticks run before the test continues.
            Pump(300);
            return Form;
        }

        public static string Root
        {
            get
            {
                string dir = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
                // Walks up from the test assembly until a folder holds "stubs". If none does, the
                // parent eventually becomes null and Path.Combine throws.
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public T Get<T>(string name)
        {
            // GetField returns null for a misspelt or renamed field, which surfaces here as a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
        }

        public ConfigDL5XX Conf { get { return Get<ConfigDL5XX>("conf"); } }

        /// <summary>
        /// Points the controller link at the device and lets the program find it.
        /// </summary>
        public void Connect(Device device)
        {
            Get<ControllerLink>("usb").DevicePath = device.Path;
            // Both ticks are called directly, so the test does not wait for the timers.
            Click("tmrUSBDevice_Tick");
            Click("tmrControlButtons_Tick");
        }

        /// <summary>
        /// Clicks the "All" label that stands on the named field's row.
        /// </summary>
        public void ClickAllBeside(string field)
        {
            Control f = Get<Control>(field);
            foreach (Control c in f.Parent.Controls)
            {
                // A control counts as beside the field when its vertical middle lies strictly
                // between the field's top and bottom. For example, with a field from 100 to 120, a
                // label at Top 102 and Height 14 has its middle at 109.
                if (c.Text == "All" && c.Top + c.Height / 2 > f.Top && c.Top + c.Height / 2 < f.Bottom)
                    Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }));
            }
        }

        /// <summary>
        /// Runs an action, answering each message box it shows with the button named by Answer.
        /// </summary>
        public void Run(Action action)
        {
            // A modal box blocks action() in its own message loop. This WinForms timer still ticks
            // inside that loop every 200 ms and answers the box, so action returns. Disposing the
            // timer stops it afterwards.
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer())
            {
                t.Interval = 200;
                t.Tick += delegate { CloseMessageBox(); };
                t.Start();
                action();
            }
        }

        /// <summary>
        /// Calls a handler as its control would (sender, event arguments), through Run.
        /// </summary>
        public void Click(string handler)
        {
            // The handler's second parameter type picks the arguments. Any type other than
            // EventArgs or MouseEventArgs gets null.
            Type type = typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).GetParameters()[1].ParameterType;
            object args = type == typeof(EventArgs) ? EventArgs.Empty : type == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) : null;
            Call(handler, args);
        }

        public void Call(string handler, object args)
        {
            MethodInfo m = typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // Invoke wraps anything the handler throws in a TargetInvocationException.
            Run(() => m.Invoke(Form, new object[] { Form, args }));
        }

        void CloseMessageBox()
        {
            foreach (Form f in Application.OpenForms)
            {
                // Only modal forms other than the main form are answered.
                if (f == Form || !f.Modal)
                    continue;
                foreach (Control c in f.Controls)
                {
                    // "&" is removed because button captions may carry mnemonic markers.
                    if (c is Button && c.Text.Replace("&", "") == Answer)
                    {
                        // Only answered boxes are counted. A box with no button matching Answer
                        // stays open, and the action stays blocked.
                        MessageBoxes++;
                        ((Button)c).PerformClick();
                        // At most one box is closed per tick.
                        return;
                    }
                }
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                // The sleep keeps the loop from spinning while DoEvents handles pending messages
                // and ticks.
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            // Closing messages are handled before the folder is deleted.
            Pump(50);
            try
            {
                // An IOException, such as a file still held open, leaves the folder in place.
                // Other exceptions still propagate.
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
