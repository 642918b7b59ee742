/*
 * Base for the window tests: the constructor resets the program's static state and shows a fresh
 * main window, and Dispose closes it and kills every process a test started. Helpers start the
 * device under mono, or a socat pseudo-terminal pair for serial links, open second clients, click
 * menus and fill dialogs. Everything runs on the test thread, with Pump turning the message loop
 * so that WhenShown timers can answer modal dialogs opened by a click. Parallel test runs are
 * disabled for the assembly because all tests share the program's static members.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElmeVia.Forms;
using ElmeVia.Forms.MainForms;
using ElmeVia.Forms.PopUpForms;
using ElroRex.ALBETRAModBus;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElmeVia.Tests
{
    /// <summary>
    /// Starts the device stand-in and the program's main window, and drives the window through its
    /// menus and dialogs as a user would.
    /// </summary>
    public abstract class ProgramDriver : IDisposable
    {
        /// <summary>
        /// Ports start per process at 20000 + (process ID mod 2000) × 10; for example, ID 12345
        /// gives 23450, so separate runs start apart, and every device or serial pair takes the
        /// next number.
        /// </summary>
        static int nextPort = 20000 + Process.GetCurrentProcess().Id % 2000 * 10;
        protected readonly MainForm main;
        protected readonly List<Process> processes = new List<Process>();

        /// <summary>
        /// The program keeps its connection, slaves, windows and pop-up cells in static members, so
        /// each test clears them before building its own main window.
        /// </summary>
        protected ProgramDriver()
        {
            MainProgram.Disconnect();
            Thread.Sleep(1100);
            MainProgram.monitoringSlaves.Clear();
            MonitoringForm.MonitoringFormList.Clear();
            AutoChangeForm.Cells.Clear();
            AutoIncrementForm.Cells.Clear();
            ConnectionForm.IsConnected = false;
            // The unit goes back to 1, the unit StartDevice's devices answer by default, because a
            // test may have set another one.
            MainProgram.modbusClient.UnitIdentifier = 1;
            main = new MainForm();
            main.Show();
            Pump(() => false, 200);
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            Pump(() => false, 100);
            // A test may have killed a device itself, so only processes still running are killed.
            foreach (Process process in processes)
            {
                if (!process.HasExited) process.Kill();
            }
        }

        /// <summary>
        /// Starts the device stand-in; returns the port or the serial path the master uses.
        /// </summary>
        protected string StartDevice(string transport = "tcp", int unit = 1)
        {
            // For TCP and UDP, the device and the master use the same port number; for RTU, the
            // device opens one pseudo-terminal end and the master is given the other end's path.
            string address = (nextPort++).ToString();
            string deviceEnd = address;
            if (transport == "rtu")
            {
                deviceEnd = StartSerialPair(out address);
            }
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModbusDevice.exe");
            Process device = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + transport + " " + deviceEnd + " " + unit) { UseShellExecute = false, RedirectStandardOutput = true });
            processes.Add(device);
            // Reading the first output line blocks until the device prints it, so callers do not
            // connect before the device is ready; a line not starting with Modbus fails the test.
            Assert.StartsWith("Modbus", device.StandardOutput.ReadLine());
            return address;
        }

        /// <summary>
        /// A socat pseudo-terminal pair; returns the device's end, the master's end in masterEnd.
        /// </summary>
        protected string StartSerialPair(out string masterEnd)
        {
            // The next port number makes the folder name unique for each pair.
            string folder = Path.Combine(Path.GetTempPath(), "elmevia-" + nextPort++);
            Directory.CreateDirectory(folder);
            string master = Path.Combine(folder, "master");
            string deviceEnd = Path.Combine(folder, "device");
            processes.Add(Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + master + " pty,raw,echo=0,link=" + deviceEnd) { UseShellExecute = false }));
            // socat creates its links on its own schedule, so this waits until both exist.
            Assert.True(Pump(() => File.Exists(master) && File.Exists(deviceEnd), 5000));
            masterEnd = master;
            return deviceEnd;
        }

        /// <summary>
        /// A second master on the device, to set up and check its tables.
        /// </summary>
        protected static ModbusClient Client(string port, byte unit = 1)
        {
            ModbusClient client = new ModbusClient { Port = int.Parse(port), UnitIdentifier = unit };
            client.Connect();
            return client;
        }

        /// <summary>
        /// Handles queued messages and Idle handlers, which is where WhenShown timers tick, and
        /// checks until every 20 ms. It returns true as soon as until holds, or the last check's
        /// result once the time is up; with a condition that is always false, it is a wait that
        /// keeps the window responsive.
        /// </summary>
        protected static bool Pump(Func<bool> until, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Application.RaiseIdle(EventArgs.Empty);
                if (until()) return true;
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>
        /// Walks the menu by item text without the &amp; mnemonic marks, failing if any level has
        /// no single match, and clicks the last item; a click that opens a modal dialog returns
        /// only after that dialog closes.
        /// </summary>
        protected void Menu(params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(candidate => candidate.Text.Replace("&", "") == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            Pump(() => false, 50);
        }

        /// <summary>
        /// Runs act on the first shown form of type T, from the message loop, so that it can
        /// answer a modal dialog that the next step opens.
        /// </summary>
        protected static void WhenShown<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread even inside a modal dialog's loop, so
            // act can fill and close that dialog. The timer stops at the first visible match, so
            // act runs once, and it keeps ticking if no match ever appears.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(candidate => candidate.Visible && (which == null || which(candidate)));
                if (form == null) return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the next message box; the returned function tells whether one was shown.
        /// </summary>
        protected static Func<bool> CloseMessageBox()
        {
            bool shown = false;
            // Message boxes are recognised by the type name of their form; the returned function
            // reads the flag the handler sets.
            WhenShown<Form>(box => { shown = true; box.Close(); }, form => form.GetType().Name == "MessageBoxForm");
            return () => shown;
        }

        protected static Control Find(Form form, string name)
        {
            // Searches nested controls too, and fails unless exactly one control has the name.
            return form.Controls.Find(name, true).Single();
        }

        protected static void Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
            Pump(() => false, 50);
        }

        /// <summary>
        /// Connection, Connect...: fills the dialog and presses OK.
        /// </summary>
        protected void Connect(string type, string portOrPath, string timeout = "1000")
        {
            WhenShown<ConnectionForm>(form =>
            {
                Find(form, "Connection_C_Box").Text = type;
                // Serial connection types take a device path in their own field; the others take a
                // port number.
                Find(form, type.Contains("Serial") ? "SerialPort_txt" : "Port_txt").Text = portOrPath;
                Find(form, "Timeout_txt").Text = timeout;
                Click(form, "OK_btn");
            });
            Menu("Connection", "Connect...");
        }

        protected MonitoringForm NewWindow()
        {
            Menu("File", "New");
            // File, New makes the new window the active MDI child.
            return (MonitoringForm)main.ActiveMdiChild;
        }

        /// <summary>
        /// Setup, Read/Write Definition... for the active window.
        /// </summary>
        protected void Define(string function, int address, int quantity)
        {
            WhenShown<ReadWriteDefinitionForm>(form =>
            {
                Find(form, "Address_txt").Text = address.ToString();
                Find(form, "Quantity_txt").Text = quantity.ToString();
                ((ComboBox)Find(form, "Function_C_Box")).SelectedItem = function;
                Click(form, "OK_btn");
            });
            Menu("Setup", "Read/Write Definition...");
        }

        protected static string Cell(MonitoringForm window, int row, int column)
        {
            // Convert.ToString turns an unset cell's null into an empty string, so empty cells
            // compare equal to "".
            return Convert.ToString(window.MonitoringGridView.Rows[row].Cells[column].Value);
        }
    }
}
