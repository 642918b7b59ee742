/*
 * Collects a slave ID, starting address and coil states, then sends them through the shared Modbus
 * client in Commons.MainProgram. The quantity box rebuilds the checked list with one row per coil,
 * and OK turns the check marks into a bool array in row order. Errors go to the alarm log through
 * GlobalFunctions.
 */
using System;
using System.Windows.Forms;
using ElroRex;

namespace ElmeVia.Forms.FunctionsForms
{
    public partial class WriteMultipleCoils : Form
    {
        private int StartingAddress = 0;
        private int slaveId = 1;
        private bool[] Coiles;
        private int Quantity = 10;

        private GlobalFunctions global = new GlobalFunctions();

        public WriteMultipleCoils()
        {
            InitializeComponent();
        }

        private void CoilsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Quantity_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric text throws here, before Clear, so the list keeps its rows and the
                // exception is only logged. Empty text leaves Quantity as it was and clears the
                // list.
                if (Quantity_textBox.Text != "") Quantity = int.Parse(Quantity_textBox.Text);
                CoilsListBox.Items.Clear();
                int quantity = 0;
                if (Quantity_textBox.Text != "") quantity = int.Parse(Quantity_textBox.Text);
                // Zero or a negative count leaves the list empty; "3" gives rows Coil 0 to Coil 2.
                for (int i = 0; i < quantity; i++)
                {
                    CoilsListBox.Items.Add("Coil " + i.ToString());
                }
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }
        }

        /// <summary>
        /// Empty or non-numeric text keeps the last parsed value.
        /// </summary>
        private void SlaveID_textBox_TextChanged(object sender, EventArgs e)
        {
            if (SlaveID_textBox.Text != "" && int.TryParse(SlaveID_textBox.Text, out int id)) slaveId = id;
        }

        private void Address_textBox_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the slave ID: text that fails to parse keeps the last StartingAddress.
            if (Address_textBox.Text != "" && int.TryParse(Address_textBox.Text, out int address)) StartingAddress = address;
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Row i becomes array element i, so the first row is the coil at StartingAddress.
                Coiles = new bool[CoilsListBox.Items.Count];
                for (int i = 0; i < CoilsListBox.Items.Count; i++)
                {
                    bool value = CoilsListBox.GetItemChecked(i);
                    if (value) Coiles[i] = true;
                    else Coiles[i] = false;
                }
                // The cast keeps only the low 8 bits, so a slave ID of 300 is sent as 44.
                Commons.MainProgram.modbusClient.UnitIdentifier = (byte)slaveId;
                Commons.MainProgram.modbusClient.WriteMultipleCoils(StartingAddress, Coiles);
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
                MessageBox.Show("Not written: " + ex.Message, Text);
            }
        }
    }
}
