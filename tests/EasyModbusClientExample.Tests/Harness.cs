using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EasyModbusClientExample.TT108Master;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EasyModbusClientExample.Tests
{
    /// <summary>
    /// The transmitter stand-in behind a virtual serial port, started as the README starts it.
    /// Log holds the stand-in's line for each request it answered.
    /// </summary>
    sealed class Device : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        readonly Process socat;
        readonly StringBuilder log = new StringBuilder();

        public Device()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string exe = Path.Combine(root, "stubs/Transmitter/bin/Debug/net48/Transmitter.exe");
            socat = new Process { StartInfo = new ProcessStartInfo("socat", $"PTY,link={Port},raw,echo=0 \"EXEC:mono {exe}\"") { UseShellExecute = false, RedirectStandardError = true } };
            socat.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            socat.Start();
            socat.BeginErrorReadLine();
            for (int i = 0; i < 400 && !(File.Exists(Port) && Log.Contains("answering")); i++)
                Thread.Sleep(25);
        }

        public string Log { get { lock (log) return log.ToString(); } }

        public int Count(string request) => Log.Split('\n').Count(l => l.Contains(request));

        public void Dispose()
        {
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(5000);
        }
    }

    /// <summary>
    /// Drives the program's windows on the test's own thread, as a user would.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);

        public static void Pump(Func<bool> done, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms)
                    throw new TimeoutException("the window did not get there in time");
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        public static NCSTT108MasterModbusRTUForm Start()
        {
            var form = new NCSTT108MasterModbusRTUForm();
            form.Show();
            Pump(() => form.Visible);
            return form;
        }

        /// <summary>
        /// Hands the next modal window of type T that opens to act (from a timer, since the modal loop runs it).
        /// Disposing the returned timer stops waiting.
        /// </summary>
        public static System.Windows.Forms.Timer OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
            return timer;
        }

        public static void Connect(NCSTT108MasterModbusRTUForm form, byte slave = 1)
        {
            OnDialog<PortForm>(port =>
            {
                port.cbbSelectComPort.SelectedItem = Device.Port;
                port.comboBoxSlaveID.SelectedValue = slave;
                port.btnOK.PerformClick();
            });
            Menu(form, "PortConfigurationToolStripMenuItem");
        }

        public static void Menu(Form form, string item) => Get<ToolStripMenuItem>(form, item).PerformClick();

        /// <summary>
        /// A tool button (read, write, traffic) and the command it starts.
        /// </summary>
        public static void Button(NCSTT108MasterModbusRTUForm form, string item)
        {
            Get<ToolStripButton>(form, item).PerformClick();
            Idle(form);
        }

        public static void Select(NCSTT108MasterModbusRTUForm form, string text)
        {
            var tree = Get<TreeView>(form, "treeView1");
            tree.SelectedNode = Find(tree.Nodes, text);
            Idle(form);
        }

        static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                TreeNode found = node.Text == text ? node : Find(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static void Idle(NCSTT108MasterModbusRTUForm form) =>
            Pump(() => { var thread = Get<Thread>(form, "m_threadAutoCommand"); return thread == null || !thread.IsAlive; });

        public static string Status(NCSTT108MasterModbusRTUForm form) => form.toolStripStatusLabel2.Text;

        public static float Number(Control box) => float.Parse(box.Text, CultureInfo.CurrentCulture);

        /// <summary>
        /// Types into a bound box and leaves it, so the binding hands the value to the model.
        /// </summary>
        public static void Type(TextBox box, string text)
        {
            box.Text = text;
            box.DataBindings["Text"].WriteValue();
        }

        /// <summary>
        /// Runs a test on a freshly started main window and closes it afterwards.
        /// </summary>
        public static void Run(Action<NCSTT108MasterModbusRTUForm> test)
        {
            var form = Start();
            try { test(form); }
            finally { Close(form); }
        }

        /// <summary>
        /// The same with a fresh transmitter stand-in, connected through the port dialog unless told not to.
        /// </summary>
        public static void WithDevice(Action<Device, NCSTT108MasterModbusRTUForm> test) => WithDevice(true, test);

        public static void WithDevice(bool connect, Action<Device, NCSTT108MasterModbusRTUForm> test)
        {
            using (var device = new Device())
                Run(form =>
                {
                    if (connect)
                        Connect(form);
                    test(device, form);
                });
        }

        static void Close(NCSTT108MasterModbusRTUForm form)
        {
            if (form.modbusClient.Connected)
                form.modbusClient.Disconnect();
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }
    }
}
