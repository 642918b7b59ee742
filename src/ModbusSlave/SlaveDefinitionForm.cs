/*
 * A dialog that writes its fields straight into the MonitoringSlave whose name matches the main
 * form's active MDI child, each time a field changes. OK sets ReadWriteDefinitionForm.isRunning,
 * starts reading and then writing through MainProgram, and hides the dialog. Any exception in a
 * handler is written to the alarm log file instead of being shown to the user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElmeVia.Forms;
using ElroRex;

namespace ModbusSlave
{
    public partial class SlaveDefinitionForm : Form
    {

        GlobalFunctions global = new GlobalFunctions();
        /// <summary>
        /// Each handler looks this up again, so a MainForm opened after this dialog is still found.
        /// If none is open, the null leads to an exception that the catch logs.
        /// </summary>
        MainForm main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
        public SlaveDefinitionForm()
        {
            InitializeComponent();
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // Hide keeps this instance and its control values alive for reuse, where Close would
            // dispose it.
            this.Hide();
        }

        private void OK_button_Click(object sender, EventArgs e)
        {
            try
            {
                // If either start call throws, the exception is logged and Hide is skipped, so the
                // dialog stays open.
                ReadWriteDefinitionForm.isRunning = true;
                MainProgram.StartReadData();
                MainProgram.StartWriteData();
                this.Hide();
            }
            catch (Exception exp)
            {
                global.AlarmsLogTofile(exp.ToString());
            }

        }

        private void Function_C_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                // Only the first slave whose name equals the active child's Name is updated. If no
                // name matches, nothing changes.
                foreach (MonitoringSlave item in MainProgram.monitoringSlaves)
                {
                    if (item.name == main.ActiveMdiChild.Name)
                    {
                        item.function = Function_C_Box.SelectedItem.ToString();
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                global.AlarmsLogTofile(exp.ToString());
            }
        }

        private void SlaveID_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                foreach (MonitoringSlave item in MainProgram.monitoringSlaves)
                {
                    if (item.name == main.ActiveMdiChild.Name)
                    {
                        // Parse throws on empty, non-numeric or out-of-range text. For example,
                        // clearing "1" before typing "12" throws once; that is logged, and the
                        // slave keeps its last value until "12" parses.
                        item.SlaveId = Int32.Parse(SlaveID_txt.Text);
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                global.AlarmsLogTofile(exp.ToString());
            }

        }

        private void Address_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                foreach (MonitoringSlave item in MainProgram.monitoringSlaves)
                {
                    if (item.name == main.ActiveMdiChild.Name)
                    {
                        item.address = Int32.Parse(Address_txt.Text);
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                global.AlarmsLogTofile(exp.ToString());
            }
        }

        private void Quantity_txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                foreach (MonitoringSlave item in MainProgram.monitoringSlaves)
                {
                    if (item.name == main.ActiveMdiChild.Name)
                    {
                        item.quantity = Int32.Parse(Quantity_txt.Text);
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                global.AlarmsLogTofile(exp.ToString());
            }

        }
    }

}
