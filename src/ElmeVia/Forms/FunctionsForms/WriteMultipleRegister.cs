/*
 * Collects a slave ID, starting address and register values, then sends them through the shared
 * Modbus client in Commons.MainProgram. Each list row is text of the form "NNN = value". The
 * quantity box rebuilds the rows with value 0, the Edit pop-up rewrites the selected row, and Send
 * parses each value back out of its row.
 */
using System;
using System.Windows.Forms;
using ElroRex;
using ElmeVia.Forms.PopUpForms;

namespace ElmeVia.Forms.FunctionsForms
{
    public partial class WriteMultipleRegister : Form
    {
        private int StartingAddress = 0;
        private int slaveId = 1;
        private int[] Values;
        private int Quantity = 10;

        private GlobalFunctions global = new GlobalFunctions();

        public WriteMultipleRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pop-up finds this form through Application.OpenForms and writes straight into the
        /// public RegistersListBox. ShowDialog blocks until the pop-up hides.
        /// </summary>
        private void Edit_btn_Click(object sender, EventArgs e)
        {
            EnterValueForm form = new EnterValueForm();
            form.ShowDialog();
        }

        private void SlaveID_textBox_TextChanged(object sender, EventArgs e)
        {
            if (SlaveID_textBox.Text != "" && int.TryParse(SlaveID_textBox.Text, out int id)) slaveId = id;
        }

        private void Address_textBox_TextChanged(object sender, EventArgs e)
        {
            if (Address_textBox.Text != "" && int.TryParse(Address_textBox.Text, out int address)) StartingAddress = address;
        }

        private void Quantity_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric text throws before Clear, so the rows stay as they were and the
                // error is only logged.
                if (Quantity_textBox.Text != "") Quantity = int.Parse(Quantity_textBox.Text);
                RegistersListBox.Items.Clear();
                int quantity = 0;
                if (Quantity_textBox.Text != "") quantity = int.Parse(Quantity_textBox.Text);
                for (int i = 0; i < quantity; i++)
                {
                    // Pads the index to three digits: 7 gives "007 = 0", while 1234 stays "1234".
                    string str = i.ToString().PadLeft(3, '0');
                    RegistersListBox.Items.Add(str + " = " + 0.ToString());
                }
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Sized from the list's row count, not Quantity, which empty quantity text keeps
                // while the rows are cleared.
                Values = new int[RegistersListBox.Items.Count];
                for (int i = 0; i < RegistersListBox.Items.Count; i++)
                {
                    string tex = RegistersListBox.Items[i].ToString();
                    int index = tex.IndexOf('=');
                    // Parses everything after the first '=': "003 = 25" yields " 25", and
                    // int.Parse accepts the leading space. Edited rows such as "003 =40" parse the
                    // same way.
                    int value = int.Parse(tex.Substring(index + 1));
                    Values[i] = value;
                }
                // As in the coils form, the cast keeps only the low 8 bits of slaveId.
                Commons.MainProgram.modbusClient.UnitIdentifier = (byte)slaveId;
                Commons.MainProgram.modbusClient.WriteMultipleRegisters(StartingAddress, Values);
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
                MessageBox.Show("Not written: " + ex.Message, Text);
            }
        }
    }
}
