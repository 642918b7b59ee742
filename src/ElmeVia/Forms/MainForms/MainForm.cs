using System;
using System.Linq;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElmeVia.Forms.FunctionsForms;
using ElroRex;
using ModbusSlave;

namespace ElmeVia.Forms.MainForms
{
    /// <summary>
    /// MDI main window: its menus open the monitoring windows and the dialogs, and its status strip
    /// shows the connection.
    /// </summary>
    public partial class MainForm : Form
    {
        GlobalFunctions global = new GlobalFunctions();
        /// <summary>
        /// The setup dialogs hide rather than close, so one kept instance of each keeps its values.
        /// </summary>
        ReadWriteDefinitionForm readWriteDefinitionForm = new ReadWriteDefinitionForm();
        SlaveDefinitionForm slaveDefinitionForm = new SlaveDefinitionForm();
        LogForm logForm = new LogForm();
        ColorsForm colorsForm = new ColorsForm();

        public MainForm()
        {
            InitializeComponent();
            DisableItems();
            FormatConectionInformation();
            Application.Idle += Application_Idle;
        }

        /// <summary>
        /// Under Mono a monitoring window is closed before its FormClosed runs, so the items follow
        /// the active window here. The dialogs end by hiding, and under Mono a modal dialog that
        /// hides leaves the window that opened it disabled, so the windows are enabled again once
        /// no modal dialog is left, and the last modal dialog shown, the one in front, at once.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            SetItemsEnabled(ActiveMdiChild is MonitoringForm);
            Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
            Form front = forms.LastOrDefault(form => form.Modal);
            foreach (Form form in forms.Where(form => !form.Enabled && (front == null || form == front)))
                form.Enabled = true;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MonitoringForm monitoringForm = new MonitoringForm();
                // Slaves are never removed, so their count gives a new name.
                monitoringForm.Name = "Monitoring" + (MainProgram.monitoringSlaves.Count + 1);
                monitoringForm.Text = monitoringForm.Name;
                monitoringForm.MdiParent = this;
                MonitoringForm.MonitoringFormList.Add(monitoringForm);
                MainProgram.monitoringSlaves.Add(new MonitoringSlave { name = monitoringForm.Text });
                monitoringForm.Show();
            }
            catch (Exception x)
            {
                global.AlarmsLogTofile(x.ToString());
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (ActiveMdiChild as MonitoringForm)?.CopySelectedCells();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (ActiveMdiChild as MonitoringForm)?.CutSelectedCells();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                (ActiveMdiChild as MonitoringForm)?.PastClipboardContent();
            }
            catch (Exception x)
            {
                global.AlarmsLogTofile(x.ToString());
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (ActiveMdiChild as MonitoringForm)?.SelectAllCells();
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ConnectionForm connectionForm = new ConnectionForm())
            {
                connectionForm.ShowDialog(this);
            }
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MainProgram.Disconnect())
                ConnectionForm.IsConnected = false;
            FormatConectionInformation();
        }

        private void readWriteDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readWriteDefinitionForm.ShowDialog(this);
        }

        private void slaveDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            slaveDefinitionForm.ShowDialog(this);
        }

        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logForm.ShowDialog(this);
        }

        private void colorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            colorsForm.ShowDialog(this);
        }

        /// <summary>
        /// Exactly one display format is checked; MainProgram.FormatData reads it on each poll.
        /// </summary>
        private void formatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in displayToolStripMenuItem.DropDownItems)
            {
                item.Checked = item == sender;
            }
        }

        private void writeMultipleCoilsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new WriteMultipleCoils().ShowDialog(this);
        }

        private void writeMultipleRegistersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new WriteMultipleRegister().ShowDialog(this);
        }

        private void testCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new TestCenter().ShowDialog(this);
        }

        private void communicationTrafficToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CommunicationTrafficForm().ShowDialog(this);
        }

        public int MonitoringFormsCounter()
        {
            return MdiChildren.OfType<MonitoringForm>().Count();
        }

        /// <summary>
        /// Disables the items that act on a monitoring window.
        /// </summary>
        public void DisableItems()
        {
            SetItemsEnabled(false);
        }

        private void SetItemsEnabled(bool enabled)
        {
            editToolStripMenuItem.Enabled = enabled;
            readWriteDefinitionToolStripMenuItem.Enabled = enabled;
            slaveDefinitionToolStripMenuItem.Enabled = enabled;
        }

        public void FormatConectionInformation()
        {
            string link = MainProgram.TypeOfCommunication.Contains("Serial")
                ? MainProgram.SerialPort + ", " + MainProgram.Baudrate + ", " + MainProgram.Parity + ", " + MainProgram.StopBits
                : MainProgram.IPAddress + ":" + MainProgram.Port;
            connectionStatusLabel.Text = MainProgram.TypeOfCommunication + "   " + link + "   " + (MainProgram.modbusClient.Connected ? "Connected" : "Disconnected");
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the polling threads, so the process can end.
            Application.Idle -= Application_Idle;
            MainProgram.Disconnect();
        }
    }
}
